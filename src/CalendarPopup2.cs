/*
 * Two WinForms pieces live here: a borderless calendar popup and a database-backed color-coded
 * picker. CalendarPopup2 is filled by ShowDate and hides itself when it loses activation, when it
 * is clicked, or when a 10 ms timer finds the mouse outside its bounds. ColorCodedPicker fills an
 * owner-drawn combo from an SQLite query when it loads. It can switch between that combo and a
 * read-only text box with a color swatch. It raises its own SelectionChanged and ValueChanged
 * delegate events.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Windows.Forms.VisualStyles;
using Ctrls;


public sealed class CalendarPopup2 : System.Windows.Forms.Form
{
    public Timer UpdateTimer;
    /// <summary>
    /// Created enabled with a 10 ms interval in InitializeComponent, so the hover check starts at
    /// construction and keeps ticking while the form is hidden.
    /// </summary>
    Timer hideTimer;
    GradientLabel lblDate, lblYear, lblMonth;
    DateIcon dateIcon;
    CaptionLabel lblDayOfWeek, lblMonthName;
    GradientLabel lblDayOfYear;
    CalendarIconButton lblTasks;
    DateIconButton imgClock;
    TooltipPanel lblFeastDays;
    
    /// <summary>
    /// Starts as the construction time and is replaced on each ShowDate call.
    /// </summary>
    public DateTime SelectedDate = DateTime.Now;
    /// <summary>
    /// Read only by ShowDate, so a change takes effect at the next ShowDate call.
    /// </summary>
    public bool ShowMoonPhase = false;
    bool isFirstLoad = true;
    #region " Construction "

    public CalendarPopup2()

    {
        
        //This call is required by the Windows Form Designer.
        InitializeComponent();
    }

	
    #endregion
    #region " Style "
    /// <summary>
    /// Gives the form a drop shadow.
    /// </summary>
    protected override System.Windows.Forms.CreateParams CreateParams
    {
        get
        {
			CreateParams cp = base.CreateParams;
			// OR-ing keeps every class style the base form already set and adds only this bit.
			cp.ClassStyle |= 0x00020000;
			return cp;
        }
    }
    #endregion
    #region " Events "

    private void Calendar_FormClosed(object sender, FormClosedEventArgs e)

    {
    }

    private void Calendar_FormClosing(object sender, FormClosingEventArgs e)

    {
    }

    private void CalendarPopup2_Load(object sender, EventArgs e)

    {
        isFirstLoad = false;
    }

    /// <summary>
    /// Pushes one date into every child control. The day is not zero-padded but the month is: day 5
    /// of month 3 shows "5" and "03", and the year and month text go through TextHelper.FormatText.
    /// The day-of-year label runs from 1 to 366.
    /// </summary>
    public void ShowDate(DateTime acq_date)
    {
        SelectedDate = acq_date;


        lblDate.Text = SelectedDate.Day.ToString();
        lblYear.Text = TextHelper.FormatText(SelectedDate.ToString("yyyy"));
        lblMonth.Text = TextHelper.FormatText(SelectedDate.ToString("MM"));
        dateIcon.SetDate(SelectedDate);
        lblMonthName.SetDate(SelectedDate);
        lblDayOfWeek.SetDate(SelectedDate);
        imgClock.RefreshPanelPictures();
        imgClock.SetDate(SelectedDate);
        lblFeastDays.RefreshTooltipFor(SelectedDate);
        // Visibility is reapplied on every call, so it always matches the current ShowMoonPhase.
        lblTasks.Visible = this.ShowMoonPhase;
        lblTasks.SetDate(SelectedDate);
        lblDayOfYear.Text = SelectedDate.DayOfYear.ToString();
    }
    private void CalendarPopup2_Paint(object sender, PaintEventArgs e)
    {
        // Paint a vertical gradient background.

        Rectangle v_r = new Rectangle(0, 0, this.Width, this.Height);

		// Paints a top-to-bottom gradient from the back color brightened by 50 to the back color
		// changed by -1, both forced fully opaque. A radius of 0 gives square corners.
		DrawingHelper.FillRoundedRectangle(e.Graphics, v_r, 0, new System.Drawing.Drawing2D.LinearGradientBrush(v_r, System.Drawing.Color.FromArgb(255, ColorHelper.ChangeBrightness(this.BackColor, 50)), System.Drawing.Color.FromArgb(255, ColorHelper.ChangeBrightness(this.BackColor, -1)), System.Drawing.Drawing2D.LinearGradientMode.Vertical), CornerStyle.All);
    }

    
    private void CalendarPopup2_Activated(object sender, EventArgs e)
    {
        this.Focus();

    }
    #endregion



    /// <summary>
    /// Hide rather than Close keeps the instance, so the same popup can be shown again with another
    /// ShowDate call.
    /// </summary>
    private void CalendarPopup2_Deactivate(object sender, EventArgs e)
    {
        this.Hide();
    }

    private void CalendarPopup2_Leave(object sender, EventArgs e)
    {

        this.Hide();
    }


    /// <summary>
    /// Control.MousePosition and a top-level form's Bounds are both in screen coordinates. The test
    /// is inclusive on every edge. With Bounds at X=100 and width 295, Right is 395, so a mouse at
    /// X=395 keeps the form and X=396 hides it.
    /// </summary>
    private void HideTimer_Tick(object sender, EventArgs e)
    {
        if (!(this.Bounds.X <= Control.MousePosition.X && Control.MousePosition.X <= this.Bounds.Right
            && this.Bounds.Y <= Control.MousePosition.Y && Control.MousePosition.Y <= this.Bounds.Bottom))
            
        {
            this.Hide();
        }
    }


    private void CalendarPopup2_Click(object sender, EventArgs e)
    {
        Hide();

    }

    protected override void Dispose(bool disposing)
    {
        if ((disposing && (components != null)))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components = null;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarPopup2));
        this.hideTimer = new System.Windows.Forms.Timer(this.components);
        this.lblDayOfYear = new GradientLabel();
        this.lblTasks = new CalendarIconButton();
        this.imgClock = new DateIconButton();
        this.lblFeastDays = new TooltipPanel();
        this.lblDayOfWeek = new CaptionLabel();
        this.lblMonthName = new CaptionLabel();
        this.dateIcon = new DateIcon();
        this.lblMonth = new GradientLabel();
        this.lblYear = new GradientLabel();
        this.lblDate = new GradientLabel();
        this.SuspendLayout();
        //
        // hideTimer
        //
        this.hideTimer.Enabled = true;
        this.hideTimer.Interval = 10;
        this.hideTimer.Tick += new System.EventHandler(this.HideTimer_Tick);
        //
        // lblDayOfYear
        //
        this.lblDayOfYear.BackColor = System.Drawing.Color.Transparent;
        this.lblDayOfYear.api(System.Drawing.Color.Gray);
        this.lblDayOfYear.api(1);
        this.lblDayOfYear.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblDayOfYear.ForeColor = System.Drawing.Color.SteelBlue;
        this.lblDayOfYear.apn(false);
        this.lblDayOfYear.aph(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.lblDayOfYear.apj(System.Drawing.Color.Gold);
        this.lblDayOfYear.Location = new System.Drawing.Point(255, 57);
        this.lblDayOfYear.Margin = new System.Windows.Forms.Padding(0);
        this.lblDayOfYear.Name = "lblDayOfYear";
        this.lblDayOfYear.apk(false);
        this.lblDayOfYear.aph(false);
        this.lblDayOfYear.api(false);
        this.lblDayOfYear.apj(false);
        this.lblDayOfYear.Size = new System.Drawing.Size(35, 15);
        this.lblDayOfYear.TabIndex = 64;
        this.lblDayOfYear.Text = "364";
        this.lblDayOfYear.aph(System.Drawing.ContentAlignment.MiddleRight);
        this.lblDayOfYear.apm(false);
        this.lblDayOfYear.apl(700);
        this.lblDayOfYear.aph(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        this.lblDayOfYear.aph(System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.lblDayOfYear.aph(1);
        this.lblDayOfYear.aph(System.Drawing.StringTrimming.EllipsisCharacter);
        // 
        // lblTasks
        // 
        this.lblTasks.BackColor = System.Drawing.Color.Transparent;
        this.lblTasks.ami(-180);
        this.lblTasks.anj(new DateTime(2013, 3, 20, 21, 3, 46, 516));
        this.lblTasks.amh(-200);
        this.lblTasks.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTasks.amg(((System.Drawing.Bitmap)(resources.GetObject("lblTasks.Image"))));
        this.lblTasks.amg(false);
        this.lblTasks.amg(700);
        this.lblTasks.Location = new System.Drawing.Point(198, 26);
        this.lblTasks.Name = "lblTasks";
        this.lblTasks.Size = new System.Drawing.Size(18, 18);
        this.lblTasks.TabIndex = 67;
        // 
        // imgClock
        // 
        this.imgClock.BackColor = System.Drawing.Color.Transparent;
        this.imgClock.Cursor = System.Windows.Forms.Cursors.Hand;
        this.imgClock.aqo(new DateTime(2013, 3, 18, 13, 15, 2, 118));
        this.imgClock.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.imgClock.Location = new System.Drawing.Point(56, 6);
        this.imgClock.Name = "imgClock";
        this.imgClock.aqo(System.Drawing.Color.WhiteSmoke);
        this.imgClock.aqp(System.Drawing.Color.WhiteSmoke);
        this.imgClock.aqq(System.Drawing.Color.WhiteSmoke);
        this.imgClock.Size = new System.Drawing.Size(16, 16);
        this.imgClock.TabIndex = 66;
        this.imgClock.Visible = false;
        // 
        // lblFeastDays
        // 
        this.lblFeastDays.BackColor = System.Drawing.Color.Transparent;
        this.lblFeastDays.ami(-180);
        this.lblFeastDays.SetLastUpdated(new DateTime(2013, 3, 17, 18, 31, 24, 308));
        this.lblFeastDays.amh(-200);
        this.lblFeastDays.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFeastDays.amg(((System.Drawing.Bitmap)(resources.GetObject("lblFeastDays.Image"))));
        this.lblFeastDays.amg(false);
        this.lblFeastDays.amg(700);
        this.lblFeastDays.Location = new System.Drawing.Point(225, 26);
        this.lblFeastDays.Name = "lblFeastDays";
        this.lblFeastDays.Size = new System.Drawing.Size(18, 18);
        this.lblFeastDays.TabIndex = 65;
        // 
        // lblDayOfWeek
        // 
        this.lblDayOfWeek.BackColor = System.Drawing.Color.Transparent;
        this.lblDayOfWeek.api(System.Drawing.Color.Gray);
        this.lblDayOfWeek.api(1);
        this.lblDayOfWeek.apv(new DateTime(2013, 3, 17, 16, 4, 49, 765));
        this.lblDayOfWeek.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblDayOfWeek.ForeColor = System.Drawing.Color.SteelBlue;
        this.lblDayOfWeek.apn(false);
        this.lblDayOfWeek.aph(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.lblDayOfWeek.apj(System.Drawing.Color.Gold);
        this.lblDayOfWeek.Location = new System.Drawing.Point(121, 55);
        this.lblDayOfWeek.Name = "lblDayOfWeek";
        this.lblDayOfWeek.apk(false);
        this.lblDayOfWeek.aph(false);
        this.lblDayOfWeek.api(false);
        this.lblDayOfWeek.apj(false);
        this.lblDayOfWeek.Size = new System.Drawing.Size(131, 19);
        this.lblDayOfWeek.TabIndex = 63;
        this.lblDayOfWeek.Text = "Thursday";
        this.lblDayOfWeek.aph(System.Drawing.ContentAlignment.MiddleCenter);
        this.lblDayOfWeek.apm(true);
        this.lblDayOfWeek.apl(700);
        this.lblDayOfWeek.aph(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.lblDayOfWeek.aph(System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.lblDayOfWeek.aph(1);
        this.lblDayOfWeek.aph(System.Drawing.StringTrimming.EllipsisCharacter);
        this.lblDayOfWeek.apv(DisplayMode2.DayOfWeek);
        // 
        // lblMonthName
        // 
        this.lblMonthName.BackColor = System.Drawing.Color.Transparent;
        this.lblMonthName.api(System.Drawing.Color.Gray);
        this.lblMonthName.api(1);
        this.lblMonthName.apv(new DateTime(2013, 3, 17, 16, 4, 49, 781));
        this.lblMonthName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMonthName.ForeColor = System.Drawing.Color.SteelBlue;
        this.lblMonthName.apn(false);
        this.lblMonthName.aph(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.lblMonthName.apj(System.Drawing.Color.Gold);
        this.lblMonthName.Location = new System.Drawing.Point(4, 55);
        this.lblMonthName.Name = "lblMonthName";
        this.lblMonthName.apk(false);
        this.lblMonthName.aph(false);
        this.lblMonthName.api(false);
        this.lblMonthName.apj(false);
        this.lblMonthName.Size = new System.Drawing.Size(136, 19);
        this.lblMonthName.TabIndex = 62;
        this.lblMonthName.Text = "Feburary";
        this.lblMonthName.aph(System.Drawing.ContentAlignment.MiddleLeft);
        this.lblMonthName.apm(false);
        this.lblMonthName.apl(700);
        this.lblMonthName.aph(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.lblMonthName.aph(System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.lblMonthName.aph(1);
        this.lblMonthName.aph(System.Drawing.StringTrimming.EllipsisCharacter);
        this.lblMonthName.apv(DisplayMode2.MonthName);
        // 
        // dateIcon
        // 
        this.dateIcon.BackColor = System.Drawing.Color.Transparent;
        this.dateIcon.Cursor = System.Windows.Forms.Cursors.Arrow;
        this.dateIcon.SetDate(new DateTime(2013, 3, 18, 0, 0, 0, 0));
        this.dateIcon.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateIcon.Location = new System.Drawing.Point(255, 6);
        this.dateIcon.avl(System.Drawing.Color.SteelBlue);
        this.dateIcon.Name = "tdbcvGNhgb";
        this.dateIcon.avm(System.Drawing.Color.White);
        this.dateIcon.Size = new System.Drawing.Size(35, 35);
        this.dateIcon.TabIndex = 61;
        // 
        // lblMonth
        // 
        this.lblMonth.BackColor = System.Drawing.Color.Transparent;
        this.lblMonth.api(System.Drawing.Color.DarkGray);
        this.lblMonth.api(1);
        this.lblMonth.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMonth.ForeColor = System.Drawing.Color.SteelBlue;
        this.lblMonth.apn(false);
        this.lblMonth.aph(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.lblMonth.apj(System.Drawing.Color.Gold);
        this.lblMonth.Location = new System.Drawing.Point(72, 27);
        this.lblMonth.Margin = new System.Windows.Forms.Padding(0);
        this.lblMonth.Name = "lblMonth";
        this.lblMonth.apk(false);
        this.lblMonth.aph(false);
        this.lblMonth.api(false);
        this.lblMonth.apj(false);
        this.lblMonth.Size = new System.Drawing.Size(192, 18);
        this.lblMonth.TabIndex = 51;
        this.lblMonth.Text = "ËèÇÍåàÕÿÓ";
        this.lblMonth.aph(System.Drawing.ContentAlignment.MiddleLeft);
        this.lblMonth.apm(false);
        this.lblMonth.apl(700);
        this.lblMonth.aph(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        this.lblMonth.aph(System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.lblMonth.aph(1);
        this.lblMonth.aph(System.Drawing.StringTrimming.EllipsisCharacter);
        //
        // lblYear
        // 
        this.lblYear.BackColor = System.Drawing.Color.Transparent;
        this.lblYear.api(System.Drawing.Color.DarkGray);
        this.lblYear.api(1);
        this.lblYear.Font = new System.Drawing.Font("Arial", 17.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblYear.ForeColor = System.Drawing.Color.SteelBlue;
        this.lblYear.apn(false);
        this.lblYear.aph(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.lblYear.apj(System.Drawing.Color.Gold);
        this.lblYear.Location = new System.Drawing.Point(69, -1);
        this.lblYear.Margin = new System.Windows.Forms.Padding(0);
        this.lblYear.Name = "lblYear";
        this.lblYear.apk(false);
        this.lblYear.aph(false);
        this.lblYear.api(false);
        this.lblYear.apj(false);
        this.lblYear.Size = new System.Drawing.Size(194, 34);
        this.lblYear.TabIndex = 50;
        this.lblYear.Text = "@@@×ðäù@@@";
        this.lblYear.aph(System.Drawing.ContentAlignment.MiddleLeft);
        this.lblYear.apm(false);
        this.lblYear.apl(700);
        this.lblYear.aph(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        this.lblYear.aph(System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.lblYear.aph(1);
        this.lblYear.aph(System.Drawing.StringTrimming.EllipsisCharacter);
        //
        // lblDate
        // 
        this.lblDate.BackColor = System.Drawing.Color.Transparent;
        this.lblDate.api(System.Drawing.Color.DarkGray);
        this.lblDate.api(1);
        this.lblDate.Font = new System.Drawing.Font("Arial", 39.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblDate.ForeColor = System.Drawing.Color.SteelBlue;
        this.lblDate.apn(false);
        this.lblDate.aph(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.lblDate.apj(System.Drawing.Color.Gold);
        this.lblDate.Location = new System.Drawing.Point(-10, -2);
        this.lblDate.Margin = new System.Windows.Forms.Padding(0);
        this.lblDate.Name = "lblDate";
        this.lblDate.apk(false);
        this.lblDate.aph(false);
        this.lblDate.api(false);
        this.lblDate.apj(false);
        this.lblDate.Size = new System.Drawing.Size(82, 59);
        this.lblDate.TabIndex = 49;
        this.lblDate.Text = "@@";
        this.lblDate.aph(System.Drawing.ContentAlignment.MiddleRight);
        this.lblDate.apm(false);
        this.lblDate.apl(700);
        this.lblDate.aph(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        this.lblDate.aph(System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.lblDate.aph(1);
        this.lblDate.aph(System.Drawing.StringTrimming.EllipsisCharacter);
        // 
        // CalendarPopup2
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.BackColor = System.Drawing.Color.LightSteelBlue;
        this.ClientSize = new System.Drawing.Size(295, 76);
        this.ControlBox = false;
        this.Controls.Add(this.lblDayOfYear);
        this.Controls.Add(this.lblTasks);
        this.Controls.Add(this.imgClock);
        this.Controls.Add(this.lblFeastDays);
        this.Controls.Add(this.lblDayOfWeek);
        this.Controls.Add(this.lblMonthName);
        this.Controls.Add(this.dateIcon);
        this.Controls.Add(this.lblMonth);
        this.Controls.Add(this.lblYear);
        this.Controls.Add(this.lblDate);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.ImeMode = System.Windows.Forms.ImeMode.Close;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Hc";
        this.Opacity = 0.95D;
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Deactivate += new System.EventHandler(this.CalendarPopup2_Deactivate);
        this.Load += new System.EventHandler(this.CalendarPopup2_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.CalendarPopup2_Paint);
        this.Activated += new System.EventHandler(this.CalendarPopup2_Activated);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Calendar_FormClosed);
        this.Leave += new System.EventHandler(this.CalendarPopup2_Leave);
        this.Click += new System.EventHandler(this.CalendarPopup2_Click);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Calendar_FormClosing);
        this.ResumeLayout(false);
    }

}
/// <summary>
/// The combo shows while collapsed. When expanded, a read-only text box and an optional color
/// swatch show the current item instead.
/// </summary>
public sealed class ColorCodedPicker : System.Windows.Forms.UserControl
{

    public delegate void ValueChangedHandler(object sender, EventArgs e);
    public delegate void SelectionChangedHandler(object sender, EventArgs e);

    private SelectionChangedHandler selectionChanged;
    private ValueChangedHandler valueChanged;
    private System.Windows.Forms.Label lblCaption;
    private System.Windows.Forms.TextBox txtSelected;
    private System.Windows.Forms.ToolTip toolTip;
    private ColorComboBox2 cboItems;
    private System.Windows.Forms.Panel pnlSelected;
    private GradientLabel lblColor;
    /// <summary>
    /// True means the text box view is shown. SetIsExpanded keeps the three child controls'
    /// visibility in step with this flag.
    /// </summary>
    private bool isExpanded = false;
    private string caption = string.Empty;
    private bool isLabelHidden = false;
    private System.Drawing.Font labelFont = new System.Drawing.Font("Arial", 8.25F);

    private System.ComponentModel.IContainer components = null;

    public ColorCodedPicker()
    {
        InitializeComponent();
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.TabStop = true;
    }

    public bool GetIsExpanded()
    {
        return isExpanded;
    }

    /// <summary>
    /// Visibility is applied on every call, but ValueChanged fires only when the flag actually
    /// flips. If nothing is selected, UpdateSelectedDisplay does nothing, so the swatch stays
    /// visible from the line above and the text box keeps its old text.
    /// </summary>
    public void SetIsExpanded(bool value)
    {
        bool changed = isExpanded != value;
        isExpanded = value;
        if (value)
        {
            cboItems.Visible = false;
            txtSelected.Visible = true;
            lblColor.Visible = true;
            UpdateSelectedDisplay();
        }
        else
        {
            cboItems.Visible = true;
            txtSelected.Visible = false;
            lblColor.Visible = false;
        }
        if (changed)
        {
            OnValueChanged(new EventArgs());
        }
    }

    public string GetCaption()
    {
        return caption;
    }

    public void SetCaption(string value)
    {
        caption = value;
        lblCaption.Text = value;
    }

    public bool GetIsLabelHidden()
    {
        return isLabelHidden;
    }

    public void SetIsLabelHidden(bool value)
    {
        isLabelHidden = value;
        lblCaption.Visible = !value;
    }

    public System.Drawing.Font GetLabelFont()
    {
        return labelFont;
    }

    /// <summary>
    /// Only the combo and the text box take this font; the caption label keeps its own.
    /// </summary>
    public void SetLabelFont(System.Drawing.Font value)
    {
        labelFont = value;
        cboItems.Font = value;
        txtSelected.Font = value;
    }

    /// <summary>
    /// Returns the value stored in the selected item, not its list position, and -1 when nothing is
    /// selected.
    /// </summary>
    public int GetSelectedIndex()
    {
        return GetSelectedValue();
    }

    /// <summary>
    /// Maps a stored value to a list position. The items are filled on Load, so a call made earlier
    /// finds nothing and leaves the selection unchanged.
    /// </summary>
    public void SetSelectedIndex(int value)
    {
        SelectByValue(value);
        UpdateSelectedDisplay();
    }

    private void ColorCodedPicker_Load(object sender, EventArgs e)
    {
        LoadItems();
    }

    private void SelectByValue(int value)
    {
        // A result of -1 means no match, and the current selection is then kept.
        int index = cboItems.nkn(value);
        if (index > -1)
        {
            cboItems.SelectedIndex = index;
        }
    }

    private int GetSelectedValue()
    {
        int result = -1;
        if (cboItems.SelectedIndex > -1)
        {
            result = cboItems.nkm().gsz();
        }
        return result;
    }

    /// <summary>
    /// Does nothing in the designer or without an open connection. Otherwise it clears the list,
    /// which also drops the selection. It then adds a first entry with value -1 in black on white,
    /// followed by one entry per query row filtered by AppConfig.FirstIndex.
    /// </summary>
    public void LoadItems()
    {
        if (this.DesignMode || !DatabaseInitializer.ConnectionHolder.IsConnected())
        {
            return;
        }
        cboItems.Items.Clear();
        cboItems.gsf(-1, ResourceStrings.kzw(825080105), System.Drawing.Color.Black, System.Drawing.Color.White);
        SQLiteCommand command = new SQLiteCommand(DatabaseInitializer.ConnectionHolder.Connection);
        command.CommandText = ResourceStrings.kzw(825043937) + "@firstIndex";
        command.Parameters.AddWithValue("@firstIndex", AppConfig.FirstIndex);
        SQLiteDataReader reader = command.ExecuteReader();
        if (reader.HasRows)
        {
            while (reader.Read())
            {
                // Rows whose key column is DBNull are skipped, because Convert.ToInt32 could not
                // produce a value for them.
                if (reader[ResourceStrings.kzw(825008235)] != DBNull.Value)
                {
                    cboItems.gsf(Convert.ToInt32(reader[ResourceStrings.kzw(825008235)]), reader[ResourceStrings.kzw(825020242)].ToString(), ColorHelper.ParseColor(reader[ResourceStrings.kzw(824972794)].ToString()), ColorHelper.ParseColor(reader[ResourceStrings.kzw(824972746)].ToString()));
                }
            }
        }
        reader.Close();
        command.Dispose();
    }

    /// <summary>
    /// Only forwards the event. The text box and swatch are refreshed only through SetIsExpanded
    /// and SetSelectedIndex.
    /// </summary>
    private void CboItems_SelectedValueChanged(object sender, EventArgs e)
    {
        OnSelectionChanged(e);
    }

    /// <summary>
    /// For an item whose color is not White, prefixes a resource string to the item text and shows
    /// the swatch in the item's colors, but only while expanded. A White item hides the swatch.
    /// </summary>
    private void UpdateSelectedDisplay()
    {
        if (cboItems.SelectedIndex > -1)
        {
            txtSelected.Text = cboItems.nkm().nkq();
            if (cboItems.nkm().gta() != System.Drawing.Color.White)
            {
                txtSelected.Text = ResourceStrings.kzw(825080129) + txtSelected.Text;
                lblColor.ForeColor = cboItems.nkm().nkr();
                lblColor.BackColor = cboItems.nkm().gta();
                lblColor.Visible = isExpanded;
            }
            else
            {
                lblColor.Visible = false;
            }
        }
    }

    public void AddSelectionChanged(SelectionChangedHandler handler)
    {
        selectionChanged += handler;
    }

    public void RemoveSelectionChanged(SelectionChangedHandler handler)
    {
        selectionChanged -= handler;
    }

    /// <summary>
    /// The null check lets the event be raised with no subscribers; the same holds for
    /// OnValueChanged.
    /// </summary>
    protected void OnSelectionChanged(EventArgs e)
    {
        if (selectionChanged != null)
        {
            selectionChanged(this, e);
        }
    }

    public void AddValueChanged(ValueChangedHandler handler)
    {
        valueChanged += handler;
    }

    public void RemoveValueChanged(ValueChangedHandler handler)
    {
        valueChanged -= handler;
    }

    protected void OnValueChanged(EventArgs e)
    {
        if (valueChanged != null)
        {
            valueChanged(this, e);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.lblCaption = new System.Windows.Forms.Label();
            this.txtSelected = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlSelected = new System.Windows.Forms.Panel();
            this.lblColor = new GradientLabel();
            this.cboItems = new ColorComboBox2();
            this.pnlSelected.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCaption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(0, 0);
            this.lblCaption.Margin = new System.Windows.Forms.Padding(0);
            this.lblCaption.Name = "labName";
            this.lblCaption.Size = new System.Drawing.Size(300, 15);
            this.lblCaption.TabIndex = 144;
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSelected
            // 
            this.txtSelected.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSelected.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSelected.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSelected.ForeColor = System.Drawing.Color.Black;
            this.txtSelected.Location = new System.Drawing.Point(0, 0);
            this.txtSelected.Margin = new System.Windows.Forms.Padding(0);
            this.txtSelected.Name = "uFMCo";
            this.txtSelected.ReadOnly = true;
            this.txtSelected.Size = new System.Drawing.Size(300, 20);
            this.txtSelected.TabIndex = 181;
            this.txtSelected.TabStop = false;
            this.txtSelected.Tag = "";
            this.txtSelected.Visible = false;
            // 
            // pnlSelected
            // 
            this.pnlSelected.Controls.Add(this.lblColor);
            this.pnlSelected.Controls.Add(this.txtSelected);
            this.pnlSelected.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelected.Location = new System.Drawing.Point(0, 36);
            this.pnlSelected.Name = "fHahP";
            this.pnlSelected.Size = new System.Drawing.Size(300, 30);
            this.pnlSelected.TabIndex = 221;
            // 
            // lblColor
            // 
            this.lblColor.apl(false);
            this.lblColor.apj(200);
            this.lblColor.apk(10);
            this.lblColor.BackColor = System.Drawing.Color.YellowGreen;
            this.lblColor.api(System.Drawing.Color.White);
            this.lblColor.api(1);
            this.lblColor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColor.lut().lhh(System.Drawing.Color.Blue);
            this.lblColor.lut().lhi(System.Drawing.Color.White);
            this.lblColor.lut().lhh(false);
            this.lblColor.lut().lhh(Ctrls.Properties.GradientBackground.Mode.Horizontal);
            this.lblColor.lut().lhh(new System.Drawing.Rectangle(-1, -1, 2, 2));
            this.lblColor.apn(false);
            this.lblColor.aph(new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            this.lblColor.apj(System.Drawing.Color.Gold);
            this.lblColor.Location = new System.Drawing.Point(4, 2);
            this.lblColor.Name = "lldjlj";
            this.lblColor.apk(true);
            this.lblColor.aph(true);
            this.lblColor.api(true);
            this.lblColor.apj(true);
            this.lblColor.Size = new System.Drawing.Size(18, 16);
            this.lblColor.TabIndex = 182;
            this.lblColor.Text = "OSRdÄý";
            this.lblColor.aph(System.Drawing.ContentAlignment.MiddleCenter);
            this.lblColor.apm(false);
            this.lblColor.apl(700);
            this.lblColor.aph(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
            this.lblColor.aph(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.lblColor.aph(1);
            this.lblColor.aph(System.Drawing.StringTrimming.EllipsisCharacter);
            this.lblColor.Visible = false;
            // 
            // cboItems
            // 
            this.cboItems.gsf(System.Drawing.Color.White);
            this.cboItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboItems.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboItems.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItems.FormattingEnabled = true;
            this.cboItems.Location = new System.Drawing.Point(0, 15);
            this.cboItems.Name = "ranBAm";
            this.cboItems.gsf(-1);
            this.cboItems.gsf(true);
            this.cboItems.Size = new System.Drawing.Size(300, 21);
            this.cboItems.TabIndex = 220;
            this.cboItems.SelectedValueChanged += new System.EventHandler(this.CboItems_SelectedValueChanged);
            // 
            // ColorCodedPicker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlSelected);
            this.Controls.Add(this.cboItems);
            this.Controls.Add(this.lblCaption);
            this.Name = "iBj";
            this.Size = new System.Drawing.Size(300, 125);
            this.Load += new System.EventHandler(this.ColorCodedPicker_Load);
            this.pnlSelected.ResumeLayout(false);
            this.pnlSelected.PerformLayout();
            this.ResumeLayout(false);

        }

}
