/*
 * Shows one stored DateTime in several child labels and small date controls, and paints its own
 * background and edge borders. SetDate stores the date and RefreshDateText writes it into the
 * labels as formatted text. RefreshLayout hands the same date to the date-aware child controls and
 * repaints. Appearance setters store a cached field and then either forward the value to one child
 * control or call Refresh so OnPaint redraws with it. Clicks in two child controls come back out
 * as CloseRequested and DateChanged, whose handlers are managed through the Add and Remove methods
 * at the end.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed partial class DateDisplayControl : UserControl
{
    #region # ...  Fields   ... #

    /// <summary>
    /// Invocation list for the close request. AddCloseRequested and RemoveCloseRequested combine
    /// into it, and OnCloseRequested invokes it; it stays null until the first handler is added.
    /// </summary>
    private CloseRequestedHandler _closeRequested;
    /// <summary>
    /// Invocation list for the date notification. AddDateChanged and RemoveDateChanged maintain it,
    /// and OnDateChanged invokes it; it is null while nothing is subscribed.
    /// </summary>
    private DateChangedHandler _dateChanged;
    /// <summary>
    /// The single date that every label and child control is built from. It takes the clock at
    /// construction, but the label texts keep their InitializeComponent placeholders until SetDate
    /// or RefreshDateText runs. Child controls follow it only after RefreshLayout.
    /// </summary>
    private DateTime _time = DateTime.Now;
    /// <summary>
    /// Overlay bitmap that OnPaint draws at its own pixel size. It is drawn only when
    /// _customPictureVisible is true and the shown date is today.
    /// </summary>
    private Bitmap _customPictureFile;
    private Point _customPictureLocation = new Point(0, 0);
    private bool _customPictureVisible;
    /// <summary>
    /// Mirrors pctShowCalendarPanel.Visible, which InitializeComponent starts as false. The getter
    /// reads this field, not the child.
    /// </summary>
    private bool _closeButtonVisible;
    /// <summary>
    /// Selects the OnPaint background. BlackAndWhite draws one two-colour gradient and
    /// BlackAndWhitePlus draws the beveled two-half fill. Any other value, including this Default,
    /// paints no fill of its own.
    /// </summary>
    private UnusedHelper.DisplayStyle _displayStyle = UnusedHelper.DisplayStyle.Default;
    /// <summary>
    /// Cached appearance of MonthNameLabel, exposed through the FullDate accessors. Each setter
    /// writes the field and then the matching label property. Getters return only the field, which
    /// is never read back from the label, so until a setter runs it can differ from the
    /// InitializeComponent values; here the field holds an 8-point bold font while the label uses
    /// 15.75 points.
    /// </summary>
    private bool _monthNameLabelVisible = true;
    private Rectangle _monthNameLabelBounds = new Rectangle(0, 0, 100, 20);
    private TextRenderingHint _monthNameLabelTextRenderingHint = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment _monthNameLabelTextAlign = ContentAlignment.MiddleLeft;
    private Font _monthNameLabelFont = new Font("Segoe UI", 8F, FontStyle.Bold);
    private Color _monthNameLabelForeColor = Color.Black;
    private Color _monthNameLabelShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int _monthNameLabelShadowOffsetDistance = 1;
    /// <summary>
    /// Format for DateTime.ToString in RefreshDateText, resolved with the current culture. dd gives
    /// a two-digit day, MMMM the full month name and yyyy a four-digit year, so day 5 of a month
    /// reads 05 followed by the month name and the year.
    /// </summary>
    private string _monthNameLabelToolTipFormat = "dd MMMM yyyy";
    /// <summary>
    /// Cached state for MonthOfWeek_Label, reached through the ShortDate accessors. Visibility
    /// defaults to false, matching InitializeComponent, which also starts that label hidden.
    /// </summary>
    private bool _monthOfYearLabelVisible = false;
    private Rectangle _monthOfYearLabelBounds = new Rectangle(0, 0, 100, 20);
    private TextRenderingHint _monthOfYearLabelTextRenderingHint = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment _monthOfYearLabelTextAlign = ContentAlignment.MiddleLeft;
    private Font _monthOfYearLabelFont = new Font("Segoe UI", 8F, FontStyle.Bold);
    private Color _monthOfYearLabelForeColor = Color.Black;
    private Color _monthOfYearLabelShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int _monthOfYearLabelShadowOffsetDistance = 1;
    private string _monthOfYearLabelToolTipFormat = "dd MMMM yyyy";
    /// <summary>
    /// Cached state for YearOfWeek_Label, reached through the Month accessors.
    /// </summary>
    private bool _monthOfWeekLabelVisible = false;
    private Rectangle _monthOfWeekLabelDatesBounds = new Rectangle(0, 0, 100, 20);
    private TextRenderingHint _monthOfWeekLabelDatesTextRenderingHint = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment _monthOfWeekLabelDatesTextAlign = ContentAlignment.MiddleLeft;
    private Font _monthOfWeekLabelDatesFont = new Font("Segoe UI", 8F, FontStyle.Bold);
    private Color _monthOfWeekLabelDatesForeColor = Color.Black;
    private Color _monthOfWeekLabelDatesShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int _monthOfWeekLabelDatesShadowOffsetDistance = 1;
    private string _monthOfWeekLabelDatesToolTipFormat = "dd MMMM yyyy";
    /// <summary>
    /// Cached state for Year_Label, reached through the Year accessors. InitializeComponent also
    /// starts that label hidden.
    /// </summary>
    private bool _yearOfWeekLabelVisible = false;
    private Rectangle _yearOfWeekLabelDatesBounds = new Rectangle(0, 0, 100, 20);
    private TextRenderingHint _yearOfWeekLabelDatesTextRenderingHint = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment _yearOfWeekLabelDatesTextAlign = ContentAlignment.MiddleLeft;
    private Font _yearOfWeekLabelDatesFont = new Font("Segoe UI", 8F, FontStyle.Bold);
    private Color _yearOfWeekLabelDatesForeColor = Color.Black;
    private Color _yearOfWeekLabelDatesShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int _yearOfWeekLabelDatesShadowOffsetDistance = 1;
    private string _yearOfWeekLabelDatesToolTipFormat = "dd MMMM yyyy";
    /// <summary>
    /// Cached state for DayOfWeek_Label, reached through the DayOfYear accessors. RefreshDateText
    /// fills that label with a day-of-year number rather than a formatted string, so this group has
    /// no format field.
    /// </summary>
    private bool _dayOfWeekLabelVisible = true;
    private Rectangle _dayOfWeekLabelBounds = new Rectangle(100, 0, 15, 15);
    private TextRenderingHint _dayOfWeekLabelTextRenderingHint = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment _dayOfWeekLabelTextAlign = ContentAlignment.MiddleLeft;
    private Font _dayOfWeekLabelFont = new Font("Segoe UI", 8F, FontStyle.Bold);
    private Color _dayOfWeekLabelForeColor = Color.Black;
    private Color _dayOfWeekLabelShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int _dayOfWeekLabelShadowOffsetDistance = 1;
    /// <summary>
    /// Cached state for Month_Label, reached through the PreviousDay accessors. InitializeComponent
    /// sets that label's DisplayMode to PreviousDay.
    /// </summary>
    private bool _dayOfYearLabelVisible = true;
    private Rectangle _dayOfYearLabelBounds = new Rectangle(100, 0, 15, 15);
    private TextRenderingHint _dayOfYearLabelTextRenderingHint = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment _dayOfYearLabelTextAlign = ContentAlignment.MiddleLeft;
    private Font _dayOfYearLabelFont = new Font("Segoe UI", 8F, FontStyle.Bold);
    private Color _dayOfYearLabelForeColor = Color.Black;
    private Color _dayOfYearLabelShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int _dayOfYearLabelShadowOffsetDistance = 1;
    /// <summary>
    /// Cached state for Day_Label, reached through the NextDay accessors. InitializeComponent sets
    /// that label's DisplayMode to NextDay.
    /// </summary>
    private bool _dayLabelVisible = true;
    private Rectangle _dayLabelBounds = new Rectangle(100, 0, 15, 15);
    private TextRenderingHint _dayLabelTextRenderingHint = TextRenderingHint.ClearTypeGridFit;
    private ContentAlignment _dayLabelTextAlign = ContentAlignment.MiddleLeft;
    private Font _dayLabelFont = new Font("Segoe UI", 8F, FontStyle.Bold);
    private Color _dayLabelForeColor = Color.Black;
    private Color _dayLabelShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int _dayLabelShadowOffsetDistance = 1;
    /// <summary>
    /// Cached state for AddPictureControl, reached through the WeekdayIndicator accessors. The two
    /// colours are forwarded to its ColumnColor and RowColor.
    /// </summary>
    private bool _todayEventPanelVisible = true;
    private Rectangle _todayEventPanelBounds = new Rectangle(300, 3, 16, 16);
    private Color _todayEventPanelOppositeColor = Color.Gold;
    private Color _todayEventPanelDrawPipColor = Color.White;
    /// <summary>
    /// Visibility and bounds for TodayEventPanel, reached through the CalendarButton accessors.
    /// </summary>
    private bool _showCalendarPanelVisible = true;
    private Rectangle _showCalendarPanelBounds = new Rectangle(321, 3, 16, 16);
    /// <summary>
    /// Visibility and bounds for pctHideCalendarPanel, reached through the PreviousMonthButton
    /// accessors.
    /// </summary>
    private bool _hideCalendarPanelVisible = true;
    private Rectangle _hideCalendarPanelBounds = new Rectangle(343, 3, 16, 16);
    /// <summary>
    /// Visibility, bounds and style for pctRefreshPicture, reached through the TodayButton
    /// accessors. The style is forwarded to that control's PanelStyle.
    /// </summary>
    private bool _refreshPictureVisible = true;
    private Rectangle _refreshPictureBounds = new Rectangle(376, 3, 16, 16);
    private EmptyStateB.ButtonStyle _todayButtonStyle = EmptyStateB.ButtonStyle.Calendar;
    /// <summary>
    /// Four optional one-line borders read by OnPaint. This group is the left edge (LeftBorder
    /// accessors), and the groups after it are the right, top and bottom edges. Each colour and
    /// width is used only while its own flag is true.
    /// </summary>
    private bool _titleBorderLine = false;
    private Color _titleForwardVerticalBorderColor = Color.Gray;
    private int _titleForwardVerticalBorderThekness = 1;
    private bool _titleForwardHorizontalBorderLine = false;
    private Color _titleForwardHorizontalBorderColor = Color.Gray;
    private int _titleForwardHorizontalBorderThekness = 1;
    private bool _titleBackHorizontalBorderLine = false;
    private Color _titleBackHorizontalBorderColor = Color.Gray;
    private int _titleBackHorizontalBorderThekness = 1;
    private bool _titleBackVerticalBorderLine = false;
    private Color _titleBackclVerticalBorderColor = Color.Gray;
    private int _titleBackVerticalBorderThekness = 1;
    /// <summary>
    /// Colours for the painted background. BlackAndWhite uses only the start and end colours.
    /// BlackAndWhitePlus passes start, both middle colours, end, frame, frame highlight and both
    /// gloss colours into DrawBeveledBackground.
    /// </summary>
    private Color _titleForwardBackGroundColor = Color.FromArgb(255, 253, 220);
    private Color _titleForwardHorizontalLightGradient = Color.FromArgb(255, 231, 154);
    private Color _titleForwardHorizontalMidleGradientColor = Color.FromArgb(255, 215, 99);
    private Color _titleForwardHorizontalHeavyGradientColor = Color.FromArgb(255, 234, 166);
    private Color _titleForwardHorizontalWhiteGradientHighlightColor = Color.FromArgb(100, 255, 255, 255);
    private Color _titleForwardVerticalWhiteGradientHighlightColor = Color.FromArgb(100, 255, 255, 255);
    private Color _titleForwardDarkHorizontalLine = Color.FromArgb(221, 207, 155);
    private Color _titleForwardAccentHorizontalLine = Color.FromArgb(215, 214, 190);
    private Color _titleForwardLightHorizontalLine = Color.FromArgb(255, 255, 255);
    /// <summary>
    /// Passed to DrawBeveledBackground as bevelWidthX and bevelWidthY. X sets the width of the
    /// rounded frame pen and the inset of the gloss rectangle; Y sets the gloss pen width. A value
    /// of zero or less skips that stroke.
    /// </summary>
    private int _titleForwardMidleGradientDistance = 1;
    private int _titleForwardVerticalGradientDistance = 1;
    /// <summary>
    /// Applied to the paint Graphics at the start of OnPaint, and applied again inside both drawing
    /// helpers.
    /// </summary>
    private CompositingQuality _monthlyGregorianCalendarCompositingQuality = CompositingQuality.HighQuality;
    private SmoothingMode _monthlyGregorianCalendarSmoothingMode = SmoothingMode.AntiAlias;
    /// <summary>
    /// Used only by BlackAndWhitePlus. These set whether the left half gets top rounding, whether
    /// the right half gets bottom rounding, and the corner radius. The radius also decides whether
    /// the frame is a rounded gradient stroke or two straight lines.
    /// </summary>
    private bool _monthlyGregorianCalendarVisible = true;
    private bool _monthlyGregorianCalendarEntryingPanelVisible = true;
    private int _monthlyPanelWidth = 5;

    #endregion

    public DateDisplayControl()
    {
        // Creates the child controls first, so every accessor below has a live child to forward
        // to.
        InitializeComponent();
        // UserPaint together with AllPaintingInWmPaint and DoubleBuffer makes OnPaint draw through
        // an off-screen buffer in one pass, which avoids visible flicker from the layered fills
        // and lines.
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        // Repaints the whole surface on every resize, so the half-width gradient split and the
        // right and bottom borders follow the new size.
        SetStyle(ControlStyles.ResizeRedraw, true);
        // Selectable with TabStop lets the control take keyboard focus through the Tab order.
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        TabStop = true;
    }

    #region # ......  Properties ...... #
    public bool GetEnabled() { return Enabled; }
    /// <summary>
    /// Refresh paints synchronously, so the control redraws before this setter returns.
    /// </summary>
    public void SetEnabled(bool value) { Enabled = value; Refresh(); }

    public DateTime GetDate() { return _time; }
    /// <summary>
    /// Stores the date and reformats the label texts through RefreshDateText. Child date controls
    /// stay on the old date until RefreshLayout or SetDateAndRefresh runs.
    /// </summary>
    public void SetDate(DateTime value) { _time = value; RefreshDateText(); }

    public Bitmap GetBackgroundImage() { return _customPictureFile; }
    /// <summary>
    /// The three background-image setters only store values and do not invalidate. The change
    /// appears at the next paint, or after an explicit Refresh.
    /// </summary>
    public void SetBackgroundImage(Bitmap value) { _customPictureFile = value; }

    public Point GetBackgroundImageLocation() { return _customPictureLocation; }
    public void SetBackgroundImageLocation(Point value) { _customPictureLocation = value; }

    public bool GetBackgroundImageVisible() { return _customPictureVisible; }
    public void SetBackgroundImageVisible(bool value) { _customPictureVisible = value; }

    public bool GetCloseButtonVisible() { return _closeButtonVisible; }
    /// <summary>
    /// Forwards visibility to pctShowCalendarPanel, the control whose SelectedDate event drives
    /// DateChanged.
    /// </summary>
    public void SetCloseButtonVisible(bool value) { _closeButtonVisible = value; pctShowCalendarPanel.Visible = value; }

    public UnusedHelper.DisplayStyle GetDisplayStyle() { return _displayStyle; }
    /// <summary>
    /// Stores the style that OnPaint reads. Outside design mode it also pushes the date into the
    /// child controls and repaints through RefreshLayout. In the designer only the field changes,
    /// and the new style shows at the next paint.
    /// </summary>
    public void SetDisplayStyle(UnusedHelper.DisplayStyle value)
    {
        _displayStyle = value;
        if (!DesignMode)
            RefreshLayout();
    }

    public bool GetFullDateVisible() { return _monthNameLabelVisible; }
    public void SetFullDateVisible(bool value) { _monthNameLabelVisible = value; MonthNameLabel.Visible = value; }
    public Rectangle GetFullDateBounds() { return _monthNameLabelBounds; }
    /// <summary>
    /// Bounds setters split the rectangle into a location and a size on the child. For example, new
    /// Rectangle(100, 0, 15, 15) places the label at (100, 0) with size 15 by 15, in this control's
    /// client coordinates.
    /// </summary>
    public void SetFullDateBounds(Rectangle value) { _monthNameLabelBounds = value; MonthNameLabel.Location = new Point(value.X, value.Y); MonthNameLabel.Size = new Size(value.Width, value.Height); }
    public TextRenderingHint GetFullDateTextRendering() { return _monthNameLabelTextRenderingHint; }
    public void SetFullDateTextRendering(TextRenderingHint value) { _monthNameLabelTextRenderingHint = value; MonthNameLabel.TextRenderingHint = value; }
    public ContentAlignment GetFullDateAlignment() { return _monthNameLabelTextAlign; }
    public void SetFullDateAlignment(ContentAlignment value) { _monthNameLabelTextAlign = value; MonthNameLabel.TextAlign = value; }
    public Font GetFullDateFont() { return _monthNameLabelFont; }
    public void SetFullDateFont(Font value) { _monthNameLabelFont = value; MonthNameLabel.Font = value; }
    public Color GetFullDateForeColor() { return _monthNameLabelForeColor; }
    public void SetFullDateForeColor(Color value) { _monthNameLabelForeColor = value; MonthNameLabel.ForeColor = value; }
    public Color GetFullDateShadowColor() { return _monthNameLabelShadowColor; }
    public void SetFullDateShadowColor(Color value) { _monthNameLabelShadowColor = value; MonthNameLabel.ShadowColor = value; }
    public int GetFullDateShadowOffset() { return _monthNameLabelShadowOffsetDistance; }
    public void SetFullDateShadowOffset(int value) { _monthNameLabelShadowOffsetDistance = value; MonthNameLabel.ShadowOffsetDistance = value; }
    public string GetFullDateFormat() { return _monthNameLabelToolTipFormat; }
    /// <summary>
    /// Every format setter reformats all four labels, not only its own. A format string that
    /// DateTime.ToString rejects throws FormatException from RefreshDateText, after the field
    /// already holds the new string.
    /// </summary>
    public void SetFullDateFormat(string value) { _monthNameLabelToolTipFormat = value; RefreshDateText(); }

    public bool GetShortDateVisible() { return _monthOfYearLabelVisible; }
    /// <summary>
    /// The ShortDate accessors store into the _monthOfYearLabel fields and forward to
    /// MonthOfWeek_Label.
    /// </summary>
    public void SetShortDateVisible(bool value) { _monthOfYearLabelVisible = value; MonthOfWeek_Label.Visible = value; }
    public Rectangle GetShortDateBounds() { return _monthOfYearLabelBounds; }
    public void SetShortDateBounds(Rectangle value) { _monthOfYearLabelBounds = value; MonthOfWeek_Label.Location = new Point(value.X, value.Y); MonthOfWeek_Label.Size = new Size(value.Width, value.Height); }
    public TextRenderingHint GetShortDateTextRendering() { return _monthOfYearLabelTextRenderingHint; }
    public void SetShortDateTextRendering(TextRenderingHint value) { _monthOfYearLabelTextRenderingHint = value; MonthOfWeek_Label.TextRenderingHint = value; }
    public ContentAlignment GetShortDateAlignment() { return _monthOfYearLabelTextAlign; }
    public void SetShortDateAlignment(ContentAlignment value) { _monthOfYearLabelTextAlign = value; MonthOfWeek_Label.TextAlign = value; }
    public Font GetShortDateFont() { return _monthOfYearLabelFont; }
    public void SetShortDateFont(Font value) { _monthOfYearLabelFont = value; MonthOfWeek_Label.Font = value; }
    public Color GetShortDateForeColor() { return _monthOfYearLabelForeColor; }
    public void SetShortDateForeColor(Color value) { _monthOfYearLabelForeColor = value; MonthOfWeek_Label.ForeColor = value; }
    public Color GetShortDateShadowColor() { return _monthOfYearLabelShadowColor; }
    public void SetShortDateShadowColor(Color value) { _monthOfYearLabelShadowColor = value; MonthOfWeek_Label.ShadowColor = value; }
    public int GetShortDateShadowOffset() { return _monthOfYearLabelShadowOffsetDistance; }
    public void SetShortDateShadowOffset(int value) { _monthOfYearLabelShadowOffsetDistance = value; MonthOfWeek_Label.ShadowOffsetDistance = value; }
    public string GetShortDateFormat() { return _monthOfYearLabelToolTipFormat; }
    public void SetShortDateFormat(string value) { _monthOfYearLabelToolTipFormat = value; RefreshDateText(); }

    public bool GetMonthVisible() { return _monthOfWeekLabelVisible; }
    /// <summary>
    /// The Month accessors store into the _monthOfWeekLabelDates fields and forward to
    /// YearOfWeek_Label.
    /// </summary>
    public void SetMonthVisible(bool value) { _monthOfWeekLabelVisible = value; YearOfWeek_Label.Visible = value; }
    public Rectangle GetMonthBounds() { return _monthOfWeekLabelDatesBounds; }
    public void SetMonthBounds(Rectangle value) { _monthOfWeekLabelDatesBounds = value; YearOfWeek_Label.Location = new Point(value.X, value.Y); YearOfWeek_Label.Size = new Size(value.Width, value.Height); }
    public TextRenderingHint GetMonthTextRendering() { return _monthOfWeekLabelDatesTextRenderingHint; }
    public void SetMonthTextRendering(TextRenderingHint value) { _monthOfWeekLabelDatesTextRenderingHint = value; YearOfWeek_Label.TextRenderingHint = value; }
    public ContentAlignment GetMonthAlignment() { return _monthOfWeekLabelDatesTextAlign; }
    public void SetMonthAlignment(ContentAlignment value) { _monthOfWeekLabelDatesTextAlign = value; YearOfWeek_Label.TextAlign = value; }
    public Font GetMonthFont() { return _monthOfWeekLabelDatesFont; }
    public void SetMonthFont(Font value) { _monthOfWeekLabelDatesFont = value; YearOfWeek_Label.Font = value; }
    public Color GetMonthForeColor() { return _monthOfWeekLabelDatesForeColor; }
    public void SetMonthForeColor(Color value) { _monthOfWeekLabelDatesForeColor = value; YearOfWeek_Label.ForeColor = value; }
    public Color GetMonthShadowColor() { return _monthOfWeekLabelDatesShadowColor; }
    public void SetMonthShadowColor(Color value) { _monthOfWeekLabelDatesShadowColor = value; YearOfWeek_Label.ShadowColor = value; }
    public int GetMonthShadowOffset() { return _monthOfWeekLabelDatesShadowOffsetDistance; }
    public void SetMonthShadowOffset(int value) { _monthOfWeekLabelDatesShadowOffsetDistance = value; YearOfWeek_Label.ShadowOffsetDistance = value; }
    public string GetMonthFormat() { return _monthOfWeekLabelDatesToolTipFormat; }
    public void SetMonthFormat(string value) { _monthOfWeekLabelDatesToolTipFormat = value; RefreshDateText(); }

    public bool GetYearVisible() { return _yearOfWeekLabelVisible; }
    /// <summary>
    /// The Year accessors store into the _yearOfWeekLabelDates fields and forward to Year_Label.
    /// </summary>
    public void SetYearVisible(bool value) { _yearOfWeekLabelVisible = value; Year_Label.Visible = value; }
    public Rectangle GetYearBounds() { return _yearOfWeekLabelDatesBounds; }
    public void SetYearBounds(Rectangle value) { _yearOfWeekLabelDatesBounds = value; Year_Label.Location = new Point(value.X, value.Y); Year_Label.Size = new Size(value.Width, value.Height); }
    public TextRenderingHint GetYearTextRendering() { return _yearOfWeekLabelDatesTextRenderingHint; }
    public void SetYearTextRendering(TextRenderingHint value) { _yearOfWeekLabelDatesTextRenderingHint = value; Year_Label.TextRenderingHint = value; }
    public ContentAlignment GetYearAlignment() { return _yearOfWeekLabelDatesTextAlign; }
    public void SetYearAlignment(ContentAlignment value) { _yearOfWeekLabelDatesTextAlign = value; Year_Label.TextAlign = value; }
    public Font GetYearFont() { return _yearOfWeekLabelDatesFont; }
    public void SetYearFont(Font value) { _yearOfWeekLabelDatesFont = value; Year_Label.Font = value; }
    public Color GetYearForeColor() { return _yearOfWeekLabelDatesForeColor; }
    public void SetYearForeColor(Color value) { _yearOfWeekLabelDatesForeColor = value; Year_Label.ForeColor = value; }
    public Color GetYearShadowColor() { return _yearOfWeekLabelDatesShadowColor; }
    public void SetYearShadowColor(Color value) { _yearOfWeekLabelDatesShadowColor = value; Year_Label.ShadowColor = value; }
    public int GetYearShadowOffset() { return _yearOfWeekLabelDatesShadowOffsetDistance; }
    public void SetYearShadowOffset(int value) { _yearOfWeekLabelDatesShadowOffsetDistance = value; Year_Label.ShadowOffsetDistance = value; }
    public string GetYearFormat() { return _yearOfWeekLabelDatesToolTipFormat; }
    public void SetYearFormat(string value) { _yearOfWeekLabelDatesToolTipFormat = value; RefreshDateText(); }

    public bool GetDayOfYearVisible() { return _dayOfWeekLabelVisible; }
    /// <summary>
    /// The DayOfYear accessors store into the _dayOfWeekLabel fields and forward to
    /// DayOfWeek_Label. There is no format pair because that label always shows a plain number.
    /// </summary>
    public void SetDayOfYearVisible(bool value) { _dayOfWeekLabelVisible = value; DayOfWeek_Label.Visible = value; }
    public Rectangle GetDayOfYearBounds() { return _dayOfWeekLabelBounds; }
    public void SetDayOfYearBounds(Rectangle value) { _dayOfWeekLabelBounds = value; DayOfWeek_Label.Location = new Point(value.X, value.Y); DayOfWeek_Label.Size = new Size(value.Width, value.Height); }
    public TextRenderingHint GetDayOfYearTextRendering() { return _dayOfWeekLabelTextRenderingHint; }
    public void SetDayOfYearTextRendering(TextRenderingHint value) { _dayOfWeekLabelTextRenderingHint = value; DayOfWeek_Label.TextRenderingHint = value; }
    public ContentAlignment GetDayOfYearAlignment() { return _dayOfWeekLabelTextAlign; }
    public void SetDayOfYearAlignment(ContentAlignment value) { _dayOfWeekLabelTextAlign = value; DayOfWeek_Label.TextAlign = value; }
    public Font GetDayOfYearFont() { return _dayOfWeekLabelFont; }
    public void SetDayOfYearFont(Font value) { _dayOfWeekLabelFont = value; DayOfWeek_Label.Font = value; }
    public Color GetDayOfYearForeColor() { return _dayOfWeekLabelForeColor; }
    public void SetDayOfYearForeColor(Color value) { _dayOfWeekLabelForeColor = value; DayOfWeek_Label.ForeColor = value; }
    public Color GetDayOfYearShadowColor() { return _dayOfWeekLabelShadowColor; }
    public void SetDayOfYearShadowColor(Color value) { _dayOfWeekLabelShadowColor = value; DayOfWeek_Label.ShadowColor = value; }
    public int GetDayOfYearShadowOffset() { return _dayOfWeekLabelShadowOffsetDistance; }
    public void SetDayOfYearShadowOffset(int value) { _dayOfWeekLabelShadowOffsetDistance = value; DayOfWeek_Label.ShadowOffsetDistance = value; }

    public bool GetPreviousDayVisible() { return _dayOfYearLabelVisible; }
    /// <summary>
    /// The PreviousDay accessors store into the _dayOfYearLabel fields and forward to Month_Label.
    /// </summary>
    public void SetPreviousDayVisible(bool value) { _dayOfYearLabelVisible = value; Month_Label.Visible = value; }
    public Rectangle GetPreviousDayBounds() { return _dayOfYearLabelBounds; }
    public void SetPreviousDayBounds(Rectangle value) { _dayOfYearLabelBounds = value; Month_Label.Location = new Point(value.X, value.Y); Month_Label.Size = new Size(value.Width, value.Height); }
    public TextRenderingHint GetPreviousDayTextRendering() { return _dayOfYearLabelTextRenderingHint; }
    public void SetPreviousDayTextRendering(TextRenderingHint value) { _dayOfYearLabelTextRenderingHint = value; Month_Label.TextRenderingHint = value; }
    public ContentAlignment GetPreviousDayAlignment() { return _dayOfYearLabelTextAlign; }
    public void SetPreviousDayAlignment(ContentAlignment value) { _dayOfYearLabelTextAlign = value; Month_Label.TextAlign = value; }
    public Font GetPreviousDayFont() { return _dayOfYearLabelFont; }
    public void SetPreviousDayFont(Font value) { _dayOfYearLabelFont = value; Month_Label.Font = value; }
    public Color GetPreviousDayForeColor() { return _dayOfYearLabelForeColor; }
    public void SetPreviousDayForeColor(Color value) { _dayOfYearLabelForeColor = value; Month_Label.ForeColor = value; }
    public Color GetPreviousDayShadowColor() { return _dayOfYearLabelShadowColor; }
    public void SetPreviousDayShadowColor(Color value) { _dayOfYearLabelShadowColor = value; Month_Label.ShadowColor = value; }
    public int GetPreviousDayShadowOffset() { return _dayOfYearLabelShadowOffsetDistance; }
    public void SetPreviousDayShadowOffset(int value) { _dayOfYearLabelShadowOffsetDistance = value; Month_Label.ShadowOffsetDistance = value; }

    public bool GetNextDayVisible() { return _dayLabelVisible; }
    /// <summary>
    /// The NextDay accessors store into the _dayLabel fields and forward to Day_Label.
    /// </summary>
    public void SetNextDayVisible(bool value) { _dayLabelVisible = value; Day_Label.Visible = value; }
    public Rectangle GetNextDayBounds() { return _dayLabelBounds; }
    public void SetNextDayBounds(Rectangle value) { _dayLabelBounds = value; Day_Label.Location = new Point(value.X, value.Y); Day_Label.Size = new Size(value.Width, value.Height); }
    public TextRenderingHint GetNextDayTextRendering() { return _dayLabelTextRenderingHint; }
    public void SetNextDayTextRendering(TextRenderingHint value) { _dayLabelTextRenderingHint = value; Day_Label.TextRenderingHint = value; }
    public ContentAlignment GetNextDayAlignment() { return _dayLabelTextAlign; }
    public void SetNextDayAlignment(ContentAlignment value) { _dayLabelTextAlign = value; Day_Label.TextAlign = value; }
    public Font GetNextDayFont() { return _dayLabelFont; }
    public void SetNextDayFont(Font value) { _dayLabelFont = value; Day_Label.Font = value; }
    public Color GetNextDayForeColor() { return _dayLabelForeColor; }
    public void SetNextDayForeColor(Color value) { _dayLabelForeColor = value; Day_Label.ForeColor = value; }
    public Color GetNextDayShadowColor() { return _dayLabelShadowColor; }
    public void SetNextDayShadowColor(Color value) { _dayLabelShadowColor = value; Day_Label.ShadowColor = value; }
    public int GetNextDayShadowOffset() { return _dayLabelShadowOffsetDistance; }
    public void SetNextDayShadowOffset(int value) { _dayLabelShadowOffsetDistance = value; Day_Label.ShadowOffsetDistance = value; }

    public bool GetWeekdayIndicatorVisible() { return _todayEventPanelVisible; }
    /// <summary>
    /// The WeekdayIndicator accessors forward to AddPictureControl, with the two colours going to
    /// its ColumnColor and RowColor.
    /// </summary>
    public void SetWeekdayIndicatorVisible(bool value) { _todayEventPanelVisible = value; AddPictureControl.Visible = value; }
    public Rectangle GetWeekdayIndicatorBounds() { return _todayEventPanelBounds; }
    public void SetWeekdayIndicatorBounds(Rectangle value) { _todayEventPanelBounds = value; AddPictureControl.Location = new Point(value.X, value.Y); AddPictureControl.Size = new Size(value.Width, value.Height); }
    public Color GetWeekdayIndicatorColor() { return _todayEventPanelOppositeColor; }
    public void SetWeekdayIndicatorColor(Color value) { _todayEventPanelOppositeColor = value; AddPictureControl.ColumnColor = value; }
    public Color GetWeekdayIndicatorBackColor() { return _todayEventPanelDrawPipColor; }
    public void SetWeekdayIndicatorBackColor(Color value) { _todayEventPanelDrawPipColor = value; AddPictureControl.RowColor = value; }

    public bool GetCalendarButtonVisible() { return _showCalendarPanelVisible; }
    /// <summary>
    /// The CalendarButton accessors forward to TodayEventPanel, whose IconClick raises
    /// CloseRequested through Picture_Click.
    /// </summary>
    public void SetCalendarButtonVisible(bool value) { _showCalendarPanelVisible = value; TodayEventPanel.Visible = value; }
    public Rectangle GetCalendarButtonBounds() { return _showCalendarPanelBounds; }
    public void SetCalendarButtonBounds(Rectangle value) { _showCalendarPanelBounds = value; TodayEventPanel.Location = new Point(value.X, value.Y); TodayEventPanel.Size = new Size(value.Width, value.Height); }

    public bool GetPreviousMonthButtonVisible() { return _hideCalendarPanelVisible; }
    /// <summary>
    /// The PreviousMonthButton accessors forward to pctHideCalendarPanel.
    /// </summary>
    public void SetPreviousMonthButtonVisible(bool value) { _hideCalendarPanelVisible = value; pctHideCalendarPanel.Visible = value; }
    public Rectangle GetPreviousMonthButtonBounds() { return _hideCalendarPanelBounds; }
    public void SetPreviousMonthButtonBounds(Rectangle value) { _hideCalendarPanelBounds = value; pctHideCalendarPanel.Location = new Point(value.X, value.Y); pctHideCalendarPanel.Size = new Size(value.Width, value.Height); }

    public bool GetTodayButtonVisible() { return _refreshPictureVisible; }
    /// <summary>
    /// The TodayButton accessors forward to pctRefreshPicture.
    /// </summary>
    public void SetTodayButtonVisible(bool value) { _refreshPictureVisible = value; pctRefreshPicture.Visible = value; }
    public Rectangle GetTodayButtonBounds() { return _refreshPictureBounds; }
    public void SetTodayButtonBounds(Rectangle value) { _refreshPictureBounds = value; pctRefreshPicture.Location = new Point(value.X, value.Y); pctRefreshPicture.Size = new Size(value.Width, value.Height); }
    public EmptyStateB.ButtonStyle GetTodayButtonStyle() { return _todayButtonStyle; }
    public void SetTodayButtonStyle(EmptyStateB.ButtonStyle value) { _todayButtonStyle = value; pctRefreshPicture.PanelStyle = value; }

    public bool GetLeftBorderVisible() { return _titleBorderLine; }
    /// <summary>
    /// The border, gradient, bevel, quality and corner setters have no child control behind them.
    /// Each stores its field and calls Refresh so OnPaint redraws with the new value at once.
    /// </summary>
    public void SetLeftBorderVisible(bool value) { _titleBorderLine = value; Refresh(); }
    public Color GetLeftBorderColor() { return _titleForwardVerticalBorderColor; }
    public void SetLeftBorderColor(Color value) { _titleForwardVerticalBorderColor = value; Refresh(); }
    public int GetLeftBorderWidth() { return _titleForwardVerticalBorderThekness; }
    public void SetLeftBorderWidth(int value) { _titleForwardVerticalBorderThekness = value; Refresh(); }

    public bool GetRightBorderVisible() { return _titleForwardHorizontalBorderLine; }
    public void SetRightBorderVisible(bool value) { _titleForwardHorizontalBorderLine = value; Refresh(); }
    public Color GetRightBorderColor() { return _titleForwardHorizontalBorderColor; }
    public void SetRightBorderColor(Color value) { _titleForwardHorizontalBorderColor = value; Refresh(); }
    public int GetRightBorderWidth() { return _titleForwardHorizontalBorderThekness; }
    public void SetRightBorderWidth(int value) { _titleForwardHorizontalBorderThekness = value; Refresh(); }

    public bool GetTopBorderVisible() { return _titleBackHorizontalBorderLine; }
    public void SetTopBorderVisible(bool value) { _titleBackHorizontalBorderLine = value; Refresh(); }
    public Color GetTopBorderColor() { return _titleBackHorizontalBorderColor; }
    public void SetTopBorderColor(Color value) { _titleBackHorizontalBorderColor = value; Refresh(); }
    public int GetTopBorderWidth() { return _titleBackHorizontalBorderThekness; }
    public void SetTopBorderWidth(int value) { _titleBackHorizontalBorderThekness = value; Refresh(); }

    public bool GetBottomBorderVisible() { return _titleBackVerticalBorderLine; }
    public void SetBottomBorderVisible(bool value) { _titleBackVerticalBorderLine = value; Refresh(); }
    public Color GetBottomBorderColor() { return _titleBackclVerticalBorderColor; }
    public void SetBottomBorderColor(Color value) { _titleBackclVerticalBorderColor = value; Refresh(); }
    public int GetBottomBorderWidth() { return _titleBackVerticalBorderThekness; }
    public void SetBottomBorderWidth(int value) { _titleBackVerticalBorderThekness = value; Refresh(); }

    public Color GetGradientStartColor() { return _titleForwardBackGroundColor; }
    /// <summary>
    /// GradientStart and GradientEnd feed both background styles. The two middle colours, the frame
    /// colours and the gloss colours feed only BlackAndWhitePlus.
    /// </summary>
    public void SetGradientStartColor(Color value) { _titleForwardBackGroundColor = value; Refresh(); }
    public Color GetGradientMidColorOne() { return _titleForwardHorizontalLightGradient; }
    public void SetGradientMidColorOne(Color value) { _titleForwardHorizontalLightGradient = value; Refresh(); }
    public Color GetGradientMidColorTwo() { return _titleForwardHorizontalMidleGradientColor; }
    public void SetGradientMidColorTwo(Color value) { _titleForwardHorizontalMidleGradientColor = value; Refresh(); }
    public Color GetGradientEndColor() { return _titleForwardHorizontalHeavyGradientColor; }
    public void SetGradientEndColor(Color value) { _titleForwardHorizontalHeavyGradientColor = value; Refresh(); }
    public Color GetGlossTopColor() { return _titleForwardHorizontalWhiteGradientHighlightColor; }
    public void SetGlossTopColor(Color value) { _titleForwardHorizontalWhiteGradientHighlightColor = value; Refresh(); }
    public Color GetGlossBottomColor() { return _titleForwardVerticalWhiteGradientHighlightColor; }
    public void SetGlossBottomColor(Color value) { _titleForwardVerticalWhiteGradientHighlightColor = value; Refresh(); }
    public Color GetFrameColor() { return _titleForwardDarkHorizontalLine; }
    public void SetFrameColor(Color value) { _titleForwardDarkHorizontalLine = value; Refresh(); }
    public Color GetFrameHighlightColor() { return _titleForwardAccentHorizontalLine; }
    public void SetFrameHighlightColor(Color value) { _titleForwardAccentHorizontalLine = value; Refresh(); }
    public Color GetLightColor() { return _titleForwardLightHorizontalLine; }
    public void SetLightColor(Color value) { _titleForwardLightHorizontalLine = value; Refresh(); }

    public int GetBevelWidthX() { return _titleForwardMidleGradientDistance; }
    /// <summary>
    /// The bevel widths are read only when the BlackAndWhitePlus style is painted.
    /// </summary>
    public void SetBevelWidthX(int value) { _titleForwardMidleGradientDistance = value; Refresh(); }
    public int GetBevelWidthY() { return _titleForwardVerticalGradientDistance; }
    public void SetBevelWidthY(int value) { _titleForwardVerticalGradientDistance = value; Refresh(); }

    public CompositingQuality GetCompositingQuality() { return _monthlyGregorianCalendarCompositingQuality; }
    /// <summary>
    /// These set the quality on the Graphics in OnPaint before any drawing starts, including the
    /// border lines.
    /// </summary>
    public void SetCompositingQuality(CompositingQuality value) { _monthlyGregorianCalendarCompositingQuality = value; Refresh(); }
    public SmoothingMode GetSmoothingMode() { return _monthlyGregorianCalendarSmoothingMode; }
    public void SetSmoothingMode(SmoothingMode value) { _monthlyGregorianCalendarSmoothingMode = value; Refresh(); }

    public bool GetRoundedTopEnabled() { return _monthlyGregorianCalendarVisible; }
    /// <summary>
    /// The rounding flags and radius are read only when the BlackAndWhitePlus style is painted.
    /// </summary>
    public void SetRoundedTopEnabled(bool value) { _monthlyGregorianCalendarVisible = value; Refresh(); }
    public bool GetRoundedBottomEnabled() { return _monthlyGregorianCalendarEntryingPanelVisible; }
    public void SetRoundedBottomEnabled(bool value) { _monthlyGregorianCalendarEntryingPanelVisible = value; Refresh(); }
    public int GetCornerRadius() { return _monthlyPanelWidth; }
    public void SetCornerRadius(int value) { _monthlyPanelWidth = value; Refresh(); }
    #endregion
    #region # ... Method and Events ...   #
    /// <summary>
    /// Load and resize handling stay at the UserControl default. Repainting on resize comes from
    /// the ResizeRedraw style set in the constructor.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
    }
    /// <summary>
    /// Writes the current date into the text labels. Each of the four formatted labels uses its own
    /// format string through DateTime.ToString under the current culture, and the result then
    /// passes through TextHelper.FormatText. DayOfWeek_Label gets the day-of-year count, from 1 to
    /// 366 (day 32 shows 32), without FormatText. pctShowCalendarPanel.DateNow receives the date
    /// itself. Nothing here repaints this control or changes layout.
    /// </summary>
    public void RefreshDateText()
    {
        MonthNameLabel.Text = TextHelper.FormatText(GetDate().ToString(GetFullDateFormat()));
        MonthOfWeek_Label.Text = TextHelper.FormatText(GetDate().ToString(GetShortDateFormat()));
        YearOfWeek_Label.Text = TextHelper.FormatText(GetDate().ToString(GetMonthFormat()));
        Year_Label.Text = TextHelper.FormatText(GetDate().ToString(GetYearFormat()));
        DayOfWeek_Label.Text = GetDate().DayOfYear.ToString();
        pctShowCalendarPanel.DateNow = GetDate();
    }
    /// <summary>
    /// Hands the current date to each date-aware child in the order below, then repaints this
    /// control synchronously. It leaves the label texts alone, so changing the date needs
    /// SetDateAndRefresh to update both.
    /// </summary>
    public void RefreshLayout()
    {
        pctHideCalendarPanel.RefreshTooltipFor(GetDate());
        Month_Label.SetDate(GetDate());
        Day_Label.SetDate(GetDate());
        pctRefreshPicture.RefreshPanelPictures();
        pctRefreshPicture.SetDate(GetDate());
        AddPictureControl.SetDate(GetDate());
        TodayEventPanel.SetDate(GetDate());
        Refresh();
    }
    /// <summary>
    /// Updates only TodayEventPanel and does not repaint this control.
    /// </summary>
    public void RefreshCalendarIcon()
    {
        TodayEventPanel.SetDate(GetDate());
    }
    /// <summary>
    /// Order matters here: RefreshLayout reads _time, so calling it before SetDate would hand the
    /// children the previous date.
    /// </summary>
    public void SetDateAndRefresh(DateTime date)
    {
        SetDate(date);
        RefreshLayout();
    }
    /// <summary>
    /// Measures the text currently on MonthNameLabel using the cached FullDate font, not
    /// MonthNameLabel.Font. The two fonts agree only after SetFullDateFont has run.
    /// </summary>
    public int MeasureFullDateWidth()
    {
        return UiHelpers.MeasureTextWidth(MonthNameLabel.Text, GetFullDateFont());
    }
    /// <summary>
    /// ایجاذ تصویر پسزمینه
    /// </summary>
    public void DrawBeveledBackground(Graphics g,
                                    Rectangle area,
                                    bool roundedTop,
                                    bool roundedBottom,
                                    int cornerRadius,
                                    int bevelWidthX,
                                    int bevelWidthY,
                                    Color backColor,
                                    Color gradientStartColor,
                                    Color gradientMidColorOne,
                                    Color gradientMidColorTwo,
                                    Color gradientEndColor,
                                    Color frameColor,
                                    Color frameHighlightColor,
                                    Color glossTopColor,
                                    Color glossBottomColor,
                                    CompositingQuality _CompositingQuality,
                                    SmoothingMode _SmoothingMode)
    {
        // Gradient direction shared by the strokes below. It is Horizontal for the two fill
        // halves, then set back to Vertical for the frame and the gloss.
        LinearGradientMode WhiteOrderlyway = LinearGradientMode.Vertical;

        // These settings stay on the Graphics passed in. When OnPaint calls this helper, they also
        // apply to the overlay image and the border lines drawn afterwards.
        g.CompositingQuality = _CompositingQuality;
        g.SmoothingMode = _SmoothingMode;
        g.InterpolationMode = InterpolationMode.HighQualityBicubic;

        // Lays backColor over the area before the gradient halves are painted on top of it.
        g.FillRectangle(new SolidBrush(backColor), new Rectangle(area.Left, area.Top, area.Width, area.Height));

        Color TopColor = gradientStartColor;
        Color TopHeadColor = gradientMidColorOne;
        Color BottomColor = gradientMidColorTwo;
        Color BottomHeadColor = gradientEndColor;
        int mm = Convert.ToInt32(area.Height / 2);
        Rectangle rectTop = new Rectangle(0, 0, area.Width, mm + 1);
        Rectangle rectBottom = new Rectangle(0, mm - 1, area.Width, area.Height - mm + 1);

        // Splits the area into left and right halves by integer division, widening each by one
        // pixel so they overlap and leave no seam. With a width of 435, mm is 217. The left half
        // covers x 0 to 217 (width 218) and the right half covers x 216 to 434 (width 219), so
        // columns 216 and 217 are shared.
        mm = Convert.ToInt32(area.Width / 2);
        WhiteOrderlyway = LinearGradientMode.Horizontal;
        rectTop = new Rectangle(0, 0, mm + 1, area.Height);
        rectBottom = new Rectangle(mm - 1, 0, area.Width - mm + 1, area.Height);

        // The left half shades from the start colour to the first middle colour and gets top
        // rounding when roundedTop is set. The right half shades from the second middle colour to
        // the end colour and gets bottom rounding when roundedBottom is set. An area of zero
        // height makes LinearGradientBrush throw.
        DrawingHelper.FillRoundedRectangle(g, rectTop, cornerRadius, new LinearGradientBrush(rectTop, TopColor, TopHeadColor, WhiteOrderlyway), roundedTop ? CornerStyle.Top : CornerStyle.None);
        DrawingHelper.FillRoundedRectangle(g, rectBottom, cornerRadius, new LinearGradientBrush(rectBottom, BottomColor, BottomHeadColor, WhiteOrderlyway), roundedBottom ? CornerStyle.Bottom : CornerStyle.None);

        // Combines the two flags into one corner set for the frame and gloss: both true gives All,
        // top only gives Top, bottom only gives Bottom, and neither gives None.
        CornerStyle BorderPositon = CornerStyle.All;
        if (roundedTop && !roundedBottom) BorderPositon = CornerStyle.Top;
        if (!roundedTop && roundedBottom) BorderPositon = CornerStyle.Bottom;
        if (!roundedTop && !roundedBottom) BorderPositon = CornerStyle.None;

        WhiteOrderlyway = LinearGradientMode.Vertical;
        // A positive bevelWidthX draws the outer frame. With a positive radius, the frame is a
        // rounded stroke bevelWidthX wide, shading top to bottom from frameColor to
        // frameHighlightColor. With a radius of zero or less, it becomes two one-pixel polylines
        // whatever bevelWidthX is.
        if (bevelWidthX > 0)
        {
            if (cornerRadius > 0)
            {
                Rectangle frameRect = new Rectangle(0, 0, area.Width, area.Height);
                DrawingHelper.DrawRoundedRectangle(g, frameRect, cornerRadius, new Pen(new LinearGradientBrush(frameRect, frameColor, frameHighlightColor, WhiteOrderlyway), bevelWidthX), BorderPositon);
            }
            else
            {
                // frameColor runs up the left edge and along the top, and frameHighlightColor runs
                // down the right edge and along the bottom. For a 435 by 303 area, the first goes
                // from (0,303) to (0,0) to (435,0), and the second goes from (434,0) to (434,302)
                // to (0,302).
                g.DrawLines(new Pen(frameColor, 1), new Point[] { new Point(0, area.Height), new Point(0, 0), new Point(area.Width, 0) });
                g.DrawLines(new Pen(frameHighlightColor, 1), new Point[] { new Point(area.Width - 1, 0), new Point(area.Width - 1, area.Height - 1), new Point(0, area.Height - 1) });
            }
        }
        if (bevelWidthY > 0)
        {
            // The gloss rectangle is inset by bevelWidthX on every side and stroked with a pen
            // bevelWidthY wide. With bevelWidthX 1 on 435 by 303, it sits on (1,1,433,301). It is
            // drawn even when bevelWidthX is zero, and then covers the full area. An inset that
            // reaches zero width or height makes LinearGradientBrush throw.
            Rectangle glossRect = new Rectangle(bevelWidthX, bevelWidthX, area.Width - bevelWidthX * 2, area.Height - bevelWidthX * 2);
            DrawingHelper.DrawRoundedRectangle(g, glossRect, cornerRadius, new Pen(new LinearGradientBrush(glossRect, glossTopColor, glossBottomColor, WhiteOrderlyway), bevelWidthY), BorderPositon);
        }
    }
    /// <summary>
    /// ایجاذ تصویر پسزمینه
    /// </summary>
    /// <param name="g">محیط گرافیکی</param>
    /// <param name="area">ابعاذ</param>
    /// <param name="GradientColorWhite">رنگ گرادیان هایلایتدار</param>
    /// <param name="GradientColorTransparent">رنگ گرادیان شفاف</param>
    /// <param name="_CompositingQuality">کیفیت کامپوزها</param>
    /// <param name="_SmoothingMode">حالت هموارسازها</param>
    public void DrawGradientFill(Graphics g,
                                    Rectangle area,
                                    Color GradientColorWhite,
                                    Color GradientColorTransparent,
                                    CompositingQuality _CompositingQuality,
                                    SmoothingMode _SmoothingMode)
    {
        // Paints one vertical gradient over the whole area, from GradientColorWhite at the top to
        // GradientColorTransparent at the bottom, after applying the quality settings. An area of
        // zero width or height makes LinearGradientBrush throw.
        LinearGradientMode WhiteOrderlyway = LinearGradientMode.Vertical;

        g.CompositingQuality = _CompositingQuality;
        g.SmoothingMode = _SmoothingMode;
        g.InterpolationMode = InterpolationMode.HighQualityBicubic;

        g.FillRectangle(new LinearGradientBrush(area, GradientColorWhite, GradientColorTransparent, WhiteOrderlyway), area);
    }
    protected override void OnPaint(PaintEventArgs e)
    {
        // Quality settings come from the cached fields, and both background helpers apply the same
        // values again.
        e.Graphics.CompositingQuality = GetCompositingQuality();
        e.Graphics.SmoothingMode = GetSmoothingMode();
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        SuspendLayout();
        // Picks the background by style. BlackAndWhite fills (-1, -1, Width + 1, Height + 1),
        // which for a 435-wide control spans x from -1 to 434, starting one pixel outside the
        // top-left corner. BlackAndWhitePlus passes Bounds and every bevel and colour setting to
        // DrawBeveledBackground. Any other style draws no fill here.
        switch (GetDisplayStyle())
        {
            case UnusedHelper.DisplayStyle.BlackAndWhite:
                DrawGradientFill(e.Graphics, new Rectangle(-1, -1, Width + 1, Height + 1), GetGradientStartColor(), GetGradientEndColor(), GetCompositingQuality(), GetSmoothingMode());
                break;
            case UnusedHelper.DisplayStyle.BlackAndWhitePlus:
                DrawBeveledBackground(e.Graphics, Bounds, GetRoundedTopEnabled(), GetRoundedBottomEnabled(), GetCornerRadius(), GetBevelWidthX(), GetBevelWidthY(), BackColor, GetGradientStartColor(), GetGradientMidColorOne(), GetGradientMidColorTwo(), GetGradientEndColor(), GetFrameColor(), GetFrameHighlightColor(), GetGlossTopColor(), GetGlossBottomColor(), GetCompositingQuality(), GetSmoothingMode());
                break;
        }
        // The overlay needs both the visible flag and a bitmap, and is drawn only when the shown
        // date falls on today. The two dates are compared as culture short-date strings, so the
        // time of day is ignored. The image is drawn unscaled, at its own width and height, from
        // the stored location.
        if (GetBackgroundImageVisible() && GetBackgroundImage() != null)
            if (GetDate().ToShortDateString() == System.DateTime.Now.ToShortDateString())
                e.Graphics.DrawImage(GetBackgroundImage(), new Rectangle(GetBackgroundImageLocation().X, GetBackgroundImageLocation().Y, GetBackgroundImage().Width, GetBackgroundImage().Height));
        // Each border is one line along one edge, drawn after the background and overlay so it
        // stays on top. The right and bottom lines sit at Width - 1 and Height - 1, the last
        // visible pixel. A pen wider than one pixel is centred on its line, so part of a thick
        // border falls outside the control.
        if (GetLeftBorderVisible())
            e.Graphics.DrawLine(new Pen(GetLeftBorderColor(), GetLeftBorderWidth()), new Point(0, 0), new Point(0, Height - 1));
        if (GetRightBorderVisible())
            e.Graphics.DrawLine(new Pen(GetRightBorderColor(), GetRightBorderWidth()), new Point(Width - 1, 0), new Point(Width - 1, Height - 1));
        if (GetTopBorderVisible())
            e.Graphics.DrawLine(new Pen(GetTopBorderColor(), GetTopBorderWidth()), new Point(0, 0), new Point(Width - 1, 0));
        if (GetBottomBorderVisible())
            e.Graphics.DrawLine(new Pen(GetBottomBorderColor(), GetBottomBorderWidth()), new Point(0, Height - 1), new Point(Width - 1, Height - 1));
        ResumeLayout(true);
    }
    #endregion
    /// <summary>
    /// Wired by InitializeComponent to TodayEventPanel.IconClick. It turns that click into a
    /// CloseRequested notification with empty arguments and leaves the date untouched.
    /// </summary>
    private void Picture_Click(object sender, EventArgs e)
    {
        OnCloseRequested(new System.EventArgs());
    }
    /// <summary>
    /// Wired to pctShowCalendarPanel.SelectedDate. It rebuilds the chosen time from its ticks,
    /// which keeps the instant but gives DateTimeKind.Unspecified, and then raises DateChanged.
    /// _time is not changed, so the owner must call SetDate or SetDateAndRefresh if the display
    /// should follow.
    /// </summary>
    private void Control_SelectedDate(object sender, CloseButton.CloseButtonClickEventArgs e)
    {
        OnDateChanged(new DateChangedEventArgs(new DateTime(e.Time.Ticks)));
    }
    #region # Ui Events #
    /// <summary>
    /// Signature for close handlers. Subscription goes through AddCloseRequested and
    /// RemoveCloseRequested rather than an event member.
    /// </summary>
    public delegate void CloseRequestedHandler(object sender, System.EventArgs e);
    /// <summary>
    /// Handlers are combined into one multicast delegate. Adding the same handler twice makes it
    /// run twice, and removing a handler that was never added changes nothing.
    /// </summary>
    public void AddCloseRequested(CloseRequestedHandler handler)
    {
        _closeRequested += handler;
    }
    public void RemoveCloseRequested(CloseRequestedHandler handler)
    {
        _closeRequested -= handler;
    }
    /// <summary>
    /// Invokes every subscribed handler synchronously on the calling thread, with this control as
    /// sender. With no subscribers the field is null and nothing happens.
    /// </summary>
    protected void OnCloseRequested(System.EventArgs e)
    {
        if (_closeRequested != null)
        {
            _closeRequested(this, e);
        }
    }
    /// <summary>
    /// Signature for date handlers; the chosen date arrives in DateChangedEventArgs.Date.
    /// </summary>
    public delegate void DateChangedHandler(object sender, DateChangedEventArgs e);
    /// <summary>
    /// Same combining rules as AddCloseRequested: duplicates run once per addition.
    /// </summary>
    public void AddDateChanged(DateChangedHandler handler)
    {
        _dateChanged += handler;
    }
    public void RemoveDateChanged(DateChangedHandler handler)
    {
        _dateChanged -= handler;
    }
    /// <summary>
    /// Runs each date handler synchronously, in the order they were added; it does nothing while
    /// none are subscribed.
    /// </summary>
    protected void OnDateChanged(DateChangedEventArgs e)
    {
        if (_dateChanged != null)
        {
            _dateChanged(this, e);
        }
    }
    /// <summary>
    /// Carries the date picked in pctShowCalendarPanel in the public field Date, which its
    /// constructor sets.
    /// </summary>
    public sealed class DateChangedEventArgs : EventArgs
    {
        public DateTime Date;
        public DateChangedEventArgs(DateTime e)
        {
            this.Date = e;
        }
    }
    #endregion
}
