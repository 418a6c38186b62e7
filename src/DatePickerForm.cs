/*
 * Shows a modal dialog for picking a date from one half of a year at a time. The year box, the
 * half label and the period selector all mirror the shared fields year and halfYear. Every
 * navigation handler changes those fields, then pushes them out through SyncYearBox,
 * UpdateHalfLabel and RefreshSelector. A range change in the selector stores its date in
 * selectedDate and closes the dialog with OK, so the caller reads selectedDate after the dialog
 * returns.
 */
#region "Package"
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
#endregion "End Package"

#region "Calendar"
public sealed class DatePickerForm : Form
{

    #region "Calendar arguments"

    public bool highlightToday = false;

    /// <summary>
    /// Holds DateTime.Now until the period selector reports a range, and is read by callers after
    /// an OK result.
    /// </summary>
    public DateTime selectedDate = DateTime.Now;

    /// <summary>
    /// The navigation handlers keep this at 1 or 2. UpdateHalfLabel leaves the label text unchanged
    /// for any other value.
    /// </summary>
    public int halfYear = DateUtil.HalfOfYear(DateTime.Now.Month);

    public int year = DateTime.Now.Year;

    /// <summary>
    /// Stays true until Load finishes, so ValueChanged events raised while the year box is first
    /// filled do not overwrite year.
    /// </summary>
    private bool isLoading = true;

    #endregion "End calendar arguments"

    #region "External Code"

    private System.ComponentModel.IContainer components = null;

    #endregion "End external code"

    #region "Calendar public method"

    public DatePickerForm()
    {
        InitializeComponent();
    }

    #endregion "End calendar public method"

    #region "Calendar event handler"

    private void DatePickerForm_Load(object sender, EventArgs e)
    {
        //Center the form
        AppHost.AppState.CenterForm(this);

        //Recolor controls
        AppHost.DateRules.Painter.Recolor(AppConfig.FirstIndex, "s_minimizebutton", "s_minimizebutton_over");
        AppHost.DateRules.Painter.Recolor(AppConfig.FirstIndex, "s_maximizebutton", "s_maximizebutton_over");
        AppHost.DateRules.Painter.Recolor(AppConfig.FirstIndex, "s_delete_over", "s_delete_over");
        AppHost.ServiceHost.Skin.Apply(AppConfig.FirstIndex);

        // Setting the box raises YearBox_ValueChanged, which sees isLoading still true and only
        // refreshes the selector.
        SyncYearBox();

        UpdateHalfLabel();

        RefreshSelector();

        // From here on, edits in the year box are copied into year.
        isLoading = false;
    }

    private void DatePickerForm_Activated(object sender, EventArgs e)
    {
    }

    private void DatePickerForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
    }

    private void BackButton_Click(object sender, EventArgs e)
    {
        // Setting DialogResult on a form shown modally closes it.
        DialogResult = DialogResult.Cancel;
    }

    private void NextButton_Click(object sender, EventArgs e)
    {
        Control ctr = (Control)sender;
        ctr.Focus();
        DialogResult = DialogResult.OK;
            
    }

    private void RefreshSelector()
    {
        periodSelector.TilesVisible(highlightToday);
        periodSelector.Half(halfYear);
        periodSelector.Year(year);
        periodSelector.RefreshAll();
    }

    private void UpdateHalfLabel()
    {
        switch (halfYear)
        {
            case 1:
                halfLabel.Text = "s_first_semester";
                break;
            case 2:
                halfLabel.Text = "s_second_semester";
                break;
        }
    }

    private void PreviousHalf_Click(object sender, EventArgs e)
    {
        // Example: half 1 of 2020 drops to half 0, which is out of range, so the view moves to
        // half 2 of 2019.
        halfYear--;
        bool inRange = halfYear >= 1;
        if (!inRange)
        {
            year--;
            halfYear = 2;
            SyncYearBox();
        }
        RefreshSelector();
        UpdateHalfLabel();
    }

    private void NextHalf_Click(object sender, EventArgs e)
    {
        halfYear++;
        bool inRange = halfYear <= 2;
        if (!inRange)
        {
            year++;
            halfYear = 1;
            SyncYearBox();
        }
        RefreshSelector();
        UpdateHalfLabel();

    }

    private void SyncYearBox()
    {
        // The box only accepts 1900 to 3000, and NumericUpDown throws when Value is set outside
        // Minimum and Maximum, so year must stay in that range.
        yearBox.Value = year;
    }

    private void YearBox_ValueChanged(object sender, EventArgs e)
    {
        bool loading = isLoading;
        if (!loading)
        {
            // Reading the box back keeps year in step when the user types or spins the value.
            year = (int)yearBox.Value;
        }
        RefreshSelector();

    }

    private void PeriodSelector_RangeChanged(object sender, PeriodSelector.RangeChangedEventArgs e)
    {
        // The date is stored before DialogResult is set, so it is in place when the dialog
        // returns.
        selectedDate = e.SelectedDate;
        DialogResult = DialogResult.OK;
    }
    #endregion "End calendar event handler"

    #region "External code"
    private void CurrentHalf_Click(object sender, EventArgs e)
    {
       year = DateTime.Now.Year;
       // Integer division maps months 1 to 6 to 1 and months 7 to 12 to 2; for July, (7 - 1) / 6 +
       // 1 = 2.
       halfYear = (DateTime.Now.Month - 1) / 6 + 1;
       RefreshSelector();
       SyncYearBox();
       UpdateHalfLabel();
    }

    protected override void Dispose(bool disposing)
    {
        // Only the components container is disposed here; the base call disposes the form's
        // controls.
        bool skip = !disposing || components == null;
        if (!skip)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion "End external code"

    #region "Windows Forms Designer"
    private Panel bottomPanel;

    private ToolTip infoToolTip;

    private StyledPanel statusPanel;

    private ImageButton2 nextButton;

    private ImageButton2 backButton;

    private ColorDialog colorDialog;

    private IconBox prevIcon;

    private PeriodSelector periodSelector;

    private Panel topPanel;

    private GradientLabel halfLabel;

    private NumericUpDown yearBox;

    private ImageButton nextHalfButton;

    private ImageButton previousHalfButton;

    private ImageButton2 currentHalfButton;

    private void InitializeComponent()
    {
        //Required by Windows Forms designer
        components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DatePickerForm));
        bottomPanel = new Panel();
        statusPanel = new StyledPanel();
        prevIcon = new IconBox();
        nextButton = new ImageButton2();
        backButton = new ImageButton2();
        infoToolTip = new ToolTip(components);
        colorDialog = new ColorDialog();
        topPanel = new Panel();
        currentHalfButton = new ImageButton2();
        previousHalfButton = new ImageButton();
        nextHalfButton = new ImageButton();
        yearBox = new NumericUpDown();
        halfLabel = new GradientLabel();
        periodSelector = new PeriodSelector();
        bottomPanel.SuspendLayout();
        statusPanel.SuspendLayout();
        topPanel.SuspendLayout();
        ((ISupportInitialize)(yearBox)).BeginInit();
        SuspendLayout();
        //
        //m_bottom
        //
        bottomPanel.Controls.Add(statusPanel);
        bottomPanel.Controls.Add(nextButton);
        bottomPanel.Controls.Add(backButton);
        bottomPanel.Dock = DockStyle.Bottom;
        bottomPanel.Location = new Point(0, 557);
        bottomPanel.Name = "m_bottom";
        bottomPanel.Size = new Size(994, 20);
        bottomPanel.TabIndex = 15;
        bottomPanel.Visible = false;
        //
        //bnt_thanhdieu_hoanthanh
        //
        statusPanel.Shape = ButtonShape.RoundRect;
        statusPanel.BackColor = Color.Transparent;
        statusPanel.HighlightTopColor = Color.FromArgb(100, 255, 255, 255);
        statusPanel.HighlightBottomColor = Color.FromArgb(100, 255, 255, 255);
        statusPanel.BorderInset = 0;
        statusPanel.CornerRadius = 5;
        statusPanel.GradientTopColor = Color.White;
        statusPanel.GradientBottomColor = Color.Silver;
        statusPanel.BorderWidth = 1;
        statusPanel.BorderColor = Color.Silver;
        statusPanel.BorderHoverColor = Color.Gainsboro;
        statusPanel.DrawBorder = true;
        statusPanel.CompositingQuality = CompositingQuality.HighQuality;
        statusPanel.Controls.Add(prevIcon);
        statusPanel.ImageOffset = 0;
        statusPanel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
        statusPanel.ForeColor = Color.Red;
        statusPanel.Image = null;
        statusPanel.IconOffset = 0;
        statusPanel.UseImageMap = false;
        statusPanel.HoverZoom = 700;
        statusPanel.Location = new Point(0, 0);
        statusPanel.Margin = new Padding(0);
        statusPanel.Name = "bnt_thanhdieu_hoanthanh";
        statusPanel.ImageLayout = ImageLayout2.Center;
        statusPanel.Size = new Size(683, 20);
        statusPanel.SmoothingMode = SmoothingMode.AntiAlias;
        statusPanel.TextAlignment = TextAlignmentMode.Default;
        statusPanel.Caption = "";
        statusPanel.TextColor = Color.Black;
        statusPanel.CaptionFont = new Font("Microsoft Sans Serif", 10.0f);
        statusPanel.TabIndex = 33;
        statusPanel.Tag = "notcontrol";
        statusPanel.TextOffset = 0;
        statusPanel.ShowShadow = false;
        statusPanel.PressZoom = 700;
        statusPanel.TextImageRelation = TextImageRelation.ImageBeforeText;
        statusPanel.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        statusPanel.ShadowColor = Color.FromArgb(50, 0, 0, 0);
        statusPanel.ShadowOffset = 0;
        statusPanel.HoverGradientTopColor = Color.WhiteSmoke;
        statusPanel.HoverGradientBottomColor = Color.LightGray;
        statusPanel.EnableHover = true;
        //
        //btn_canh_truoc
        //
        prevIcon.BackColor = Color.Transparent;
        prevIcon.AutoZoom = false;
        prevIcon.ToolTipText = "";
        prevIcon.Cursor = Cursors.Hand;
        prevIcon.HoverImage = null;
        prevIcon.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        prevIcon.HoverZoom = -100;
        prevIcon.Image = (Bitmap)(resources.GetObject("btn_canh_truoc.Image"));
        prevIcon.ImagePosition = new Point(0, 0);
        prevIcon.Location = new Point(5, 2);
        prevIcon.Name = "m_prev";
        prevIcon.UseImageMap = false;
        prevIcon.Size = new Size(16, 16);
        prevIcon.KeepAspectRatio = true;
        prevIcon.TabIndex = 232;
        prevIcon.ControlTag = "notcontrol";
        prevIcon.PressedImage = null;
        //
        //bnt_thanhdieu_thuphong_tthop
        //
        nextButton.Shape = ButtonShape.RoundRect;
        nextButton.BackColor = Color.Transparent;
        nextButton.HighlightTopColor = Color.FromArgb(100, 255, 255, 255);
        nextButton.HighlightBottomColor = Color.FromArgb(100, 255, 255, 255);
        nextButton.BorderInset = 0;
        nextButton.CornerRadius = 5;
        nextButton.GradientTopColor = Color.White;
        nextButton.GradientBottomColor = Color.Silver;
        nextButton.BorderWidth = 1;
        nextButton.BorderColor = Color.Silver;
        nextButton.BorderHoverColor = Color.Gainsboro;
        nextButton.DrawBorder = true;
        nextButton.DrawGradient = true;
        nextButton.ImageResourceName = "";
        nextButton.CompositingQuality = CompositingQuality.HighQuality;
        nextButton.ImageOffset = 0;
        nextButton.Cursor = Cursors.Hand;
        nextButton.State = ButtonState.Normal;
        nextButton.HoverImage = null;
        nextButton.Dock = DockStyle.Right;
        nextButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        nextButton.HoverFillColor = Color.AliceBlue;
        nextButton.Image = (Bitmap)(resources.GetObject("bnt_thanhdieu_thuphong_tthop.Image"));
        nextButton.ImageSpacing = 2;
        nextButton.UseImageMap = false;
        nextButton.HoverZoom = 700;
        nextButton.Location = new Point(822, 0);
        nextButton.Margin = new Padding(0);
        nextButton.Name = "bnt_thanhdieu_thuphong_tthop";
        nextButton.ImageLayout = ImageLayout2.Center;
        nextButton.FlatMode = ButtonFlatStyle.Flat;
        nextButton.Size = new Size(86, 20);
        nextButton.SmoothingMode = SmoothingMode.AntiAlias;
        nextButton.TextAlignment = TextAlignmentMode.Default;
        nextButton.Caption = "";
        nextButton.TextColor = Color.Black;
        nextButton.CaptionFont = new Font("Microsoft Sans Serif", 10.0f);
        nextButton.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        nextButton.TextShadowOffset = 0;
        nextButton.TabIndex = 35;
        nextButton.TabStop = false;
        nextButton.Tag = "notcontrol";
        nextButton.Text = "Next";
        nextButton.TextOffset = 0;
        nextButton.ShowShadow = false;
        nextButton.PressZoom = 700;
        nextButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        nextButton.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        nextButton.ShadowColor = Color.FromArgb(50, 0, 0, 0);
        nextButton.ShadowOffset = 0;
        nextButton.HoverGradientTopColor = Color.WhiteSmoke;
        nextButton.HoverGradientBottomColor = Color.LightGray;
        nextButton.EnableHover = true;
        nextButton.ToolTipText = "";
        nextButton.PressedImage = null;
        nextButton.Click += NextButton_Click;
        //
        //bnt_thanhdieu_thuphong_goiden
        //
        backButton.Shape = ButtonShape.RoundRect;
        backButton.BackColor = Color.Transparent;
        backButton.HighlightTopColor = Color.FromArgb(100, 255, 255, 255);
        backButton.HighlightBottomColor = Color.FromArgb(100, 255, 255, 255);
        backButton.BorderInset = 0;
        backButton.CornerRadius = 5;
        backButton.GradientTopColor = Color.White;
        backButton.GradientBottomColor = Color.Silver;
        backButton.BorderWidth = 1;
        backButton.BorderColor = Color.Silver;
        backButton.BorderHoverColor = Color.Gainsboro;
        backButton.DrawBorder = true;
        backButton.DrawGradient = true;
        backButton.ImageResourceName = "";
        backButton.CompositingQuality = CompositingQuality.HighQuality;
        backButton.ImageOffset = 0;
        backButton.Cursor = Cursors.Hand;
        backButton.State = ButtonState.Normal;
        backButton.HoverImage = null;
        backButton.Dock = DockStyle.Right;
        backButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        backButton.HoverFillColor = Color.AliceBlue;
        backButton.Image = (Bitmap)(resources.GetObject("bnt_thanhdieu_thuphong_goiden.Image"));
        backButton.ImageSpacing = 2;
        backButton.UseImageMap = false;
        backButton.HoverZoom = 700;
        backButton.Location = new System.Drawing.Point(908, 0);
        backButton.Margin = new Padding(0);
        backButton.Name = "bnt_thanhdieu_thuphong_goiden";
        backButton.ImageLayout = ImageLayout2.Center;
        backButton.FlatMode = ButtonFlatStyle.Flat;
        backButton.Size = new Size(86, 20);
        backButton.SmoothingMode = SmoothingMode.AntiAlias;
        backButton.TextAlignment = TextAlignmentMode.Default;
        backButton.Caption = "";
        backButton.TextColor = Color.Black;
        backButton.CaptionFont = new Font("Microsoft Sans Serif", 10.0f);
        backButton.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        backButton.TextShadowOffset = 0;
        backButton.TabIndex = 34;
        backButton.TabStop = false;
        backButton.Tag = "notcontrol";
        backButton.Text = "Back";
        backButton.TextOffset = 0;
        backButton.ShowShadow = false;
        backButton.PressZoom = 700;
        backButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        backButton.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        backButton.ShadowColor = Color.FromArgb(50, 0, 0, 0);
        backButton.ShadowOffset = 0;
        backButton.HoverGradientTopColor = Color.WhiteSmoke;
        backButton.HoverGradientBottomColor = Color.LightGray;
        backButton.EnableHover = true;
        backButton.ToolTipText = "";
        backButton.PressedImage = null;
        backButton.Click += BackButton_Click;
        //
        //ttip_thongtin
        //
        infoToolTip.ToolTipIcon = ToolTipIcon.Info;
        infoToolTip.ToolTipTitle = "s_info";
        //
        //cld_color_cal
        //
        colorDialog.FullOpen = true;
        //
        //m_top
        //
        topPanel.Controls.Add(currentHalfButton);
        topPanel.Controls.Add(previousHalfButton);
        topPanel.Controls.Add(nextHalfButton);
        topPanel.Controls.Add(yearBox);
        topPanel.Controls.Add(halfLabel);
        topPanel.Dock = DockStyle.Top;
        topPanel.Location = new Point(0, 0);
        topPanel.Name = "m_top";
        topPanel.Size = new Size(994, 33);
        topPanel.TabIndex = 17;
        topPanel.Visible = false;
        // 
        // btn_goi_thi_tot_nghiep
        //        
        currentHalfButton.Shape = ButtonShape.Capsule;
        currentHalfButton.BackColor = Color.Transparent;
        currentHalfButton.HighlightTopColor = Color.FromArgb(100, 255, 255, 255);
        currentHalfButton.HighlightBottomColor = Color.FromArgb(100, 255, 255, 255);
        currentHalfButton.BorderInset = 0;
        currentHalfButton.CornerRadius = 15;
        currentHalfButton.GradientTopColor = Color.Gainsboro;
        currentHalfButton.GradientBottomColor = Color.LightGray;
        currentHalfButton.BorderWidth = 1;
        currentHalfButton.BorderColor = Color.LightGray;
        currentHalfButton.BorderHoverColor = Color.Silver;
        currentHalfButton.DrawBorder = true;
        currentHalfButton.DrawGradient = true;
        currentHalfButton.ImageResourceName = "";
        currentHalfButton.CompositingQuality = CompositingQuality.HighQuality;
        currentHalfButton.ImageOffset = 2;
        currentHalfButton.Cursor = Cursors.Hand;
        currentHalfButton.State = ButtonState.Normal;
        currentHalfButton.HoverImage = null;
        currentHalfButton.Font = new Font("Microsoft Sans Serif", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        currentHalfButton.ForeColor = Color.SteelBlue;
        currentHalfButton.HoverFillColor = Color.FromArgb(255, 255, 220);
        currentHalfButton.Image = (Bitmap)(resources.GetObject("btn_goi_thi_tot_nghiep.Image"));
        currentHalfButton.ImageSpacing = 5;
        currentHalfButton.UseImageMap = false;
        currentHalfButton.HoverZoom = 700;
        currentHalfButton.Location = new Point(830, 0);
        currentHalfButton.Margin = new Padding(6, 5, 6, 5);
        currentHalfButton.Name = "btn_goi_thi_tot_nghiep";
        currentHalfButton.ImageLayout = ImageLayout2.Center;
        currentHalfButton.FlatMode = ButtonFlatStyle.Flat;
        currentHalfButton.Size = new Size(154, 28);
        currentHalfButton.SmoothingMode = SmoothingMode.AntiAlias;
        currentHalfButton.TextAlignment = TextAlignmentMode.Default;
        currentHalfButton.Caption = "";
        currentHalfButton.TextColor = Color.SteelBlue;
        currentHalfButton.CaptionFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        currentHalfButton.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        currentHalfButton.TextShadowOffset = 0;
        currentHalfButton.TabIndex = 90;
        currentHalfButton.TabStop = false;
        currentHalfButton.Text = "s_push_noti";
        currentHalfButton.TextOffset = 0;
        currentHalfButton.ShowShadow = false;
        currentHalfButton.PressZoom = 700;
        currentHalfButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        currentHalfButton.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
        currentHalfButton.ShadowColor = Color.FromArgb(50, 0, 0, 0);
        currentHalfButton.ShadowOffset = 1;
        currentHalfButton.HoverGradientTopColor = Color.White;
        currentHalfButton.HoverGradientBottomColor = Color.Gainsboro;
        currentHalfButton.EnableHover = true;
        currentHalfButton.ToolTipText = "s_push_noti";
        currentHalfButton.PressedImage = null;
        currentHalfButton.Click += CurrentHalf_Click;
        //
        //btn_nam_sau
        //
        previousHalfButton.BackColor = Color.Transparent;
        previousHalfButton.VImageMap = -100;
        previousHalfButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        previousHalfButton.MouseOverImage = (Bitmap)(resources.GetObject("btn_nam_sau.MouseOverImage"));
        previousHalfButton.PaintStyle = 0;
        previousHalfButton.ButtonLocation = new Point(0, 0);
        previousHalfButton.ControlRadius = 0;
        previousHalfButton.ButtonOffset = 0;
        previousHalfButton.Location = new Point(5, 1);
        previousHalfButton.Name = "btn_nam_sau";
        previousHalfButton.Image = (Bitmap)(resources.GetObject("btn_nam_sau.Image"));
        previousHalfButton.ImageMapIndex = 0;
        previousHalfButton.VIMageMapLocation = new Point(0, 0);
        previousHalfButton.VImageMapY = 0;
        previousHalfButton.VImageMapX = 0;
        previousHalfButton.MouseDownImage = (Bitmap)(resources.GetObject("btn_nam_sau.MouseDownImage"));
        previousHalfButton.PressedMapIndex = 0;
        previousHalfButton.PressedMapLocation = new Point(0, 0);
        previousHalfButton.PressedMapY = 0;
        previousHalfButton.PressedMapX = 0;
        previousHalfButton.VButtonImage = null;
        previousHalfButton.ImageMapStill = false;
        previousHalfButton.VImageMapZoom = 700;
        previousHalfButton.ImageSourceRect = new Rectangle(26, 3, 48, 48);
        previousHalfButton.ImageMapOverBrighness = true;
        previousHalfButton.Size = new Size(31, 32);
        previousHalfButton.UnderLine = true;
        previousHalfButton.TabIndex = 52;
        previousHalfButton.TabStop = false;
        previousHalfButton.VTextAlign = ContentAlignment.MiddleLeft;
        previousHalfButton.PaintBehindText = false;
        previousHalfButton.VMouseEnterZoom = 700;
        previousHalfButton.VTextColor = Color.Black;
        previousHalfButton.VTextFont = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Bold);
        previousHalfButton.VSourceRects = new Rectangle(0, 0, 10, 10);
        previousHalfButton.VTextRenderingMode = TextRenderingHint.ClearTypeGridFit;
        previousHalfButton.VUnderLineColor = Color.FromArgb(40, 0, 0, 0);
        previousHalfButton.VUnderLineWidth = 1;
        previousHalfButton.ImageMapOverImageOriSize = true;
        previousHalfButton.VOverForeColor = Color.Red;
        previousHalfButton.VOverFillColor = Color.FromArgb(40, 0, 0, 0);
        previousHalfButton.VUnderLineTickness = 1;
        previousHalfButton.TextOverflow = StringTrimming.EllipsisCharacter;
        previousHalfButton.Click += PreviousHalf_Click;
        // 
        // btn_nam_truoc
        //        
        nextHalfButton.BackColor = Color.Transparent;
        nextHalfButton.VImageMap = -100;
        nextHalfButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        nextHalfButton.MouseOverImage = (Bitmap)(resources.GetObject("btn_nam_truoc.MouseOverImage"));
        nextHalfButton.PaintStyle = 0;
        nextHalfButton.ButtonLocation = new Point(0, 0);
        nextHalfButton.ControlRadius = 0;
        nextHalfButton.ButtonOffset = 0;
        nextHalfButton.Location = new Point(290, 1);
        nextHalfButton.Name = "btn_nam_truoc";
        nextHalfButton.Image = (Bitmap)(resources.GetObject("btn_nam_truoc.Image"));
        nextHalfButton.ImageMapIndex = 0;
        nextHalfButton.VIMageMapLocation = new Point(0, 0);
        nextHalfButton.VImageMapY = 0;
        nextHalfButton.VImageMapX = 0;
        nextHalfButton.MouseDownImage = (Bitmap)(resources.GetObject("btn_nam_truoc.MouseDownImage"));
        nextHalfButton.PressedMapIndex = 0;
        nextHalfButton.PressedMapLocation = new Point(0, 0);
        nextHalfButton.PressedMapY = 0;
        nextHalfButton.PressedMapX = 0;
        nextHalfButton.VButtonImage = null;
        nextHalfButton.ImageMapStill = false;
        nextHalfButton.VImageMapZoom = 700;
        nextHalfButton.ImageSourceRect = new Rectangle(26, 3, 48, 48);
        nextHalfButton.ImageMapOverBrighness = true;
        nextHalfButton.Size = new Size(31, 32);
        nextHalfButton.UnderLine = true;
        nextHalfButton.TabIndex = 51;
        nextHalfButton.TabStop = false;
        nextHalfButton.VTextAlign = ContentAlignment.MiddleLeft;
        nextHalfButton.PaintBehindText = false;
        nextHalfButton.VMouseEnterZoom = 700;
        nextHalfButton.VTextColor = Color.Black;
        nextHalfButton.VTextFont = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Bold);
        nextHalfButton.VSourceRects = new Rectangle(0, 0, 10, 10);
        nextHalfButton.VTextRenderingMode = TextRenderingHint.ClearTypeGridFit;
        nextHalfButton.VUnderLineColor = Color.FromArgb(40, 0, 0, 0);
        nextHalfButton.VUnderLineWidth = 1;
        nextHalfButton.ImageMapOverImageOriSize = true;
        nextHalfButton.VOverForeColor = Color.Red;
        nextHalfButton.VOverFillColor = Color.FromArgb(40, 0, 0, 0);
        nextHalfButton.VUnderLineTickness = 1;
        nextHalfButton.TextOverflow = StringTrimming.EllipsisCharacter;
        nextHalfButton.Click += NextHalf_Click;
        //
        //numeric_year
        //
        yearBox.BorderStyle = BorderStyle.None;
        yearBox.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        yearBox.Location = new Point(214, 4);
        yearBox.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
        yearBox.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
        yearBox.Name = "numeric_year";
        yearBox.Size = new Size(70, 25);
        yearBox.TabIndex = 50;
        yearBox.Value = new decimal(new int[] { 1900, 0, 0, 0 });
        yearBox.ValueChanged += YearBox_ValueChanged;
        //
        //lbl_quarter
        //
        halfLabel.BackColor = Color.Transparent;
        halfLabel.VBorderColor = Color.DarkGray;
        halfLabel.VBorderWidth = 1;
        halfLabel.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        halfLabel.ForeColor = Color.Black;
        halfLabel.VImageTransparent = false;
        halfLabel.VShadowFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        halfLabel.VShadowTextColor = Color.Gold;
        halfLabel.Location = new Point(27, 1);
        halfLabel.Margin = new Padding(0);
        halfLabel.Name = "lbl_quarter";
        halfLabel.VPaintBehindText = false;
        halfLabel.VShadowText = false;
        halfLabel.VAcceptBorderMouseBG = false;
        halfLabel.VShadowAcceptBorderMouseBG = false;
        halfLabel.Size = new Size(185, 29);
        halfLabel.TabIndex = 49;
        halfLabel.Text = "Tháng 6, tháng 7 / 2016";
        halfLabel.VTextAlign = ContentAlignment.MiddleRight;
        halfLabel.VBorderMouseBG = false;
        halfLabel.VBG_Zoom = 700;
        halfLabel.VTextRenderingMode = TextRenderingHint.ClearTypeGridFit;
        halfLabel.VTextShadow = Color.FromArgb(30, 0, 0, 0);
        halfLabel.VPaintShadowBehindText = 0;
        halfLabel.TextOverflow = StringTrimming.EllipsisCharacter;
        //
        //lst_view
        //
        periodSelector.TilesVisible(true);
        periodSelector.BackColor = Color.Transparent;
        periodSelector.Dock = DockStyle.Fill;
        periodSelector.Half(1);
        periodSelector.Location = new Point(0, 33);
        periodSelector.RefreshMenuItem(null);
        periodSelector.ResetMenuItem(null);
        periodSelector.ReloadMenuItem(null);
        periodSelector.ExportMenuItem(null);
        periodSelector.BackupMenuItem(null);
        periodSelector.ImportMenuItem(null);
        periodSelector.ShowNumbers(false);
        periodSelector.Name = "lst_view";
        periodSelector.Size = new Size(994, 524);
        periodSelector.HeaderHeight(0);
        periodSelector.TabIndex = 16;
        periodSelector.Year(2013);
        periodSelector.AddRangeChangedHandler(new PeriodSelector.RangeChangedHandler(PeriodSelector_RangeChanged));
        //
        //frm_ngay_lich
        //
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.White;
        ClientSize = new Size(994, 577);
        Controls.Add(periodSelector);
        Controls.Add(topPanel);
        Controls.Add(bottomPanel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frm_ngay_lich";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "s_calendar";
        Load += DatePickerForm_Load;
        Activated += DatePickerForm_Activated;
        FormClosing += DatePickerForm_FormClosing;
        bottomPanel.ResumeLayout(false);
        statusPanel.ResumeLayout(false);
        topPanel.ResumeLayout(false);
        ((ISupportInitialize)(yearBox)).EndInit();
        ResumeLayout(false);
    }
    #endregion
}
#endregion
