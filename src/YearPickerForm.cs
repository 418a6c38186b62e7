/*
 * Shows a modal dialog with three ChartPanel calendars for one year, filled from colour palette
 * slots A, B and C of AppHost.AppState. Load asks AppState for the first and last year and starts
 * on the last one. The footer arrows move the year within that range, and show_calendar redraws
 * all three panels each time. OK copies each panel's colour, alpha and busy days back into its
 * slot and closes with DialogResult.OK. Cancel closes without writing anything back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed class YearPickerForm : Form
{

    private ToolTip tt;
    private ChartPanel ca01;
    private ChartPanel ca02;
    private ChartPanel ca03;
    private Button bu01;
    private FooterPanel pb00;
    private ImageButton2 bu03;
    private SpacerPanel s10;
    private ImageButton2 bu06;
    private ImageButton2 bu05;
    private ImageButton bu07;
    private ImageButton bu02;
    private ImageButton bu010;
    private GradientLabel cl00;
    private LineDivider bu04;
    private bool change = false;
    private bool saving = true;
    /// <summary>
    /// yy00 is the year on screen, and y1..y2 is the range it may move in. set_start overwrites all
    /// three, so these DateTime.Now values only hold until Load runs.
    /// </summary>
    private int yy00 = DateTime.Now.Year;
    private int y1 = DateTime.Now.Year;
    private int y2 = DateTime.Now.Year;
    private DatabaseInitializer.SqliteTable regw = new DatabaseInitializer.SqliteTable();

    private System.ComponentModel.IContainer components = null;

    public YearPickerForm() {
        InitializeComponent();
    }

    /// <summary>
    /// The order matters here: set_start must fix the range before show_calendar draws yy00 and
    /// set_start_enabled checks it against the bounds.
    /// </summary>
    private void Frm_Load(Object sender, EventArgs e) {
        ca01.Clear();
        ca02.Clear();
        ca03.Clear();
        set_start();
        show_calendar();
        set_start_enabled();
        this.saving = false;
    }

    private void Frm_Activated(Object sender, EventArgs e)
    {
    }

    private void Frm_FormClosing(Object sender, FormClosingEventArgs e)
    {
        this.regw.Dispose();
    }

    private void BuNO_Click(Object sender, EventArgs e) {
        Close();
    }

    /// <summary>
    /// Setting DialogResult on a form shown modally closes it, so the palette keeps its old values.
    /// </summary>
    private void bu02_Click(Object sender, EventArgs e) {
        DialogResult = DialogResult.Cancel;
    }

    private void bu03_Click(Object sender, EventArgs e) {
        ((Control)sender).Focus();
        // The write-back runs before DialogResult is set, so the palette is already updated when
        // the caller's ShowDialog returns OK.
        Calendar_to_SQLit();
        DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// bu02 steps down and bu010 steps up. Each is disabled once yy00 reaches its bound. For
    /// example, with y1=2010, y2=2015 and yy00=2015, bu02 is enabled and bu010 is disabled.
    /// </summary>
    private void set_start_enabled() {
        bool im1 = yy00 <= y1;
        if (!im1) {
            bu02.Enabled = true;
        } else {
            bu02.Enabled = false;
        }
        im1 = yy00 >= y2;
        if (!im1) {
            bu010.Enabled = true;
        } else {
            bu010.Enabled = false;
        }
    }

    private void bu02_EnabledChanged(Object sender, EventArgs e) {
        set_start_enabled();
    }

    private void show_calendar()
    {
        // Years of 2000 or earlier leave the year label blank, while the panels are still drawn.
        bool im1 = yy00 > 2000;
        if (!im1) {
            cl00.Text = string.Empty;
        } else {
            cl00.Text = yy00.ToString();
        }
        ca01.MarkColor = AppHost.AppState.ColorPalette.GetColor(AppHost.AppState.ColorSlot.A);
        ca01.MarkAlpha = AppHost.AppState.ColorPalette.GetAlpha(AppHost.AppState.ColorSlot.A);
        ca01.SetBusyDays(AppHost.AppState.ColorPalette.GetBusyDays(AppHost.AppState.ColorSlot.A));
        ca01.SelectedYear = yy00;
        ca01.ReDraw();

        ca02.MarkColor = AppHost.AppState.ColorPalette.GetColor(AppHost.AppState.ColorSlot.B);
        ca02.MarkAlpha = AppHost.AppState.ColorPalette.GetAlpha(AppHost.AppState.ColorSlot.B);
        ca02.SetBusyDays(AppHost.AppState.ColorPalette.GetBusyDays(AppHost.AppState.ColorSlot.B));
        ca02.SelectedYear = yy00;
        ca02.ReDraw();

        ca03.MarkColor = AppHost.AppState.ColorPalette.GetColor(AppHost.AppState.ColorSlot.C);
        ca03.MarkAlpha = AppHost.AppState.ColorPalette.GetAlpha(AppHost.AppState.ColorSlot.C);
        ca03.SetBusyDays(AppHost.AppState.ColorPalette.GetBusyDays(AppHost.AppState.ColorSlot.C));
        ca03.SelectedYear = yy00;
        ca03.ReDraw();

        set_start_enabled();
    }

    /// <summary>
    /// Does the reverse of show_calendar: ca01, ca02 and ca03 are written to slots A, B and C.
    /// </summary>
    private void Calendar_to_SQLit()
    {
        AppHost.AppState.ColorPalette.SetColor(AppHost.AppState.ColorSlot.A, ca01.MarkColor);
        AppHost.AppState.ColorPalette.SetAlpha(AppHost.AppState.ColorSlot.A, ca01.MarkAlpha);
        AppHost.AppState.ColorPalette.SetBusyDays(AppHost.AppState.ColorSlot.A, ca01.GetBusyDays());
        AppHost.AppState.ColorPalette.SetColor(AppHost.AppState.ColorSlot.B, ca02.MarkColor);
        AppHost.AppState.ColorPalette.SetAlpha(AppHost.AppState.ColorSlot.B, ca02.MarkAlpha);
        AppHost.AppState.ColorPalette.SetBusyDays(AppHost.AppState.ColorSlot.B, ca02.GetBusyDays());
        AppHost.AppState.ColorPalette.SetColor(AppHost.AppState.ColorSlot.C, ca03.MarkColor);
        AppHost.AppState.ColorPalette.SetAlpha(AppHost.AppState.ColorSlot.C, ca03.MarkAlpha);
        AppHost.AppState.ColorPalette.SetBusyDays(AppHost.AppState.ColorSlot.C, ca03.GetBusyDays());
    }

    /// <summary>
    /// Reloads AppState and then repeats the Load sequence, so the range and the shown year are
    /// rebuilt from the new state.
    /// </summary>
    private void TitleF6(Object sender, EventArgs e)
    {
        AppHost.AppState.Reload(this, true);
        ca01.Clear();
        ca02.Clear();
        ca03.Clear();
        set_start();
        show_calendar();
        set_start_enabled();
    }

    private void set_start()
    {
        y1 = AppHost.AppState.GetFirstYear();
        y2 = AppHost.AppState.GetLastYear();
        // Each reset returns to the last available year.
        yy00 = y2;
    }

    private void Down(Object sender, EventArgs e)
    {
        // This guard and the one in Up keep yy00 inside y1..y2 even if a disabled arrow is
        // clicked.
        bool cancel = yy00 <= y1;
        if (!cancel)
        {
            yy00=(yy00-1);
            show_calendar();
        }
    }

    private void Up(Object sender, EventArgs e)
    {
        bool cancel = yy00 >= y2;
        if (!cancel)
        {
            yy00 = (yy00 + 1);
            show_calendar();
        }
    }

    protected override void Dispose(bool disposing)
    {
        bool im1 = !disposing || components == null;
        if (!im1)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The year 2013 and busy days set on the panels here only hold until Load, when show_calendar
    /// replaces them from the palette.
    /// </summary>
    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YearPickerForm));
        bu01 = new System.Windows.Forms.Button();
        tt = new System.Windows.Forms.ToolTip(components);
        pb00 = new FooterPanel();
        bu04 = new LineDivider();
        bu02 = new ImageButton();
        bu010 = new ImageButton();
        cl00 = new GradientLabel();
        bu03 = new ImageButton2();
        s10 = new SpacerPanel();
        bu06 = new ImageButton2();
        bu05 = new ImageButton2();
        bu07 = new ImageButton();
        ca01 = new ChartPanel();
        ca03 = new ChartPanel();
        ca02 = new ChartPanel();
        pb00.SuspendLayout();
        this.SuspendLayout();
        //
        // bu01
        //
        bu01.Location = new System.Drawing.Point(696, 12);
        bu01.Name = ResourceStrings.Get(825012898);
        bu01.Size = new System.Drawing.Size(75, 20);
        bu01.TabIndex = 214;
        bu01.Text = ResourceStrings.Get(825012898);
        bu01.UseVisualStyleBackColor = true;
        bu01.Visible = false;
        //
        // pb00
        //
        pb00.Alignment = FooterPanel.FooterAlignment.Bottom;
        pb00.ActiveOut = false;
        pb00.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
        pb00.Borders.BottomColor = System.Drawing.Color.Gray;
        pb00.Borders.BottomVisible = false;
        pb00.Borders.BottomWidth = 1;
        pb00.Borders.LeftColor = System.Drawing.Color.Gray;
        pb00.Borders.LeftVisible = false;
        pb00.Borders.LeftWidth = 1;
        pb00.Borders.RightColor = System.Drawing.Color.Gray;
        pb00.Borders.RightVisible = false;
        pb00.Borders.RightWidth = 1;
        pb00.Borders.TopColor = System.Drawing.Color.Gray;
        pb00.Borders.TopVisible = false;
        pb00.Borders.TopWidth = 1;
        pb00.BorderColor = System.Drawing.Color.Silver;
        pb00.CompositingQuality = CompositingQuality.HighQuality;
        pb00.Controls.Add(bu04);
        pb00.Controls.Add(bu02);
        pb00.Controls.Add(bu010);
        pb00.Controls.Add(cl00);
        pb00.Controls.Add(bu03);
        pb00.Controls.Add(s10);
        pb00.Controls.Add(bu06);
        pb00.Controls.Add(bu05);
        pb00.Controls.Add(bu07);
        pb00.Dock = DockStyle.Bottom;
        pb00.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        pb00.GradientBackground.BackColour01 = System.Drawing.Color.Blue;
        pb00.GradientBackground.BackColour02 = Color.White;
        pb00.GradientBackground.Draw3Dframe = false;
        pb00.GradientBackground.Mode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
        pb00.GradientBackground.Rbm = new Rectangle(-1, -1, 2, 2);
        pb00.Location = new System.Drawing.Point(0, 289);
        pb00.Name = ResourceStrings.Get(825017137);
        pb00.Padding = new Padding(10, 5, 10, 5);
        pb00.ImageCenter = null;
        pb00.Radius = 0;
        pb00.ImageCenterHover = null;
        pb00.ImageCenterPressed = null;
        pb00.ImageRightPressed = null;
        pb00.ImageRight = null;
        pb00.ImageSpacing = 0;
        pb00.ImageRightHover = null;
        pb00.ImageFillPressed = null;
        pb00.ImageFill = null;
        pb00.ImageMargin = 0;
        pb00.ImageFillHover = null;
        pb00.ImageLeft = null;
        pb00.ImageOffset = 0;
        pb00.ImageLeftHover = null;
        pb00.ImageLeftPressed = null;
        pb00.ShadowColor = Color.White;
        pb00.ShowShadow = false;
        pb00.ShadowHighlight = Color.White;
        pb00.ShadowDepth = 1;
        pb00.Mode = FooterPanel.FooterMode.Normal;
        pb00.Size = new System.Drawing.Size(709, 30);
        pb00.SmoothingMode = SmoothingMode.AntiAlias;
        pb00.TabIndex = 215;
        pb00.TrasparentColor = Color.White;
        //
        // bu04
        //
        bu04.Alignment = LineDivider.LineAlignment.Center;
        bu04.BackColor = System.Drawing.Color.Transparent;
        bu04.BottomOffset = 1;
        bu04.PrimaryColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
        bu04.SecondaryColor = System.Drawing.Color.FromArgb(50, 255, 255, 255);
        bu04.RenderQuality = CompositingQuality.HighQuality;
        bu04.Dock = System.Windows.Forms.DockStyle.Left;
        bu04.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        bu04.LeftOffset = 1;
        bu04.Location = new System.Drawing.Point(35, 5);
        bu04.Name = ResourceStrings.Get(825087685);
        bu04.Orientation = ImageLayout2.None;
        bu04.RightOffset = 1;
        bu04.Size = new System.Drawing.Size(8, 20);
        bu04.Smoothing = SmoothingMode.AntiAlias;
        bu04.TabIndex = 254;
        bu04.TabStop = false;
        bu04.TopOffset = 1;
        //
        // bu02
        //
        bu02.BackColor = System.Drawing.Color.Transparent;
        bu02.DisabledImage = null;
        bu02.AutoSizeImage = false;
        bu02.BackgroundBitmap = null;
        bu02.Cursor = System.Windows.Forms.Cursors.Hand;
        bu02.DisabledBrightness = -100;
        bu02.DisabledShadow = false;
        bu02.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        bu02.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825047943))));
        bu02.NormalBrightness = -50;
        bu02.NormalGrayscale = false;
        bu02.NormalFadeTime = 700;
        bu02.NormalShadow = false;
        bu02.NormalShadowAlpha = -80;
        bu02.NormalOffset = new System.Drawing.Point(0, 0);
        bu02.NormalContrast = 0;
        bu02.NormalSaturation = 0;
        bu02.NormalImageSize = new System.Drawing.Size(-1, -1);
        bu02.Location = new System.Drawing.Point(83, 17);
        bu02.Name = ResourceStrings.Get(825048046);
        bu02.HoverImage = null;
        bu02.HoverBrightness = 0;
        bu02.HoverShadow = false;
        bu02.HoverShadowAlpha = -80;
        bu02.HoverOffset = new System.Drawing.Point(0, 0);
        bu02.HoverContrast = 0;
        bu02.HoverSaturation = 0;
        bu02.HoverImageSize = new System.Drawing.Size(-1, -1);
        bu02.PressedImage = null;
        bu02.PressedBrightness = 0;
        bu02.PressedShadow = false;
        bu02.PressedShadowAlpha = -80;
        bu02.PressedOffset = new System.Drawing.Point(0, 1);
        bu02.PressedContrast = 0;
        bu02.PressedSaturation = 0;
        bu02.PressedImageSize = new System.Drawing.Size(-1, -1);
        bu02.FocusImage = null;
        bu02.FocusShadow = false;
        bu02.FocusFadeTime = 700;
        bu02.ImageBounds = new Rectangle(26, 3, 48, 48);
        bu02.ShowFocusCue = true;
        bu02.Size = new System.Drawing.Size(8, 6);
        bu02.StretchImage = false;
        bu02.TabIndex = 253;
        bu02.TabStop = false;
        bu02.TextAlignment = ContentAlignment.MiddleLeft;
        bu02.TextAnimate = false;
        bu02.TextFadeTime = 700;
        bu02.TextColor = Color.Black;
        bu02.TextFont = new Font(ResourceStrings.Get(825007787), 8f, FontStyle.Bold);
        bu02.TextBounds = new Rectangle(0, 0, 10, 10);
        bu02.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        bu02.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
        bu02.TextShadowDepth = 1;
        bu02.TextShadow = true;
        bu02.TextHoverColor = Color.Red;
        bu02.TextHoverShadowColor = Color.FromArgb(40, 0, 0, 0);
        bu02.TextHoverShadowDepth = 1;
        bu02.TextTrimming = StringTrimming.EllipsisCharacter;
        tt.SetToolTip(bu02, ResourceStrings.Get(825048059));
        bu02.Click +=new EventHandler(Down);
        //
        // bu010
        //
        bu010.BackColor = System.Drawing.Color.Transparent;
        bu010.DisabledImage = null;
        bu010.AutoSizeImage = false;
        bu010.BackgroundBitmap = null;
        bu010.Cursor = System.Windows.Forms.Cursors.Hand;
        bu010.DisabledBrightness = -100;
        bu010.DisabledShadow = false;
        bu010.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        bu010.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825048006))));
        bu010.NormalBrightness = -50;
        bu010.NormalGrayscale = false;
        bu010.NormalFadeTime = 700;
        bu010.NormalShadow = false;
        bu010.NormalShadowAlpha = -80;
        bu010.NormalOffset = new System.Drawing.Point(0, 1);
        bu010.NormalContrast = 0;
        bu010.NormalSaturation = 0;
        bu010.NormalImageSize = new System.Drawing.Size(-1, -1);
        bu010.Location = new System.Drawing.Point(82, 7);
        bu010.Name = ResourceStrings.Get(825047853);
        bu010.HoverImage = null;
        bu010.HoverBrightness = 0;
        bu010.HoverShadow = false;
        bu010.HoverShadowAlpha = -80;
        bu010.HoverOffset = new System.Drawing.Point(0, 1);
        bu010.HoverContrast = 0;
        bu010.HoverSaturation = 0;
        bu010.HoverImageSize = new System.Drawing.Size(-1, -1);
        bu010.PressedImage = null;
        bu010.PressedBrightness = 0;
        bu010.PressedShadow = false;
        bu010.PressedShadowAlpha = -80;
        bu010.PressedOffset = new System.Drawing.Point(0, 0);
        bu010.PressedContrast = 0;
        bu010.PressedSaturation = 0;
        bu010.PressedImageSize = new System.Drawing.Size(-1, -1);
        bu010.FocusImage = null;
        bu010.FocusShadow = false;
        bu010.FocusFadeTime = 700;
        bu010.ImageBounds = new Rectangle(26, 3, 48, 48);
        bu010.ShowFocusCue = true;
        bu010.Size = new System.Drawing.Size(8, 6);
        bu010.StretchImage = false;
        bu010.TabIndex = 252;
        bu010.TabStop = false;
        bu010.TextAlignment = ContentAlignment.MiddleLeft;
        bu010.TextAnimate = false;
        bu010.TextFadeTime = 700;
        bu010.TextColor = Color.Black;
        bu010.TextFont = new Font(ResourceStrings.Get(825007787), 8f, FontStyle.Bold);
        bu010.TextBounds = new Rectangle(0, 0, 10, 10);
        bu010.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        bu010.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
        bu010.TextShadowDepth = 1;
        bu010.TextShadow = true;
        bu010.TextHoverColor = Color.Red;
        bu010.TextHoverShadowColor = Color.FromArgb(40, 0, 0, 0);
        bu010.TextHoverShadowDepth = 1;
        bu010.TextTrimming = StringTrimming.EllipsisCharacter;
        tt.SetToolTip(bu010, ResourceStrings.Get(825047866));
        bu010.Click +=new EventHandler(Up);
        //
        // cl00
        //
        cl00.AllowFocus = false;
        cl00.AnimationInterval = 200;
        cl00.AnimationSteps = 10;
        cl00.BackColor = System.Drawing.Color.Transparent;
        cl00.BorderColor = System.Drawing.Color.DarkGray;
        cl00.Borders.BottomColor = System.Drawing.Color.Gray;
        cl00.Borders.BottomVisible = false;
        cl00.Borders.BottomWidth = 1;
        cl00.Borders.LeftColor = System.Drawing.Color.Gray;
        cl00.Borders.LeftVisible = false;
        cl00.Borders.LeftWidth = 1;
        cl00.Borders.RightColor = System.Drawing.Color.Gray;
        cl00.Borders.RightVisible = false;
        cl00.Borders.RightWidth = 1;
        cl00.Borders.TopColor = System.Drawing.Color.Gray;
        cl00.Borders.TopVisible = false;
        cl00.Borders.TopWidth = 1;
        cl00.BorderWidth = 1;
        cl00.Clickable = false;
        cl00.CopyOnClick = false;
        cl00.Description = string.Empty;
        cl00.DisplayFormat = string.Empty;
        cl00.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        cl00.ForeColor = System.Drawing.Color.SteelBlue;
        cl00.GradientBackground.BackColour01 = System.Drawing.Color.Blue;
        cl00.GradientBackground.BackColour02 = System.Drawing.Color.White;
        cl00.GradientBackground.Draw3Dframe = false;
        cl00.GradientBackground.Mode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
        cl00.GradientBackground.Rbm = new System.Drawing.Rectangle(-1, -1, 2, 2);
        cl00.Glyph = null;
        cl00.GlyphIndent = 0;
        cl00.GlyphShadow = false;
        cl00.HighlightDelay = 700;
        cl00.HighlightOnHover = false;
        cl00.HighlightFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        cl00.HighlightColor = System.Drawing.Color.Gold;
        cl00.Location = new System.Drawing.Point(42, 6);
        cl00.Margin = new System.Windows.Forms.Padding(0);
        cl00.MultiLine = false;
        cl00.Name = ResourceStrings.Get(825046433);
        cl00.Shorten = false;
        cl00.ShowBorder = false;
        cl00.ShowGlow = false;
        cl00.ShowShadow = false;
        cl00.Size = new System.Drawing.Size(45, 18);
        cl00.TabIndex = 251;
        cl00.Text = ResourceStrings.Get(825046450);
        cl00.TextAlignment = ContentAlignment.TopLeft;
        cl00.TextAnimate = false;
        cl00.TextFadeTime = 700;
        cl00.TextImageLayout = TextImageRelation.ImageBeforeText;
        cl00.TextPadding = new System.Windows.Forms.Padding(0);
        cl00.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        cl00.TextShadowColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
        cl00.TextShadowDepth = 1;
        cl00.TextTrimming = StringTrimming.EllipsisCharacter;
        cl00.ToolTipText = string.Empty;
        //
        // bu03
        //
        bu03.Shape = ButtonShape.RoundedRectangle;
        bu03.Mode = ImageButton2.ButtonMode.Push;
        bu03.BackColor = System.Drawing.Color.Transparent;
        bu03.GlowColorTop = Color.FromArgb(100, 255, 255, 255);
        bu03.GlowColorBottom = Color.FromArgb(100, 255, 255, 255);
        bu03.BorderInset = 0;
        bu03.BorderRadius = 5;
        bu03.BorderLightColor = Color.White;
        bu03.BorderDarkColor = Color.Silver;
        bu03.BorderWidth = 1;
        bu03.CheckedBorderColor = Color.Silver;
        bu03.CheckedColor = Color.Gainsboro;
        bu03.ClickAnimation = true;
        bu03.ClickFeedback = true;
        bu03.CommandKey = string.Empty;
        bu03.CompositingQuality = CompositingQuality.HighQuality;
        bu03.CornerSegments = 8;
        bu03.Cursor = System.Windows.Forms.Cursors.Hand;
        bu03.State = ButtonState.Normal;
        bu03.DisabledImage = null;
        bu03.Dock = System.Windows.Forms.DockStyle.Right;
        bu03.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        bu03.HoverColor = Color.AliceBlue;
        bu03.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825004861))));
        bu03.ImageIndent = 2;
        bu03.ImageGrayscale = false;
        bu03.HoverFadeTime = 700;
        bu03.Location = new System.Drawing.Point(431, 5);
        bu03.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
        bu03.Name = ResourceStrings.Get(825004810);
        bu03.ImageLayout = ImageLayout2.Center;
        bu03.ButtonStyle = ButtonFlatStyle.Gradient;
        bu03.Padding = new System.Windows.Forms.Padding(10,0,10, 0);
        bu03.Size = new System.Drawing.Size(86, 20);
        bu03.SmoothingMode = SmoothingMode.AntiAlias;
        bu03.TextAlignMode = TextAlignmentMode.Center;
        bu03.SubText = string.Empty;
        bu03.TextColor = Color.Black;
        bu03.TextFont = new Font(ResourceStrings.Get(825007787), 10f);
        bu03.ShadowColor = Color.FromArgb(50, 0, 0, 0);
        bu03.ShadowDepth = 0;
        bu03.TabIndex = 35;
        bu03.TabStop = false;
        bu03.Tag = ResourceStrings.Get(825005025);
        bu03.Text = ResourceStrings.Get(825004829);
        bu03.TextIndent = 0;
        bu03.TextGlow = false;
        bu03.TextFadeTime = 700;
        bu03.TextImageLayout = TextImageRelation.ImageBeforeText;
        bu03.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        bu03.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        bu03.TextShadowDepth = 0;
        bu03.ThemeColor = Color.WhiteSmoke;
        bu03.ThemeHighlightColor = Color.LightGray;
        bu03.ThemeGradient = true;
        bu03.ToolTipText = string.Empty;
        bu03.WatermarkImage = null;
        bu03.Click +=new EventHandler(bu03_Click);
        //
        // s10
        //
        s10.BackColor = System.Drawing.Color.Transparent;
        s10.Dock = System.Windows.Forms.DockStyle.Right;
        s10.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        s10.Location = new System.Drawing.Point(517, 5);
        s10.Name = ResourceStrings.Get(825024263);
        s10.Size = new System.Drawing.Size(10, 20);
        s10.TabIndex = 36;
        //
        // bu06
        //
        bu06.Shape = ButtonShape.RoundedRectangle;
        bu06.Mode = ImageButton2.ButtonMode.Push;
        bu06.BackColor = System.Drawing.Color.Transparent;
        bu06.GlowColorTop = Color.FromArgb(100, 255, 255, 255);
        bu06.GlowColorBottom = Color.FromArgb(100, 255, 255, 255);
        bu06.BorderInset = 0;
        bu06.BorderRadius = 5;
        bu06.BorderLightColor = Color.White;
        bu06.BorderDarkColor = Color.Silver;
        bu06.BorderWidth = 1;
        bu06.CheckedBorderColor = Color.Silver;
        bu06.CheckedColor = Color.Gainsboro;
        bu06.ClickAnimation = true;
        bu06.ClickFeedback = true;
        bu06.CommandKey = string.Empty;
        bu06.CompositingQuality = CompositingQuality.HighQuality;
        bu06.CornerSegments = 8;
        bu06.Cursor = System.Windows.Forms.Cursors.Hand;
        bu06.State = ButtonState.Normal;
        bu06.DisabledImage = null;
        bu06.Dock = System.Windows.Forms.DockStyle.Right;
        bu06.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        bu06.HoverColor = Color.AliceBlue;
        bu06.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825004820))));
        bu06.ImageIndent = 2;
        bu06.ImageGrayscale = false;
        bu06.HoverFadeTime = 700;
        bu06.Location = new System.Drawing.Point(527, 5);
        bu06.Margin = new System.Windows.Forms.Padding(0);
        bu06.Name = ResourceStrings.Get(825004925);
        bu06.ImageLayout = ImageLayout2.Center;
        bu06.ButtonStyle = ButtonFlatStyle.Gradient;
        bu06.Size = new System.Drawing.Size(86, 20);
        bu06.SmoothingMode = SmoothingMode.AntiAlias;
        bu06.TextAlignMode = TextAlignmentMode.Center;
        bu06.SubText = string.Empty;
        bu06.TextColor = Color.Black;
        bu06.TextFont = new Font(ResourceStrings.Get(825007787), 10f);
        bu06.ShadowColor = Color.FromArgb(50, 0, 0, 0);
        bu06.ShadowDepth = 0;
        bu06.TabIndex = 34;
        bu06.TabStop = false;
        bu06.Tag = ResourceStrings.Get(825005025);
        bu06.Text = ResourceStrings.Get(825004876);
        bu06.TextIndent = 0;
        bu06.TextGlow = false;
        bu06.TextFadeTime = 700;
        bu06.TextImageLayout = TextImageRelation.ImageBeforeText;
        bu06.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        bu06.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        bu06.TextShadowDepth = 0;
        bu06.ThemeColor = Color.WhiteSmoke;
        bu06.ThemeHighlightColor = Color.LightGray;
        bu06.ThemeGradient = true;
        bu06.ToolTipText = string.Empty;
        bu06.WatermarkImage = null;
        bu06.Click +=new EventHandler(bu02_Click);
        //
        // bu05
        //
        bu05.Shape = ButtonShape.RoundedRectangle;
        bu05.Mode = ImageButton2.ButtonMode.Push;
        bu05.BackColor = System.Drawing.Color.Transparent;
        bu05.GlowColorTop = Color.FromArgb(100, 255, 255, 255);
        bu05.GlowColorBottom = Color.FromArgb(100, 255, 255, 255);
        bu05.BorderInset = 0;
        bu05.BorderRadius = 5;
        bu05.BorderLightColor = Color.White;
        bu05.BorderDarkColor = Color.Silver;
        bu05.BorderWidth = 1;
        bu05.CheckedBorderColor = Color.Silver;
        bu05.CheckedColor = Color.Gainsboro;
        bu05.ClickAnimation = true;
        bu05.ClickFeedback = true;
        bu05.CommandKey = string.Empty;
        bu05.CompositingQuality = CompositingQuality.HighQuality;
        bu05.CornerSegments = 8;
        bu05.Cursor = System.Windows.Forms.Cursors.Hand;
        bu05.State = ButtonState.Normal;
        bu05.DisabledImage = null;
        bu05.Dock = System.Windows.Forms.DockStyle.Right;
        bu05.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        bu05.HoverColor = Color.AliceBlue;
        bu05.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825005040))));
        bu05.ImageIndent = 2;
        bu05.ImageGrayscale = false;
        bu05.HoverFadeTime = 700;
        bu05.Location = new System.Drawing.Point(613, 5);
        bu05.Margin = new System.Windows.Forms.Padding(0);
        bu05.Name = ResourceStrings.Get(825005018);
        bu05.ImageLayout = ImageLayout2.Center;
        bu05.ButtonStyle = ButtonFlatStyle.Gradient;
        bu05.Size = new System.Drawing.Size(86, 20);
        bu05.SmoothingMode = SmoothingMode.AntiAlias;
        bu05.TextAlignMode = TextAlignmentMode.Center;
        bu05.SubText = string.Empty;
        bu05.TextColor = Color.Black;
        bu05.TextFont = new Font(ResourceStrings.Get(825007787), 10f);
        bu05.ShadowColor = Color.FromArgb(50, 0, 0, 0);
        bu05.ShadowDepth = 0;
        bu05.TabIndex = 35;
        bu05.TabStop = false;
        bu05.Tag = ResourceStrings.Get(825005025);
        bu05.Text = ResourceStrings.Get(825004842);
        bu05.TextIndent = 0;
        bu05.TextGlow = false;
        bu05.TextFadeTime = 700;
        bu05.TextImageLayout = TextImageRelation.ImageBeforeText;
        bu05.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        bu05.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        bu05.TextShadowDepth = 0;
        bu05.ThemeColor = Color.WhiteSmoke;
        bu05.ThemeHighlightColor = Color.LightGray;
        bu05.ThemeGradient = true;
        bu05.ToolTipText = string.Empty;
        bu05.WatermarkImage = null;
        bu05.Visible = false;
        bu05.Click +=new EventHandler(BuNO_Click);
        //
        // bu07
        //
        bu07.BackColor = System.Drawing.Color.Transparent;
        bu07.DisabledImage = null;
        bu07.AutoSizeImage = false;
        bu07.BackgroundBitmap = null;
        bu07.Cursor = System.Windows.Forms.Cursors.Hand;
        bu07.DisabledBrightness = -100;
        bu07.Dock = System.Windows.Forms.DockStyle.Left;
        bu07.DisabledShadow = false;
        bu07.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        bu07.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825097255))));
        bu07.NormalBrightness = -20;
        bu07.NormalGrayscale = false;
        bu07.NormalFadeTime = 700;
        bu07.NormalShadow = false;
        bu07.NormalShadowAlpha = -80;
        bu07.NormalOffset = new System.Drawing.Point(1, 3);
        bu07.NormalContrast = -150;
        bu07.NormalSaturation = 1;
        bu07.NormalImageSize = new System.Drawing.Size(-1, -1);
        bu07.Location = new System.Drawing.Point(10, 5);
        bu07.Margin = new System.Windows.Forms.Padding(0);
        bu07.Name = ResourceStrings.Get(825097264);
        bu07.HoverImage = null;
        bu07.HoverBrightness = 0;
        bu07.HoverShadow = false;
        bu07.HoverShadowAlpha = -80;
        bu07.HoverOffset = new System.Drawing.Point(0, 2);
        bu07.HoverContrast = -150;
        bu07.HoverSaturation = 1;
        bu07.HoverImageSize = new System.Drawing.Size(-1, -1);
        bu07.PressedImage = null;
        bu07.PressedBrightness = 0;
        bu07.PressedShadow = false;
        bu07.PressedShadowAlpha = -80;
        bu07.PressedOffset = new System.Drawing.Point(1, 3);
        bu07.PressedContrast = -150;
        bu07.PressedSaturation = 0;
        bu07.PressedImageSize = new System.Drawing.Size(-1, -1);
        bu07.FocusImage = null;
        bu07.FocusShadow = false;
        bu07.FocusFadeTime = 700;
        bu07.ImageBounds = new Rectangle(26, 3, 48, 48);
        bu07.ShowFocusCue = true;
        bu07.Size = new System.Drawing.Size(25, 20);
        bu07.StretchImage = false;
        bu07.TabIndex = 203;
        bu07.TabStop = false;
        bu07.TextAlignment = ContentAlignment.MiddleLeft;
        bu07.TextAnimate = false;
        bu07.TextFadeTime = 700;
        bu07.TextColor = Color.Black;
        bu07.TextFont = new Font(ResourceStrings.Get(825007787), 8f, FontStyle.Bold);
        bu07.TextBounds = new Rectangle(0, 0, 10, 10);
        bu07.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        bu07.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
        bu07.TextShadowDepth = 1;
        bu07.TextShadow = true;
        bu07.TextHoverColor = Color.Red;
        bu07.TextHoverShadowColor = Color.FromArgb(40, 0, 0, 0);
        bu07.TextHoverShadowDepth = 1;
        bu07.TextTrimming = StringTrimming.EllipsisCharacter;
        tt.SetToolTip(bu07, ResourceStrings.Get(825063777));
        bu07.Click +=new EventHandler(TitleF6);
        //
        // ca01
        //
        ca01.Caption = ResourceStrings.Get(825020242);
        ca01.BackColor = System.Drawing.Color.WhiteSmoke;
        ca01.MarkColor = System.Drawing.Color.Tan;
        ca01.MonthsMask = ResourceStrings.Get(825052490);
        ca01.GridFont = new Font(ResourceStrings.Get(825007787), 8f);
        ca01.MarkAlpha = 180;
        ca01.Location = new Point(12, 12);
        ca01.Name = ResourceStrings.Get(825063599);
        ca01.Size = new Size(216, 268);
        ca01.TabIndex = 211;
        ca01.WeekDaysMask = ResourceStrings.Get(825052535);
        ChartPanel calendar1 = ca01;
        string[] FIXEDBUSYMONTH_DAYS = new string[] { ResourceStrings.Get(825063564), ResourceStrings.Get(825063581), ResourceStrings.Get(825063656) };
        calendar1.SetBusyDays(FIXEDBUSYMONTH_DAYS);
        ca01.SelectedYear = 2013;
        //
        // ca03
        //
        ca03.Caption = ResourceStrings.Get(825020242);
        ca03.BackColor = System.Drawing.Color.WhiteSmoke;
        ca03.MarkColor = System.Drawing.Color.Tan;
        ca03.MonthsMask = ResourceStrings.Get(825052490);
        ca03.GridFont = new Font(ResourceStrings.Get(825007787), 8f);
        ca03.MarkAlpha = 180;
        ca03.Location = new Point(474, 12);
        ca03.Name = ResourceStrings.Get(825063671);
        ca03.Size = new Size(216, 268);
        ca03.TabIndex = 213;
        ca03.WeekDaysMask = ResourceStrings.Get(825052535);
        ChartPanel calendar3 = ca03;
        string[] busyDays3 = new string[] { ResourceStrings.Get(825063564), ResourceStrings.Get(825063636), ResourceStrings.Get(825063487) };
        calendar3.SetBusyDays(busyDays3);
        ca03.SelectedYear = 2013;
        //
        // ca02
        //
        ca02.Caption = ResourceStrings.Get(825020242);
        ca02.BackColor = System.Drawing.Color.WhiteSmoke;
        ca02.MarkColor = System.Drawing.Color.Tan;
        ca02.MonthsMask = ResourceStrings.Get(825052490);
        ca02.GridFont = new Font(ResourceStrings.Get(825007787), 8f);
        ca02.MarkAlpha = 180;
        ca02.Location = new Point(243, 12);
        ca02.Name = ResourceStrings.Get(825063438);
        ca02.Size = new Size(216, 268);
        ca02.TabIndex = 212;
        ca02.WeekDaysMask = ResourceStrings.Get(825052535);
        ChartPanel calendar2 = ca02;
        string[] busyDays2 = new string[] { ResourceStrings.Get(825063564), ResourceStrings.Get(825063531), ResourceStrings.Get(825063542) };
        calendar2.SetBusyDays(busyDays2);
        ca02.SelectedYear = 2013;
        //
        // YearPickerForm
        //
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        ClientSize = new System.Drawing.Size(709, 319);
        this.Controls.Add(pb00);
        this.Controls.Add(bu01);
        this.Controls.Add(ca01);
        this.Controls.Add(ca03);
        this.Controls.Add(ca02);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = ResourceStrings.Get(825040788);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = ResourceStrings.Get(825063493);
        Activated +=new EventHandler(Frm_Activated);
        FormClosing +=new FormClosingEventHandler(Frm_FormClosing);
        Load +=new EventHandler(Frm_Load);
        pb00.ResumeLayout(false);
        ResumeLayout(false);
    }
}
