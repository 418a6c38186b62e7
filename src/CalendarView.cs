/*
 * A WinForms user control that shows a seven-day calendar week. Each day has a DateDisplayControl
 * header over a TimelineControl column, and both are found at runtime by Controls.Find, using a
 * resource-string prefix plus the day number. Settings live in plain fields behind paired
 * getter/setter methods. Some setters push the value into child controls at once and rerun layout.
 * The others only store it until RefreshDayCells copies it into the columns. OnLoad activates the
 * date sources, binds main-window menu items, refreshes the cells and lays out the columns;
 * resizing reruns LayoutColumns, which ends in LayoutToolbar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static CommonLib.WinForm;
using System.Drawing;

public sealed partial class CalendarView : UserControl
{
	/// <summary>
	/// Menu items set through the setters below. Their Click events go, in order, to the export,
	/// import, reset, reload, configure, clear-cache and open-folder handlers; the field only
	/// remembers the last item assigned.
	/// </summary>
	private ToolStripMenuItem firstMenuItem;
	private ToolStripMenuItem secondMenuItem;
	private ToolStripMenuItem thirdMenuItem;
	private ToolStripMenuItem fourthMenuItem;
	private ToolStripMenuItem fifthMenuItem;
	private ToolStripMenuItem sixthMenuItem;
	private ToolStripMenuItem seventhMenuItem;
	/// <summary>
	/// Controls set through the setters below. The first seven route Click to the same handlers as
	/// the menu items, the eighth to PreviousWeekClick and the ninth to NextWeekClick.
	/// </summary>
	private Control firstControl;
	private Control secondControl;
	private Control thirdControl;
	private Control fourthControl;
	private Control fifthControl;
	private Control sixthControl;
	private Control seventhControl;
	private Control eighthControl;
	private Control ninthControl;
	private DisplayOptions WeekChanged;
	private EventHandler PreviousClicked;
	private EventHandler NextClicked;
	private EventHandler TodayClicked;
	private ContextMenuStrip contextMenu;
	private ToolStripMenuItem contextMenuItemOne;
	private ToolStripMenuItem contextMenuItemTwo;
	private ToolStripMenuItem contextMenuItemThree;
	private ToolStripSeparator contextSeparator;
	private ToolStripMenuItem contextMenuItemFour;
	private ToolStripMenuItem contextMenuItemFive;
	private ToolTip toolTip;
	private Timer refreshTimer;
	private Panel headerPanel;
	private TimelineControl dayLabelOne;
	private SpacerPanel dayBarOne;
	private DayTimelineControl2 calendarHeader;
	private SpacerPanel dayBarTwo;
	private TimelineControl dayLabelTwo;
	private SpacerPanel dayBarThree;
	private TimelineControl dayLabelThree;
	private SpacerPanel dayBarFour;
	private TimelineControl dayLabelFour;
	private SpacerPanel dayBarFive;
	private TimelineControl dayLabelFive;
	private SpacerPanel dayBarSix;
	private TimelineControl dayLabelSix;
	private SpacerPanel dayBarSeven;
	private TimelineControl dayLabelSeven;
	private Panel weekPanel;
	private Panel rowPanel;
	private Panel controlsPanel;
	private StyledPanel dateNavigator;
	private ImageButton separatorOne;
	private GradientLabel calendarData;
	private ImageButton separatorTwo;
	private SpacerPanel captionBarOne;
	private SpacerPanel captionBarTwo;
	private ImageButton separatorThree;
	private SpacerPanel captionBarThree;
	private DateDisplayControl textBlockOne;
	private DateDisplayControl textBlockTwo;
	private SpacerPanel headerBarOne;
	private DateDisplayControl textBlockThree;
	private SpacerPanel headerBarTwo;
	private DateDisplayControl textBlockFour;
	private SpacerPanel headerBarThree;
	private DateDisplayControl textBlockFive;
	private SpacerPanel headerBarFour;
	private DateDisplayControl textBlockSix;
	private SpacerPanel headerBarFive;
	private DateDisplayControl textBlockSeven;
	private SpacerPanel headerBarSix;
	private ImageButton lineOne;
	private ImageButton lineTwo;
	private ImageButton lineThree;
	private ImageButton lineFour;
	private ImageButton lineFive;
	private ImageButton lineSix;
	private ImageButton lineSeven;
	private ImageButton lineEight;
	private Panel footerPanel;
	private ImageButton lineNine;
	private ImageButton lineTen;
	private ImageButton lineEleven;
	private ImageButton lineTwelve;
	private ImageButton lineThirteen;
	private ImageButton lineFourteen;
	private ImageButton lineFifteen;
	private ImageButton lineSixteen;
	private ImageButton lineSeventeen;
	private Panel buttonPanel;
	private FramedImagePanel colorTheme;
	private DateSource dateSource;
	private CountBadge eventPanel;
	private ImageButton footerSeparator;
	private IContainer components = null;

	/// <summary>
	/// Builds the designer layout, then switches the control to user-drawn painting that repaints
	/// on every resize. Clearing Selectable and TabStop keeps it out of keyboard focus.
	/// </summary>
	public CalendarView()
	{
		InitializeComponent();

		//
		// optimize drawing
		//
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		// With AllPaintingInWmPaint, both buffering flags make erase and paint happen in one
		// buffered pass. This avoids flicker when ResizeRedraw forces a full repaint on each size
		// change.
		SetStyle(ControlStyles.DoubleBuffer, true);
		SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
		SetStyle(ControlStyles.Selectable, false);
		SetStyle(ControlStyles.SupportsTransparentBackColor, false);
		SetStyle(ControlStyles.UserPaint, true);

		TabStop = false;
	}

	#region context menu state support

	public ToolStripMenuItem FirstMenuItem()
	{
		return firstMenuItem;
	}
	/// <summary>
	/// Null just clears the field. For a non-null item, ExportClick is removed before it is added,
	/// so assigning the same item again still leaves one subscription. The second to fourth menu
	/// setters do the same with their handlers.
	/// </summary>
	public void FirstMenuItem(ToolStripMenuItem value)
	{
		firstMenuItem = value;
		if (value != null) { FirstMenuItem().Click -= ExportClick; FirstMenuItem().Click += ExportClick; }
	}

	public ToolStripMenuItem SecondMenuItem()
	{
		return secondMenuItem;
	}
	public void SecondMenuItem(ToolStripMenuItem value)
	{
		secondMenuItem = value;
		if (value != null) { SecondMenuItem().Click -= ImportClick; SecondMenuItem().Click += ImportClick; }
	}

	public ToolStripMenuItem ThirdMenuItem()
	{
		return thirdMenuItem;
	}
	public void ThirdMenuItem(ToolStripMenuItem value)
	{
		thirdMenuItem = value;
		if (value != null) { ThirdMenuItem().Click -= ResetClick; ThirdMenuItem().Click += ResetClick; }
	}

	public ToolStripMenuItem FourthMenuItem()
	{
		return fourthMenuItem;
	}
	public void FourthMenuItem(ToolStripMenuItem value)
	{
		fourthMenuItem = value;
		if (value != null) { FourthMenuItem().Click -= ReloadClick; FourthMenuItem().Click += ReloadClick; }
	}

	public ToolStripMenuItem FifthMenuItem()
	{
		return fifthMenuItem;
	}
	/// <summary>
	/// This setter only adds ConfigureClick, so each non-null call adds one more subscription to
	/// that item. The sixth and seventh menu setters and every control setter below follow this
	/// add-only pattern.
	/// </summary>
	public void FifthMenuItem(ToolStripMenuItem value)
	{
		fifthMenuItem = value;
		if (value != null) FifthMenuItem().Click += ConfigureClick;
	}

	public ToolStripMenuItem SixthMenuItem()
	{
		return sixthMenuItem;
	}
	public void SixthMenuItem(ToolStripMenuItem value)
	{
		sixthMenuItem = value;
		if (value != null) SixthMenuItem().Click += ClearCacheClick;
	}

	public ToolStripMenuItem SeventhMenuItem()
	{
		return seventhMenuItem;
	}
	public void SeventhMenuItem(ToolStripMenuItem value)
	{
		seventhMenuItem = value;
		if (value != null) SeventhMenuItem().Click += OpenFolderClick;
	}

	public Control FirstControl()
	{
		return firstControl;
	}
	/// <summary>
	/// Routes the control's Click to ExportClick, so it acts like the first menu item; null only
	/// clears the field.
	/// </summary>
	public void FirstControl(Control value)
	{
		firstControl = value;
		if (value != null) FirstControl().Click += ExportClick;
	}

	public Control SecondControl()
	{
		return secondControl;
	}
	public void SecondControl(Control value)
	{
		secondControl = value;
		if (value != null) SecondControl().Click += ImportClick;
	}

	public Control ThirdControl()
	{
		return thirdControl;
	}
	public void ThirdControl(Control value)
	{
		thirdControl = value;
		if (value != null) ThirdControl().Click += ResetClick;
	}

	public Control FourthControl()
	{
		return fourthControl;
	}
	public void FourthControl(Control value)
	{
		fourthControl = value;
		if (value != null) FourthControl().Click += ReloadClick;
	}

	public Control FifthControl()
	{
		return fifthControl;
	}
	public void FifthControl(Control value)
	{
		fifthControl = value;
		if (value != null) FifthControl().Click += ConfigureClick;
	}

	public Control SixthControl()
	{
		return sixthControl;
	}
	public void SixthControl(Control value)
	{
		sixthControl = value;
		if (value != null) SixthControl().Click += ClearCacheClick;
	}

	public Control SeventhControl()
	{
		return seventhControl;
	}
	public void SeventhControl(Control value)
	{
		seventhControl = value;
		if (value != null) SeventhControl().Click += OpenFolderClick;
	}

	public Control EighthControl()
	{
		return eighthControl;
	}
	/// <summary>
	/// Routes Click to PreviousWeekClick; the ninth control does the same for NextWeekClick.
	/// </summary>
	public void EighthControl(Control value)
	{
		eighthControl = value;
		if (value != null) EighthControl().Click += PreviousWeekClick;
	}

	public Control NinthControl()
	{
		return ninthControl;
	}
	public void NinthControl(Control value)
	{
		ninthControl = value;
		if (value != null) NinthControl().Click += NextWeekClick;
	}

	#endregion

	#region control state and definition

	private ControlState controlStateOne = new ControlState(true, true);
	private ControlState controlStateTwo = new ControlState(true, true);
	private ControlState controlStateThree = new ControlState(true, true);
	private ControlState controlStateFour = new ControlState(true, true);
	private ControlState controlStateFive = new ControlState(true, true);
	private ControlState controlStateSix = new ControlState(true, true);
	private ControlState controlStateSeven = new ControlState(true, true);
	private ControlState controlStateEight = new ControlState(true, true);
	private ControlState controlStateNine = new ControlState(true, true);

	public bool ControlsVisible()
	{
		return controlsPanel.Visible;
	}
	/// <summary>
	/// Besides toggling the panel, the setter reruns LayoutColumns, so the column widths and header
	/// layout are rebuilt right after the change.
	/// </summary>
	public void ControlsVisible(bool value)
	{
		controlsPanel.Visible = value;
		LayoutColumns();
	}

	/// <summary>
	/// Set to the local time when the control is constructed. The setter below only stores it and
	/// repaints nothing, but the week buttons step from this value.
	/// </summary>
	DateTime currentDate = DateTime.Now;
	public DateTime CurrentDate()
	{
		return currentDate;
	}
	public void CurrentDate(DateTime value)
	{
		currentDate = value;
	}

	/// <summary>
	/// This setter and those down to CellSpacing only store their value. The day columns and
	/// calendarHeader read them in RefreshDayCells, so a caller must run it to see a change.
	/// </summary>
	int daysInView = 7;
	public int DaysInView()
	{
		return daysInView;
	}
	public void DaysInView(int value)
	{
		daysInView = value;
	}

	int rowHeight = 20;
	public int RowHeight()
	{
		return rowHeight;
	}
	public void RowHeight(int value)
	{
		rowHeight = value;
	}

	bool showBorders = true;
	public bool ShowBorders()
	{
		return showBorders;
	}
	public void ShowBorders(bool value)
	{
		showBorders = value;
	}

	bool showSaturday = true;
	public bool ShowSaturday()
	{
		return showSaturday;
	}
	public void ShowSaturday(bool value)
	{
		showSaturday = value;
	}

	bool showSunday = true;
	public bool ShowSunday()
	{
		return showSunday;
	}
	public void ShowSunday(bool value)
	{
		showSunday = value;
	}

	int labelWidth = 8;
	public int LabelWidth()
	{
		return labelWidth;
	}
	public void LabelWidth(int value)
	{
		labelWidth = value;
	}

	int labelHeight = 18;
	public int LabelHeight()
	{
		return labelHeight;
	}
	public void LabelHeight(int value)
	{
		labelHeight = value;
	}

	int cellSpacing = 50;
	public int CellSpacing()
	{
		return cellSpacing;
	}
	public void CellSpacing(int value)
	{
		cellSpacing = value;
	}

	int columnWidth = 5;
	public int ColumnWidth()
	{
		return columnWidth;
	}
	/// <summary>
	/// Sets all twelve column spacer panels: headerBarOne–Six and dayBarOne plus dayBarThree–Seven.
	/// dayBarTwo follows SeparatorWidth instead. LayoutColumns then reruns, because its width
	/// formula subtracts six column gaps.
	/// </summary>
	public void ColumnWidth(int value)
	{
		columnWidth = value;
		headerBarSix.Width = value;
		headerBarFive.Width = value;
		headerBarFour.Width = value;
		headerBarThree.Width = value;
		headerBarTwo.Width = value;
		headerBarOne.Width = value;
		dayBarOne.Width = value;
		dayBarSeven.Width = value;
		dayBarSix.Width = value;
		dayBarFive.Width = value;
		dayBarFour.Width = value;
		dayBarThree.Width = value;

		LayoutColumns();
	}

	Color columnColor = Color.White;
	public Color ColumnColor()
	{
		return columnColor;
	}
	/// <summary>
	/// Recolors the same twelve spacer panels as ColumnWidth. Their sizes don't change, so no
	/// relayout is needed.
	/// </summary>
	public void ColumnColor(Color value)
	{
		columnColor = value;
		headerBarSix.BackColor = value;
		headerBarFive.BackColor = value;
		headerBarFour.BackColor = value;
		headerBarThree.BackColor = value;
		headerBarTwo.BackColor = value;
		headerBarOne.BackColor = value;
		dayBarOne.BackColor = value;
		dayBarSeven.BackColor = value;
		dayBarSix.BackColor = value;
		dayBarFive.BackColor = value;
		dayBarFour.BackColor = value;
		dayBarThree.BackColor = value;
	}

	int separatorWidth = 5;
	public int SeparatorWidth()
	{
		return separatorWidth;
	}
	/// <summary>
	/// Only dayBarTwo gets this width. LayoutColumns subtracts it once from the space shared by the
	/// seven days, so a relayout follows.
	/// </summary>
	public void SeparatorWidth(int value)
	{
		separatorWidth = value;
		dayBarTwo.Width = value;

		LayoutColumns();
	}

	Color separatorColor = Color.White;
	public Color SeparatorColor()
	{
		return separatorColor;
	}
	public void SeparatorColor(Color value)
	{
		separatorColor = value;
		dayBarTwo.BackColor = value;
	}

	Color headerColor = Color.White;
	public Color HeaderColor()
	{
		return headerColor;
	}
	/// <summary>
	/// This setter and the color setters after it only store the value. RefreshDayCells applies
	/// them to timeline backgrounds, header gradients and the colorTheme panel.
	/// </summary>
	public void HeaderColor(Color value)
	{
		headerColor = value;
	}

	Color textColor = Color.White;
	public Color TextColor()
	{
		return textColor;
	}
	public void TextColor(Color value)
	{
		textColor = value;
	}

	Color borderColor = Color.White;
	public Color BorderColor()
	{
		return borderColor;
	}
	public void BorderColor(Color value)
	{
		borderColor = value;
	}

	Color highlightColor = Color.White;
	public Color HighlightColor()
	{
		return highlightColor;
	}
	public void HighlightColor(Color value)
	{
		highlightColor = value;
	}

	Color todayColor = Color.White;
	public Color TodayColor()
	{
		return todayColor;
	}
	public void TodayColor(Color value)
	{
		todayColor = value;
	}

	Color weekendColor = Color.White;
	public Color WeekendColor()
	{
		return weekendColor;
	}
	public void WeekendColor(Color value)
	{
		weekendColor = value;
	}

	bool showActionButtons = true;
	public bool ShowActionButtons()
	{
		return showActionButtons;
	}
	/// <summary>
	/// eventPanel and lineFifteen show only when both this flag and ShowSidePanel are true. The
	/// ShowSidePanel setter uses the same rule, so for these two controls the order of the two
	/// calls doesn't matter.
	/// </summary>
	public void ShowActionButtons(bool value)
	{
		showActionButtons = value;
		int day;

		if (value && ShowSidePanel())
		{
			eventPanel.Visible = true;
			lineFifteen.Visible = true;
		}
		else
		{
			eventPanel.Visible = false;
			lineFifteen.Visible = false;
		}

		// Controls.Find searches every nested child and returns an empty array when no name
		// matches, so indexing [0] needs a control named prefix+1 up to prefix+7 for both
		// prefixes.
		for (day = 1; day <= 7; day++)
		{
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetCalendarButtonVisible(value);

			if (value && ShowSidePanel())
			{
				((TimelineControl)Controls.Find(ResourceStrings.Get(825043655) + day.ToString(), true)[0]).ShowFooterBar(true);
			}
			else
			{
				((TimelineControl)Controls.Find(ResourceStrings.Get(825043655) + day.ToString(), true)[0]).ShowFooterBar(false);
			}
		}
		// The calendar button takes a 20-pixel slot in the header's bottom row, so showing or
		// hiding it shifts the buttons after it. LayoutToolbar recomputes their positions.
		LayoutToolbar();
	}

	bool showSidePanel = true;
	public bool ShowSidePanel()
	{
		return showSidePanel;
	}
	/// <summary>
	/// Changes only eventPanel and lineFifteen, using the same both-flags rule as
	/// ShowActionButtons; the timeline footer bars keep their state.
	/// </summary>
	public void ShowSidePanel(bool value)
	{
		showSidePanel = value;

		if (value && ShowActionButtons())
		{
			eventPanel.Visible = true;
			lineFifteen.Visible = true;
		}
		else
		{
			eventPanel.Visible = false;
			lineFifteen.Visible = false;
		}
	}

	bool showFooter = false;
	public bool ShowFooter()
	{
		return showFooter;
	}
	/// <summary>
	/// Only footerSeparator is toggled; there's no relayout, and nothing else in the control reads
	/// the flag.
	/// </summary>
	public void ShowFooter(bool value)
	{
		showFooter = value;
		footerSeparator.Visible = value;
	}

	private string caption = string.Empty;
	public string Caption()
	{
		return caption;
	}

	private int currentWeek = 0;
	public int SelectedIndex()
	{
		return currentWeek;
	}

	/// <summary>
	/// LayoutColumns uses this as the lower bound of each day's width, and LayoutToolbar uses it to
	/// center header content.
	/// </summary>
	int minimumWidth = 140;
	public int MinimumWidth()
	{
		return minimumWidth;
	}
	public void MinimumWidth(int value)
	{
		minimumWidth = value;
	}

	/// <summary>
	/// The date sources are set to now and made active before binding. When a database connection
	/// exists, BindSettings itself calls RefreshDayCells, so the cells refresh twice. The call
	/// below still covers design mode and the unconnected case. LayoutColumns comes last, so widths
	/// and header positions apply to refreshed children.
	/// </summary>
	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);

		eventPanel.SetDate(DateTime.Now);
		eventPanel.SetActive(true);

		dateSource.SetDate(DateTime.Now);
		dateSource.SetActive(true);

		BindSettings();

		RefreshDayCells();

		LayoutColumns();
	}
	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);

		LayoutColumns();
	}
	/// <summary>
	/// Width per day is (Width − 6·ColumnWidth − SeparatorWidth − calendarHeader.Width) / 7, using
	/// integer division. Example: with Width 1200, gaps of 5 and a 50-pixel header, 1115/7 gives
	/// 159. That is at least 140, so weekPanel becomes 1199. With Width 900 the result is 116,
	/// which is clamped to 140, and weekPanel becomes 980+30+5+50 = 1065, wider than the control.
	/// </summary>
	protected void LayoutColumns()
	{
		int width = (Width - ColumnWidth() * 6 - SeparatorWidth() - calendarHeader.Width) / 7;

		if (width < MinimumWidth())
		{
			width = MinimumWidth();
			weekPanel.Width = width * 7 + ColumnWidth() * 6 + SeparatorWidth() + calendarHeader.Width;
		}
		else
		{
			weekPanel.Width = Width - 1;
		}

		// Applies the computed width to the headers and timelines found for day numbers 1 through
		// 6.
		for (int day = 1; day <= 6; day++)
		{
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).Width = width;
			((TimelineControl)Controls.Find(ResourceStrings.Get(825043655) + day.ToString(), true)[0]).Width = width;
		}

		LayoutToolbar();
	}
	/// <summary>
	/// The first header is the template. Its element rectangles are placed here and then copied,
	/// along with every style setting, to headers 2–7, so direct changes to those headers are
	/// overwritten on each layout.
	/// </summary>
	protected void LayoutToolbar()
	{
		#region control position

		// Centers a MinimumWidth-wide layout inside the header. Example: a 159-pixel header with
		// minimum 140 gives left = 9, and all rectangles below shift by it.
		int left = (textBlockOne.Width - MinimumWidth()) / 2;
		textBlockOne.SetFullDateBounds(new Rectangle(left + 70, 0, 70, 50));
		textBlockOne.SetShortDateBounds(new Rectangle(left, 10, 85, 20));
		textBlockOne.SetMonthBounds(new Rectangle(left, 30, 80, 15));
		textBlockOne.SetDayOfYearBounds(new Rectangle(left + 100, 85, 30, 12));
		textBlockOne.SetPreviousDayBounds(new Rectangle(left, 50, 130, 15));
		textBlockOne.SetNextDayBounds(new Rectangle(left + 5, 65, 150, 15));

		// The bottom row at y=85 is packed left to right in 20-pixel steps. The weekday indicator
		// sits at offset 5, and with action buttons the calendar button goes at 25, previous-month
		// at 45 and today at 65. Without them, previous-month moves to 25 and today to 45.
		int offset = 0;
		offset += 5;
		textBlockOne.SetWeekdayIndicatorBounds(new Rectangle(left + offset, 85, 13, 13));
		if (ShowActionButtons())
		{
			offset += 20;
			textBlockOne.SetCalendarButtonBounds(new Rectangle(left + offset, 85, 14, 14));
		}
		offset += 20;
		textBlockOne.SetPreviousMonthButtonBounds(new Rectangle(left + offset, 85, 14, 14));
		offset += 20;
		textBlockOne.SetTodayButtonBounds(new Rectangle(left + offset, 85, 14, 14));

		textBlockOne.SetBackgroundImageLocation(new Point(left + 20, 5));

		// Each statement does its own Controls.Find over the whole child tree, so a layout pass
		// runs several hundred tree searches for the six copied headers.
		for (int day = 2; day <= 7; day++)
		{
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetFullDateVisible(textBlockOne.GetFullDateVisible());

			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetFullDateBounds(textBlockOne.GetFullDateBounds());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetFullDateTextRendering(textBlockOne.GetFullDateTextRendering());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetFullDateAlignment(textBlockOne.GetFullDateAlignment());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetFullDateFont(textBlockOne.GetFullDateFont());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetFullDateForeColor(textBlockOne.GetFullDateForeColor());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetFullDateShadowColor(textBlockOne.GetFullDateShadowColor());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetFullDateShadowOffset(textBlockOne.GetFullDateShadowOffset());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetFullDateFormat(textBlockOne.GetFullDateFormat());

			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetShortDateVisible(textBlockOne.GetShortDateVisible());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetShortDateBounds(textBlockOne.GetShortDateBounds());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetShortDateTextRendering(textBlockOne.GetShortDateTextRendering());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetShortDateAlignment(textBlockOne.GetShortDateAlignment());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetShortDateFont(textBlockOne.GetShortDateFont());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetShortDateForeColor(textBlockOne.GetShortDateForeColor());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetShortDateShadowColor(textBlockOne.GetShortDateShadowColor());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetShortDateShadowOffset(textBlockOne.GetShortDateShadowOffset());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetShortDateFormat(textBlockOne.GetShortDateFormat());

			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetMonthVisible(textBlockOne.GetMonthVisible());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetMonthBounds(textBlockOne.GetMonthBounds());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetMonthTextRendering(textBlockOne.GetMonthTextRendering());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetMonthAlignment(textBlockOne.GetMonthAlignment());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetMonthFont(textBlockOne.GetMonthFont());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetMonthForeColor(textBlockOne.GetMonthForeColor());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetMonthShadowColor(textBlockOne.GetMonthShadowColor());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetMonthShadowOffset(textBlockOne.GetMonthShadowOffset());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetMonthFormat(textBlockOne.GetMonthFormat());

			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetDayOfYearVisible(textBlockOne.GetDayOfYearVisible());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetDayOfYearBounds(textBlockOne.GetDayOfYearBounds());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetDayOfYearTextRendering(textBlockOne.GetDayOfYearTextRendering());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetDayOfYearAlignment(textBlockOne.GetDayOfYearAlignment());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetDayOfYearFont(textBlockOne.GetDayOfYearFont());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetDayOfYearForeColor(textBlockOne.GetDayOfYearForeColor());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetDayOfYearShadowColor(textBlockOne.GetDayOfYearShadowColor());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetDayOfYearShadowOffset(textBlockOne.GetDayOfYearShadowOffset());

			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetPreviousDayVisible(textBlockOne.GetPreviousDayVisible());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetPreviousDayBounds(textBlockOne.GetPreviousDayBounds());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetPreviousDayTextRendering(textBlockOne.GetPreviousDayTextRendering());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetPreviousDayAlignment(textBlockOne.GetPreviousDayAlignment());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetPreviousDayFont(textBlockOne.GetPreviousDayFont());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetPreviousDayForeColor(textBlockOne.GetPreviousDayForeColor());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetPreviousDayShadowColor(textBlockOne.GetPreviousDayShadowColor());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetPreviousDayShadowOffset(textBlockOne.GetPreviousDayShadowOffset());

			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetNextDayVisible(textBlockOne.GetNextDayVisible());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetNextDayBounds(textBlockOne.GetNextDayBounds());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetNextDayTextRendering(textBlockOne.GetNextDayTextRendering());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetNextDayAlignment(textBlockOne.GetNextDayAlignment());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetNextDayFont(textBlockOne.GetNextDayFont());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetNextDayForeColor(textBlockOne.GetNextDayForeColor());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetNextDayShadowColor(textBlockOne.GetNextDayShadowColor());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetNextDayShadowOffset(textBlockOne.GetNextDayShadowOffset());

			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetWeekdayIndicatorVisible(textBlockOne.GetWeekdayIndicatorVisible());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetWeekdayIndicatorBounds(textBlockOne.GetWeekdayIndicatorBounds());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetCalendarButtonVisible(textBlockOne.GetCalendarButtonVisible());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetCalendarButtonBounds(textBlockOne.GetCalendarButtonBounds());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetPreviousMonthButtonVisible(textBlockOne.GetPreviousMonthButtonVisible());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetPreviousMonthButtonBounds(textBlockOne.GetPreviousMonthButtonBounds());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetTodayButtonVisible(textBlockOne.GetTodayButtonVisible());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetTodayButtonBounds(textBlockOne.GetTodayButtonBounds());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetBackgroundImageLocation(textBlockOne.GetBackgroundImageLocation());
		}

		#endregion
	}
	/// <summary>
	/// Pushes the stored settings into each of the seven timeline columns and headers, then
	/// repaints each one synchronously with Refresh. Afterwards the colorTheme gradient and
	/// calendarHeader get their values and repaint too.
	/// </summary>
	public void RefreshDayCells()
	{
		int day;

		for (day = 1; day <= 7; day++)
		{
			((TimelineControl)Controls.Find(ResourceStrings.Get(825043655) + day.ToString(), true)[0]).StartHour(DaysInView());
			((TimelineControl)Controls.Find(ResourceStrings.Get(825043655) + day.ToString(), true)[0]).EndHour(RowHeight());
			((TimelineControl)Controls.Find(ResourceStrings.Get(825043655) + day.ToString(), true)[0]).WorkStartHour(LabelWidth());
			((TimelineControl)Controls.Find(ResourceStrings.Get(825043655) + day.ToString(), true)[0]).WorkEndHour(LabelHeight());
			((TimelineControl)Controls.Find(ResourceStrings.Get(825043655) + day.ToString(), true)[0]).RowHeight(CellSpacing());
			((TimelineControl)Controls.Find(ResourceStrings.Get(825043655) + day.ToString(), true)[0]).BackColor = HeaderColor();
			((TimelineControl)Controls.Find(ResourceStrings.Get(825043655) + day.ToString(), true)[0]).HourFillColor(TextColor());
			((TimelineControl)Controls.Find(ResourceStrings.Get(825043655) + day.ToString(), true)[0]).ShowGridLines(ShowBorders());
			// Days 6 and 7 are looked up by their own resource names, not prefix plus number. This
			// call comes after ShowGridLines(ShowBorders()), so when the flag is set it turns grid
			// lines off on that control last.
			if (day == 6 && ShowSaturday())
				((TimelineControl)Controls.Find(ResourceStrings.Get(825043666), true)[0]).ShowGridLines(false);
			if (day == 7 && ShowSunday())
				((TimelineControl)Controls.Find(ResourceStrings.Get(825043516), true)[0]).ShowGridLines(false);
			((TimelineControl)Controls.Find(ResourceStrings.Get(825043655) + day.ToString(), true)[0]).Refresh();

			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetGradientStartColor(BorderColor());
			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).SetGradientMidColorOne(HighlightColor());

			((DateDisplayControl)Controls.Find(ResourceStrings.Get(825043707) + day.ToString(), true)[0]).Refresh();
		}

		colorTheme.GradientStartColor(TodayColor());
		colorTheme.GradientEndColor(WeekendColor());

		calendarHeader.SetStartHour(DaysInView());
		calendarHeader.SetEndHour(RowHeight());
		calendarHeader.SetRowHeight(CellSpacing());

		calendarHeader.Refresh();
	}
	public void HandleDateChanged(DateTime value)
	{
	}

	#endregion

	#region control mouse event

	//
	// week
	//
	private void PreviousWeekClick(object sender, EventArgs e)
	{
		// Steps back from CurrentDate by exactly seven days, for example the 10th to the 3rd, and
		// passes that date to SetWeek.
		SetWeek(CurrentDate().AddDays(-7));
	}
	private void NextWeekClick(object sender, EventArgs e)
	{
		// Same as the previous-week handler, but moves seven days forward.
		SetWeek(CurrentDate().AddDays(7));
	}
	private void DatePickerChanged(object sender, EventArgs e)
	{
		DateTime selected = SyncServices.DateDialog.SelectDate(ShowActionButtons());
		// DateTime.MinValue is how the dialog reports that no date was chosen; in that case the
		// week stays unchanged.
		if (selected != DateTime.MinValue)
		{
			SetWeek(selected);
		}
	}
	private void SyncClicked(object sender, EventArgs e)
	{
		// When registration succeeds and entry 0 isn't flagged insufficient, the entry list and
		// first panel open. Otherwise the handler falls back to selecting today's day.
		if (LicenseChecks.IsRegistered() && !MenuVisibility.IsEntryInsufficient(0))
		{
			MenuVisibility.ShowEntryList(0);
			DialogLauncher.ShowFirstPanel();
		}
		else
		{
			// FindDay fills index through ref and returns whether it found a match. The −1 start
			// value is never used, because selection happens only on a true result.
			int index = -1;
			if (AppHost.CalendarService.FindDay(ref index, DateTime.Now))
			{
				SelectDayIndex(index);
			}
		}
	}
	private void OpenFolderClick(object sender, EventArgs e)
	{
		// The folder is opened for the date shown by the first day label, not for CurrentDate.
		AppHost.ExportService.OpenFolder(dayLabelOne.CurrentDate());
	}
	private void ExportClick(object sender, EventArgs e)
	{
		// Runs the date rules with this pair of resource strings and flag set. Import and reset
		// pass true for all four flags; export differs in the first and third. RefreshAllSlots
		// then repaints the slots with the result.
		AppHost.DateRules.Apply(ResourceStrings.Get(825032838),
			ResourceStrings.Get(825002450), false, true, false, true);
		RefreshAllSlots();
	}
	private void ImportClick(object sender, EventArgs e)
	{
		AppHost.DateRules.Apply(ResourceStrings.Get(825032935),
			ResourceStrings.Get(825002240), true, true, true, true);
		RefreshAllSlots();
	}
	private void ResetClick(object sender, EventArgs e)
	{
		AppHost.DateRules.Apply(ResourceStrings.Get(825032898),
			ResourceStrings.Get(825002352), true, true, true, true);
		RefreshAllSlots();
	}
	private void ReloadClick(object sender, EventArgs e)
	{
		// Reloads application state before the slots repaint, so they show the reloaded data.
		AppHost.AppState.Reload();
		RefreshAllSlots();
	}

	private void ConfigureClick(object sender, EventArgs e)
	{
		// The slots refresh only when the prompt returns true; otherwise the display is left as it
		// was.
		if (DialogHelpers.EntryEditPrompt.PromptEntry(ResourceStrings.Get(824985364), ResourceStrings.Get(824985345),
			ResourceStrings.Get(825032741), EmptyHost.EmptyHostChild.EntryFieldKind.Text,
			ResourceStrings.Get(825032755), ResourceStrings.Get(825048973), ResourceStrings.Get(825049084),
			ResourceStrings.Get(825049025), true, true))
		{
			RefreshAllSlots();
		}
	}

	private void ClearCacheClick(object sender, EventArgs e)
	{
		// Clears the cache first, so the following slot refresh can't show cached entries.
		SyncServices.Cache.Clear();
		RefreshAllSlots();
	}

	private void BindSettings()
	{
		// Does nothing in the designer or without a database connection. In that case no
		// main-window menu items get routed to this control.
		if (!DesignMode && DatabaseInitializer.ConnectionHolder.IsConnected())
		{
			// Slots assigned more than once keep only the last item in their field. Earlier items
			// keep their Click subscription, because the setters never unsubscribe an old item.
			// For example, ThirdMenuItem ends up holding the ResetToolbar item, while the
			// ResetCommand and ResetShortcut items still call ResetClick.
			FirstMenuItem(AppHost.MainWindow.Commands.Calendar.ExportCommand.MenuItem());
			SecondMenuItem(AppHost.MainWindow.Commands.Calendar.ImportCommand.MenuItem());
			ThirdMenuItem(AppHost.MainWindow.Commands.Calendar.ResetCommand.MenuItem());
			SecondMenuItem(AppHost.MainWindow.Commands.Calendar.ImportShortcut.MenuItem());
			ThirdMenuItem(AppHost.MainWindow.Commands.Calendar.ResetShortcut.MenuItem());
			FourthMenuItem(AppHost.MainWindow.Commands.Calendar.ReloadCommand.MenuItem());
			FourthMenuItem(AppHost.MainWindow.Commands.Calendar.ReloadShortcut.MenuItem());
			ThirdMenuItem(AppHost.MainWindow.Commands.Calendar.ResetToolbar.MenuItem());
			FourthMenuItem(AppHost.MainWindow.Commands.Calendar.ReloadToolbar.MenuItem());
			RefreshDayCells();
		}
	}

	private void ReloadSettingsClick(object sender, EventArgs e)
	{
		// Settings reload before rebinding. Repeated binding is harmless for the first four slots
		// because of their remove-then-add setters. RefreshDayCells runs whether or not the
		// connection check in BindSettings passed.
		SyncServices.Settings.Reload();
		BindSettings();
		RefreshDayCells();
	}
	#endregion

	/// <summary>
	/// Moves to the week that contains the day for this index, and clears the slot selections
	/// before the matching timeline's item is selected. The timeline is found by the name
	/// FindSlotForDate returns for CurrentDate; if no control has that name, indexing [0] throws.
	/// </summary>
	public void ShowDay(int index)
	{
		SetWeek(AppHost.CalendarService.FindDay(index));
		ClearSlotSelections();

		((TimelineControl)Controls.Find(FindSlotForDate(CurrentDate()), true)[0]).SelectItem(index);
	}
}
