/*
 * A Windows Forms control that paints one month as a vertical list of day rows below a gradient
 * header showing the month name. ReloadData fills per-day arrays (notes, labels, tags, marker
 * flags, counts) and marker colors from the application's repositories, and OnPaint reads them
 * through DrawDays and then DrawFrameImages. Mouse handlers keep lastMousePosition and
 * SelectedDate up to date, drive the hover highlight, and start hoverTimer; its tick opens
 * datePopup once the pointer has stayed still long enough. A double-click raises the DateSelected
 * delegate. Most setters only store a value, so callers must call ReloadData, Refresh or
 * Invalidate to see the change.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib;

/// <summary>
/// The row geometry is fixed at 31 slots per month, so the same row height and day-from-Y
/// arithmetic appear in painting, hit-testing and hover code; a change to one of these places must
/// be copied to all of them.
/// </summary>
public sealed class CalendarControl : UserControl
{
  /// <summary>
  /// Multicast delegate backing the DateSelected notification; AddDateSelected and
  /// RemoveDateSelected combine into it and OnDateSelected invokes it.
  /// </summary>
  private DateSelectedHandler dateSelected;
  private ContextMenuStrip addEventMenu;
  private ToolStripMenuItem createEventMenuItem;
  private ToolStripMenuItem createFestMenuItem;
  private ToolStripMenuItem createFestOrEventMenuItem;
  private ToolStripSeparator menuSeparator;
  private ToolStripMenuItem editFestMenuItem;
  private ToolStripMenuItem editEventMenuItem;
  private ToolTip toolTip;
  /// <summary>
  /// Created in InitializeComponent, but no Tick handler is attached to it there.
  /// </summary>
  private System.Windows.Forms.Timer idleTimer;
  /// <summary>
  /// Has no Interval set in InitializeComponent, so it keeps the WinForms default of 100 ms; the
  /// 7-tick threshold in HandleHoverTick therefore means roughly 0.7 s without mouse movement.
  /// </summary>
  private System.Windows.Forms.Timer hoverTimer;

  /// <summary>
  /// Counts hoverTimer ticks since the last mouse move or enter; every movement resets it to 0, so
  /// the popup appears only after the pointer rests.
  /// </summary>
  public int HoverTicks = 0;
  /// <summary>
  /// DateTime.MinValue is the sentinel for "pointer is not over a valid day"; HandleHoverTick shows
  /// no popup while it holds that value.
  /// </summary>
  public DateTime SelectedDate = DateTime.MinValue;

  /// <summary>
  /// Incremented each time a mouse move restarts the hover timer; nothing in this class reads it.
  /// </summary>
  private int hoverCount = 0;
  /// <summary>
  /// Marker colors and labels for slots A, B and C are overwritten by ReloadData from the color
  /// palette, so these defaults apply only before the first successful load.
  /// </summary>
  private Color markerColorA = Color.Red ;
  private Color markerColorB = Color.Blue ;
  private Color markerColorC = Color.Green ;
  private string markerLabelA = string.Empty;
  private string markerLabelB = string.Empty;
  private string markerLabelC = string.Empty;
  private CalendarPopup2 datePopup = new CalendarPopup2();

  /// <summary>
  /// Per-day arrays are indexed by day - 1 and start empty; drawing code checks their lengths so an
  /// unloaded or short array leaves days blank.
  /// </summary>
  private int[] monthlyCounts = new int[0];
  private string[] dayNotes = new string[0];
  private string[] dayLabels = new string[0];
  private string[] dayTags = new string[0];
  /// <summary>
  /// Expected to hold exactly three arrays, one per marker slot A, B and C; DrawDays draws no bars
  /// unless Length is 3.
  /// </summary>
  private bool[][] dayMarkers = new bool[0][];
  /// <summary>
  /// Last pointer position in client coordinates, recorded by HandleMouseMove; hover highlight,
  /// double-click and popup placement all read this value instead of event data.
  /// </summary>
  private Point lastMousePosition = new Point(0, 0);

  /// <summary>
  /// When visible and set, this image is drawn over today's row and takes the place of the
  /// highlight color for today.
  /// </summary>
  private Bitmap overlayImage = null ;
  private Point overlayOffset = new Point(0, 0);
  private bool overlayVisible = false ;

  private Color gradientStartColor = Color.GreenYellow;
  private Color gradientEndColor = Color.GreenYellow;
  private Color headerForeColor = Color.White;

  private int headerHeight = 40;

  private Font headerFont = new Font("Microsoft Sans Serif", (float)(8), FontStyle.Bold);
  private Color headerShadowColor = Color.FromArgb(40,0, 0, 0);
  private int headerShadowOffset = 1;

  private ContentAlignment headerAlignment = ContentAlignment.MiddleCenter;

  private Padding headerPadding = new Padding(0);

  private bool uppercaseHeader = false;
  private System.Drawing.Text.TextRenderingHint headerTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
  private int dayCellPadding = 5;

  private Color weekdayColor = Color.Black ;
  private Font weekdayFont = new Font("Microsoft Sans Serif", (float)(8), FontStyle.Bold);
  private Color weekdayShadowColor = Color.FromArgb(40,0, 0, 0);
  private int weekdayShadowOffset = 1;

  private System.Drawing.Text.TextRenderingHint weekdayTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

  private Color highlightColor = Color.Gold ;
  private Color highlightTextColor = Color.Black;
  private Color highlightShadowColor = Color.FromArgb(40,0, 0, 0);
  private int highlightShadowOffset = 1;

  private bool hoverEnabled = true;

  private Color selectionColor = Color.SteelBlue;
  private Color selectionTextColor = Color.Black;
  private Color selectionShadowColor = Color.FromArgb(40,0, 0, 0);
  private int selectionShadowOffset = 1;

  private int markerSpacing = 5;

  private Color dayNumberColor = Color.Black;
  private Font dayNumberFont = new Font("Microsoft Sans Serif", (float)(8), FontStyle.Bold);
  private Color dayNumberShadowColor = Color.FromArgb(40,0, 0, 0);
  private int dayNumberShadowOffset = 1;
  private System.Drawing.Text.TextRenderingHint dayNumberTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

  private Color emptyCellColor = Color.WhiteSmoke;
  private Color saturdayColor = Color.Gainsboro ;
  private Color sundayColor = Color.Silver;
  private Color gridLineColor = Color.Black;

  private int gridPadding = 5;

  private Color eventNameColor = Color.Black;
  private Font eventNameFont = new Font("Microsoft Sans Serif", (float)(8), FontStyle.Bold);
  private Color eventNameShadowColor = Color.FromArgb(40,0, 0, 0);
  private int eventNameShadowOffset = 1;

  private System.Drawing.Text.TextRenderingHint eventNameTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

  /// <summary>
  /// Month number 1–12 with no range check; DrawDays passes it to DateTime.DaysInMonth, which
  /// rejects values outside that range.
  /// </summary>
  private int displayMonth = 1;
  private int displayYear = DateTime.Now.Year ;

  private Color weekNumberColor = Color.Black;
  private Font weekNumberFont = new Font("Microsoft Sans Serif", (float)(8), FontStyle.Bold);
  private Color weekNumberShadowColor = Color.FromArgb(40,0, 0, 0);
  private int weekNumberShadowOffset = 1;

  private System.Drawing.Text.TextRenderingHint weekNumberTextHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

  private Color progressColor = Color.Black;
  private Color progressBackColor = Color.White;
  private Size iconSize = new Size(10, 10);

  private bool showIcons = false;
  private Bitmap dayIcon = null;

  private int topImageY = 0;
  private Bitmap topFillImage = null;
  private Bitmap topLeftImage = null;
  private Bitmap topRightImage = null;

  private Bitmap bottomFillImage = null;
  private Bitmap bottomLeftImage = null;
  private Bitmap bottomRightImage = null;

  private System.Drawing.Drawing2D.CompositingQuality compositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
  private System.Drawing.Drawing2D.SmoothingMode smoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

  private IContainer components = null;

  /// <summary>
  /// UserPaint and AllPaintingInWmPaint with DoubleBuffer let OnPaint draw the whole surface
  /// without flicker. ResizeRedraw is needed because the row height depends on Height.
  /// </summary>
  public CalendarControl()
  {
    this.InitializeComponent();
    this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
    this.SetStyle(ControlStyles.DoubleBuffer, true);
    this.SetStyle(ControlStyles.ResizeRedraw, true);
    this.SetStyle(ControlStyles.Selectable, true);
    this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
    this.SetStyle(ControlStyles.UserPaint, true);
    this.TabStop = true;
  }

  /// <summary>
  /// Property accessors from here on only store or return a field; apart from SetTopImageY, none of
  /// them repaints or reloads.
  /// </summary>
  public Bitmap GetOverlayImage()
  {
    return this.overlayImage;
  }

  public void SetOverlayImage(Bitmap value)
  {
    this.overlayImage = value;
  }

  public Point GetOverlayOffset()
  {
    return this.overlayOffset;
  }

  public void SetOverlayOffset(Point value)
  {
    this.overlayOffset = value;
  }

  public bool GetOverlayVisible()
  {
    return this.overlayVisible;
  }

  public void SetOverlayVisible(bool value)
  {
    this.overlayVisible = value;
  }

  public Color GetGradientStartColor()
  {
    return this.gradientStartColor;
  }

  public void SetGradientStartColor(Color value)
  {
    this.gradientStartColor = value;
  }

  public Color GetGradientEndColor()
  {
    return this.gradientEndColor;
  }

  public void SetGradientEndColor(Color value)
  {
    this.gradientEndColor = value;
  }

  public Color GetHeaderForeColor()
  {
    return this.headerForeColor;
  }

  public void SetHeaderForeColor(Color value)
  {
    this.headerForeColor = value;
  }

  public int GetHeaderHeight()
  {
    return this.headerHeight;
  }

  public void SetHeaderHeight(int value)
  {
    this.headerHeight = value;
  }

  public Font GetHeaderFont()
  {
    return this.headerFont;
  }

  public void SetHeaderFont(Font value)
  {
    this.headerFont = value;
  }

  public Color GetHeaderShadowColor()
  {
    return this.headerShadowColor;
  }

  public void SetHeaderShadowColor(Color value)
  {
    this.headerShadowColor = value;
  }

  public int GetHeaderShadowOffset()
  {
    return this.headerShadowOffset;
  }

  public void SetHeaderShadowOffset(int value)
  {
    this.headerShadowOffset = value;
  }

  public ContentAlignment GetHeaderAlignment()
  {
    return this.headerAlignment;
  }

  public void SetHeaderAlignment(ContentAlignment value)
  {
    this.headerAlignment = value;
  }

  public Padding GetHeaderPadding()
  {
    return this.headerPadding;
  }

  public void SetHeaderPadding(Padding value)
  {
    this.headerPadding = value;
  }

  public bool GetUppercaseHeader()
  {
    return this.uppercaseHeader;
  }

  public void SetUppercaseHeader(bool value)
  {
    this.uppercaseHeader = value;
  }

  public System.Drawing.Text.TextRenderingHint GetHeaderTextHint()
  {
    return this.headerTextHint;
  }

  public void SetHeaderTextHint(System.Drawing.Text.TextRenderingHint value)
  {
    this.headerTextHint = value;
  }

  public int GetDayCellPadding()
  {
    return this.dayCellPadding;
  }

  public void SetDayCellPadding(int value)
  {
    this.dayCellPadding = value;
  }

  public Color GetWeekdayColor()
  {
    return this.weekdayColor;
  }

  public void SetWeekdayColor(Color value)
  {
    this.weekdayColor = value;
  }

  public Font GetWeekdayFont()
  {
    return this.weekdayFont;
  }

  public void SetWeekdayFont(Font value)
  {
    this.weekdayFont = value;
  }

  public Color GetWeekdayShadowColor()
  {
    return this.weekdayShadowColor;
  }

  public void SetWeekdayShadowColor(Color value)
  {
    this.weekdayShadowColor = value;
  }

  public int GetWeekdayShadowOffset()
  {
    return this.weekdayShadowOffset;
  }

  public void SetWeekdayShadowOffset(int value)
  {
    this.weekdayShadowOffset = value;
  }

  public System.Drawing.Text.TextRenderingHint GetWeekdayTextHint()
  {
    return this.weekdayTextHint;
  }

  public void SetWeekdayTextHint(System.Drawing.Text.TextRenderingHint value)
  {
    this.weekdayTextHint = value;
  }

  public Color GetHighlightColor()
  {
    return this.highlightColor;
  }

  public void SetHighlightColor(Color value)
  {
    this.highlightColor = value;
  }

  public Color GetHighlightTextColor()
  {
    return this.highlightTextColor;
  }

  public void SetHighlightTextColor(Color value)
  {
    this.highlightTextColor = value;
  }

  public Color GetHighlightShadowColor()
  {
    return this.highlightShadowColor;
  }

  public void SetHighlightShadowColor(Color value)
  {
    this.highlightShadowColor = value;
  }

  public int GetHighlightShadowOffset()
  {
    return this.highlightShadowOffset;
  }

  public void SetHighlightShadowOffset(int value)
  {
    this.highlightShadowOffset = value;
  }

  public bool GetHoverEnabled()
  {
    return this.hoverEnabled;
  }

  public void SetHoverEnabled(bool value)
  {
    this.hoverEnabled = value;
  }

  public Color GetSelectionColor()
  {
    return this.selectionColor;
  }

  public void SetSelectionColor(Color value)
  {
    this.selectionColor = value;
  }

  public Color GetSelectionTextColor()
  {
    return this.selectionTextColor;
  }

  public void SetSelectionTextColor(Color value)
  {
    this.selectionTextColor = value;
  }

  public Color GetSelectionShadowColor()
  {
    return this.selectionShadowColor;
  }

  public void SetSelectionShadowColor(Color value)
  {
    this.selectionShadowColor = value;
  }

  public int GetSelectionShadowOffset()
  {
    return this.selectionShadowOffset;
  }

  public void SetSelectionShadowOffset(int value)
  {
    this.selectionShadowOffset = value;
  }

  public int GetMarkerSpacing()
  {
    return this.markerSpacing;
  }

  public void SetMarkerSpacing(int value)
  {
    this.markerSpacing = value;
  }

  public Color GetDayNumberColor()
  {
    return this.dayNumberColor;
  }

  public void SetDayNumberColor(Color value)
  {
    this.dayNumberColor = value;
  }

  public Font GetDayNumberFont()
  {
    return this.dayNumberFont;
  }

  public void SetDayNumberFont(Font value)
  {
    this.dayNumberFont = value;
  }

  public Color GetDayNumberShadowColor()
  {
    return this.dayNumberShadowColor;
  }

  public void SetDayNumberShadowColor(Color value)
  {
    this.dayNumberShadowColor = value;
  }

  public int GetDayNumberShadowOffset()
  {
    return this.dayNumberShadowOffset;
  }

  public void SetDayNumberShadowOffset(int value)
  {
    this.dayNumberShadowOffset = value;
  }

  public System.Drawing.Text.TextRenderingHint GetDayNumberTextHint()
  {
    return this.dayNumberTextHint;
  }

  public void SetDayNumberTextHint(System.Drawing.Text.TextRenderingHint value)
  {
    this.dayNumberTextHint = value;
  }

  public Color GetEmptyCellColor()
  {
    return this.emptyCellColor;
  }

  public void SetEmptyCellColor(Color value)
  {
    this.emptyCellColor = value;
  }

  public Color GetSaturdayColor()
  {
    return this.saturdayColor;
  }

  public void SetSaturdayColor(Color value)
  {
    this.saturdayColor = value;
  }

  public Color GetSundayColor()
  {
    return this.sundayColor;
  }

  public void SetSundayColor(Color value)
  {
    this.sundayColor = value;
  }

  public Color GetGridLineColor()
  {
    return this.gridLineColor;
  }

  public void SetGridLineColor(Color value)
  {
    this.gridLineColor = value;
  }

  public int GetGridPadding()
  {
    return this.gridPadding;
  }

  public void SetGridPadding(int value)
  {
    this.gridPadding = value;
  }

  public Color GetEventNameColor()
  {
    return this.eventNameColor;
  }

  public void SetEventNameColor(Color value)
  {
    this.eventNameColor = value;
  }

  public Font GetEventNameFont()
  {
    return this.eventNameFont;
  }

  public void SetEventNameFont(Font value)
  {
    this.eventNameFont = value;
  }

  public Color GetEventNameShadowColor()
  {
    return this.eventNameShadowColor;
  }

  public void SetEventNameShadowColor(Color value)
  {
    this.eventNameShadowColor = value;
  }

  public int GetEventNameShadowOffset()
  {
    return this.eventNameShadowOffset;
  }

  public void SetEventNameShadowOffset(int value)
  {
    this.eventNameShadowOffset = value;
  }

  public System.Drawing.Text.TextRenderingHint GetEventNameTextHint()
  {
    return this.eventNameTextHint;
  }

  public void SetEventNameTextHint(System.Drawing.Text.TextRenderingHint value)
  {
    this.eventNameTextHint = value;
  }

  public int GetDisplayMonth()
  {
    return this.displayMonth;
  }

  public void SetDisplayMonth(int value)
  {
    this.displayMonth = value;
  }

  public int GetDisplayYear()
  {
    return this.displayYear;
  }

  public void SetDisplayYear(int value)
  {
    this.displayYear = value;
  }

  public Color GetWeekNumberColor()
  {
    return this.weekNumberColor;
  }

  public void SetWeekNumberColor(Color value)
  {
    this.weekNumberColor = value;
  }

  public Font GetWeekNumberFont()
  {
    return this.weekNumberFont;
  }

  public void SetWeekNumberFont(Font value)
  {
    this.weekNumberFont = value;
  }

  public Color GetWeekNumberShadowColor()
  {
    return this.weekNumberShadowColor;
  }

  public void SetWeekNumberShadowColor(Color value)
  {
    this.weekNumberShadowColor = value;
  }

  public int GetWeekNumberShadowOffset()
  {
    return this.weekNumberShadowOffset;
  }

  public void SetWeekNumberShadowOffset(int value)
  {
    this.weekNumberShadowOffset = value;
  }

  public System.Drawing.Text.TextRenderingHint GetWeekNumberTextHint()
  {
    return this.weekNumberTextHint;
  }

  public void SetWeekNumberTextHint(System.Drawing.Text.TextRenderingHint value)
  {
    this.weekNumberTextHint = value;
  }

  public Color GetProgressColor()
  {
    return this.progressColor;
  }

  public void SetProgressColor(Color value)
  {
    this.progressColor = value;
  }

  public Color GetProgressBackColor()
  {
    return this.progressBackColor;
  }

  public void SetProgressBackColor(Color value)
  {
    this.progressBackColor = value;
  }

  public Size GetIconSize()
  {
    return this.iconSize;
  }

  public void SetIconSize(Size value)
  {
    this.iconSize = value;
  }

  public bool GetShowIcons()
  {
    return this.showIcons;
  }

  public void SetShowIcons(bool value)
  {
    this.showIcons = value;
  }

  public Bitmap GetDayIcon()
  {
    return this.dayIcon;
  }

  public void SetDayIcon(Bitmap value)
  {
    this.dayIcon = value;
  }

  public int GetTopImageY()
  {
    return this.topImageY;
  }

  /// <summary>
  /// Unlike the other setters, this one reloads data, which ends with a Refresh. The DesignMode
  /// check keeps the designer from touching the database.
  /// </summary>
  public void SetTopImageY(int value)
  {
    this.topImageY = value;
    if (!this.DesignMode)
      ReloadData();
  }

  public Bitmap GetTopFillImage()
  {
    return this.topFillImage;
  }

  public void SetTopFillImage(Bitmap value)
  {
    this.topFillImage = value;
  }

  public Bitmap GetTopLeftImage()
  {
    return this.topLeftImage;
  }

  public void SetTopLeftImage(Bitmap value)
  {
    this.topLeftImage = value;
  }

  public Bitmap GetTopRightImage()
  {
    return this.topRightImage;
  }

  public void SetTopRightImage(Bitmap value)
  {
    this.topRightImage = value;
  }

  public Bitmap GetBottomFillImage()
  {
    return this.bottomFillImage;
  }

  public void SetBottomFillImage(Bitmap value)
  {
    this.bottomFillImage = value;
  }

  public Bitmap GetBottomLeftImage()
  {
    return this.bottomLeftImage;
  }

  public void SetBottomLeftImage(Bitmap value)
  {
    this.bottomLeftImage = value;
  }

  public Bitmap GetBottomRightImage()
  {
    return this.bottomRightImage;
  }

  public void SetBottomRightImage(Bitmap value)
  {
    this.bottomRightImage = value;
  }

  public System.Drawing.Drawing2D.CompositingQuality GetCompositingQuality()
  {
    return this.compositingQuality;
  }

  public void SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality value)
  {
    this.compositingQuality = value;
  }

  public System.Drawing.Drawing2D.SmoothingMode GetSmoothingMode()
  {
    return this.smoothingMode;
  }

  public void SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode value)
  {
    this.smoothingMode = value;
  }

  /// <summary>
  /// All months use 31 slots, so rows line up across months. With the default size 226×112 and a 40
  /// px header, this gives (112 - 40) / 31 = 2 px per row, and the 10 px remainder is left blank.
  /// The result can be 0 or negative when the control is shorter than the header, and callers check
  /// for that before dividing.
  /// </summary>
  public int GetRowHeight()
  {
    return (Height - GetHeaderHeight()) / 31;
  }

  protected override void OnLoad(EventArgs e)
  {
    base.OnLoad(e);
  }

  protected override void OnResize(EventArgs e)
  {
    base.OnResize(e);
  }

  private void HandleEnter(object sender, EventArgs e)
  {
  }

  private void HandleLeave(object sender, EventArgs e)
  {
  }

  /// <summary>
  /// Does nothing in design mode or without a database connection, so the arrays keep their
  /// previous contents. Refresh always runs and repaints synchronously. Most repository lookups
  /// receive only the month, while the marker lookup also receives the year.
  /// </summary>
  public void ReloadData()
  {
    if (!this.DesignMode && DatabaseInitializer.ConnectionHolder.IsConnected())
    {
      // monthlyCounts is reloaded only while icons are shown; otherwise it keeps whatever it last
      // held.
      if (this.GetShowIcons())
      {
        this.monthlyCounts = SettingsData.LoadMonthlyCounts(this.GetDisplayMonth());
      }
      this.dayNotes = AppHost.NoteRepository.ekf(this.GetDisplayMonth());
      this.dayLabels = AppHost.LabelRepository.eif(this.GetDisplayMonth());
      this.dayTags = AppHost.TagRepository.eib(this.GetDisplayMonth());
      this.dayMarkers = AppHost.AppState.ColorPalette.ejg(this.GetDisplayMonth(), this.GetDisplayYear());
      // Each marker label is built as name + ": " + description for its palette slot.
      this.markerColorA = AppHost.AppState.ColorPalette.GetColor(AppHost.AppState.ColorSlot.A);
      this.markerLabelA = AppHost.AppState.ColorPalette.GetName(AppHost.AppState.ColorSlot.A) + ": " + AppHost.AppState.ColorPalette.GetDescription(AppHost.AppState.ColorSlot.A);
      this.markerColorB = AppHost.AppState.ColorPalette.GetColor(AppHost.AppState.ColorSlot.B);
      this.markerLabelB = AppHost.AppState.ColorPalette.GetName(AppHost.AppState.ColorSlot.B) + ": " + AppHost.AppState.ColorPalette.GetDescription(AppHost.AppState.ColorSlot.B);
      this.markerColorC = AppHost.AppState.ColorPalette.GetColor(AppHost.AppState.ColorSlot.C);
      this.markerLabelC = AppHost.AppState.ColorPalette.GetName(AppHost.AppState.ColorSlot.C) + ": " + AppHost.AppState.ColorPalette.GetDescription(AppHost.AppState.ColorSlot.C);
    }

    this.Refresh();
  }

  /// <summary>
  /// Year is set before month, and ReloadData then uses both, so one call switches the view and
  /// reloads it; calling the two setters alone would leave stale data on screen.
  /// </summary>
  public void SetDisplayDate(int integeryear, int integerMonth)
  {
    this.SetDisplayYear(integeryear);
    this.SetDisplayMonth(integerMonth);
    this.ReloadData();
  }

  /// <summary>
  /// Draws decoration bitmaps after the day grid so they sit on top. Top pieces sit at y =
  /// TopImageY, bottom pieces sit flush with the bottom edge, left pieces start at x 0 and right
  /// pieces end at the right edge. The fill image is then drawn between them.
  /// </summary>
  private void DrawFrameImages(Graphics g)
  {
    int pintLeft = 0;
    int pintRight = this.Width;
    if (this.GetTopLeftImage() != null)
    {
      g.DrawImage(this.GetTopLeftImage(), new Rectangle(0, this.GetTopImageY(), this.GetTopLeftImage().Width, this.GetTopLeftImage().Height));
      pintLeft += this.GetTopLeftImage().Width;
    }

    if (this.GetTopRightImage() != null)
    {
      g.DrawImage(this.GetTopRightImage(), new Rectangle(pintRight - this.GetTopRightImage().Width, this.GetTopImageY(), this.GetTopRightImage().Width, this.GetTopRightImage().Height));
      // Shrinks the fill range to one pixel left of the right image, so the fill loop stops before
      // it.
      pintRight -= this.GetTopRightImage().Width + 1;
    }

    if (this.GetTopFillImage() != null)
    {
      // Draws the fill image once for each pixel column from pintLeft to pintRight inclusive. Each
      // copy overlaps the previous one, which produces a continuous strip.
      for (int index = pintLeft; index <= pintRight; index++)
      {
        g.DrawImage(this.GetTopFillImage(), new Rectangle(index, this.GetTopImageY(), this.GetTopFillImage().Width, this.GetTopFillImage().Height));
      }
    }

    pintLeft = 0;
    pintRight = this.Width;

    if (this.GetBottomLeftImage() != null)
    {
      g.DrawImage(this.GetBottomLeftImage(), new Rectangle(0, this.Height - this.GetBottomLeftImage().Height, this.GetBottomLeftImage().Width, this.GetBottomLeftImage().Height));
      pintLeft += this.GetBottomLeftImage().Width;
    }

    if (this.GetBottomRightImage() != null)
    {
      g.DrawImage(this.GetBottomRightImage(), new Rectangle(pintRight - this.GetBottomRightImage().Width, this.Height - this.GetBottomRightImage().Height, this.GetBottomRightImage().Width, this.GetBottomRightImage().Height));
      pintRight -= this.GetBottomRightImage().Width + 1;
    }

    if (this.GetBottomFillImage() != null)
    {
      for (int index = pintLeft; index <= pintRight; index++)
      {
        g.DrawImage(this.GetBottomFillImage(), new Rectangle(index, this.Height - this.GetBottomFillImage().Height, this.GetBottomFillImage().Width, this.GetBottomFillImage().Height));
      }
    }
  }

  /// <summary>
  /// Paints in three passes over the days: first the cell backgrounds and grid lines, then the week
  /// numbers, then the overlay image, then the per-day text, markers and icons. The order keeps the
  /// text above backgrounds and overlay.
  /// </summary>
  private void DrawDays(Graphics g)
  {
    g.CompositingQuality = this.GetCompositingQuality();
    g.SmoothingMode = this.GetSmoothingMode();
    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

    System.Drawing.Rectangle pter = new Rectangle(0, 0, 0, 0);
    bool lblnWeekend = false;
    // Header band spanning the full width and HeaderHeight, filled with a horizontal gradient from
    // the start color to the end color.
    DrawingHelper.DrawBorderedRectangle(g, new Rectangle(0, 0, this.Width, this.GetHeaderHeight()), new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, this.Width, this.GetHeaderHeight()), this.GetGradientStartColor(), this.GetGradientEndColor(), System.Drawing.Drawing2D.LinearGradientMode.Horizontal), this.GetGradientStartColor(), 1);

    string lstrMonth = DateUtil.epi(GetDisplayMonth(), 0);
    if (this.GetUppercaseHeader())
    {
      lstrMonth = lstrMonth.ToUpper();
    }
    
    // The text box starts at the padding's Left and Top, but subtracts twice the Right and Bottom
    // padding from width and height.
    DrawingHelper.DrawContentText(
      g
      , lstrMonth
      , this.GetHeaderFont()
      , this.GetHeaderForeColor()
      , this.GetHeaderShadowColor()
      , this.GetHeaderShadowOffset()
      , new Rectangle(this.GetHeaderPadding().Left, this.GetHeaderPadding().Top, this.Width - (this.GetHeaderPadding().Right * 2), this.GetHeaderHeight() - (this.GetHeaderPadding().Bottom * 2))
      , this.GetHeaderAlignment()
      , this.GetHeaderTextHint()
      , StringTrimming.EllipsisCharacter
      );

    int iintDayCount = System.DateTime.DaysInMonth(this.GetDisplayYear(), this.GetDisplayMonth());
    // Same 31-slot formula as GetRowHeight, so painted rows match the hit-testing in the mouse
    // handlers.
    int lintrowheight = (Height - this.GetHeaderHeight()) / 31;
    for (int day = 1; day <= iintDayCount; day++)
    {
      System.Drawing.Rectangle rectday = new Rectangle(0, lintrowheight * (day - 1) + this.GetHeaderHeight(), this.Width, lintrowheight);
      System.DateTime ldt28 = new DateTime(this.GetDisplayYear(), this.GetDisplayMonth(), day, 0, 0, 0, 0);
      int lintday = DateUtil.epi(ldt28);
      Color day28CellColor = this.GetEmptyCellColor();
      // The color is chosen by priority: today (unless an overlay image is shown), then a
      // DateUtil.epi value of 6 (Saturday color), then 7 (Sunday color), then any day with a
      // non-empty label, which also uses the Sunday color. A hover match below overrides all of
      // these.
      if (ldt28.ToShortDateString().Equals(System.DateTime.Now.ToShortDateString()) && !(this.GetOverlayVisible() && this.GetOverlayImage() != null))
      {
        day28CellColor = this.GetHighlightColor();
      }
      else if (lintday == 6)
      {
        day28CellColor = this.GetSaturdayColor();
      }
      else if (lintday == 7)
      {
        day28CellColor = this.GetSundayColor();
      }
      else if (this.dayLabels.Length > 0 && this.dayLabels[day - 1] != string.Empty)
      {
        day28CellColor = this.GetSundayColor();
      }

      // The hover highlight applies only while the screen cursor is strictly inside the control's
      // screen bounds. Without this check, the last recorded position would keep a row highlighted
      // after the pointer left.
      if (!this.DesignMode && this.GetHoverEnabled())
      {
        System.Drawing.Rectangle currentmonthrect = ControlBoundsHelper.GetScreenBounds(this, this.ParentForm);
        if (System.Windows.Forms.Control.MousePosition.X > currentmonthrect.X && System.Windows.Forms.Control.MousePosition.X < currentmonthrect.Right && System.Windows.Forms.Control.MousePosition.Y > currentmonthrect.Y && System.Windows.Forms.Control.MousePosition.Y < currentmonthrect.Bottom)
        {
          // Maps the stored Y to a day. With a 40 px header and 2 px rows, Y = 50 gives (50 - 40)
          // / 2 + 1 = day 6.
          int highlightday = (this.lastMousePosition.Y - this.GetHeaderHeight()) / rectday.Height + 1;
          if (day == highlightday)
          {
            day28CellColor = this.GetSelectionColor();
          }
        }
      }

      // The fill starts one pixel below the row top so the grid line drawn at the previous row's
      // bottom stays visible.
      DrawingHelper.DrawBorderedRectangle(g, new Rectangle(rectday.Left, rectday.Top + 1, rectday.Width, rectday.Height - 1), day28CellColor, day28CellColor, 1);
    
      if (this.GetOverlayVisible() && this.GetOverlayImage() != null)
      {
        // Only today's row gets the overlay. Its rectangle is stored in pter and drawn after the
        // week numbers, so the overlay covers them.
        if (ldt28.ToShortDateString().Equals(System.DateTime.Now.ToShortDateString()))
        {
          lblnWeekend = true;
          Point pnt = this.GetOverlayOffset();
          int px = pnt.X;
          int py;
          if (rectday.Height >= this.GetOverlayImage().Height)
          {
            // Centers the image vertically on the row, then adds the offset's Y. X uses the
            // offset's X alone, so it is an absolute position. With a 2 px row and a 16 px image,
            // the else branch gives Top - 7 + offset.Y.
            py = (rectday.Top + (rectday.Height - this.GetOverlayImage().Height) / 2) + this.GetOverlayOffset().Y;
          }
          else
          {
            py = (rectday.Top - (this.GetOverlayImage().Height - rectday.Height) / 2) + this.GetOverlayOffset().Y;
          }
          pter = new Rectangle(px, py, this.GetOverlayImage().Width, this.GetOverlayImage().Height);
        }
      }
    
      using (Pen pnt = new Pen(Color.FromArgb(255, this.GetGridLineColor())))
      {
        g.DrawLine(pnt, new Point(0, rectday.Bottom), new Point(this.Width, rectday.Bottom));
      }
    }
      
    // Bottom of the last real day row. For a 30-day month with 2 px rows and a 40 px header this
    // is 100, so the strip from 100 to 112 is painted with the empty-cell color.
    int iintblankheight = lintrowheight * System.DateTime.DaysInMonth(this.GetDisplayYear(), this.GetDisplayMonth()) + this.GetHeaderHeight();
    if (iintblankheight < this.Height)
    {
      DrawingHelper.DrawBorderedRectangle(g, new Rectangle(0, iintblankheight, this.Width, this.Height - iintblankheight), this.GetEmptyCellColor(), this.GetEmptyCellColor(), 1);
    }
    
    for (int day = 1; day <= iintDayCount; day++)
    {
      System.Drawing.Rectangle rectday = new Rectangle(0, lintrowheight * (day - 1) + this.GetHeaderHeight(), this.Width, lintrowheight);
      System.DateTime ldt28 = new DateTime(this.GetDisplayYear(), this.GetDisplayMonth(), day, 0, 0, 0, 0);
      int lintday = DateUtil.epi(ldt28);
     
      // A week number is drawn where DateUtil.epi returns 1, if more than two days of the month
      // follow, and also on day 1 when the value is 3 or less. Example: in a 30-day month, day 29
      // with value 1 gives 30 - 29 = 1, so no number is drawn.
      if ((lintday == 1 && iintDayCount - day > 2) || (day == 1 && lintday <= 3))
      {
        int ltxt = DateUtil.epj(ldt28);
        // The font is 2 × row height in pixels. The text is right-aligned against the icon column
        // by subtracting the width of "M00" plus 5 px and the icon width.
        DrawingHelper.DrawContentTextAtPoint(g, ltxt.ToString("00"), new Font(this.GetWeekNumberFont().FontFamily, (float)(rectday.Height * 2), FontStyle.Bold, GraphicsUnit.Pixel), this.GetWeekNumberColor(), this.GetWeekNumberShadowColor(), this.GetWeekNumberShadowOffset(), new Point(rectday.Width - this.GetIconSize().Width - 5 - UiHelpers.MeasureTextWidth("M00", new Font(this.GetWeekNumberFont().FontFamily, (float)(rectday.Height * 2), FontStyle.Bold, GraphicsUnit.Pixel)), rectday.Top), ContentAlignment.TopLeft, this.GetWeekNumberTextHint(), StringTrimming.EllipsisCharacter);
      }
    }
      
    // pter is still the empty rectangle when today is not in the displayed month, so in that case
    // the image is drawn with zero size.
    if (this.GetOverlayVisible() && this.GetOverlayImage() != null)
    {
      g.DrawImage(this.GetOverlayImage(), pter);
    }

    for (int day = 1; day <= iintDayCount; day++)
    {
      System.Drawing.Rectangle rectday = new Rectangle(0, lintrowheight * (day - 1) + this.GetHeaderHeight(), this.Width, lintrowheight);

      System.DateTime ldt28 = new DateTime(this.GetDisplayYear(), this.GetDisplayMonth(), day, 0, 0, 0, 0);
      int lintday = DateUtil.epi(ldt28);
      int llngleft = this.GetDayCellPadding();

      // Weekday text goes in a 30 px box. The left edge then advances by the width of "SUN" in the
      // weekday font, so the following columns line up whatever text is drawn.
      DrawingHelper.DrawContentText(g, DateUtil.epj(lintday, 3), this.GetWeekdayFont(), this.GetWeekdayColor(), this.GetWeekdayShadowColor(), this.GetWeekdayShadowOffset(), new Rectangle(rectday.Left + llngleft, rectday.Top, 30, rectday.Height), ContentAlignment.MiddleLeft, this.GetWeekdayTextHint(), StringTrimming.EllipsisCharacter);
      llngleft += UiHelpers.MeasureTextWidth("SUN", this.GetWeekdayFont());
      // Antialiasing is switched off while the 2 px marker bars are filled so they stay crisp,
      // then restored before the text is drawn.
      g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
      int llngmarker = llngleft + this.GetMarkerSpacing();
      int llngmarkerHeight = 2;
      // Bars for slots A, B and C sit 3 px apart, starting MarkerSpacing past the weekday column.
      // Each check guards against a marker array shorter than the month.
      if (this.dayMarkers.Length == 3 && day <= this.dayMarkers[0].Length)
      {
        if (this.dayMarkers[0][day - 1])
        {
          g.FillRectangle(new System.Drawing.SolidBrush(this.markerColorA), new Rectangle(llngmarker, rectday.Top, llngmarkerHeight, rectday.Height));
        }
      }

      if (this.dayMarkers.Length == 3 && day <= this.dayMarkers[1].Length)
      {
        if (this.dayMarkers[1][day - 1])
        {
          g.FillRectangle(new System.Drawing.SolidBrush(this.markerColorB), new Rectangle(llngmarker + 3, rectday.Top, llngmarkerHeight, rectday.Height));
        }
      }

      if (this.dayMarkers.Length == 3 && day <= this.dayMarkers[2].Length)
      {
        if (this.dayMarkers[2][day - 1])
        {
          g.FillRectangle(new System.Drawing.SolidBrush(this.markerColorC), new Rectangle(llngmarker + 6, rectday.Top, llngmarkerHeight, rectday.Height));
        }
      }

      g.SmoothingMode = this.GetSmoothingMode();
      llngleft = llngleft + this.GetMarkerSpacing();
      // The day number is right-aligned in a 20 px box. The column then advances by the width of
      // "M00", which keeps the note text aligned for both one- and two-digit days.
      DrawingHelper.DrawContentText(g, day.ToString(), this.GetDayNumberFont(), this.GetDayNumberColor(), this.GetDayNumberShadowColor(), this.GetDayNumberShadowOffset(), new Rectangle(rectday.Left + llngleft, rectday.Top + 1, 20, rectday.Height), ContentAlignment.MiddleRight, this.GetDayNumberTextHint(), StringTrimming.EllipsisCharacter);
      llngleft = llngleft + UiHelpers.MeasureTextWidth("M00", this.GetDayNumberFont());

      string dayEvent = string.Empty;
      if (day <= this.dayNotes.Length)
      {
        dayEvent = this.dayNotes[day - 1];
      }
      // The note is centered vertically using its measured height, and its width runs up to the
      // icon column at the right edge.
      int dayEventHeight = UiHelpers.MeasureTextHeight(dayEvent, this.GetEventNameFont());
      llngleft = llngleft + this.GetGridPadding();
      DrawingHelper.DrawContentText(g, dayEvent, this.GetEventNameFont(), this.GetEventNameColor(), this.GetEventNameShadowColor(), this.GetEventNameShadowOffset(), new Rectangle(llngleft, rectday.Top + ((rectday.Height - dayEventHeight) / 2), (rectday.Width - llngleft) - this.GetIconSize().Width, dayEventHeight), ContentAlignment.MiddleLeft, this.GetEventNameTextHint(), StringTrimming.EllipsisCharacter);

      if (this.GetShowIcons() && this.GetDayIcon() != null)
      {
        int ldayei = 0;
        if (day <= this.monthlyCounts.Length)
        {
          ldayei = this.monthlyCounts[day - 1];
        }

        if (ldayei > 0)
        {
          // Icon position: IconSize.Width + icon width + 6 px from the right edge. HandleMouseUp
          // and HandleMouseMove hit-test the same rectangle, so a change here must be mirrored
          // there.
          g.DrawImage(this.GetDayIcon(), new Rectangle(rectday.Width - this.GetIconSize().Width - this.GetDayIcon().Width - 6, rectday.Top + (rectday.Height - this.GetDayIcon().Height) / 2, this.GetDayIcon().Width, this.GetDayIcon().Height));
        }
      }
      
      // Values for this day and the next are truncated to two decimals. The small icon is drawn
      // only on a day where the value reaches a boundary: it rises past 0.25, 0.50 or 0.75, or
      // falls from above 0.90 to below 0.90. Example: 0.23 then 0.27 draws the icon and passes 23
      // from Math.Ceiling(0.23 × 100).
      double llngfemalemoonlightTime28 = Math.Truncate(AppHost.MoonPhaseProvider.eic(ldt28) * 100) / 100;
      double llngmalemoonlightTime28 = Math.Truncate(AppHost.MoonPhaseProvider.eic(ldt28.AddDays(1)) * 100) / 100;
      if (Math.Round(llngfemalemoonlightTime28, 2) <= 0.25 && Math.Round(llngmalemoonlightTime28, 2) > 0.25 || 
          Math.Round(llngfemalemoonlightTime28, 2) <= 0.50 && Math.Round(llngmalemoonlightTime28, 2) > 0.50 || 
          Math.Round(llngfemalemoonlightTime28, 2) <= 0.75 && Math.Round(llngmalemoonlightTime28, 2) > 0.75 || 
          Math.Round(llngfemalemoonlightTime28, 2) > 0.90 && Math.Round(llngfemalemoonlightTime28, 2) <= 1.00 &&  Math.Round(llngmalemoonlightTime28, 2) < 0.90)
      {
        AppHost.MoonPhaseProvider.eic(g, new Rectangle(rectday.Width - this.GetIconSize().Width - 3, rectday.Top + (rectday.Height - this.GetIconSize().Height) / 2, this.GetIconSize().Width, this.GetIconSize().Height), Math.Ceiling(llngfemalemoonlightTime28 * 100), this.GetProgressColor(),this.GetProgressBackColor());
      }
    }
  }

  /// <summary>
  /// Days are painted first and frame images second, so the frame decorations overlap the grid.
  /// </summary>
  protected override void OnPaint(PaintEventArgs e)
  {
    e.Graphics.CompositingQuality = this.GetCompositingQuality();
    e.Graphics.SmoothingMode = this.GetSmoothingMode();
    e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
    DateTime startTime = DateTime.Now;
    this.SuspendLayout();
    this.DrawDays(e.Graphics);
    this.DrawFrameImages(e.Graphics);
    TimeSpan duration = DateTime.Now - startTime;
    this.ResumeLayout(true);
  }

  /// <summary>
  /// Same row geometry as DrawDays, used for hit-testing the day icon.
  /// </summary>
  private Rectangle GetDayRectangle(int intDay)
  {
    return new Rectangle(0, this.GetRowHeight() * (intDay - 1) + GetHeaderHeight(), this.Width, this.GetRowHeight());
  }

  /// <summary>
  /// Returns 0 for days outside the loaded array, including non-positive days computed from pointer
  /// positions in the header.
  /// </summary>
  private int GetMonthlyCount(int intDay)
  {
    int lintmae = 0 ;
    if (intDay > 0 && intDay <= this.monthlyCounts.Length)
    {
      lintmae = this.monthlyCounts[intDay - 1];
    }

    return lintmae;
  }

  private void HandleMouseDown(object sender, MouseEventArgs e)
  {
  }

  /// <summary>
  /// Stops the hover timer so a click does not also open the popup. The row-height check prevents
  /// division by zero on a very short control.
  /// </summary>
  private void HandleMouseUp(object sender, MouseEventArgs e)
  {
    this.hoverTimer.Enabled = false;
    if (this.GetRowHeight() <= 0)
    {
      return;
    }

    int llngday = ((e.Y - this.GetHeaderHeight()) / this.GetRowHeight()) + 1;
    if ((this.GetShowIcons() && this.GetDayIcon() != null))
    {
      // Opens the date dialog only when the clicked day has a positive count and the pointer is
      // inside the icon's rectangle.
      if (this.GetMonthlyCount(llngday) > 0 && UiHelpers.IsInsideRect(new Point(e.X, e.Y), new Rectangle(this.GetDayRectangle(llngday).Width - this.GetIconSize().Width - this.GetDayIcon().Width - 6, this.GetDayRectangle(llngday).Top, this.GetDayIcon().Width, this.GetDayRectangle(llngday).Height)))
      {
        System.DateTime ldt28 = new DateTime(this.GetDisplayYear(), this.GetDisplayMonth(), llngday, 0, 0, 0, 0);
        SettingsData.ShowDateDialog(ldt28, true, false);
      }
    }
  }

  /// <summary>
  /// Updates the hover state on every move. SelectedDate becomes the day under the pointer, or
  /// MinValue over the header, the blank area, or when rows have no height. HoverTicks is reset,
  /// and the timer is restarted unless it is already running or the popup is open.
  /// </summary>
  private void HandleMouseMove(object sender, MouseEventArgs e)
  {
    this.lastMousePosition = new Point(e.X, e.Y);
    int lintrowheight = (this.Height - this.GetHeaderHeight()) / 31;
    if (lintrowheight <= 0)
    {
      this.SelectedDate = DateTime.MinValue;
      return;
    }
    // With 2 px rows and a 40 px header, Y = 20 gives (20 - 40) / 2 + 1 = -9, which falls outside
    // 1..days, so SelectedDate is cleared.
    int lintday = ((this.lastMousePosition.Y - this.GetHeaderHeight()) / lintrowheight) + 1;
    if (lintday >= 1 && lintday <= DateTime.DaysInMonth(this.GetDisplayYear(), this.GetDisplayMonth()))
    {
      this.SelectedDate = new DateTime(this.GetDisplayYear(), this.GetDisplayMonth(), lintday, 0, 0, 0, 0);
    }
    else
    {
      this.SelectedDate = DateTime.MinValue;
    }

    this.HoverTicks = 0;
    if (!this.hoverTimer.Enabled && !this.datePopup.Visible)
    {
      this.hoverCount++;
      this.hoverTimer.Enabled = true;
    }

    // Invalidates so DrawDays moves the hover highlight to the new row.
    if (this.GetHoverEnabled())
    {
      this.Invalidate();
    }

    if (this.GetShowIcons() && this.GetDayIcon() != null)
    {
      // Shows a hand cursor only over a day icon that HandleMouseUp would act on, using the same
      // rectangle and count check.
      if (this.GetMonthlyCount(lintday) > 0 && UiHelpers.IsInsideRect(new Point(e.X, e.Y), new Rectangle(this.GetDayRectangle(lintday).Width - this.GetIconSize().Width - this.GetDayIcon().Width - 6, this.GetDayRectangle(lintday).Top, this.GetDayIcon().Width, this.GetDayRectangle(lintday).Height)))
      {
        Cursor = Cursors.Hand;
      }
      else
      {
        Cursor = Cursors.Default;
      }
    }
    else
    {
      Cursor = Cursors.Default;
    }
  }

  private void HandleMouseEnter(object sender, EventArgs e)
  {
    this.HoverTicks = 0;
    this.hoverTimer.Enabled = true;
    if (this.GetHoverEnabled())
    {
      this.Invalidate();
    }
  }

  /// <summary>
  /// Stops the timer and invalidates; DrawDays then sees the cursor outside the screen bounds and
  /// draws no highlight.
  /// </summary>
  private void HandleMouseLeave(object sender, EventArgs e)
  {
    this.HoverTicks = 0;
    this.hoverTimer.Enabled = false;
    this.Invalidate();
  }

  /// <summary>
  /// EventArgs carries no position, so the day comes from lastMousePosition. The screen-bounds
  /// check skips double-clicks whose cursor is outside the control.
  /// </summary>
  private void HandleDoubleClick(object sender, EventArgs e)
  {
    if (!this.DesignMode)
    {
      System.Drawing.Rectangle currentmonthrect = ControlBoundsHelper.GetScreenBounds(this, this.ParentForm);
      if (System.Windows.Forms.Control.MousePosition.X > currentmonthrect.X && System.Windows.Forms.Control.MousePosition.X < currentmonthrect.Right && System.Windows.Forms.Control.MousePosition.Y > currentmonthrect.Y && System.Windows.Forms.Control.MousePosition.Y < currentmonthrect.Bottom)
      {
        int lintrowheight = (this.Height - this.GetHeaderHeight()) / 31;
        if (lintrowheight <= 0)
        {
          return;
        }
        int lintday = ((this.lastMousePosition.Y - this.GetHeaderHeight()) / lintrowheight) + 1;
        if (lintday >= 1 && lintday <= DateTime.DaysInMonth(this.GetDisplayYear(), this.GetDisplayMonth()))
        {
          DateTime ldt28 = new DateTime(this.GetDisplayYear(), this.GetDisplayMonth(), lintday, 0, 0, 0, 0);
          this.OnDateSelected(new DateSelectedEventArgs(ldt28));
        }
      }
    }
  }

  private void HandleClick(object sender, EventArgs e)
  {
  }

  /// <summary>
  /// Each tick increments HoverTicks. At 7 the timer stops and the counter resets. If a day is
  /// under the pointer, the popup is positioned from the form origin, the WinForm.ool/WinForm.lgr
  /// values, the control's location in form client coordinates and the pointer position.
  /// WinForm.lgq then adjusts that point for the popup size before the popup is filled and passed
  /// to WindowHelper.jhd.
  /// </summary>
  private void HandleHoverTick(object sender, EventArgs e)
  {
    this.HoverTicks++;

    if (this.hoverTimer.Enabled && this.HoverTicks >= 7)
    {
      this.hoverTimer.Enabled = false;
      this.HoverTicks = 0 ;

      if (this.SelectedDate != DateTime.MinValue)
      {
        int x = this.ParentForm.Left + WinForm.ool(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X + this.lastMousePosition.X;
        int y = this.ParentForm.Top + WinForm.lgr(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y + this.lastMousePosition.Y;
        this.datePopup.Location = WinForm.lgq(new Point(x, y), new Size(this.datePopup.Width, this.datePopup.Height));
        this.datePopup.ShowDate(this.SelectedDate);
        this.datePopup.ShowMoonPhase = this.GetShowIcons();
        WindowHelper.jhd(this.datePopup);
      }
    }
  }

  public void AddDateSelected(DateSelectedHandler handler)
  {
    this.dateSelected += handler;
  }

  public void RemoveDateSelected(DateSelectedHandler handler)
  {
    this.dateSelected -= handler;
  }

  /// <summary>
  /// Invokes every handler added through AddDateSelected, with this control as the sender; it does
  /// nothing when none are attached.
  /// </summary>
  protected void OnDateSelected(DateSelectedEventArgs e)
  {
    if (this.dateSelected != null)
    {
      this.dateSelected(this, e);
    }
  }

  public delegate void DateSelectedHandler(object sender, DateSelectedEventArgs e);

  /// <summary>
  /// Carries the chosen date to DateSelected handlers; the value is fixed at construction and read
  /// through GetDate.
  /// </summary>
  public sealed class DateSelectedEventArgs : System.EventArgs
  {

    private DateTime date;

    public DateSelectedEventArgs(DateTime date)
    {
      this.date = date;
    }

    public DateTime GetDate() { return date; }
  }

  /// <summary>
  /// datePopup is created with the control rather than through components, so it is disposed here
  /// directly, even when disposing is false.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    this.datePopup.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds the component container and the six-item context menu (five items and a separator) with
  /// images from the resource manager, plus the tooltip and both timers. It then wires hoverTimer's
  /// Tick and the control's mouse, click, focus and double-click events to the handlers above.
  /// Setting AutoScaleMode to None keeps the 226×112 size from being rescaled by DPI.
  /// </summary>
  private void InitializeComponent()
  {
    this.components = new System.ComponentModel.Container();
    ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (CalendarControl));
    this.addEventMenu = new ContextMenuStrip(this.components);
    this.createEventMenuItem = new ToolStripMenuItem();
    this.createFestMenuItem = new ToolStripMenuItem();
    this.createFestOrEventMenuItem = new ToolStripMenuItem();
    this.menuSeparator = new ToolStripSeparator();
    this.editEventMenuItem = new ToolStripMenuItem();
    this.editFestMenuItem = new ToolStripMenuItem();
    this.toolTip = new ToolTip(this.components);
    this.idleTimer = new System.Windows.Forms.Timer(this.components);
    this.hoverTimer = new System.Windows.Forms.Timer(this.components);
    this.addEventMenu.SuspendLayout();
    this.SuspendLayout();
    ToolStripItemCollection toolStripItemCollection = this.addEventMenu.Items;
    ToolStripItem[] toolStripItemArray = new ToolStripItem[6];
    toolStripItemArray[0] = this.createEventMenuItem;
    toolStripItemArray[1] = this.createFestMenuItem;
    toolStripItemArray[2] = this.createFestOrEventMenuItem;
    toolStripItemArray[3] = this.menuSeparator;
    toolStripItemArray[4] = this.editEventMenuItem;
    toolStripItemArray[5] = this.editFestMenuItem;
    toolStripItemCollection.AddRange(toolStripItemArray);
    this.addEventMenu.Name = "cmsAddEvent";
    this.addEventMenu.Size = new Size(165, 120);
    this.createEventMenuItem.Image = (Image) componentResourceManager.GetObject("mnwCreateNewFestOrEvent.Image");
    this.createEventMenuItem.ImageTransparentColor = Color.Transparent;
    this.createEventMenuItem.Name = "mnwCreateEvent";
    this.createEventMenuItem.Size = new Size(164, 22);
    this.createEventMenuItem.Text = "..........";
    this.createFestMenuItem.Image = (Image) componentResourceManager.GetObject("mnwCreateEvent.Image");
    this.createFestMenuItem.ImageTransparentColor = Color.Transparent;
    this.createFestMenuItem.Name = "mnwCreateFest";
    this.createFestMenuItem.Size = new Size(164, 22);
    this.createFestMenuItem.Text = "..........";
    this.createFestOrEventMenuItem.Image = (Image) componentResourceManager.GetObject("mnwCreateFest.Image");
    this.createFestOrEventMenuItem.ImageTransparentColor = Color.Transparent;
    this.createFestOrEventMenuItem.Name = "mnwCreateNewFestOrEvent";
    this.createFestOrEventMenuItem.Size = new Size(164, 22);
    this.createFestOrEventMenuItem.Text = "..........";
    this.menuSeparator.Name = "redToolStripSeparator1";
    this.menuSeparator.Size = new Size(161, 6);
    this.editEventMenuItem.Image = (Image) componentResourceManager.GetObject("exbEditEvent.Image");
    this.editEventMenuItem.ImageTransparentColor = Color.Transparent;
    this.editEventMenuItem.Name = "exbEditEvent";
    this.editEventMenuItem.Size = new Size(164, 22);
    this.editEventMenuItem.Text = "..........";
    this.editFestMenuItem.Image = (Image) componentResourceManager.GetObject("exbEditFest.Image");
    this.editFestMenuItem.ImageTransparentColor = Color.Transparent;
    this.editFestMenuItem.Name = "exbEditFest";
    this.editFestMenuItem.Size = new Size(164, 22);
    this.editFestMenuItem.Text = "..........";
    this.hoverTimer.Tick += new EventHandler(this.HandleHoverTick);
    this.AutoScaleMode = AutoScaleMode.None;
    this.BackColor = Color.Transparent;
    this.Name = "MainPanel";
    this.Size = new Size(226, 112);
    this.DoubleClick += new EventHandler(this.HandleDoubleClick);
    this.MouseLeave += new EventHandler(this.HandleMouseLeave);
    this.Click += new EventHandler(this.HandleClick);
    this.MouseMove += new MouseEventHandler(this.HandleMouseMove);
    this.Leave += new EventHandler(this.HandleLeave);
    this.MouseDown += new MouseEventHandler(this.HandleMouseDown);
    this.Enter += new EventHandler(this.HandleEnter);
    this.MouseUp += new MouseEventHandler(this.HandleMouseUp);
    this.MouseEnter += new EventHandler(this.HandleMouseEnter);
    this.addEventMenu.ResumeLayout(false);
    this.ResumeLayout(false);
  }
}
