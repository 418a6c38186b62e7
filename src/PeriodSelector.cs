/*
 * Shows six month calendars side by side for one half of a year and lets the user step between
 * halves and years. The year and half fields drive everything: setters and header button handlers
 * change them, and RefreshAll maps them onto the calendars (months 1 to 6 or 7 to 12), reloads
 * palette colors when a database connection is open, and updates the today button and navigation
 * tooltips. A date picked in any calendar is passed on through the range-changed event. Header
 * buttons and optional host menu items run import, export, backup, reload, reset and refresh
 * actions and then redraw.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

/// <summary>
/// 반기 단위로 6개월의 달력을 표시한다.
/// </summary>
public sealed class PeriodSelector : UserControl
{
    //***Menu Items.
    ToolStripMenuItem importMenuItem;
    /// <summary>
    /// Menu items supplied by the host through the setters below; each stays null until set, and
    /// this control only attaches its click handlers to them.
    /// </summary>
    ToolStripMenuItem exportMenuItem;
    ToolStripMenuItem backupMenuItem;
    ToolStripMenuItem reloadMenuItem;
    ToolStripMenuItem resetMenuItem;
    ToolStripMenuItem refreshMenuItem;

    /// <summary>
    /// The one passed to the event handler.
    /// </summary>
    public sealed class RangeChangedEventArgs : EventArgs
    {
        private DateTime day;

        public RangeChangedEventArgs(DateTime day)
        {
            this.day = day;
        }

        public DateTime SelectedDate { get { return day; } }
    }

    public delegate void RangeChangedHandler(object sender, RangeChangedEventArgs e);

    /// <summary>
    /// Kept private so subscribers go through AddRangeChangedHandler and RemoveRangeChangedHandler;
    /// removing a handler that was never added leaves the list unchanged.
    /// </summary>
    private event RangeChangedHandler rangeChanged;

    public void AddRangeChangedHandler(RangeChangedHandler handler)
    {
        rangeChanged += handler;
    }

    public void RemoveRangeChangedHandler(RangeChangedHandler handler)
    {
        rangeChanged -= handler;
    }

    /// <summary>
    /// Raises the event synchronously on the caller's thread; the null check lets a date selection
    /// pass without effect when nothing is subscribed.
    /// </summary>
    protected void OnRangeChanged(RangeChangedEventArgs __args)
    {
        if (rangeChanged != null)
            rangeChanged(this, __args);
    }

    CommonLib.WinForm.ControlState paintState1 =
        new CommonLib.WinForm.ControlState(true, true);

    CommonLib.WinForm.ControlState paintState2 =
        new CommonLib.WinForm.ControlState(true, true);

    CommonLib.WinForm.ControlState paintState3 =
        new CommonLib.WinForm.ControlState(true, true);

    CommonLib.WinForm.ControlState paintState4 =
        new CommonLib.WinForm.ControlState(true, true);

    CommonLib.WinForm.ControlState paintState5 =
        new CommonLib.WinForm.ControlState(true, true);

    CommonLib.WinForm.ControlState paintState6 =
        new CommonLib.WinForm.ControlState(true, true);

    /// <summary>
    /// 도구 팁을 표시할 때의 등록정보
    /// </summary>
    ToolTip toolTip;

    Timer timer;

    ContextMenuStrip contextMenu;
    ToolStripMenuItem contextItem1;
    ToolStripMenuItem contextItem2;
    ToolStripMenuItem contextItem3;
    ToolStripSeparator contextSeparator;
    ToolStripMenuItem contextItem4;
    ToolStripMenuItem contextItem5;

    CalendarControl month1;
    SpacerPanel spacer1;
    CalendarControl month2;
    SpacerPanel spacer2;
    CalendarControl month3;
    SpacerPanel spacer3;
    CalendarControl month4;
    SpacerPanel spacer4;
    CalendarControl month5;
    SpacerPanel spacer5;
    CalendarControl month6;

    StyledPanel headerPanel;
    Panel headerSpacer;
    ImageButton previousButton;
    ImageButton nextButton;
    GradientLabel periodLabel;
    ImageButton todayButton;
    GradientLabel yearLabel;
    ImageButton nextYearButton;
    ImageButton previousYearButton;
    ImageButton resetButton;
    ImageButton refreshButton;
    ImageButton importButton;
    ImageButton backupButton;
    ImageButton reloadButton;
    ImageButton exportButton;

    /// <summary>
    /// Default palette colors and labels; RefreshAll replaces all three pairs only outside design
    /// mode and while a database connection is open, otherwise these values remain.
    /// </summary>
    Color colorA = Color.Red;

    Color colorB = Color.Blue;

    Color colorC = Color.Green;

    string labelA = string.Empty;

    string labelB = string.Empty;

    string labelC = string.Empty;

    bool tilesVisible = true;

    /// <summary>
    /// Serves both as the height of the strip under the header and as the width of each of the five
    /// gaps between calendars, so the default of 5 matches the initial spacer and headerSpacer
    /// sizes.
    /// </summary>
    int headerHeight = 5;

    /// <summary>
    /// Visible half of the year, 1 or 2: Half(int) clamps into that range, while the half-step
    /// handlers write the field directly and wrap it themselves.
    /// </summary>
    int half = 1;

    /// <summary>
    /// 년도
    /// </summary>
    int year = DateTime.Now.Year;

    bool showNumbers = true;

    IContainer components = null;

    /// <summary>
    /// constructor
    /// </summary>
    public PeriodSelector()
    {
        // Child controls are created first; the property setters and OnLoad dereference month1 to
        // month6, the spacers and the labels, so they rely on this having run.
        InitializeComponent();

        // UserPaint with AllPaintingInWmPaint and DoubleBuffer paints off-screen to avoid flicker,
        // ResizeRedraw repaints on every resize, and Selectable with TabStop lets the control
        // receive focus.
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        TabStop = true;
    }

    #region public controls

    public ToolStripMenuItem ImportMenuItem()
    {
        return importMenuItem;
    }

    /// <summary>
    /// Stores the item and attaches OnImportClick to it. A previously set item keeps its handler,
    /// and passing the same item again attaches a second copy, so one click then runs the handler
    /// twice; the other menu setters below follow the same pattern.
    /// </summary>
    public void ImportMenuItem(ToolStripMenuItem value)
    {
        importMenuItem = value;

        if (value != null)
            ImportMenuItem().Click += OnImportClick;
    }

    public ToolStripMenuItem ExportMenuItem()
    {
        return exportMenuItem;
    }

    public void ExportMenuItem(ToolStripMenuItem value)
    {
        exportMenuItem = value;

        if (value != null)
            ExportMenuItem().Click += OnExportClick;
    }

    public ToolStripMenuItem BackupMenuItem()
    {
        return backupMenuItem;
    }

    public void BackupMenuItem(ToolStripMenuItem value)
    {
        backupMenuItem = value;

        if (value != null)
            BackupMenuItem().Click += OnBackupClick;
    }

    public ToolStripMenuItem ReloadMenuItem()
    {
        return reloadMenuItem;
    }

    public void ReloadMenuItem(ToolStripMenuItem value)
    {
        reloadMenuItem = value;

        if (value != null)
            ReloadMenuItem().Click += OnReloadClick;
    }

    public ToolStripMenuItem ResetMenuItem()
    {
        return resetMenuItem;
    }

    public void ResetMenuItem(ToolStripMenuItem value)
    {
        resetMenuItem = value;

        if (value != null)
            ResetMenuItem().Click += OnResetClick;
    }

    public ToolStripMenuItem RefreshMenuItem()
    {
        return refreshMenuItem;
    }

    public void RefreshMenuItem(ToolStripMenuItem value)
    {
        refreshMenuItem = value;

        if (value != null)
            RefreshMenuItem().Click += OnRefreshClick;
    }

    public bool TilesVisible()
    {
        return tilesVisible;
    }

    /// <summary>
    /// Also shows or hides refreshButton together with the per-day icons of all six calendars; the
    /// stored flag is only reported back by the getter.
    /// </summary>
    public void TilesVisible(bool value)
    {
        tilesVisible = value;
        refreshButton.Visible = value;

        month1.SetShowIcons(value);
        month2.SetShowIcons(value);
        month3.SetShowIcons(value);
        month4.SetShowIcons(value);
        month5.SetShowIcons(value);
        month6.SetShowIcons(value);
    }

    public int HeaderHeight()
    {
        return headerHeight;
    }

    /// <summary>
    /// Resizes the strip under the header and the five gaps, then recomputes calendar widths
    /// because the gap total feeds the width formula in LayoutTiles.
    /// </summary>
    public void HeaderHeight(int value)
    {
        headerHeight = value;

        headerSpacer.Height = value;

        spacer1.Width = value;
        spacer2.Width = value;
        spacer3.Width = value;
        spacer4.Width = value;
        spacer5.Width = value;

        LayoutTiles();
    }

    public int Half()
    {
        return half;
    }

    /// <summary>
    /// Out-of-range values are clamped rather than rejected, e.g. 0 becomes 1 and 3 becomes 2; the
    /// period label is updated before RefreshAll so both reflect the new half.
    /// </summary>
    public void Half(int value)
    {
        if (value < 1)
        {
            half = 1;
        }
        else if (value > 2)
        {
            half = 2;
        }
        else
        {
            half = value;
        }

        ChangeShowCalendarType();

        RefreshAll();
    }

    /// <summary>
    /// 년도
    /// </summary>
    public int Year()
    {
        return year;
    }

    /// <summary>
    /// No range check is made; the year label is updated and the six calendars are redrawn for the
    /// current half of the new year.
    /// </summary>
    public void Year(int value)
    {
        year = value;

        SetCalendarDateText();
        RefreshAll();
    }

    public bool ShowNumbers()
    {
        return showNumbers;
    }

    /// <summary>
    /// Stores the flag and passes it on to the hover setting of each calendar; apart from the
    /// getter nothing in this control reads it.
    /// </summary>
    public void ShowNumbers(bool value)
    {
        showNumbers = value;

        month1.SetHoverEnabled(value);
        month2.SetHoverEnabled(value);
        month3.SetHoverEnabled(value);
        month4.SetHoverEnabled(value);
        month5.SetHoverEnabled(value);
        month6.SetHoverEnabled(value);
    }

    /// <summary>
    /// The first full redraw happens here rather than in the constructor, so the year label and
    /// calendars show the year field, which starts as the current year unless Year(int) was called
    /// first.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        SetCalendarDateText();
        RefreshAll();
    }

    /// <summary>
    /// 오늘 버튼과 이전/다음 버튼의 도구 팁을 갱신한다.
    /// </summary>
    void SetSpinnerValue()
    {
        //***오늘.
        DateTime dtToday = DateTime.Now;

        //***현재 연도와 반기가 표시 중이라면...
        if (dtToday.Year == this.Year() && DateUtil.GetHalf(DateTime.Now) == this.Half())
        {
            // Disabled while the current year and half are already shown, since clicking it could
            // not change the view.
            this.todayButton.Enabled = false;
        }
        else
        {
            this.todayButton.Enabled = true;
        }

        // Tooltips name the year each neighbouring half belongs to: when showing the first half of
        // year Y, previous points into Y-1 and next stays in Y; when showing the second half,
        // previous stays in Y and next moves to Y+1. Each branch uses its own resource prefix.
        if (this.Half() == 1)
        {
            toolTip.SetToolTip(this.previousButton, ResourceStrings.Get(825033047) + (this.Year() - 1).ToString());
            toolTip.SetToolTip(this.nextButton, ResourceStrings.Get(825033047) + this.Year().ToString());
        }
        else
        {
            toolTip.SetToolTip(this.previousButton, ResourceStrings.Get(825032895) + this.Year().ToString());
            toolTip.SetToolTip(this.nextButton, ResourceStrings.Get(825032895) + (this.Year() + 1).ToString());
        }
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);

        this.LayoutTiles();
    }

    /// <summary>
    /// 각 달력의 너비를 재조절한다.<br></br>
    /// (전체 너비 - 간격 * 5) / 6
    /// </summary>
    protected void LayoutTiles()
    {
        // Gap total is five gaps of HeaderHeight pixels. For a 1000-pixel control with gaps of 5:
        // (1000 - 25) / 6 = 162 by integer division. Only month1 to month5 get an explicit width;
        // month6 is docked to fill and takes the rest, 1000 - 5*162 - 25 = 165 pixels, absorbing
        // the rounding.
        int nWidth = (this.Width - this.HeaderHeight() * 5) / 6;
        //***달력의 너비를 결정한다.
        month1.Width = nWidth;
        month2.Width = nWidth;
        month3.Width = nWidth;
        month4.Width = nWidth;
        month5.Width = nWidth;
    }

    /// <summary>
    /// 달력을 다시 그린다.
    /// </summary>
    public void RefreshAll()
    {
        // Palette lookup is skipped in the designer and while no database connection is open; in
        // those cases the previous colors and labels stay. Each label joins the slot's name and
        // description with a resource separator.
        if (!this.DesignMode && DatabaseInitializer.ConnectionHolder.IsConnected())
        {
            this.colorA = AppHost.AppState.ColorPalette.GetColor(AppHost.AppState.ColorSlot.A);
            this.labelA = AppHost.AppState.ColorPalette.GetName(AppHost.AppState.ColorSlot.A) + ResourceStrings.Get(825007758) + AppHost.AppState.ColorPalette.GetDescription(AppHost.AppState.ColorSlot.A);
            this.colorB = AppHost.AppState.ColorPalette.GetColor(AppHost.AppState.ColorSlot.B);
            this.labelB = AppHost.AppState.ColorPalette.GetName(AppHost.AppState.ColorSlot.B) + ResourceStrings.Get(825007758) + AppHost.AppState.ColorPalette.GetDescription(AppHost.AppState.ColorSlot.B);
            this.colorC = AppHost.AppState.ColorPalette.GetColor(AppHost.AppState.ColorSlot.C);
            this.labelC = AppHost.AppState.ColorPalette.GetName(AppHost.AppState.ColorSlot.C) + ResourceStrings.Get(825007758) + AppHost.AppState.ColorPalette.GetDescription(AppHost.AppState.ColorSlot.C);
        }

        //***반기에 따른 월 보정(0, 6)
        int nAlign = (this.Half() - 1) * 6;

        // nAlign is 0 for the first half and 6 for the second, so with Half 2 the calendars show
        // months 7 to 12 of the same year.
        month1.SetDisplayDate(this.Year(), 1 + nAlign);
        month2.SetDisplayDate(this.Year(), 2 + nAlign);
        month3.SetDisplayDate(this.Year(), 3 + nAlign);
        month4.SetDisplayDate(this.Year(), 4 + nAlign);
        month5.SetDisplayDate(this.Year(), 5 + nAlign);
        month6.SetDisplayDate(this.Year(), 6 + nAlign);

        // Runs last so the today button state and tooltips use the year and half that were just
        // displayed.
        SetSpinnerValue();
    }

    /// <summary>
    /// The date argument is not read; this only redraws from the current Year and Half.
    /// </summary>
    public void ApplyDate(DateTime rY)
    {
        RefreshAll();
    }

    /// <summary>
    /// 등록정보에 적용
    /// </summary>
    private void ChangeShowCalendarType()
    {
        // Half is always 1 or 2 here, since the setter clamps and the navigation handlers wrap, so
        // one of the two labels is always chosen.
        switch (this.Half())
        {
            case 1:
                periodLabel.Text = ResourceStrings.Get(825037190);
                break;
            case 2:
                periodLabel.Text = ResourceStrings.Get(825037295);
                break;
        }
    }

    /// <summary>
    /// 이전 반기
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="args"></param>
    private void OnPreviousHalfClick(object obj, EventArgs args)
    {
        // Decrementing the field bypasses the clamp in Half(int), so the wrap is done here:
        // stepping back from the first half of year Y gives the second half of Y-1. Year(int)
        // already relabels and redraws; the later calls redraw the final state and refresh the
        // period label.
        half--;

        if (half < 1)
        {
            half = 2;

            Year(this.Year() - 1);
            SetCalendarDateText();
        }

        RefreshAll();
        ChangeShowCalendarType();
    }

    /// <summary>
    /// 다음 반기
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="args"></param>
    private void OnNextHalfClick(object obj, EventArgs args)
    {
        // Mirror of OnPreviousHalfClick: stepping forward from the second half of year Y gives the
        // first half of Y+1, with the year change going through Year(int).
        half++;

        if (half > 2)
        {
            half = 1;

            Year(this.Year() + 1);
            SetCalendarDateText();
        }

        RefreshAll();
        ChangeShowCalendarType();
    }

    /// <summary>
    /// 현재 년도를 표시한다.
    /// </summary>
    private void SetCalendarDateText()
    {
        yearLabel.Text = this.Year().ToString();
    }

    /// <summary>
    /// 이전
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="args"></param>
    private void OnPreviousYearClick(object obj, EventArgs args)
    {
        // Year(int) already updates the label and redraws; the next two calls repeat those steps
        // with the same year and half, so the displayed half is kept.
        Year(Year() - 1);
        RefreshAll();
        SetCalendarDateText();
    }
    /// <summary>
    /// 다음
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="args"></param>
    private void OnNextYearClick(object obj, EventArgs args)
    {
        Year(Year() + 1);
        RefreshAll();
        SetCalendarDateText();
    }

    private void OnImportClick(object obj, EventArgs args)
    {
        // Import, export and backup all go through DateRules.Execute with two resource strings and
        // four flags, then redraw the calendars and reload the palette labels.
        AppHost.DateRules.Execute(ResourceStrings.Get(825032838), ResourceStrings.Get(825002450), false, true, false, true);
        RefreshAll();
    }

    private void OnExportClick(object obj, EventArgs args)
    {
        AppHost.DateRules.Execute(ResourceStrings.Get(825032935), ResourceStrings.Get(825002240), true, true, true, true);
        RefreshAll();
    }

    private void OnBackupClick(object obj, EventArgs args)
    {
        AppHost.DateRules.Execute(ResourceStrings.Get(825032898), ResourceStrings.Get(825002352), true, true, true, true);
        RefreshAll();
    }

    private void OnReloadClick(object obj, EventArgs args)
    {
        // Reloads the application state before redrawing, so RefreshAll reads the palette from the
        // reloaded state.
        AppHost.AppState.Reload();
        RefreshAll();
    }

    private void OnResetClick(object obj, EventArgs args)
    {
        // bz is true when the prompt returns false, so the redraw happens only when PromptEntry
        // returns true.
        bool bz = !DialogHelpers.EntryEditPrompt.PromptEntry(
            ResourceStrings.Get(824985364),
            ResourceStrings.Get(824985345),
            ResourceStrings.Get(825032741),
            EmptyHost.EmptyHostChild.EntryFieldKind.Text,
            ResourceStrings.Get(825032755),
            ResourceStrings.Get(825048973),
            ResourceStrings.Get(825049084),
            ResourceStrings.Get(825049025),
            true,
            true);
        if (!bz)
        {
            RefreshAll();
        }
    }

    private void OnRefreshClick(object obj, EventArgs args)
    {
        // Refreshes the sync cache first, then redraws; the button for this is hidden whenever
        // TilesVisible is set to false.
        SyncServices.Cache.Refresh();
        RefreshAll();
    }

    #endregion

    #region formevents

    /// <summary>
    /// 현재 년도로 이동
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="args"></param>
    private void OnTodayClick(object obj, EventArgs args)
    {
        // Year(int) and Half(int) each relabel and redraw on their own, and Half also sets the
        // period label; the later calls repeat those steps with the final year and half.
        Year(DateTime.Now.Year);
        Half(DateUtil.GetHalf(DateTime.Now));
        RefreshAll();
        SetCalendarDateText();
        ChangeShowCalendarType();
    }

    private void OnMonthDateSelected(object obj, CalendarControl.DateSelectedEventArgs args)
    {
        // Every calendar reports its selection here; the date is wrapped and forwarded as a
        // range-changed event raised by this control rather than by the calendar.
        OnRangeChanged(new RangeChangedEventArgs(args.GetDate()));
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        // components owns the context menu, tooltip and timer created with it; the child controls
        // are released by the base class through the Controls collection.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private static Bitmap LoadBitmap(ComponentResourceManager resources, int key)
    {
        // Looks up the resource name by numeric key and casts the stored object; a non-Bitmap
        // object throws InvalidCastException, while a missing entry yields null.
        return (Bitmap)resources.GetObject(ResourceStrings.Get(key));
    }

    private static void ConfigureMenuItem(ToolStripMenuItem item, Image image, string name, string text)
    {
        item.Image = image;
        item.ImageTransparentColor = Color.Transparent;
        item.Name = name;
        item.Size = new Size(164, 22);
        item.Text = text;
    }

    private static void ConfigureButton(ImageButton button, string fontName, string name,
        Bitmap image, Bitmap hoverImage, Bitmap pressedImage,
        int hoverBrightness, Point imageOffset, int hoverLighten, Point hoverImageOffset, Point pressedImageOffset,
        Point location, Size size, int tabIndex, ContentAlignment imageAlign)
    {
        button.BackColor = Color.Transparent;
        button.Cursor = Cursors.Hand;
        // Applies a shared flat look: no borders or rounded corners in any state, fixed fade
        // timings, hidden badge and text, plus the caller's images, offsets and position. TabStop
        // is false so header buttons never take keyboard focus; a null hover or pressed image is
        // passed straight to the button.
        button.SetDisabledBrightness(-100);
        button.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        button.SetImage(image);
        button.SetHoverBrightness(hoverBrightness);
        button.SetImageOffset(imageOffset);
        button.SetBorderWidth(0);
        button.SetCornerRadius(0);
        button.Location = location;
        button.Name = name;
        button.SetHoverImage(hoverImage);
        button.SetHoverLighten(hoverLighten);
        button.SetHoverImageOffset(hoverImageOffset);
        button.SetHoverBorderWidth(0);
        button.SetHoverCornerRadius(0);
        button.SetPressedImage(pressedImage);
        button.SetPressedLighten(0);
        button.SetPressedImageOffset(pressedImageOffset);
        button.SetPressedBorderWidth(0);
        button.SetPressedCornerRadius(0);
        button.SetDisabledImage(null);
        button.SetShowBadge(false);
        button.SetFadeInDuration(700);
        button.SetGlowBounds(new Rectangle(26, 3, 48, 48));
        button.SetAnimated(true);
        button.Size = size;
        button.SetToggle(false);
        button.TabIndex = tabIndex;
        button.TabStop = false;
        button.SetImageAlign(imageAlign);
        button.SetShowText(false);
        button.SetFadeOutDuration(700);
        button.SetBadgeTextColor(Color.Black);
        button.SetBadgeFont(new Font(fontName, 8F, FontStyle.Bold));
        button.SetBadgeBounds(new Rectangle(0, 0, 10, 10));
        button.SetBadgeTextHint(TextRenderingHint.ClearTypeGridFit);
        button.SetBadgeShadowColor(Color.FromArgb(40, 0, 0, 0));
        button.SetBadgeShadowOffset(1);
        button.SetTextShadow(true);
        button.SetBadgeBackColor(Color.Red);
        button.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        button.SetTextShadowOffset(1);
        button.SetTextTrimming(StringTrimming.EllipsisCharacter);
    }

    private static void ConfigureSpacer(SpacerPanel spacer, string fontName, string name, Point location, int tabIndex)
    {
        spacer.BackColor = Color.Transparent;
        // Left-docked gaps start 5 pixels wide, matching the default HeaderHeight;
        // HeaderHeight(int) later overrides the width.
        spacer.Dock = DockStyle.Left;
        spacer.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        spacer.Location = location;
        spacer.Name = name;
        spacer.Size = new Size(5, 530);
        spacer.TabIndex = tabIndex;
        spacer.TabStop = false;
    }

    private static void ConfigureLabel(GradientLabel label, string fontName, string name, Color foreColor,
        Point location, Size size, int tabIndex, string text, ContentAlignment textAlign)
    {
        // Both header labels share a bold 14.25-point font with gradient, border, badge, blink and
        // animation turned off; only color, position, size, text and alignment vary.
        label.BackColor = Color.Transparent;
        label.SetBorderColor(Color.DarkGray);
        label.SetBorderWidth(1);
        label.Font = new Font(fontName, 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label.ForeColor = foreColor;
        label.GetGradient().SetStartColor(Color.Blue);
        label.GetGradient().SetEndColor(Color.White);
        label.GetGradient().SetEnabled(false);
        label.GetGradient().SetMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        label.SetShowBorder(false);
        label.SetBadgeFont(new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0));
        label.SetBadgeColor(Color.Gold);
        label.Location = location;
        label.Margin = new Padding(0);
        label.Name = name;
        label.SetShowBadge(false);
        label.SetAutoFit(false);
        label.SetUnderline(false);
        label.SetBlink(false);
        label.Size = size;
        label.TabIndex = tabIndex;
        label.Text = text;
        label.SetTextAlign(textAlign);
        label.SetAnimated(false);
        label.SetFadeDuration(700);
        label.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        label.SetShadowColor(Color.FromArgb(20, 0, 0, 0));
        label.SetShadowOffset(2);
        label.SetTrimming(StringTrimming.EllipsisCharacter);
    }

    private void ConfigureMonth(CalendarControl month, string fontName, string name, int monthNumber,
        Point location, Size size, DockStyle dock, int tabIndex,
        Color lightColor, Color strongColor, Color gridColor, Color progressColor,
        Color saturdayColor, Color sundayColor, Color weekNumberColor,
        Bitmap dayIcon, Bitmap topFill, Bitmap topLeft, Bitmap topRight,
        Bitmap bottomFill, Bitmap bottomLeft, Bitmap bottomRight, Bitmap overlay)
    {
        month.SetDayIcon(dayIcon);
        // Icons start hidden and hover starts enabled; TilesVisible(bool) and ShowNumbers(bool)
        // change these later for all six calendars.
        month.SetShowIcons(false);
        month.BackColor = Color.White;
        month.SetCompositingQuality(CompositingQuality.HighQuality);
        month.SetEmptyCellColor(lightColor);
        month.SetDayCellPadding(3);
        month.SetMarkerSpacing(0);
        month.SetDayNumberColor(Color.Black);
        month.SetDayNumberFont(new Font(fontName, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0));
        month.SetDayNumberTextHint(TextRenderingHint.ClearTypeGridFit);
        month.SetDayNumberShadowColor(Color.FromArgb(40, 0, 0, 0));
        month.SetDayNumberShadowOffset(1);
        month.SetGridLineColor(gridColor);
        month.SetWeekdayColor(Color.Black);
        month.SetWeekdayFont(new Font(fontName, 8F, FontStyle.Bold));
        month.SetWeekdayTextHint(TextRenderingHint.ClearTypeGridFit);
        month.SetWeekdayShadowColor(Color.FromArgb(40, 0, 0, 0));
        month.SetWeekdayShadowOffset(1);
        month.Dock = dock;
        month.Location = location;
        // The display month and year set here are replaced when RefreshAll calls SetDisplayDate on
        // load.
        month.SetDisplayMonth(monthNumber);
        month.SetGradientStartColor(lightColor);
        month.SetGradientEndColor(strongColor);
        month.SetHeaderHeight(30);
        month.SetHeaderAlignment(ContentAlignment.MiddleCenter);
        month.SetHeaderForeColor(Color.FromArgb(254, 255, 255, 255));
        month.SetHeaderFont(new Font(fontName, 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0));
        month.SetHeaderPadding(new Padding(0, 2, 0, 0));
        month.SetHeaderTextHint(TextRenderingHint.AntiAlias);
        month.SetHeaderShadowColor(Color.FromArgb(40, 0, 0, 0));
        month.SetHeaderShadowOffset(2);
        month.SetUppercaseHeader(false);
        month.SetProgressColor(progressColor);
        month.SetProgressBackColor(Color.White);
        month.SetIconSize(new Size(10, 10));
        month.SetSelectionColor(Color.LightSteelBlue);
        month.SetSelectionTextColor(Color.Black);
        month.SetSelectionShadowColor(Color.FromArgb(40, 0, 0, 0));
        month.SetSelectionShadowOffset(1);
        month.SetHoverEnabled(true);
        month.Name = name;
        month.SetGridPadding(10);
        month.SetEventNameColor(Color.FromArgb(150, 0, 0, 0));
        month.SetEventNameFont(new Font(fontName, 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0));
        month.SetEventNameTextHint(TextRenderingHint.ClearTypeGridFit);
        month.SetEventNameShadowColor(Color.FromArgb(20, 0, 0, 0));
        month.SetEventNameShadowOffset(1);
        month.SetSaturdayColor(saturdayColor);
        month.SetBottomFillImage(bottomFill);
        month.SetBottomLeftImage(bottomLeft);
        month.SetBottomRightImage(bottomRight);
        month.SetTopFillImage(topFill);
        month.SetTopLeftImage(topLeft);
        month.SetTopRightImage(topRight);
        month.Size = size;
        month.SetSmoothingMode(SmoothingMode.AntiAlias);
        month.SetSundayColor(sundayColor);
        month.TabIndex = tabIndex;
        month.SetHighlightColor(Color.Gold);
        month.SetOverlayImage(overlay);
        month.SetOverlayOffset(new Point(27, -1));
        month.SetOverlayVisible(true);
        month.SetHighlightTextColor(Color.Black);
        month.SetHighlightShadowColor(Color.FromArgb(40, 0, 0, 0));
        month.SetHighlightShadowOffset(1);
        month.SetTopImageY(0);
        month.SetWeekNumberColor(weekNumberColor);
        month.SetWeekNumberFont(new Font(fontName, 36F, FontStyle.Bold, GraphicsUnit.Point, 0));
        month.SetWeekNumberTextHint(TextRenderingHint.AntiAlias);
        month.SetWeekNumberShadowColor(Color.FromArgb(40, 0, 0, 0));
        month.SetWeekNumberShadowOffset(0);
        month.SetDisplayYear(2013);
        // Attaches OnMonthDateSelected once per call, so each calendar must be configured only
        // once or its selections would be forwarded more than once.
        month.AddDateSelected(new CalendarControl.DateSelectedHandler(this.OnMonthDateSelected));
    }

    /// <summary>
    /// Creates every control, then configures and adds them while layout is suspended so docking is
    /// computed once at ResumeLayout. Docking follows the reverse order of the Controls collection:
    /// headerPanel, added last, takes the top first, headerSpacer sits below it, month1 and the
    /// spacers fill left to right, and month6, added first with Fill, gets the remaining width.
    /// Changing the Add order changes this layout. AutoScaleMode is None, so the fixed pixel sizes
    /// are not scaled.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PeriodSelector));
        string fontName = ResourceStrings.Get(825007787);

        this.contextMenu = new ContextMenuStrip(this.components);
        this.contextItem1 = new ToolStripMenuItem();
        this.contextItem2 = new ToolStripMenuItem();
        this.contextItem3 = new ToolStripMenuItem();
        this.contextSeparator = new ToolStripSeparator();
        this.contextItem4 = new ToolStripMenuItem();
        this.contextItem5 = new ToolStripMenuItem();
        this.toolTip = new ToolTip(this.components);
        this.resetButton = new ImageButton();
        this.refreshButton = new ImageButton();
        this.importButton = new ImageButton();
        this.backupButton = new ImageButton();
        this.reloadButton = new ImageButton();
        this.exportButton = new ImageButton();
        this.previousYearButton = new ImageButton();
        this.nextYearButton = new ImageButton();
        this.todayButton = new ImageButton();
        this.timer = new Timer(this.components);
        this.headerSpacer = new Panel();
        this.month6 = new CalendarControl();
        this.spacer5 = new SpacerPanel();
        this.month5 = new CalendarControl();
        this.spacer4 = new SpacerPanel();
        this.month4 = new CalendarControl();
        this.spacer3 = new SpacerPanel();
        this.month3 = new CalendarControl();
        this.spacer2 = new SpacerPanel();
        this.month2 = new CalendarControl();
        this.spacer1 = new SpacerPanel();
        this.month1 = new CalendarControl();
        this.headerPanel = new StyledPanel();
        this.yearLabel = new GradientLabel();
        this.previousButton = new ImageButton();
        this.nextButton = new ImageButton();
        this.periodLabel = new GradientLabel();
        this.contextMenu.SuspendLayout();
        this.headerPanel.SuspendLayout();
        this.SuspendLayout();
        //
        // contextMenu
        //
        this.contextMenu.Items.AddRange(new ToolStripItem[] {
            this.contextItem1,
            this.contextItem2,
            this.contextItem3,
            this.contextSeparator,
            this.contextItem4,
            this.contextItem5});
        this.contextMenu.Name = ResourceStrings.Get(825001760);
        this.contextMenu.Size = new Size(165, 120);
        ConfigureMenuItem(this.contextItem1, (Image)resources.GetObject(ResourceStrings.Get(825077332)), ResourceStrings.Get(825077183), ResourceStrings.Get(825030676));
        ConfigureMenuItem(this.contextItem2, (Image)resources.GetObject(ResourceStrings.Get(825077168)), ResourceStrings.Get(825077146), ResourceStrings.Get(825023212));
        ConfigureMenuItem(this.contextItem3, (Image)resources.GetObject(ResourceStrings.Get(825077226)), ResourceStrings.Get(825077234), ResourceStrings.Get(825023016));
        this.contextSeparator.Name = ResourceStrings.Get(825014466);
        this.contextSeparator.Size = new Size(161, 6);
        ConfigureMenuItem(this.contextItem4, (Image)resources.GetObject(ResourceStrings.Get(824976199)), ResourceStrings.Get(824976042), ResourceStrings.Get(825077184));
        ConfigureMenuItem(this.contextItem5, (Image)resources.GetObject(ResourceStrings.Get(824976135)), ResourceStrings.Get(824976234), ResourceStrings.Get(825077031));
        //
        // resetButton
        //
        ConfigureButton(this.resetButton, fontName, ResourceStrings.Get(825048857),
            LoadBitmap(resources, 825048886), LoadBitmap(resources, 825048930), LoadBitmap(resources, 825048897),
            -10, new Point(0, 3), 10, new Point(-1, 2), new Point(1, 4),
            new Point(810, 0), new Size(30, 32), 256, ContentAlignment.MiddleCenter);
        this.resetButton.Dock = DockStyle.Right;
        this.toolTip.SetToolTip(this.resetButton, ResourceStrings.Get(825023770));
        this.resetButton.Visible = false;
        this.resetButton.Click += new EventHandler(this.OnResetClick);
        //
        // refreshButton
        //
        ConfigureButton(this.refreshButton, fontName, ResourceStrings.Get(825048735),
            LoadBitmap(resources, 825048767), LoadBitmap(resources, 825048805), LoadBitmap(resources, 825048769),
            -10, new Point(0, 3), 10, new Point(-1, 2), new Point(1, 4),
            new Point(840, 0), new Size(30, 32), 255, ContentAlignment.MiddleCenter);
        this.refreshButton.Dock = DockStyle.Right;
        this.toolTip.SetToolTip(this.refreshButton, ResourceStrings.Get(825048636));
        this.refreshButton.Click += new EventHandler(this.OnRefreshClick);
        //
        // importButton
        //
        ConfigureButton(this.importButton, fontName, ResourceStrings.Get(825048681),
            LoadBitmap(resources, 825048584), LoadBitmap(resources, 825048688), LoadBitmap(resources, 825048493),
            -10, new Point(0, 3), 10, new Point(-1, 2), new Point(1, 4),
            new Point(870, 0), new Size(30, 32), 254, ContentAlignment.MiddleCenter);
        this.importButton.Dock = DockStyle.Right;
        this.toolTip.SetToolTip(this.importButton, ResourceStrings.Get(825048457));
        this.importButton.Click += new EventHandler(this.OnImportClick);
        //
        // backupButton
        //
        ConfigureButton(this.backupButton, fontName, ResourceStrings.Get(825048561),
            LoadBitmap(resources, 825048468), LoadBitmap(resources, 825048532), LoadBitmap(resources, 825048333),
            -10, new Point(0, 3), 10, new Point(-1, 2), new Point(1, 4),
            new Point(900, 0), new Size(30, 32), 253, ContentAlignment.MiddleCenter);
        this.backupButton.Dock = DockStyle.Right;
        this.toolTip.SetToolTip(this.backupButton, ResourceStrings.Get(825048421));
        this.backupButton.Click += new EventHandler(this.OnBackupClick);
        //
        // reloadButton
        //
        ConfigureButton(this.reloadButton, fontName, ResourceStrings.Get(825048234),
            LoadBitmap(resources, 825048434), LoadBitmap(resources, 825048200), LoadBitmap(resources, 825048316),
            -10, new Point(0, 3), 10, new Point(-1, 2), new Point(1, 4),
            new Point(930, 0), new Size(30, 32), 252, ContentAlignment.MiddleCenter);
        this.reloadButton.Dock = DockStyle.Right;
        this.toolTip.SetToolTip(this.reloadButton, ResourceStrings.Get(825048111));
        this.reloadButton.Click += new EventHandler(this.OnReloadClick);
        //
        // exportButton
        //
        ConfigureButton(this.exportButton, fontName, ResourceStrings.Get(825048088),
            LoadBitmap(resources, 825048118), LoadBitmap(resources, 825048160), LoadBitmap(resources, 825048158),
            -10, new Point(0, 3), 10, new Point(-1, 2), new Point(1, 4),
            new Point(960, 0), new Size(30, 32), 251, ContentAlignment.MiddleCenter);
        this.exportButton.Dock = DockStyle.Right;
        this.toolTip.SetToolTip(this.exportButton, ResourceStrings.Get(825047995));
        this.exportButton.Click += new EventHandler(this.OnExportClick);
        //
        // previousYearButton
        //
        ConfigureButton(this.previousYearButton, fontName, ResourceStrings.Get(825048046),
            LoadBitmap(resources, 825047943), null, null,
            -50, new Point(0, 0), 0, new Point(0, 0), new Point(0, 1),
            new Point(270, 18), new Size(8, 6), 250, ContentAlignment.MiddleLeft);
        this.toolTip.SetToolTip(this.previousYearButton, ResourceStrings.Get(825048059));
        this.previousYearButton.Click += new EventHandler(this.OnPreviousYearClick);
        //
        // nextYearButton
        //
        ConfigureButton(this.nextYearButton, fontName, ResourceStrings.Get(825047853),
            LoadBitmap(resources, 825048006), null, null,
            -50, new Point(0, 1), 0, new Point(0, 1), new Point(0, 0),
            new Point(269, 8), new Size(8, 6), 249, ContentAlignment.MiddleLeft);
        this.toolTip.SetToolTip(this.nextYearButton, ResourceStrings.Get(825047866));
        this.nextYearButton.Click += new EventHandler(this.OnNextYearClick);
        //
        // todayButton
        //
        ConfigureButton(this.todayButton, fontName, ResourceStrings.Get(825037177),
            LoadBitmap(resources, 825037167), null, null,
            -10, new Point(3, 3), 10, new Point(2, 2), new Point(4, 4),
            new Point(406, 0), new Size(30, 32), 247, ContentAlignment.MiddleCenter);
        this.toolTip.SetToolTip(this.todayButton, ResourceStrings.Get(825037129));
        this.todayButton.Click += new EventHandler(this.OnTodayClick);
        //
        // headerSpacer
        //
        this.headerSpacer.Dock = DockStyle.Top;
        this.headerSpacer.Location = new Point(0, 32);
        this.headerSpacer.Name = ResourceStrings.Get(825047811);
        this.headerSpacer.Size = new Size(1000, 5);
        this.headerSpacer.TabIndex = 75;
        //
        // months and spacers
        //
        Color greenLight = Color.FromArgb(50, 200, 255, 120);
        Color greenStrong = Color.FromArgb(254, 154, 205, 50);
        Color orangeLight = Color.FromArgb(20, 255, 140, 0);
        Color violetLight = Color.FromArgb(50, 238, 130, 238);

        ConfigureMonth(this.month6, fontName, ResourceStrings.Get(825047884), 6,
            new Point(775, 37), new Size(225, 530), DockStyle.Fill, 73,
            violetLight, Color.Violet, Color.Violet, Color.FromArgb(150, 238, 130, 238),
            Color.FromArgb(60, 238, 130, 238), Color.FromArgb(80, 238, 130, 238), Color.FromArgb(80, 238, 130, 238),
            LoadBitmap(resources, 825047830), LoadBitmap(resources, 825047800), null, LoadBitmap(resources, 825047760),
            LoadBitmap(resources, 825047891), null, LoadBitmap(resources, 825047688), LoadBitmap(resources, 825047555));
        ConfigureSpacer(this.spacer5, fontName, ResourceStrings.Get(825047679), new Point(770, 37), 72);

        ConfigureMonth(this.month5, fontName, ResourceStrings.Get(825047464), 5,
            new Point(620, 37), new Size(150, 530), DockStyle.Left, 71,
            orangeLight, Color.Orange, Color.Orange, Color.FromArgb(150, 255, 140, 0),
            Color.FromArgb(30, 255, 140, 0), Color.FromArgb(50, 255, 140, 0), Color.FromArgb(80, 255, 140, 0),
            LoadBitmap(resources, 825047666), LoadBitmap(resources, 825047524), null, null,
            LoadBitmap(resources, 825047439), null, null, LoadBitmap(resources, 825047516));
        ConfigureSpacer(this.spacer4, fontName, ResourceStrings.Get(825047352), new Point(615, 37), 70);

        ConfigureMonth(this.month4, fontName, ResourceStrings.Get(825047393), 4,
            new Point(465, 37), new Size(150, 530), DockStyle.Left, 69,
            greenLight, greenStrong, Color.YellowGreen, Color.FromArgb(150, 154, 205, 50),
            Color.FromArgb(80, 200, 255, 120), Color.FromArgb(100, 200, 255, 120), Color.FromArgb(100, 154, 205, 50),
            LoadBitmap(resources, 825047307), LoadBitmap(resources, 825047229), null, null,
            LoadBitmap(resources, 825047368), null, null, LoadBitmap(resources, 825047189));
        ConfigureSpacer(this.spacer3, fontName, ResourceStrings.Get(825047281), new Point(460, 37), 68);

        ConfigureMonth(this.month3, fontName, ResourceStrings.Get(825047098), 3,
            new Point(310, 37), new Size(150, 530), DockStyle.Left, 67,
            violetLight, Color.Violet, Color.Violet, Color.FromArgb(150, 238, 130, 238),
            Color.FromArgb(60, 238, 130, 238), Color.FromArgb(80, 238, 130, 238), Color.FromArgb(80, 238, 130, 238),
            LoadBitmap(resources, 825047236), LoadBitmap(resources, 825047158), null, null,
            LoadBitmap(resources, 825047041), null, null, LoadBitmap(resources, 825046958));
        ConfigureSpacer(this.spacer2, fontName, ResourceStrings.Get(825046922), new Point(305, 37), 66);

        ConfigureMonth(this.month2, fontName, ResourceStrings.Get(825047027), 2,
            new Point(155, 37), new Size(150, 530), DockStyle.Left, 65,
            orangeLight, Color.Orange, Color.Orange, Color.FromArgb(150, 255, 140, 0),
            Color.FromArgb(30, 255, 140, 0), Color.FromArgb(50, 255, 140, 0), Color.FromArgb(80, 255, 140, 0),
            LoadBitmap(resources, 825046941), LoadBitmap(resources, 825046799), null, null,
            LoadBitmap(resources, 825047002), null, null, LoadBitmap(resources, 825046887));
        ConfigureSpacer(this.spacer1, fontName, ResourceStrings.Get(825046851), new Point(150, 37), 64);

        ConfigureMonth(this.month1, fontName, ResourceStrings.Get(825046668), 1,
            new Point(0, 37), new Size(150, 530), DockStyle.Left, 63,
            greenLight, greenStrong, Color.YellowGreen, Color.FromArgb(150, 154, 205, 50),
            Color.FromArgb(80, 200, 255, 120), Color.FromArgb(100, 200, 255, 120), Color.FromArgb(100, 154, 205, 50),
            LoadBitmap(resources, 825046870), LoadBitmap(resources, 825046585), LoadBitmap(resources, 825046545), null,
            LoadBitmap(resources, 825046675), LoadBitmap(resources, 825046728), null, LoadBitmap(resources, 825046597));
        //
        // headerPanel
        //
        this.headerPanel.SetShape(ButtonShape.Rounded);
        this.headerPanel.BackColor = Color.Transparent;
        this.headerPanel.SetBorderLightColor(Color.FromArgb(100, 255, 255, 255));
        this.headerPanel.SetBorderDarkColor(Color.FromArgb(100, 255, 255, 255));
        this.headerPanel.SetBorderWidth(0);
        this.headerPanel.SetCornerRadius(5);
        this.headerPanel.SetGradientTopColor(Color.White);
        this.headerPanel.SetGradientBottomColor(Color.Silver);
        this.headerPanel.SetOutlineWidth(1);
        this.headerPanel.SetOutlineColor(Color.Silver);
        this.headerPanel.SetInnerOutlineColor(Color.Gainsboro);
        this.headerPanel.SetShowOutline(true);
        this.headerPanel.SetCompositingQuality(CompositingQuality.HighQuality);
        this.headerPanel.Controls.Add(this.resetButton);
        this.headerPanel.Controls.Add(this.refreshButton);
        this.headerPanel.Controls.Add(this.importButton);
        this.headerPanel.Controls.Add(this.backupButton);
        this.headerPanel.Controls.Add(this.reloadButton);
        this.headerPanel.Controls.Add(this.exportButton);
        this.headerPanel.Controls.Add(this.previousYearButton);
        this.headerPanel.Controls.Add(this.nextYearButton);
        this.headerPanel.Controls.Add(this.yearLabel);
        this.headerPanel.Controls.Add(this.todayButton);
        this.headerPanel.Controls.Add(this.previousButton);
        this.headerPanel.Controls.Add(this.nextButton);
        this.headerPanel.Controls.Add(this.periodLabel);
        this.headerPanel.SetGradientAngle(0);
        this.headerPanel.Dock = DockStyle.Top;
        this.headerPanel.Font = new Font(fontName, 8.25F, FontStyle.Bold);
        this.headerPanel.ForeColor = Color.Red;
        this.headerPanel.SetImage(null);
        this.headerPanel.SetImageSpacing(0);
        this.headerPanel.SetShowImage(false);
        this.headerPanel.SetFadeInDuration(700);
        this.headerPanel.Location = new Point(0, 0);
        this.headerPanel.Margin = new Padding(0);
        this.headerPanel.Name = ResourceStrings.Get(825030292);
        this.headerPanel.SetImageLayout(ImageLayout2.Stretch);
        this.headerPanel.Padding = new Padding(5, 0, 10, 0);
        this.headerPanel.Size = new Size(1000, 32);
        this.headerPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.headerPanel.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.headerPanel.SetCaption(string.Empty);
        this.headerPanel.SetCaptionColor(Color.Black);
        this.headerPanel.SetCaptionFont(new Font(fontName, 10F));
        this.headerPanel.TabIndex = 74;
        this.headerPanel.Tag = ResourceStrings.Get(825005025);
        this.headerPanel.SetCaptionShadowOffset(0);
        this.headerPanel.SetShowCaption(false);
        this.headerPanel.SetFadeOutDuration(700);
        this.headerPanel.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.headerPanel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.headerPanel.SetCaptionShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.headerPanel.SetShadowDepth(0);
        this.headerPanel.SetBackTopColor(Color.WhiteSmoke);
        this.headerPanel.SetBackBottomColor(Color.LightGray);
        this.headerPanel.SetGradientEnabled(true);
        //
        // yearLabel
        //
        ConfigureLabel(this.yearLabel, fontName, ResourceStrings.Get(825046433), Color.SteelBlue,
            new Point(218, 2), new Size(59, 29), 248, ResourceStrings.Get(825046450), ContentAlignment.MiddleLeft);
        //
        // previousButton
        //
        ConfigureButton(this.previousButton, fontName, ResourceStrings.Get(825036986),
            LoadBitmap(resources, 825037143), null, null,
            0, new Point(1, 1), 0, new Point(0, 0), new Point(2, 2),
            new Point(10, -1), new Size(34, 34), 55, ContentAlignment.MiddleLeft);
        this.previousButton.Click += new EventHandler(this.OnPreviousHalfClick);
        //
        // nextButton
        //
        ConfigureButton(this.nextButton, fontName, ResourceStrings.Get(825036835),
            LoadBitmap(resources, 825036992), null, null,
            0, new Point(1, 1), 0, new Point(0, 0), new Point(2, 2),
            new Point(286, -1), new Size(34, 34), 54, ContentAlignment.MiddleLeft);
        this.nextButton.Click += new EventHandler(this.OnNextHalfClick);
        //
        // periodLabel
        //
        ConfigureLabel(this.periodLabel, fontName, ResourceStrings.Get(825036891), Color.Black,
            new Point(32, 1), new Size(185, 29), 53, ResourceStrings.Get(825036712), ContentAlignment.MiddleRight);
        //
        // PeriodSelector
        //
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.Transparent;
        this.Controls.Add(this.month6);
        this.Controls.Add(this.spacer5);
        this.Controls.Add(this.month5);
        this.Controls.Add(this.spacer4);
        this.Controls.Add(this.month4);
        this.Controls.Add(this.spacer3);
        this.Controls.Add(this.month3);
        this.Controls.Add(this.spacer2);
        this.Controls.Add(this.month2);
        this.Controls.Add(this.spacer1);
        this.Controls.Add(this.month1);
        this.Controls.Add(this.headerSpacer);
        this.Controls.Add(this.headerPanel);
        this.Name = ResourceStrings.Get(825013673);
        this.Size = new Size(1000, 567);
        this.contextMenu.ResumeLayout(false);
        this.headerPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
