/*
 * Draws one day's entries as rounded boxes on a vertical hour grid in a WinForms user control, and
 * lets the user scroll, pan, move, resize and range-select them with mouse, wheel and arrow keys.
 * SaveData opens or refreshes the backing table, and LoadItems turns its rows into TimelineItem
 * objects in start order. TimelineItemList.LayoutItems then gives each item side-by-side columns,
 * which GetItemRect turns into pixels through GetTimeY and GetSpanHeight. Painting, hit-testing,
 * scrolling and dragging all convert between y and time through the shared ViewStart and
 * RowHeight. A gesture runs through dragMode, the press and pointer positions and the timers:
 * MouseDown picks a mode, MouseMove applies it, and MouseUp saves through AppHost services,
 * reloads and tells the host through the Add/Remove/On event methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;

[System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
public sealed partial class TimelineControl : System.Windows.Forms.UserControl
{
	#region delegates
	/// <summary>
	/// Each handler type below backs one private field, which is filled through a matching
	/// Add/Remove pair and raised by a matching On method. Only ItemActivated and ViewChanged carry
	/// data beyond plain EventArgs.
	/// </summary>
	public delegate void SelectionChangedHandler(object sender, EventArgs e);
	public delegate void ItemDeletedHandler(object sender, EventArgs e);
	public delegate void ItemsModifiedHandler(object sender, EventArgs e);
	public delegate void PrintRequestedHandler(object sender, EventArgs e);
	public delegate void ClearRequestedHandler(object sender, EventArgs e);
	public delegate void ItemActivatedHandler(object sender, ItemIndexEventArgs e);
	public delegate void ItemEditedHandler(object sender, EventArgs e);
	public delegate void ViewChangedHandler(object sender, ViewChangedEventArgs e);
	public delegate void ItemPressedHandler(object sender, EventArgs e);
	public delegate void ResetRequestedHandler(object sender, EventArgs e);
	public delegate void ExportRequestedHandler(object sender, EventArgs e);
	public delegate void ImportRequestedHandler(object sender, EventArgs e);
	public delegate void SettingsRequestedHandler(object sender, EventArgs e);
	#endregion

	private ViewChangedHandler viewChanged;
	private SelectionChangedHandler selectionChanged;
	private ItemsModifiedHandler itemsModified;
	private ItemDeletedHandler itemDeleted;
	private ItemEditedHandler itemEdited;
	private ItemActivatedHandler itemActivated;
	private ItemPressedHandler itemPressed;
	private SettingsRequestedHandler settingsRequested;
	private ExportRequestedHandler exportRequested;
	private ImportRequestedHandler importRequested;
	private ResetRequestedHandler resetRequested;
	private PrintRequestedHandler printRequested;
	private ClearRequestedHandler clearRequested;
	private System.Windows.Forms.ContextMenuStrip cmsRight;
	private System.Windows.Forms.ToolStripMenuItem mContextMenu_AddAppt;
	private System.Windows.Forms.ToolStripMenuItem mContextMenu_EditAppt;
	private System.Windows.Forms.ToolStripMenuItem mContextMenu_DeleteAppt;
	private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
	private System.Windows.Forms.ToolStripMenuItem hiddenMenuItem2;
	private System.Windows.Forms.ToolStripMenuItem hiddenMenuItem1;
	private System.Windows.Forms.ToolTip toolTip;
	private System.Windows.Forms.Timer TimeTimer1;
	private System.Windows.Forms.ImageList ImageList1;
	private System.Windows.Forms.Timer hoverTimer;
	private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
	private System.Windows.Forms.ToolStripMenuItem AccessFieldsMenu;
	private System.Windows.Forms.ToolStripMenuItem menuPrint;
	private System.Windows.Forms.ToolStripMenuItem menuClear;
	private System.Windows.Forms.ToolStripMenuItem menuSettings;
	private System.Windows.Forms.ToolStripMenuItem menuImport;
	private System.Windows.Forms.ToolStripMenuItem menuReset;
	private System.Windows.Forms.ToolStripMenuItem menuExport;
	private System.Windows.Forms.Button StackSpacingText;
	private System.Windows.Forms.Timer scrollTimer;
	private System.Windows.Forms.Timer MoveDragTimer;

	/// <summary>
	/// Popup that HoverTimer_Tick shows for the hovered item. It is created with the control, and
	/// Dispose releases it whether or not disposing is true.
	/// </summary>
	private EditorPopup editorPopup = new EditorPopup();
	/// <summary>
	/// Time shown at y = 0. GetTimeY, GetTimeAtY, DrawBackground and the scroll code all measure
	/// from it, so changing it moves everything drawn. ScrollBy edits its etq and etr fields
	/// directly.
	/// </summary>
	public DateUtil.TimeOfDay ViewStart = new DateUtil.TimeOfDay(0, 0, 0);
	/// <summary>
	/// Copy of ViewStart taken on a left press. View panning in MouseMove recomputes the new start
	/// from this copy and the total drag distance each time, rather than adding to the previous
	/// step.
	/// </summary>
	public DateUtil.TimeOfDay ViewOrigin = new DateUtil.TimeOfDay(0, 0, 0);
	/// <summary>
	/// Holds the Id of the selected item, not a list position, or -1 for none. DrawItem compares it
	/// with TimelineItem.Id and FindById looks it up. It is separate from items.SelectedIndex,
	/// which is a list position.
	/// </summary>
	public int SelectedIndex = -1;
	/// <summary>
	/// Id of the item under the pointer at the last MouseMove, or -1. It drives the hover popup and
	/// decides whether Edit and Delete are enabled in the context menu.
	/// </summary>
	public int HoverIndex = -1;
	/// <summary>
	/// Rectangle of the item hit by the last MouseDown, filled by FindItemAt; it is empty when
	/// nothing was hit.
	/// </summary>
	public Rectangle LastHitRect = new Rectangle(0, 0, 0, 0);
	/// <summary>
	/// Despite its name, this is the rectangle of the item under the pointer at the last MouseMove.
	/// MouseDown tests its top and bottom 2-pixel strips and its top-left 10×10 square to choose a
	/// drag mode, and MouseMove uses the same zones to pick the cursor.
	/// </summary>
	public Rectangle SelectedItemRect = new Rectangle(0, 0, 0, 0);
	/// <summary>
	/// Start, End and Anchor of the pressed item, copied at MouseDown. MouseMove adds the drag
	/// delta to these saved values rather than to the live item, so returning to the press point
	/// restores the original times.
	/// </summary>
	public DateUtil.TimeOfDay DragItemStart = new DateUtil.TimeOfDay(0, 0, 0);
	public DateUtil.TimeOfDay DragItemEnd = new DateUtil.TimeOfDay(0, 0, 0);
	public DateUtil.TimeOfDay DragItemAnchor = new DateUtil.TimeOfDay(0, 0, 0);
	/// <summary>
	/// Times of a finished range selection, ordered so that DropStart comes from the higher of the
	/// press and release rows. MouseUp passes them to CalendarService.ehk to create an entry.
	/// </summary>
	public DateUtil.TimeOfDay DropStart = new DateUtil.TimeOfDay(0, 0, 0);
	public DateUtil.TimeOfDay DropEnd = new DateUtil.TimeOfDay(0, 0, 0);
	private DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable();
	/// <summary>
	/// Filled by reference by CalendarService.ehk. After a create or edit, entriesChanged leads to
	/// ItemEdited. openEntry leads to the selection being cleared and ItemActivated being raised
	/// with the entry Id.
	/// </summary>
	bool entriesChanged = false;
	bool openEntry = false;
	/// <summary>
	/// Set by MouseMove once a drag has changed the selected item's times. MouseUp saves and raises
	/// ItemsModified only when it is set, so a press and release without movement writes nothing.
	/// </summary>
	bool timeChanged = false;
	/// <summary>
	/// True from the tick where DragTimer_Tick switches to DragMode.Select until MouseUp handles
	/// the range. MouseUp requires it together with DragMode.Select before creating an entry.
	/// </summary>
	bool selectingRange = false;
	bool hasFocus = false;
	bool mousePressed = false;
	System.DateTime mouseDownTime = DateTime.Now;
	/// <summary>
	/// The current gesture; the values used here are None, Select, Move, ResizeStart and ResizeEnd.
	/// MouseDown and DragTimer_Tick set it, and MouseUp puts it back to None on every path.
	/// </summary>
	DragMode dragMode = DragMode.None;
	/// <summary>
	/// The button held since MouseDown, and None after MouseUp. Painting and the wheel handler
	/// treat None as meaning no gesture is in progress.
	/// </summary>
	MouseButtons pressedButton = MouseButtons.None;
	/// <summary>
	/// Pointer position at the left press. Both view panning and item drags measure their offsets
	/// from it.
	/// </summary>
	System.Drawing.Point dragOrigin = new Point(0, 0);
	/// <summary>
	/// The last position seen by MouseMove. MouseDown copies it into pressLocation and MouseUp into
	/// releaseLocation, so both ends of a range come from MouseMove positions rather than from the
	/// events' own points.
	/// </summary>
	System.Drawing.Point mouseLocation = new Point(0, 0);
	System.Drawing.Point pressLocation = new Point(0, 0);
	System.Drawing.Point releaseLocation = new Point(0, 0);
	/// <summary>
	/// Set when the context menu starts closing, so that the next MouseMove is ignored. MouseMove
	/// clears it at its end, so the suppression covers a single event.
	/// </summary>
	bool suppressMouseMove = false;
	/// <summary>
	/// True while a left drag pans the view instead of editing an item. MouseDown sets it for a
	/// press left of the ruler edge, MouseMove sets it when no item mode was chosen, and MouseUp
	/// clears it.
	/// </summary>
	bool draggingView = false;
	/// <summary>
	/// Entries for CurrentDate in start order, rebuilt by LoadItems. Its own SelectedIndex is a
	/// list position, set as a side effect of FindById.
	/// </summary>
	TimelineItemList items = new TimelineItemList();
	TimelineItemList spareItems = new TimelineItemList();
	/// <summary>
	/// Counts hoverTimer ticks since the pointer last moved. Mouse actions reset it, and the hover
	/// popup opens when it reaches 10.
	/// </summary>
	public int HoverTicks = 0;
	/// <summary>
	/// Counts MoveDragTimer ticks since a left press that chose no drag mode. At 6, with the left
	/// button still down, the press becomes a range selection.
	/// </summary>
	public int DragTicks = 0;
	System.Drawing.Bitmap primaryIcon = null;
	System.Drawing.Bitmap secondaryIcon = null;
	System.Drawing.Bitmap statusIcon = null;
	System.DateTime currentDate = System.DateTime.Now;
	string title = string.Empty;
	int startHour = 7;
	int endHour = 20;
	bool showGridLines = true;
	Color hourFillColor = Color.White;
	int workStartHour = 9;
	int workEndHour = 18;
	int rowHeight = 50;
	Color nowLineColor = Color.Red;
	int nowLineWidth = 1;
	int rulerWidth = 0;
	int rightPadding = 0;
	bool showAllDates = false;
	Color rulerLineColor = Color.Black;
	int timelineLeft = 0;
	int timelineRight = 0;
	Color halfHourColor = Color.Gainsboro;
	int halfHourLeftInset = 0;
	int halfHourRightInset = 0;
	bool showHourLabels = true;
	TextRenderingHint hourTextRendering = TextRenderingHint.ClearTypeGridFit;
	System.Drawing.Font hourFont = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, System.Drawing.FontStyle.Bold);
	Color hourTextColor = Color.Black;
	Color hourTextBackColor = Color.FromArgb(40, 0, 0, 0);
	int hourTextOffset = 1;
	bool showHalfHourLabels = true;
	TextRenderingHint halfHourTextRendering = TextRenderingHint.ClearTypeGridFit;
	System.Drawing.Font halfHourFont = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, System.Drawing.FontStyle.Bold);
	Color halfHourTextColor = Color.Black;
	Color halfHourTextBackColor = Color.FromArgb(40, 0, 0, 0);
	int halfHourTextOffset = 1;
	/// <summary>
	/// Smallest gap, compared against differences of ett() values, that LoadItems allows between
	/// Start and End and that resize drags keep. The default is 45.
	/// </summary>
	int minimumDurationMinutes = 45;
	/// <summary>
	/// Horizontal margins, in pixels, of the area where item boxes are drawn. GetItemRect splits
	/// the width between them into columns.
	/// </summary>
	int itemLeftOffset = 25;
	int itemRightOffset = 5;
	System.Drawing.Font itemTitleFont = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, System.Drawing.FontStyle.Bold);
	System.Drawing.Font itemSubtitleFont = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, System.Drawing.FontStyle.Regular);
	bool allowMouseWheel = true;
	int imageBandTop = 0;
	System.Drawing.Bitmap topFillImage = null;
	System.Drawing.Bitmap topLeftImage = null;
	System.Drawing.Bitmap topRightImage = null;
	System.Drawing.Bitmap bottomFillImage = null;
	System.Drawing.Bitmap bottomLeftImage = null;
	System.Drawing.Bitmap bottomRightImage = null;
	bool showFooterBar = true;
	/// <summary>
	/// Where the animated scroll started by ScrollToTime stops. scrollStep and scrollDirection give
	/// the size and sign of each ScrollTimer_Tick step.
	/// </summary>
	DateUtil.TimeOfDay scrollTarget = new DateUtil.TimeOfDay(8, 0, 0);
	int scrollStep = 10;
	ScrollDirection scrollDirection = ScrollDirection.Up;
	System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Turns on double-buffered user painting, because mouse moves call Refresh often. Makes the
	/// control selectable and a tab stop so it can take focus for the arrow keys. Attaches the
	/// wheel handler, which InitializeComponent does not wire.
	/// </summary>
	public TimelineControl()
	{
		//This call is required by the Windows.Forms Designer.
		InitializeComponent();

		this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		this.SetStyle(ControlStyles.DoubleBuffer, true);
		this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		this.SetStyle(ControlStyles.ResizeRedraw, true);
		this.SetStyle(ControlStyles.Selectable, true);
		this.SetStyle(ControlStyles.SupportsTransparentBackColor, false);
		this.SetStyle(ControlStyles.UserPaint, true);
		this.TabStop = true;
		this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.TimelineControl_MouseWheel);
	}

	#region Properties
	/// <summary>
	/// Reads and writes Enabled. ScrollToTime turns it off for the length of its animation, and
	/// OnPaint then draws only the background and the image bands.
	/// </summary>
	public bool IsInteractive()
	{
		return base.Enabled;
	}

	public void IsInteractive(bool value)
	{
		base.Enabled = value;
		this.Refresh();
	}

	public Bitmap PrimaryIcon()
	{
		return this.primaryIcon;
	}

	public void PrimaryIcon(Bitmap value)
	{
		this.primaryIcon = value;
	}

	public Bitmap SecondaryIcon()
	{
		return this.secondaryIcon;
	}

	public void SecondaryIcon(Bitmap value)
	{
		this.secondaryIcon = value;
	}

	public Bitmap StatusIcon()
	{
		return this.statusIcon;
	}

	public void StatusIcon(Bitmap value)
	{
		this.statusIcon = value;
	}

	public System.DateTime CurrentDate()
	{
		return this.currentDate;
	}

	/// <summary>
	/// Stores the day whose entries are shown but does not reload them; SaveData does that. Like
	/// most setters here, it repaints except in design mode.
	/// </summary>
	public void CurrentDate(System.DateTime value)
	{
		this.currentDate = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public string Title()
	{
		return this.title;
	}

	public void Title(string value)
	{
		this.title = value;
	}

	public int StartHour()
	{
		return this.startHour;
	}

	/// <summary>
	/// Also moves ViewStart to the top of the new start hour, so every change scrolls the view back
	/// to the first row.
	/// </summary>
	public void StartHour(int value)
	{
		this.startHour = value;
		this.ViewStart = new DateUtil.TimeOfDay(this.StartHour(), 0);
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int EndHour()
	{
		return this.endHour;
	}

	public void EndHour(int value)
	{
		this.endHour = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public bool ShowGridLines()
	{
		return this.showGridLines;
	}

	public void ShowGridLines(bool value)
	{
		this.showGridLines = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public Color HourFillColor()
	{
		return this.hourFillColor;
	}

	public void HourFillColor(Color value)
	{
		this.hourFillColor = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int WorkStartHour()
	{
		return this.workStartHour;
	}

	public void WorkStartHour(int value)
	{
		this.workStartHour = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int WorkEndHour()
	{
		return this.workEndHour;
	}

	public void WorkEndHour(int value)
	{
		this.workEndHour = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int RowHeight()
	{
		return this.rowHeight;
	}

	public void RowHeight(int value)
	{
		this.rowHeight = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public Color NowLineColor()
	{
		return this.nowLineColor;
	}

	public void NowLineColor(Color value)
	{
		this.nowLineColor = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int NowLineWidth()
	{
		return this.nowLineWidth;
	}

	public void NowLineWidth(int value)
	{
		this.nowLineWidth = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int RulerWidth()
	{
		return this.rulerWidth;
	}

	/// <summary>
	/// Unlike most setters here, this one and RightPadding repaint even in design mode.
	/// </summary>
	public void RulerWidth(int value)
	{
		this.rulerWidth = value;
		this.Redraw();
	}

	public int RightPadding()
	{
		return this.rightPadding;
	}

	public void RightPadding(int value)
	{
		this.rightPadding = value;
		this.Redraw();
	}

	public bool ShowAllDates()
	{
		return this.showAllDates;
	}

	public void ShowAllDates(bool value)
	{
		this.showAllDates = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public Color RulerLineColor()
	{
		return this.rulerLineColor;
	}

	public void RulerLineColor(Color value)
	{
		this.rulerLineColor = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int TimelineLeft()
	{
		return this.timelineLeft;
	}

	public void TimelineLeft(int value)
	{
		this.timelineLeft = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int TimelineRight()
	{
		return this.timelineRight;
	}

	public void TimelineRight(int value)
	{
		this.timelineRight = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public Color HalfHourColor()
	{
		return this.halfHourColor;
	}

	public void HalfHourColor(Color value)
	{
		this.halfHourColor = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int HalfHourLeftInset()
	{
		return this.halfHourLeftInset;
	}

	public void HalfHourLeftInset(int value)
	{
		this.halfHourLeftInset = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int HalfHourRightInset()
	{
		return this.halfHourRightInset;
	}

	public void HalfHourRightInset(int value)
	{
		this.halfHourRightInset = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public bool ShowHourLabels()
	{
		return this.showHourLabels;
	}

	public void ShowHourLabels(bool value)
	{
		this.showHourLabels = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public TextRenderingHint HourTextRendering()
	{
		return this.hourTextRendering;
	}

	public void HourTextRendering(TextRenderingHint value)
	{
		this.hourTextRendering = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public System.Drawing.Font HourFont()
	{
		return this.hourFont;
	}

	public void HourFont(System.Drawing.Font value)
	{
		this.hourFont = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public Color HourTextColor()
	{
		return this.hourTextColor;
	}

	public void HourTextColor(Color value)
	{
		this.hourTextColor = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public Color HourTextBackColor()
	{
		return this.hourTextBackColor;
	}

	public void HourTextBackColor(Color value)
	{
		this.hourTextBackColor = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int HourTextOffset()
	{
		return this.hourTextOffset;
	}

	public void HourTextOffset(int value)
	{
		this.hourTextOffset = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public bool ShowHalfHourLabels()
	{
		return this.showHalfHourLabels;
	}

	public void ShowHalfHourLabels(bool value)
	{
		this.showHalfHourLabels = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public TextRenderingHint HalfHourTextRendering()
	{
		return this.halfHourTextRendering;
	}

	public void HalfHourTextRendering(TextRenderingHint value)
	{
		this.halfHourTextRendering = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public System.Drawing.Font HalfHourFont()
	{
		return this.halfHourFont;
	}

	public void HalfHourFont(System.Drawing.Font value)
	{
		this.halfHourFont = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public Color HalfHourTextColor()
	{
		return this.halfHourTextColor;
	}

	public void HalfHourTextColor(Color value)
	{
		this.halfHourTextColor = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public Color HalfHourTextBackColor()
	{
		return this.halfHourTextBackColor;
	}

	public void HalfHourTextBackColor(Color value)
	{
		this.halfHourTextBackColor = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int HalfHourTextOffset()
	{
		return this.halfHourTextOffset;
	}

	public void HalfHourTextOffset(int value)
	{
		this.halfHourTextOffset = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int MinimumDurationMinutes()
	{
		return this.minimumDurationMinutes;
	}

	public void MinimumDurationMinutes(int value)
	{
		this.minimumDurationMinutes = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int ItemLeftOffset()
	{
		return this.itemLeftOffset;
	}

	public void ItemLeftOffset(int value)
	{
		this.itemLeftOffset = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public int ItemRightOffset()
	{
		return this.itemRightOffset;
	}

	public void ItemRightOffset(int value)
	{
		this.itemRightOffset = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public System.Drawing.Font ItemTitleFont()
	{
		return this.itemTitleFont;
	}

	/// <summary>
	/// The item font, icon, image band and footer setters do not repaint. Call Redraw afterwards
	/// for the change to show.
	/// </summary>
	public void ItemTitleFont(System.Drawing.Font value)
	{
		this.itemTitleFont = value;
	}

	public System.Drawing.Font ItemSubtitleFont()
	{
		return this.itemSubtitleFont;
	}

	public void ItemSubtitleFont(System.Drawing.Font value)
	{
		this.itemSubtitleFont = value;
	}

	public bool AllowMouseWheel()
	{
		return this.allowMouseWheel;
	}

	public void AllowMouseWheel(bool value)
	{
		this.allowMouseWheel = value;
	}

	public int ImageBandTop()
	{
		return this.imageBandTop;
	}

	public void ImageBandTop(int value)
	{
		this.imageBandTop = value;
		bool designMode = base.DesignMode;
		if (!designMode)
		{
			this.Redraw();
		}
	}

	public Bitmap TopFillImage()
	{
		return this.topFillImage;
	}

	public void TopFillImage(Bitmap value)
	{
		this.topFillImage = value;
	}

	public Bitmap TopLeftImage()
	{
		return this.topLeftImage;
	}

	public void TopLeftImage(Bitmap value)
	{
		this.topLeftImage = value;
	}

	public Bitmap TopRightImage()
	{
		return this.topRightImage;
	}

	public void TopRightImage(Bitmap value)
	{
		this.topRightImage = value;
	}

	public Bitmap BottomFillImage()
	{
		return this.bottomFillImage;
	}

	public void BottomFillImage(Bitmap value)
	{
		this.bottomFillImage = value;
	}

	public Bitmap BottomLeftImage()
	{
		return this.bottomLeftImage;
	}

	public void BottomLeftImage(Bitmap value)
	{
		this.bottomLeftImage = value;
	}

	public Bitmap BottomRightImage()
	{
		return this.bottomRightImage;
	}

	public void BottomRightImage(Bitmap value)
	{
		this.bottomRightImage = value;
	}

	public bool ShowFooterBar()
	{
		return this.showFooterBar;
	}

	public void ShowFooterBar(bool value)
	{
		this.showFooterBar = value;
	}

	/// <summary>
	/// Counts the whole rows that fit in the height, truncated. With Height 151 and RowHeight 50 it
	/// returns 3.
	/// </summary>
	public int GetVisibleHours()
	{
		return (int)((float)this.Height / (float)this.RowHeight());
	}

	/// <summary>
	/// Converts the pixels left below the whole rows into a share of 60. With Height 151 and
	/// RowHeight 50 that is 1 / 50 * 60 = 1.2, truncated to 1.
	/// </summary>
	public int GetVisibleMinutes()
	{
		return (int)((float)(this.Height - this.GetVisibleHours() * this.RowHeight()) / (float)this.RowHeight() * 60f);
	}

	/// <summary>
	/// Applies etu with GetVisibleHours * 60 + GetVisibleMinutes to a copy of ViewStart and returns
	/// a further copy, so ViewStart itself is unchanged. With the sizes above, the argument is 181.
	/// </summary>
	public DateUtil.TimeOfDay GetVisibleEnd()
	{
		DateUtil.TimeOfDay y = new DateUtil.TimeOfDay(this.ViewStart);
		y.etu(this.GetVisibleHours() * 60 + this.GetVisibleMinutes());
		return new DateUtil.TimeOfDay(y);
	}

	public int ItemCount()
	{
		return this.items.Count;
	}

	public DateUtil.TimeOfDay GetFirstItemStart()
	{
		return this.items.GetFirstStart();
	}

	/// <summary>
	/// Gives the latest ViewStart that scrolling and panning accept, built from EndHour minus the
	/// visible span. With EndHour 20, 3 visible hours and 1 visible minute it is TimeOfDay(16, 59,
	/// 0).
	/// </summary>
	public DateUtil.TimeOfDay GetLastVisibleTime()
	{
		return new DateUtil.TimeOfDay(this.EndHour() - this.GetVisibleHours() - 1, 60 - this.GetVisibleMinutes(), 0);
	}

	/// <summary>
	/// Gives the visible height as whole rows plus leftover minutes. Every ViewChanged event
	/// carries a copy of it.
	/// </summary>
	public DateUtil.TimeOfDay GetVisibleSpan()
	{
		return new DateUtil.TimeOfDay(this.GetVisibleHours(), this.GetVisibleMinutes());
	}
	#endregion

	#region events
	/// <summary>
	/// Moves ViewStart to the top of StartHour once the control loads, because its field
	/// initialiser uses 0.
	/// </summary>
	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		this.ViewStart = new DateUtil.TimeOfDay(this.StartHour(), 0);
	}

	/// <summary>
	/// Repaints after a size change, because the visible span and GetLastVisibleTime depend on
	/// Height.
	/// </summary>
	protected override void OnResize(System.EventArgs e)
	{
		base.OnResize(e);
		this.Redraw();
	}

	/// <summary>
	/// The hover timer runs only while the control has focus; Leave stops it and repaints.
	/// </summary>
	void TimelineControl_Enter(object sender, System.EventArgs e)
	{
		this.hoverTimer.Enabled = true;
	}

	void TimelineControl_Leave(object sender, System.EventArgs e)
	{
		this.hoverTimer.Enabled = false;
		this.Invalidate();
	}

	/// <summary>
	/// Fills a rounded path with right corners of radius 10 using a radial gradient. The gradient
	/// goes from c at point p, measured from r's top-left, to fully transparent at the path edge.
	/// </summary>
	void FillGlow(Graphics g, Rectangle r, Point p, Color c, System.Drawing.Drawing2D.WrapMode wm)
	{
		using (System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath())
		{
			GraphicsPath gpRndRect = DrawingHelper.CreateRoundedPath(r, 10, CornerStyle.Right);
			gp.AddPath(gpRndRect, true);
			using (PathGradientBrush pb = new PathGradientBrush(gp))
			{
				pb.CenterPoint = new PointF(r.Left + p.X, r.Top + p.Y);
				pb.CenterColor = c;
				pb.SurroundColors = new Color[] { Color.FromArgb(0, Color.Black) };
				pb.WrapMode = wm;
				g.FillPath(pb, gp);
			}
		}
	}

	/// <summary>
	/// Draws the current-time line only when the current time lies between ViewStart and
	/// GetVisibleEnd. The check compares etq with the current hour and etr with the current minute.
	/// A faint shadow line is drawn first, NowLineWidth pixels lower and inset by 3. The coloured
	/// line is then drawn with anti-aliasing off, and HighQuality is restored afterwards.
	/// </summary>
	void DrawNowLine(Graphics g)
	{
		bool flag;
		if (System.DateTime.Now.Hour > this.ViewStart.etq || System.DateTime.Now.Hour == this.ViewStart.etq && System.DateTime.Now.Minute >= this.ViewStart.etr)
		{
			flag = System.DateTime.Now.Hour >= this.GetVisibleEnd().etq && (System.DateTime.Now.Hour != this.GetVisibleEnd().etq || System.DateTime.Now.Minute > this.GetVisibleEnd().etr);
		}
		else
		{
			flag = true;
		}
		if (!flag)
		{
			int curMinPos = this.GetTimeY(new DateUtil.TimeOfDay(System.DateTime.Now.Hour, System.DateTime.Now.Minute));
			g.DrawLine(new Pen(Color.FromArgb(50, 0, 0, 0), 1f), new System.Drawing.Point(this.RulerWidth() + 3, curMinPos + this.NowLineWidth()), new System.Drawing.Point(this.Width - this.RightPadding() - 3, curMinPos + this.NowLineWidth()));
			g.SmoothingMode = SmoothingMode.None;
			g.DrawLine(new Pen(this.NowLineColor(), (float)this.NowLineWidth()), new System.Drawing.Point(this.RulerWidth(), curMinPos), new System.Drawing.Point(this.Width - this.RightPadding(), curMinPos));
			g.SmoothingMode = SmoothingMode.HighQuality;
		}
	}

	/// <summary>
	/// Draws a darker 3×3 ellipse one pixel up and to the left, then a lighter one at p, which
	/// gives a raised dot.
	/// </summary>
	void DrawDot(Graphics g, Point p, Color c)
	{
		g.FillEllipse(new SolidBrush(ColorHelper.ChangeBrightness(c, -20)), new Rectangle(p.X - 1, p.Y - 1, 3, 3));
		g.FillEllipse(new SolidBrush(ColorHelper.ChangeBrightness(c, 20)), new Rectangle(p.X, p.Y, 3, 3));
	}

	/// <summary>
	/// Draws a dark line with a much fainter line one pixel below it.
	/// </summary>
	void DrawGuideLine(Graphics g, Point p1, Point p2)
	{
		g.DrawLine(new Pen(Color.FromArgb(75, Color.Black)), new System.Drawing.Point(p1.X, p1.Y), new System.Drawing.Point(p2.X, p2.Y));
		g.DrawLine(new Pen(Color.FromArgb(10, Color.Black)), new System.Drawing.Point(p1.X, p1.Y + 1), new System.Drawing.Point(p2.X, p2.Y + 1));
	}

	/// <summary>
	/// Does nothing in design mode or when the screen pointer is outside the control's screen
	/// bounds from ControlBoundsHelper; the test is strict on all four edges. Otherwise it draws a
	/// guide line at the last MouseMove y and a 30×12 time badge against the right edge. The badge
	/// is clamped inside the control: at y 3 its top would be -3, so it is set to 0.
	/// </summary>
	void DrawMouseTimeMarker(Graphics g)
	{
		Rectangle curTime_Area;
		bool flag = base.DesignMode;
		if (!flag)
		{
			curTime_Area = ControlBoundsHelper.GetScreenBounds(this, this.ParentForm);
			bool flag2;
			if (System.Windows.Forms.Control.MousePosition.X > curTime_Area.X && System.Windows.Forms.Control.MousePosition.X < curTime_Area.Right && System.Windows.Forms.Control.MousePosition.Y > curTime_Area.Y)
			{
				flag2 = (System.Windows.Forms.Control.MousePosition.Y >= curTime_Area.Bottom);
			}
			else
			{
				flag2 = true;
			}
			flag = flag2;
			if (!flag)
			{
				this.DrawGuideLine(g, new System.Drawing.Point(this.TimelineLeft(), this.mouseLocation.Y), new System.Drawing.Point(this.Width, this.mouseLocation.Y));
				int curTimePanelHeight = 12;
				int y = this.mouseLocation.Y - curTimePanelHeight / 2;
				flag = (y >= 0);
				if (!flag)
				{
					y = 0;
				}
				else
				{
					flag = (y + curTimePanelHeight <= this.Height);
					if (!flag)
					{
						y = this.Height - curTimePanelHeight;
					}
				}
				Rectangle curTimePanel_rect = new Rectangle(this.Width - 30, y, 30, curTimePanelHeight);
				this.DrawTimeBadge(g, curTimePanel_rect, new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, System.Drawing.Color.White, this.mouseLocation.Y, CornerStyle.Right);
			}
		}
	}

	/// <summary>
	/// Takes a list position, not an Id. It splits the width between the two item offsets into
	/// ColumnCount equal columns and places the item from its 1-based ColumnIndex across ColumnSpan
	/// columns; itemGap is 0, so the gap terms vanish. Example: Width 435 with offsets 25 and 5
	/// leaves 405, and 405 / 3 = 135 per column, so ColumnIndex 2 with span 2 gives x 160 and width
	/// 270. Top and height come from GetTimeY and GetSpanHeight, so the box may extend past either
	/// edge.
	/// </summary>
	Rectangle GetItemRect(int e)
	{
		int itemGap = 0;
		int itemsWidth = this.Width - this.ItemRightOffset() - this.ItemLeftOffset() - (this.items[e].ColumnCount - 1) * itemGap;
		int w = itemsWidth / this.items[e].ColumnCount;
		int x = (w + itemGap) * (this.items[e].ColumnIndex - 1);
		return new Rectangle(this.ItemLeftOffset() + x, this.GetTimeY(this.items[e].Start), w * this.items[e].ColumnSpan + itemGap * (this.items[e].ColumnSpan - 1), this.GetSpanHeight(DateUtil.TimeOfDay.ett(this.items[e].Start, this.items[e].End)));
	}

	/// <summary>
	/// Boxes with zero or negative size are skipped. Layers are drawn back to front: two offset
	/// shadow outlines, a vertical gradient from the item colour, then the border. The border is
	/// SteelBlue and 2 pixels wide when the item's Id equals SelectedIndex. Icons and text follow.
	/// </summary>
	void DrawItem(Graphics g, int index)
	{
		Rectangle r = this.GetItemRect(index);
		bool flag = !(r.Width > 0 & r.Height > 0);
		if (!flag)
		{
			int curve_radius = 3;
			DrawingHelper.DrawRoundedRectangle(g, new Rectangle(r.Left + 2, r.Top + 2, r.Width, r.Height), curve_radius, new System.Drawing.Pen(System.Drawing.Color.FromArgb(30, System.Drawing.Color.Black), 1.0F), CornerStyle.All);
			DrawingHelper.DrawRoundedRectangle(g, new Rectangle(r.Left + 1, r.Top + 1, r.Width, r.Height), curve_radius, new System.Drawing.Pen(System.Drawing.Color.FromArgb(80, System.Drawing.Color.Black), 1.0F), CornerStyle.All);
			DrawingHelper.FillRoundedRectangle(g, r, curve_radius, new System.Drawing.Drawing2D.LinearGradientBrush(r, System.Drawing.Color.FromArgb(255, ColorHelper.ChangeBrightness(this.items[index].BackColor, 30)), System.Drawing.Color.FromArgb(255, ColorHelper.ChangeBrightness(this.items[index].BackColor, -1)), System.Drawing.Drawing2D.LinearGradientMode.Vertical), CornerStyle.All);
			Color item_border_Color = ColorHelper.ChangeBrightness(this.items[index].BackColor, -10);
			int item_border_thickness = 1;
			bool flag2 = !(this.items[index].Id == this.SelectedIndex);
			if (!flag2)
			{
				item_border_Color = System.Drawing.Color.SteelBlue;
				item_border_thickness = 2;
			}
			DrawingHelper.DrawRoundedRectangle(g, r, curve_radius, new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, item_border_Color), (float)item_border_thickness), CornerStyle.All);
			// Items with a Status above 0 get a 3-pixel strip along the bottom, coloured by
			// StatusPalette.msi for that status value.
			flag2 = (this.items[index].Status <= 0);
			if (!flag2)
			{
				System.Drawing.Color statusColor = AppHost.StatusPalette.msi((AppHost.StatusPalette.NamedColor)this.items[index].Status);
				DrawingHelper.FillRoundedRectangle(g, new Rectangle(r.Left, r.Top + r.Height - 3, r.Width, 3), curve_radius, new SolidBrush(statusColor), CornerStyle.None);
				DrawingHelper.DrawRoundedRectangle(g, new Rectangle(r.Left, r.Top + r.Height - 3, r.Width, 3), curve_radius, new Pen(statusColor), CornerStyle.None);
			}
			// Icon slots down the left edge. The primary and secondary icons each take the next
			// free slot, so the secondary icon moves up when the primary one is absent; only the
			// first two slots can be reached.
			Point[] lp = new System.Drawing.Point[] { new Point(r.Left + 1, r.Top + 15), new Point(r.Left + 9, r.Top + 15), new Point(r.Left + 1, r.Top + 25), new Point(r.Left + 9, r.Top + 25) };
			int lp_count = 0;
			flag2 = (this.PrimaryIcon() == null || !this.items[index].ShowPrimaryIcon);
			if (!flag2)
			{
				g.DrawImage(this.PrimaryIcon(), new Rectangle(lp[lp_count].X, lp[lp_count].Y, this.PrimaryIcon().Width, this.PrimaryIcon().Height));
				lp_count++;
			}
			// The secondary icon is hidden only when CanDelete is false and ParentId is -1. Items
			// that can be deleted, or that have a parent, show it.
			flag2 = (this.SecondaryIcon() == null || !this.items[index].CanDelete && this.items[index].ParentId == -1);
			if (!flag2)
			{
				g.DrawImage(this.SecondaryIcon(), new Rectangle(lp[lp_count].X, lp[lp_count].Y, this.SecondaryIcon().Width, this.SecondaryIcon().Height));
				lp_count++;
			}
			// A locked item shows StatusIcon at the top-left. An unlocked item gets a triangle of
			// ten dots there instead: 4, 3, 2 and 1 per line, 3 pixels apart, in shades of the
			// item colour.
			flag2 = !this.items[index].IsLocked;
			if (!flag2)
			{
				flag2 = (!this.items[index].IsLocked || this.StatusIcon() == null);
				if (!flag2)
				{
					g.DrawImage(this.StatusIcon(), new Rectangle(r.Left + 3, r.Top + 1, this.StatusIcon().Width, this.StatusIcon().Height));
				}
			}
			else
			{
				int icon_x = r.Left;
				int icon_y = r.Top;
				for (int icon_row = 1; icon_row <= 4; icon_row++)
				{
					for (int icon_col = 1; icon_col <= 4; icon_col++)
					{
						flag2 = !(icon_row == 1 || icon_row == 2 && icon_col < 4 || icon_row == 3 && icon_col < 3 || icon_row == 4 && icon_col < 2);
						if (!flag2)
						{
							this.DrawDot(g, new Point(icon_x + icon_row * 3, icon_y + icon_col * 3), this.items[index].BackColor);
						}
					}
				}
			}
			// Text gets the box minus a 16-pixel icon band on the left and 5 pixels of height. The
			// title takes its wrapped height and the subtitle gets the rest. An empty title takes
			// no space, and a title taller than the space takes all of it and hides the subtitle.
			// Example: a 40-pixel box gives max_height 35, and a 13-pixel title leaves 22 pixels
			// for the subtitle.
			int max_width = r.Width - 16;
			int max_height = r.Height - 5;
			int titleHeight = UiHelpers.MeasureWrappedHeight(this.items[index].Title, this.ItemTitleFont(), max_width);
			int subtitleHeight = UiHelpers.MeasureWrappedHeight(this.items[index].Subtitle, this.ItemSubtitleFont(), max_width);
			flag2 = !(this.items[index].Title == string.Empty);
			if (!flag2)
			{
				titleHeight = 0;
			}
			flag2 = titleHeight <= max_height;
			if (!flag2)
			{
				subtitleHeight = 0;
				titleHeight = max_height;
			}
			else
			{
				subtitleHeight = max_height - titleHeight;
			}
			flag2 = titleHeight <= 0;
			if (!flag2)
			{
				DrawingHelper.DrawContentText(g, this.items[index].Title, this.ItemTitleFont(), this.items[index].TextColor, System.Drawing.Color.FromArgb(30, 0, 0, 0), 1, new Rectangle(r.Left + 16, r.Top + 2, max_width, titleHeight), System.Drawing.ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, System.Drawing.StringTrimming.EllipsisCharacter);
			}
			flag2 = subtitleHeight <= 0;
			if (!flag2)
			{
				DrawingHelper.DrawContentText(g, this.items[index].Subtitle, this.ItemSubtitleFont(), this.items[index].TextColor, System.Drawing.Color.FromArgb(30, 0, 0, 0), 1, new Rectangle(r.Left + 16, r.Top + 2 + titleHeight, max_width, subtitleHeight), System.Drawing.ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, System.Drawing.StringTrimming.EllipsisCharacter);
			}
		}
	}

	/// <summary>
	/// Draws each item that starts inside the view, ends inside it or covers it, comparing ett()
	/// values against ViewStart and GetVisibleEnd. While the left button drags the selected item in
	/// Move or a resize mode, guide lines and red time badges also mark its top and bottom.
	/// </summary>
	void DrawItems(Graphics g)
	{
		bool flag = this.items.Count <= 0;
		if (!flag)
		{
			for (int x = 0; x < this.items.Count; x++)
			{
				flag = ((this.items[x].Start.ett() >= this.ViewStart.ett() && this.items[x].Start.ett() <= this.GetVisibleEnd().ett()) || (this.items[x].End.ett() >= this.ViewStart.ett() && this.items[x].End.ett() <= this.GetVisibleEnd().ett()) || (this.items[x].Start.ett() < this.ViewStart.ett() && this.items[x].End.ett() > this.GetVisibleEnd().ett()));
				if (flag)
				{
					this.DrawItem(g, x);
				}
			}
			// SelectedIndex holds an Id, so IndexOfId converts it to the list position that
			// GetItemRect expects.
			flag = (this.SelectedIndex == -1 || this.pressedButton != MouseButtons.Left || this.dragMode == DragMode.None || this.dragMode == DragMode.Select);
			if (!flag)
			{
				Rectangle sel_rect = this.GetItemRect(this.items.IndexOfId(this.SelectedIndex));
				this.DrawGuideLine(g, new System.Drawing.Point(0, sel_rect.Top), new System.Drawing.Point(this.Width, sel_rect.Top));
				this.DrawGuideLine(g, new System.Drawing.Point(0, sel_rect.Bottom), new System.Drawing.Point(this.Width, sel_rect.Bottom));
				this.DrawTimeBadge(g, new Rectangle(this.RulerWidth() + 5, sel_rect.Top, 30, 15), new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Red, System.Drawing.Color.White, sel_rect.Top, CornerStyle.Left);
				this.DrawTimeBadge(g, new Rectangle(this.Width - 30, sel_rect.Bottom - 15, 30, 15), new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Red, System.Drawing.Color.White, sel_rect.Bottom, CornerStyle.All);
			}
		}
	}

	/// <summary>
	/// Paints one row per hour from ViewStart.etq downwards until the rows pass the bottom edge.
	/// The first row starts above the top by ViewStart.etr's share of a row, so the grid moves with
	/// the view: with etr 30 and RowHeight 50 it starts at y -25. When ShowGridLines is on, rows
	/// from WorkStartHour up to but not including WorkEndHour get HourFillColor.
	/// </summary>
	void DrawBackground(Graphics g)
	{
		int incry = 0;
		bool flag = this.ViewStart.etr == 0;
		if (!flag)
		{
			incry = -(int)((float)this.ViewStart.etr / 60f * (float)this.RowHeight());
		}
		int time = this.ViewStart.etq;
		while (incry <= this.Height)
		{
			flag = !this.ShowGridLines() || (time < this.WorkStartHour() || !(time < this.WorkEndHour()));
			if (!flag)
			{
				DrawingHelper.DrawBorderedRectangle(g, new Rectangle(0, incry, this.Width, this.RowHeight()), new SolidBrush(this.HourFillColor()), this.HourFillColor(), 1);
			}
			// The hour rule is left out at the top edge and for EndHour + 1, StartHour and 24. A
			// rule that lands exactly on the bottom edge is drawn one pixel higher.
			flag = (time == this.EndHour() + 1 || time == this.StartHour() || time == 24 || incry == 0);
			if (!flag)
			{
				g.DrawLine(new Pen(this.RulerLineColor()), new System.Drawing.Point(this.TimelineLeft(), incry - (incry == this.Height ? 1 : 0)), new System.Drawing.Point(this.Width - this.TimelineRight(), incry - (incry == this.Height ? 1 : 0)));
			}
			// Some labels are shifted from the rule. Labels too close to the top, and those for
			// StartHour and the first visible row, move down by half the measured label height
			// less 1. The EndHour label moves up by half less 2.
			int tmdim = UiHelpers.MeasureWrappedHeight(time.ToString(ResourceStrings.kzw(825007762)), this.HourFont(), 100);
			int tmypos = incry;
			flag = (tmypos - tmdim / 2 >= 0 && time != this.StartHour() && !(time == this.ViewStart.etq));
			if (!flag)
			{
				tmypos = tmypos + tmdim / 2 - 1;
			}
			flag = !(time == this.EndHour());
			if (!flag)
			{
				tmypos = tmypos - tmdim / 2 + 2;
			}
			// Rows at 24 or later get neither labels nor a half-hour line.
			flag = (time >= 24);
			if (!flag)
			{
				flag = !this.ShowHourLabels();
				if (!flag)
				{
					DrawingHelper.DrawContentTextAtPoint(g, time.ToString(ResourceStrings.kzw(825007762)), this.HourFont(), this.HourTextColor(), this.HourTextBackColor(), this.HourTextOffset(), new System.Drawing.Point(this.TimelineLeft() + 2, tmypos), System.Drawing.ContentAlignment.MiddleRight, TextRenderingHint.ClearTypeGridFit, System.Drawing.StringTrimming.EllipsisCharacter);
				}
				// The half-hour line sits at mid-row and is skipped only when mid-row falls
				// exactly on y 0.
				flag = (incry + this.RowHeight() / 2 == 0);
				if (!flag)
				{
					g.DrawLine(new Pen(this.HalfHourColor()), new System.Drawing.Point(this.HalfHourLeftInset(), incry + this.RowHeight() / 2), new System.Drawing.Point(this.Width - this.HalfHourRightInset(), incry + this.RowHeight() / 2));
				}
				flag = !this.ShowHalfHourLabels();
				if (!flag)
				{
					DrawingHelper.DrawContentTextAtPoint(g, ResourceStrings.kzw(825045662), this.HalfHourFont(), this.HalfHourTextColor(), this.HalfHourTextBackColor(), this.HalfHourTextOffset(), new System.Drawing.Point(this.HalfHourLeftInset(), incry + this.RowHeight() / 2), System.Drawing.ContentAlignment.MiddleRight, TextRenderingHint.ClearTypeGridFit, System.Drawing.StringTrimming.EllipsisCharacter);
				}
			}
			incry += this.RowHeight();
			time++;
		}
	}

	/// <summary>
	/// Draws a 20-pixel-high box across the ruler at Y, clamped inside the control like the other
	/// badges. GetTimeAtY(Y).etq goes in the upper text area in 8-point type and .etr in the lower
	/// area in 6-point type. Each text area is RulerWidth / 2 high.
	/// </summary>
	void DrawTimeLabel(Graphics g, Color c1, Color c2, int Y)
	{
		int h = 20;
		int pos = Y - h / 2;
		bool flag = pos >= 0;
		if (!flag)
		{
			pos = 0;
		}
		else
		{
			flag = (pos + h <= this.Height);
			if (!flag)
			{
				pos = this.Height - h;
			}
		}
		Rectangle rlh = new Rectangle(0, pos, this.RulerWidth(), h);
		Rectangle rlh2 = new Rectangle(rlh.Left + 5, rlh.Top, rlh.Width - 5, rlh.Height);
		g.FillRectangle(new SolidBrush(Color.FromArgb(255, c1)), rlh2);
		g.DrawRectangle(new Pen(Color.FromArgb(255, c1), 1f), rlh2);
		DrawingHelper.DrawContentText(g, this.GetTimeAtY(Y).etq.ToString(ResourceStrings.kzw(825007762)), new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, System.Drawing.FontStyle.Bold), c2, Color.FromArgb(0, 0, 0, 0), 0, new Rectangle(rlh.Left + 2, rlh.Top, rlh.Width, rlh.Width / 2), System.Drawing.ContentAlignment.MiddleRight, TextRenderingHint.AntiAliasGridFit, System.Drawing.StringTrimming.None);
		DrawingHelper.DrawContentText(g, this.GetTimeAtY(Y).etr.ToString(ResourceStrings.kzw(825007762)), new System.Drawing.Font(ResourceStrings.kzw(825007787), 6f, System.Drawing.FontStyle.Bold), c2, Color.FromArgb(0, 0, 0, 0), 0, new Rectangle(rlh.Left, rlh.Top + rlh.Width / 2, rlh.Width, rlh.Width / 2), System.Drawing.ContentAlignment.MiddleRight, TextRenderingHint.AntiAliasGridFit, System.Drawing.StringTrimming.None);
	}

	/// <summary>
	/// Fills r in c1 with the given rounded corners and writes GetTimeAtY(Y).muv() in c2. The text
	/// rectangle is 5 pixels wider than the badge on each side, so the text is not clipped to the
	/// badge.
	/// </summary>
	void DrawTimeBadge(Graphics g, Rectangle r, System.Drawing.Font f, System.Drawing.Color c1, System.Drawing.Color c2, int Y, CornerStyle corners)
	{
		DrawingHelper.FillRoundedRectangle(g, r, 2, new SolidBrush(c1), corners);
		DrawingHelper.DrawRoundedRectangle(g, r, 2, new Pen(c1, 1f), corners);
		DrawingHelper.DrawContentText(g, this.GetTimeAtY(Y).muv(), f, c2, Color.FromArgb(0, 0, 0, 0), 0, new Rectangle(r.Left - 5, r.Top, r.Width + 10, r.Height), System.Drawing.ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, System.Drawing.StringTrimming.None);
	}

	/// <summary>
	/// Shades the band between the press row and the current pointer row, starting from whichever
	/// is higher, from just right of the ruler to the right edge. Guide lines and red start and end
	/// badges mark its ends. Example: pressing at y 200 and dragging to y 120 gives a band from 120
	/// that is 80 pixels high.
	/// </summary>
	void DrawSelectionRange(Graphics g)
	{
		int curr_move_Pos = this.pressLocation.Y;
		int moveTS_Height = System.Math.Abs(this.mouseLocation.Y - this.pressLocation.Y);
		bool flag = this.pressLocation.Y <= this.mouseLocation.Y;
		if (!flag)
		{
			curr_move_Pos = this.mouseLocation.Y;
		}
		Rectangle rdimTimeMove = new Rectangle(this.RulerWidth() + 5, curr_move_Pos, this.Width - (this.RulerWidth() + 5), moveTS_Height);
		this.DrawGuideLine(g, new System.Drawing.Point(0, rdimTimeMove.Top), new System.Drawing.Point(this.Width, rdimTimeMove.Top));
		this.DrawGuideLine(g, new System.Drawing.Point(0, rdimTimeMove.Bottom), new System.Drawing.Point(this.Width, rdimTimeMove.Bottom));
		this.DrawTimeBadge(g, new Rectangle(rdimTimeMove.Left, rdimTimeMove.Top, 30, 15), new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Red, System.Drawing.Color.White, curr_move_Pos, CornerStyle.Left);
		this.DrawTimeBadge(g, new Rectangle(rdimTimeMove.Left + rdimTimeMove.Width - 30, rdimTimeMove.Top + rdimTimeMove.Height - 15, 30, 15), new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Red, System.Drawing.Color.White, curr_move_Pos + moveTS_Height, CornerStyle.All);
		DrawingHelper.FillRoundedRectangle(g, rdimTimeMove, 0, new SolidBrush(System.Drawing.Color.FromArgb(80, System.Drawing.Color.Black)), CornerStyle.None);
		DrawingHelper.DrawRoundedRectangle(g, rdimTimeMove, 0, new System.Drawing.Pen(System.Drawing.Color.FromArgb(80, System.Drawing.Color.Black)), CornerStyle.None);
	}

	/// <summary>
	/// Draws the optional top band at ImageBandTop and the bottom band flush with the bottom edge.
	/// Each band puts its left image at x 0 and its right image against the right edge. The fill
	/// image is then drawn at every x, one pixel apart, from the left image's width up to one pixel
	/// short of the right image.
	/// </summary>
	void DrawImageBands(Graphics g)
	{
		int incry = 0;
		int iconwidth = this.Width;
		int iconheight;
		bool flag = this.TopLeftImage() == null;
		if (!flag)
		{
			g.DrawImage(this.TopLeftImage(), new System.Drawing.Rectangle(0, this.ImageBandTop(), this.TopLeftImage().Width, this.TopLeftImage().Height));
			incry += this.TopLeftImage().Width;
		}
		flag = this.TopRightImage() == null;
		if (!flag)
		{
			g.DrawImage(this.TopRightImage(), new System.Drawing.Rectangle(iconwidth - this.TopRightImage().Width, this.ImageBandTop(), this.TopRightImage().Width, this.TopRightImage().Height));
			iconwidth -= this.TopRightImage().Width + 1;
		}
		flag = this.TopFillImage() == null;
		if (!flag)
		{
			iconheight = incry;
			while (iconheight <= iconwidth)
			{
				g.DrawImage(this.TopFillImage(), new System.Drawing.Rectangle(iconheight, this.ImageBandTop(), this.TopFillImage().Width, this.TopFillImage().Height));
				iconheight++;
			}
		}
		incry = 0;
		iconwidth = this.Width;
		flag = this.BottomLeftImage() == null;
		if (!flag)
		{
			g.DrawImage(this.BottomLeftImage(), new System.Drawing.Rectangle(0, this.Height - this.BottomLeftImage().Height, this.BottomLeftImage().Width, this.BottomLeftImage().Height));
			incry += this.BottomLeftImage().Width;
		}
		flag = this.BottomRightImage() == null;
		if (!flag)
		{
			g.DrawImage(this.BottomRightImage(), new System.Drawing.Rectangle(iconwidth - this.BottomRightImage().Width, this.Height - this.BottomRightImage().Height, this.BottomRightImage().Width, this.BottomRightImage().Height));
			iconwidth -= this.BottomRightImage().Width + 1;
		}
		flag = this.BottomFillImage() == null;
		if (!flag)
		{
			iconheight = incry;
			while (iconheight <= iconwidth)
			{
				g.DrawImage(this.BottomFillImage(), new System.Drawing.Rectangle(iconheight, this.Height - this.BottomFillImage().Height, this.BottomFillImage().Width, this.BottomFillImage().Height));
				iconheight++;
			}
		}
	}

	/// <summary>
	/// The draw order sets the layering: grid, items, now line, pointer marker, selection band, and
	/// the image bands last so they cover the rest. Items and overlays are skipped in design mode
	/// and while disabled. The now line needs CurrentDate's short date string to equal today's, or
	/// ShowAllDates. The pointer marker needs no held button and an open database connection.
	/// </summary>
	protected override void OnPaint(PaintEventArgs e)
	{
		e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
		e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
		base.SuspendLayout();
		this.DrawBackground(e.Graphics);
		bool flag = this.DesignMode || !this.IsInteractive();
		if (!flag)
		{
			this.DrawItems(e.Graphics);
			flag = !(this.CurrentDate().ToShortDateString() == System.DateTime.Now.ToShortDateString()) && !this.ShowAllDates();
			if (!flag)
			{
				this.DrawNowLine(e.Graphics);
			}
			flag = !(this.pressedButton == MouseButtons.None);
			if (!flag)
			{
				flag = this.DesignMode || !DatabaseInitializer.ConnectionHolder.IsConnected();
				if (!flag)
				{
					this.DrawMouseTimeMarker(e.Graphics);
				}
			}
			flag = !(this.dragMode == DragMode.Select);
			if (!flag)
			{
				this.DrawSelectionRange(e.Graphics);
			}
		}
		this.DrawImageBands(e.Graphics);
		base.ResumeLayout(true);
	}

	/// <summary>
	/// Each wheel event scrolls through ScrollBy by 30, and a positive Delta passes -30. Nothing
	/// happens while a button is held, so a drag in progress is left alone. The new view is
	/// reported through ViewChanged.
	/// </summary>
	void TimelineControl_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		bool flag = !this.AllowMouseWheel();
		if (!flag)
		{
			this.HoverTicks = 0;
			flag = !(this.pressedButton == MouseButtons.None);
			if (!flag)
			{
				this.ScrollBy(30 * ((e.Delta > 0) ? -1 : 1));
				this.Redraw();
				this.OnViewChanged(new ViewChangedEventArgs(new DateUtil.TimeOfDay(this.GetVisibleSpan()), new DateUtil.TimeOfDay(this.ViewStart)));
			}
		}
	}

	/// <summary>
	/// Records the press and hit-tests it, so any press replaces SelectedIndex with the Id under
	/// the pointer or -1. On a left press over an item, the item's times are saved for the drag.
	/// The mode is then chosen from SelectedItemRect, checked in order: the top 2-pixel strip gives
	/// ResizeStart, the bottom strip ResizeEnd, and the top-left 10×10 square Move. A press
	/// elsewhere on the item leaves dragMode at None.
	/// </summary>
	void TimelineControl_MouseDown(object sender, MouseEventArgs e)
	{
		this.mousePressed = true;
		this.mouseDownTime = DateTime.Now;
		int prevSelectedId = this.SelectedIndex;
		this.pressedButton = e.Button;
		this.HoverTicks = 0;
		// The press point comes from the last MouseMove position, not from e.
		this.pressLocation = this.mouseLocation;
		this.SelectedIndex = this.FindItemAt(e.X, e.Y, ref this.LastHitRect);
		bool flag = !(e.Button == MouseButtons.Left);
		if (!flag)
		{
			this.ViewOrigin = new DateUtil.TimeOfDay(this.ViewStart);
			this.dragOrigin = this.mouseLocation;
			flag = (this.SelectedIndex <= -1);
			if (!flag)
			{
				this.timeChanged = false;
				this.DragItemStart = new DateUtil.TimeOfDay(this.items.FindById(this.SelectedIndex).Start);
				this.DragItemAnchor = new DateUtil.TimeOfDay(this.items.FindById(this.SelectedIndex).Anchor);
				this.DragItemEnd = new DateUtil.TimeOfDay(this.items.FindById(this.SelectedIndex).End);
				flag = !UiHelpers.IsInsideRect(new System.Drawing.Point(e.X, e.Y), new Rectangle(this.SelectedItemRect.Left, this.SelectedItemRect.Top, this.SelectedItemRect.Width, 2));
				if (!flag)
				{
					this.dragMode = DragMode.ResizeStart;
				}
				else
				{
					flag = !UiHelpers.IsInsideRect(new System.Drawing.Point(e.X, e.Y), new Rectangle(this.SelectedItemRect.Left, this.SelectedItemRect.Top + this.SelectedItemRect.Height - 2, this.SelectedItemRect.Width, 2));
					if (!flag)
					{
						this.dragMode = DragMode.ResizeEnd;
					}
					else
					{
						flag = !UiHelpers.IsInsideRect(new System.Drawing.Point(e.X, e.Y), new Rectangle(this.SelectedItemRect.Left, this.SelectedItemRect.Top, 10, 10));
						if (!flag)
						{
							this.dragMode = DragMode.Move;
						}
					}
				}
				// ItemPressed fires only when the press changed which item is selected.
				flag = (prevSelectedId == this.SelectedIndex);
				if (!flag)
				{
					this.OnItemPressed(new EventArgs());
				}
			}
			else
			{
				// A press on empty space left of RulerWidth pans the view from the start;
				// elsewhere, panning begins on the first MouseMove if no mode was chosen. Clearing
				// items.SelectedIndex stops MouseMove from dragging a previously pressed item.
				flag = (e.X >= this.RulerWidth());
				if (!flag)
				{
					this.draggingView = true;
				}
				this.items.SelectedIndex = -1;
			}
			// With no drag mode the hold timer starts, and every MouseMove stops it. Only a press
			// held still for 6 ticks turns into a range selection. That is about 600 ms, because
			// InitializeComponent leaves the Timer at its default 100 ms interval.
			flag = !(this.dragMode == DragMode.None);
			if (!flag)
			{
				this.DragTicks = 0;
				this.MoveDragTimer.Enabled = true;
			}
			this.Redraw();
		}
	}

	/// <summary>
	/// Ends any gesture by clearing the button, cursor, panning and hold timer. It then finishes
	/// either a range selection or an item drag, and resets dragMode to None on both paths.
	/// </summary>
	void TimelineControl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs m)
	{
		this.pressedButton = MouseButtons.None;
		this.Cursor = System.Windows.Forms.Cursors.Default;
		this.draggingView = false;
		this.MoveDragTimer.Enabled = false;
		this.releaseLocation = this.mouseLocation;
		this.HoverTicks = 0;
		int newEntryId;
		int checkValue;
		bool flag = this.dragMode != DragMode.Select || !this.selectingRange;
		if (!flag)
		{
			this.hoverTimer.Enabled = false;
			this.HoverTicks = 0;
			newEntryId = -1;
			// The press and release rows are ordered, so dragging up gives the same range as
			// dragging down.
			flag = (this.mouseLocation.Y < this.pressLocation.Y);
			if (!flag)
			{
				this.DropStart = this.GetTimeAtY(this.pressLocation.Y);
				this.DropEnd = this.GetTimeAtY(this.mouseLocation.Y);
			}
			else
			{
				this.DropStart = this.GetTimeAtY(this.mouseLocation.Y);
				this.DropEnd = this.GetTimeAtY(this.pressLocation.Y);
			}
			// When IsRegistered is true and IsEntryInsufficient(0) is false, this path shows the
			// entry list and first panel instead of creating an entry. When the AppInfo, AppConfig
			// and NumberChecks condition below is false, ErrorReporter.hcv runs instead.
			flag = (!LicenseChecks.IsRegistered() || MenuVisibility.IsEntryInsufficient(0));
			if (!flag)
			{
				MenuVisibility.ShowEntryList(0);
				DialogLauncher.ShowFirstPanel();
			}
			else
			{
				flag = (AppInfo.luj() || !AppConfig.ValidationEnabled || !NumberChecks.ReservedThree.gfr());
				if (!flag)
				{
					ErrorReporter.hcv();
				}
				else
				{
					// When ehk returns true, the returned Id becomes the selection and SaveData
					// reloads the items before ItemsModified and SelectionChanged fire. If
					// openEntry came back set, the selection is cleared again and ItemActivated
					// carries the new Id.
					flag = !AppHost.CalendarService.ehk(ref newEntryId, this.CurrentDate(), this.DropStart, this.DropEnd, ref this.entriesChanged, ref this.openEntry);
					if (!flag)
					{
						this.SelectedIndex = newEntryId;
						this.SaveData();
						this.OnItemsModified(new EventArgs());
						this.OnSelectionChanged(new EventArgs());
						flag = !this.entriesChanged;
						if (!flag)
						{
							this.OnItemEdited(new EventArgs());
						}
						flag = !this.openEntry;
						if (!flag)
						{
							this.SelectedIndex = -1;
							this.OnItemActivated(new ItemIndexEventArgs(newEntryId));
						}
					}
				}
			}
			this.dragMode = DragMode.None;
			this.selectingRange = false;
		}
		else
		{
			// Only a drag that changed times saves anything. SaveRecord writes Start and Anchor,
			// not the display End, together with the title, and SaveData reloads. If
			// CountRecurrences reports related records, the user is asked whether to update them
			// too. On Yes, two statements built from resource strings, the selected item's etq and
			// etr values and its Id are run through SqliteExecutor.
			flag = (this.dragMode == DragMode.None || !this.timeChanged);
			if (!flag)
			{
				flag = !this.timeChanged;
				if (!flag)
				{
					this.SaveRecord(this.items.GetSelected().Id, this.items.GetSelected().Start, this.items.GetSelected().Anchor, this.items.GetSelected().Title);
					this.SaveData();
					checkValue = AppHost.ItemRepository.CountRecurrences(this.items.GetSelected().Id);
					flag = (checkValue <= 0);
					if (!flag)
					{
						string[] messageParts = new string[] { ResourceStrings.kzw(825045653), checkValue.ToString(), ResourceStrings.kzw(825045747), checkValue.ToString(), ResourceStrings.kzw(825045537) };
						flag = !(MessageBox.Show(string.Concat(messageParts), ResourceStrings.kzw(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes);
						if (!flag)
						{
							messageParts = new string[] { ResourceStrings.kzw(825045505), this.items.GetSelected().Start.etq.ToString(ResourceStrings.kzw(825007762)), ResourceStrings.kzw(824976143), this.items.GetSelected().Start.etr.ToString(ResourceStrings.kzw(825007762)), ResourceStrings.kzw(825045487), this.items.GetSelected().Anchor.etq.ToString(ResourceStrings.kzw(825007762)), ResourceStrings.kzw(824976143), this.items.GetSelected().Anchor.etr.ToString(ResourceStrings.kzw(825007762)), ResourceStrings.kzw(825045270), this.items.GetSelected().Id.ToString() };
							DatabaseInitializer.SqliteExecutor.Execute(string.Concat(messageParts));
							DatabaseInitializer.SqliteExecutor.Execute(ResourceStrings.kzw(825045316) + AppHost.DateCalculator.msb(this.items.GetSelected().Id) + ResourceStrings.kzw(825045130) + this.items.GetSelected().Id.ToString());
							this.OnItemEdited(new EventArgs());
						}
					}
				}
				this.dragMode = DragMode.None;
				this.timeChanged = false;
				this.OnItemsModified(new EventArgs());
			}
			this.dragMode = DragMode.None;
		}
	}

	/// <summary>
	/// Handles each pointer move unless suppressMouseMove is set. It stops the hold timer, so
	/// moving cancels a pending range selection, and restarts the hover count. It hit-tests for
	/// hover, then drags, pans or sets the cursor, and repaints.
	/// </summary>
	private void TimelineControl_MouseMove(object sender, MouseEventArgs e)
	{
		int deltaMinutes;
		int deltaY;
		DateUtil.TimeOfDay moveSpan;
		int shiftMinutes;
		DateUtil.TimeOfDay newViewStart;
		bool flag = this.suppressMouseMove;
		if (!flag)
		{
			this.MoveDragTimer.Enabled = false;
			this.mouseLocation = new System.Drawing.Point(e.X, e.Y);
			this.HoverTicks = 0;
			flag = this.hoverTimer.Enabled;
			if (!flag)
			{
				this.hoverTimer.Enabled = true;
			}
			this.HoverIndex = this.FindItemAt(e.X, e.Y, ref this.SelectedItemRect);
			flag = !(e.Button == MouseButtons.Left);
			if (!flag)
			{
				// A left drag with no item mode that is not a range selection becomes view
				// panning.
				flag = (this.dragMode != DragMode.None || this.selectingRange);
				if (!flag)
				{
					this.draggingView = true;
				}
				// Item edits need a pressed item that is not locked, with no panning under way.
				// items.SelectedIndex was set by FindById at MouseDown.
				flag = this.items.SelectedIndex == -1 || this.items[this.items.SelectedIndex].IsLocked || this.draggingView;
				if (!flag)
				{
					flag = (this.dragMode == DragMode.None || this.dragMode == DragMode.Select);
					if (!flag)
					{
						// The difference of ett() between the time under the pointer and the time
						// under the press point. With RowHeight 50, a 25-pixel drag covers half a
						// row's worth.
						deltaMinutes = this.GetTimeAtY(this.mouseLocation.Y).ett() - this.GetTimeAtY(this.dragOrigin.Y).ett();
						flag = this.dragMode != DragMode.Move && !(this.dragMode == DragMode.ResizeStart);
						if (!flag)
						{
							// Move always shifts the start. ResizeStart shifts it only if End
							// stays at least MinimumDurationMinutes after the new start. Example:
							// DragItemStart.ett() 540, DragItemEnd.ett() 600, a delta of 20 and
							// the default 45 give 600 - 560 = 40, which is too short, so the start
							// stays. MoveItemStart re-sorts the list and keeps items.SelectedIndex
							// on the moved item, which the End update below relies on.
							flag = this.dragMode != DragMode.Move && (this.dragMode == DragMode.Move || this.DragItemEnd.ett() - (this.DragItemStart.ett() + deltaMinutes) < this.MinimumDurationMinutes());
							if (!flag)
							{
								this.items.MoveItemStart(this.items.SelectedIndex, new DateUtil.TimeOfDay(this.DragItemStart.ett() + deltaMinutes));
								this.timeChanged = true;
							}
						}
						flag = this.dragMode != DragMode.Move && !(this.dragMode == DragMode.ResizeEnd);
						if (!flag)
						{
							// Move and ResizeEnd shift End and Anchor by the same delta. ResizeEnd
							// is refused when End would come within MinimumDurationMinutes of the
							// saved start.
							flag = this.dragMode != DragMode.Move && (this.dragMode == DragMode.Move || this.DragItemEnd.ett() + deltaMinutes - this.DragItemStart.ett() < this.MinimumDurationMinutes());
							if (!flag)
							{
								this.items[this.items.SelectedIndex].End.etv(this.DragItemEnd.ett() + deltaMinutes);
								this.items[this.items.SelectedIndex].Anchor.etv(this.DragItemAnchor.ett() + deltaMinutes);
								this.timeChanged = true;
							}
						}
						flag = !this.timeChanged;
						if (!flag)
						{
							// Columns are recomputed during the drag, so overlaps it creates are
							// shown side by side at once.
							this.items.LayoutItems();
						}
					}
				}
				else
				{
					flag = !this.draggingView;
					if (!flag)
					{
						this.Cursor = System.Windows.Forms.Cursors.NoMoveVert;
						deltaY = this.mouseLocation.Y - this.dragOrigin.Y;
						// Converts the pixel drag into whole rows plus the remainder's share of
						// 60, then gives it a sign: dragging down passes a negated etu() value and
						// dragging up a positive one. Example: with RowHeight 50, 75 pixels down
						// gives TimeOfDay(1, 30). The result is applied to a copy of ViewOrigin
						// and accepted only between StartHour and GetLastVisibleTime; otherwise
						// ViewStart keeps its last accepted value.
						moveSpan = new DateUtil.TimeOfDay(Math.Abs(deltaY) / this.RowHeight(), (int)((float)(Math.Abs(deltaY) - Math.Abs(deltaY) / this.RowHeight() * this.RowHeight()) / (float)this.RowHeight() * 60f));
						shiftMinutes = moveSpan.etu() * ((deltaY < 0) ? 1 : -1);
						newViewStart = new DateUtil.TimeOfDay(this.ViewOrigin);
						newViewStart.etu(shiftMinutes);
						flag = ((newViewStart.etq < this.StartHour() || newViewStart.etq >= this.GetLastVisibleTime().etq) && (newViewStart.etq != this.GetLastVisibleTime().etq || newViewStart.etr > this.GetLastVisibleTime().etr));
						if (!flag)
						{
							this.ViewStart = new DateUtil.TimeOfDay(newViewStart);
						}
					}
					this.OnViewChanged(new ViewChangedEventArgs(new DateUtil.TimeOfDay(this.GetVisibleSpan()), new DateUtil.TimeOfDay(this.ViewStart)));
				}
			}
			else
			{
				// Without the left button, the cursor previews what a press would do on an
				// unlocked hovered item. It is HSplit over the top or bottom 2-pixel strip,
				// SizeAll over the top-left 10×10 square, and the default cursor elsewhere and
				// over locked items.
				flag = !UiHelpers.IsInsideRect(new System.Drawing.Point(e.X, e.Y), this.SelectedItemRect);
				if (!flag)
				{
					flag = (this.HoverIndex == -1 || this.items[this.items.IndexOfId(this.HoverIndex)].IsLocked);
					if (!flag)
					{
						flag = !UiHelpers.IsInsideRect(new System.Drawing.Point(e.X, e.Y), new Rectangle(this.SelectedItemRect.Left, this.SelectedItemRect.Top, this.SelectedItemRect.Width, 2));
						if (!flag)
						{
							this.Cursor = System.Windows.Forms.Cursors.HSplit;
						}
						else
						{
							flag = !UiHelpers.IsInsideRect(new System.Drawing.Point(e.X, e.Y), new Rectangle(this.SelectedItemRect.Left, this.SelectedItemRect.Top + this.SelectedItemRect.Height - 2, this.SelectedItemRect.Width, 2));
							if (!flag)
							{
								this.Cursor = System.Windows.Forms.Cursors.HSplit;
							}
							else
							{
								flag = !UiHelpers.IsInsideRect(new System.Drawing.Point(e.X, e.Y), new Rectangle(this.SelectedItemRect.Left, this.SelectedItemRect.Top, 10, 10));
								if (!flag)
								{
									this.Cursor = System.Windows.Forms.Cursors.SizeAll;
								}
								else
								{
									this.Cursor = System.Windows.Forms.Cursors.Default;
								}
							}
						}
					}
				}
				else
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
			this.Refresh();
		}
		this.suppressMouseMove = false;
		this.mousePressed = false;
	}

	/// <summary>
	/// Taking focus on entry lets the arrow keys reach KeyDown without a click first.
	/// </summary>
	private void TimelineControl_MouseEnter(object sender, EventArgs e)
	{
		this.hasFocus = true;
		this.Focus();
	}

	private void TimelineControl_MouseLeave(object sender, EventArgs e)
	{
		this.hasFocus = false;
		this.Redraw();
	}

	/// <summary>
	/// Stops the hold timer so a double click does not become a range selection, then edits the
	/// item that the first press selected.
	/// </summary>
	private void TimelineControl_DoubleClick(object sender, EventArgs e)
	{
		this.MoveDragTimer.Enabled = false;
		this.HoverTicks = 0;
		bool flag = this.SelectedIndex == -1;
		if (!flag)
		{
			this.EditEntry_Click(sender, e);
		}
	}

	private void TimelineControl_Click(object sender, EventArgs e)
	{
		this.HoverTicks = 0;
	}

	/// <summary>
	/// Marks Up and Down as input keys, so they reach KeyDown instead of moving focus to another
	/// control.
	/// </summary>
	protected override bool IsInputKey(Keys keyData)
	{
		bool isKeyInputtableKey;
		bool flag = (keyData != Keys.Up && !(keyData == Keys.Down));
		if (!flag)
		{
			isKeyInputtableKey = true;
		}
		else
		{
			isKeyInputtableKey = base.IsInputKey(keyData);
		}
		return isKeyInputtableKey;
	}

	/// <summary>
	/// Each arrow key scrolls by 10 and reports the new view. SuppressKeyPress stops further
	/// handling of the key.
	/// </summary>
	void TimelineControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		switch (e.KeyCode)
		{
			case Keys.Up:
				this.ScrollBy(-10);
				this.Redraw();
				this.OnViewChanged(new ViewChangedEventArgs(new DateUtil.TimeOfDay(this.GetVisibleSpan()), new DateUtil.TimeOfDay(this.ViewStart)));
				e.SuppressKeyPress = true;
				break;
			case Keys.Down:
				this.ScrollBy(10);
				this.Redraw();
				this.OnViewChanged(new ViewChangedEventArgs(new DateUtil.TimeOfDay(this.GetVisibleSpan()), new DateUtil.TimeOfDay(this.ViewStart)));
				e.SuppressKeyPress = true;
				break;
		}
	}

	/// <summary>
	/// Moves ViewStart by minutes while keeping it between StartHour with etr 0 and
	/// GetLastVisibleTime; a step that would pass either bound snaps to it. The sum is written into
	/// etr and wrapped once, so steps of up to 60 leave etr within 0 to 59. Example: etq 9 and etr
	/// 50 plus 30 gives etr 80, which wraps to etq 10 and etr 20. A negative etr gets 60 added and
	/// lowers etq, except at StartHour.
	/// </summary>
	void ScrollBy(int minutes)
	{
		bool flag = minutes <= 0;
		if (!flag)
		{
			flag = (this.ViewStart.etq >= this.GetLastVisibleTime().etq && (this.ViewStart.etq != this.GetLastVisibleTime().etq || !(this.ViewStart.etr + minutes < this.GetLastVisibleTime().etr)));
			if (!flag)
			{
				this.ViewStart.etr = this.ViewStart.etr + minutes;
			}
			else
			{
				this.ViewStart.etq = this.GetLastVisibleTime().etq;
				this.ViewStart.etr = this.GetLastVisibleTime().etr;
			}
		}
		else
		{
			flag = (this.ViewStart.etq <= this.StartHour() && (this.ViewStart.etq != this.StartHour() || !(this.ViewStart.etr + minutes > 0)));
			if (!flag)
			{
				this.ViewStart.etr = this.ViewStart.etr + minutes;
			}
			else
			{
				this.ViewStart.etq = this.StartHour();
				this.ViewStart.etr = 0;
			}
		}
		flag = this.ViewStart.etr <= 59;
		if (!flag)
		{
			this.ViewStart.etr = this.ViewStart.etr - 60;
			this.ViewStart.etq++;
		}
		flag = this.ViewStart.etr >= 0;
		if (!flag)
		{
			this.ViewStart.etr = 60 + this.ViewStart.etr;
			flag = (this.ViewStart.etq <= this.StartHour());
			if (!flag)
			{
				this.ViewStart.etq--;
			}
		}
	}
	#endregion

	#region main functions
	/// <summary>
	/// Refresh invalidates and paints at once, so the new picture is on screen before Redraw
	/// returns.
	/// </summary>
	public void Redraw()
	{
		this.Refresh();
	}

	/// <summary>
	/// Only sets the date and repaints. The entries shown change on the next SaveData.
	/// </summary>
	public void SetDate(System.DateTime date)
	{
		this.CurrentDate(date);
		this.Redraw();
	}

	/// <summary>
	/// Starts an animated scroll to the time that CalendarService.msd gives for the Id, then
	/// selects the Id. The ViewChanged raised here still carries the ViewStart from before the
	/// animation moves it.
	/// </summary>
	public void SelectItem(int itemId)
	{
		this.ScrollToTime(AppHost.CalendarService.msd(itemId));
		this.SelectedIndex = itemId;
		this.Redraw();
		this.OnViewChanged(new ViewChangedEventArgs(new DateUtil.TimeOfDay(this.GetVisibleSpan()), new DateUtil.TimeOfDay(this.ViewStart)));
	}

	public void ClearSelection()
	{
		this.SelectedIndex = -1;
		this.Redraw();
	}

	/// <summary>
	/// Converts a time into a y offset from the top. It uses GetSpanHeight of the span from
	/// ViewStart to p1, negated when p1 comes before ViewStart.
	/// </summary>
	private int GetTimeY(DateUtil.TimeOfDay p1)
	{
		int tsDiff = 0;
		bool flag = p1.etq >= this.ViewStart.etq && (p1.etq != this.ViewStart.etq || !(p1.etr < this.ViewStart.etr));
		if (!flag)
		{
			tsDiff = -this.GetSpanHeight(DateUtil.TimeOfDay.ett(p1, this.ViewStart));
		}
		else
		{
			tsDiff = this.GetSpanHeight(DateUtil.TimeOfDay.ett(this.ViewStart, p1));
		}
		return tsDiff;
	}

	/// <summary>
	/// Gives etq rows plus etr's share of a row, truncated. With RowHeight 50, etq 1 and etr 30
	/// give 50 + 25 = 75.
	/// </summary>
	int GetSpanHeight(DateUtil.TimeOfDay p2)
	{
		return p2.etq * this.RowHeight() + (int)((float)p2.etr / 60f * (float)this.RowHeight());
	}

	/// <summary>
	/// Works the other way from GetTimeY. Whole rows above Yposition and the remainder's share of
	/// 60 are combined into one value passed to etu on a copy of ViewStart. Example: RowHeight 50
	/// and y 80 give Y 1 and P = 30 / 50 * 60 = 36, so the argument is 96. RowHeight must not be 0,
	/// because of the integer division. Negative y truncates toward zero, giving Y 0 and a negative
	/// P.
	/// </summary>
	private DateUtil.TimeOfDay GetTimeAtY(int Yposition)
	{
		DateUtil.TimeOfDay r = new DateUtil.TimeOfDay(this.ViewStart);
		int Y = Yposition / this.RowHeight();
		int P = (int)((float)(Yposition - Y * this.RowHeight()) / (float)this.RowHeight() * 60f);
		r.etu(Y * 60 + P);
		return r;
	}

	/// <summary>
	/// Returns the Id, not the list position, of an item whose Start-to-End range contains the time
	/// at y and whose rectangle contains the point, and writes that rectangle to itemRect. If
	/// several items match, the last one in the list wins. With no match it returns -1 and an empty
	/// rectangle.
	/// </summary>
	int FindItemAt(int x, int y, ref Rectangle itemRect)
	{
		int targetId = -1;
		itemRect = new Rectangle(0, 0, 0, 0);
		DateUtil.TimeOfDay ts = this.GetTimeAtY(y);
		for (int i = 0; i < this.items.Count; i++)
		{
			bool flag = (ts.ett() < this.items[i].Start.ett() || !(ts.ett() < this.items[i].End.ett()));
			if (!flag)
			{
				Rectangle r = this.GetItemRect(i);
				flag = !UiHelpers.IsInsideRect(new System.Drawing.Point(x, y), r);
				if (!flag)
				{
					targetId = this.items[i].Id;
					itemRect = r;
				}
			}
		}
		return targetId;
	}

	/// <summary>
	/// True only when the item starts strictly after ViewStart and before GetVisibleEnd. An item
	/// starting exactly at ViewStart counts as out of view, so callers scroll to it.
	/// </summary>
	bool IsItemInView(int i)
	{
		bool inView = false;
		bool flag = this.items[i].Start.ett() <= this.ViewStart.ett() || !(this.items[i].Start.ett() < this.GetVisibleEnd().ett());
		if (!flag)
		{
			inView = true;
		}
		return inView;
	}
	#endregion

	#region other functions
	/// <summary>
	/// On first use, fills the table's statement list with four statements and opens the table. One
	/// statement includes AppConfig.FirstIndex and a value built from CurrentDate. Later calls
	/// rebuild that date-dependent statement through kau and run kaw. Either way, Title is then set
	/// from the table, LoadItems rebuilds the entries and the control repaints.
	/// </summary>
	public void SaveData()
	{
		bool flag = !(this.table.Statements.hdm.Count == 0);
		if (!flag)
		{
			this.table.Statements.hdm.Add(ResourceStrings.kzw(825045137));
			this.table.Statements.hdm.Add(ResourceStrings.kzw(825035945));
			this.table.Statements.hdm.Add(ResourceStrings.kzw(825090202) + AppConfig.FirstIndex.ToString() + ResourceStrings.kzw(824990664) + PathParts.Resources2.SpareGroup.kyh(ResourceStrings.kzw(825090298), ResourceStrings.kzw(825020962), this.CurrentDate()));
			this.table.Statements.hdm.Add(ResourceStrings.kzw(825044975));
			// In the shareware case, a ReaderHelper.kak check on the RowHeight text may replace
			// part of the first statement before Open. An exception there shows a message box, and
			// the Open after this block still runs.
			flag = !(AppInfo.amu == LicenseType.Shareware);
			if (!flag)
			{
				try
				{
					flag = !DatabaseInitializer.ReaderHelper.kak(this.RowHeight().ToString());
					if (!flag)
					{
						this.table.Statements.hdm[0] = this.table.Statements.hdm[0].Replace(ResourceStrings.kzw(825038294), ResourceStrings.kzw(825044939));
					}
					this.table.Open();
				}
				catch (Exception)
				{
					MessageBox.Show(ResourceStrings.kzw(825044953));
				}
			}
			this.table.Open();
		}
		else
		{
			this.table.kau(ResourceStrings.kzw(825090202) + AppConfig.FirstIndex.ToString() + ResourceStrings.kzw(824990664) + PathParts.Resources2.SpareGroup.kyh(ResourceStrings.kzw(825090298), ResourceStrings.kzw(825020962), this.CurrentDate()));
			this.table.kaw();
		}
		this.Title(this.table.kau(ResourceStrings.kzw(824985345), ResourceStrings.kzw(824985345), XmlWriteMode.WriteSchema));
		this.LoadItems();
		this.Invalidate();
	}

	/// <summary>
	/// Passes the values straight to CalendarService.ehk together with CurrentDate. MouseUp
	/// supplies Anchor as the end.
	/// </summary>
	public void SaveRecord(int id, DateUtil.TimeOfDay start, DateUtil.TimeOfDay end, string text)
	{
		AppHost.CalendarService.ehk(id, this.CurrentDate(), start, end, text);
	}

	/// <summary>
	/// Rebuilds the entries from the first data table when not in design mode and the connection is
	/// open; otherwise the list is left empty. Rows are sorted by the same column that supplies
	/// Start, so the list is in start order; the greedy lane scan in LayoutItems relies on this.
	/// </summary>
	public void LoadItems()
	{
		this.items.Clear();
		DataRow row;
		int id;
		int parentId;
		string itemTitle;
		string itemSubtitle;
		DateUtil.TimeOfDay start;
		DateUtil.TimeOfDay anchor;
		DateUtil.TimeOfDay end;
		Color backColor;
		Color textColor;
		int status;
		bool showPrimaryIcon;
		bool canDelete;
		bool isLocked;
		bool flag = this.DesignMode || !DatabaseInitializer.ConnectionHolder.IsConnected();
		if (!flag)
		{
			flag = this.table.Data.Tables.Count <= 0;
			if (!flag)
			{
				DataRow[] rows = this.table.Data.Tables[0].Select(string.Empty, ResourceStrings.kzw(825090368));
				for (int i = 0; i < rows.Length; i++)
				{
					row = rows[i];
					id = Convert.ToInt32(row[ResourceStrings.kzw(825008235)]);
					parentId = Convert.ToInt32(row[ResourceStrings.kzw(825038477)]);
					itemTitle = row[ResourceStrings.kzw(825020242)].ToString();
					itemSubtitle = row[ResourceStrings.kzw(825024978)].ToString();
					start = new DateUtil.TimeOfDay(Convert.ToDateTime(row[ResourceStrings.kzw(825090368)]).Hour, Convert.ToDateTime(row[ResourceStrings.kzw(825090368)]).Minute);
					anchor = new DateUtil.TimeOfDay(Convert.ToDateTime(row[ResourceStrings.kzw(825090167)]).Hour, Convert.ToDateTime(row[ResourceStrings.kzw(825090167)]).Minute);
					// End starts as a copy of Anchor and is stretched to MinimumDurationMinutes
					// after Start when shorter, so every box has height; Anchor keeps the stored
					// value. Example: start ett() 540, anchor 555 and the default 45 set End
					// through etv(585).
					end = new DateUtil.TimeOfDay(anchor);
					flag = end.ett() - start.ett() >= this.MinimumDurationMinutes();
					if (!flag)
					{
						end.etv(start.ett() + this.MinimumDurationMinutes());
					}
					// Missing colours fall back to a Gainsboro background and black text. Missing
					// status and flag columns fall back to 0 and false.
					backColor = Color.Gainsboro;
					flag = row[ResourceStrings.kzw(825044660)] == DBNull.Value;
					if (!flag)
					{
						backColor = ColorHelper.ParseColor(row[ResourceStrings.kzw(825044660)].ToString());
					}
					textColor = Color.Black;
					flag = row[ResourceStrings.kzw(824972794)] == DBNull.Value;
					if (!flag)
					{
						textColor = ColorHelper.ParseColor(row[ResourceStrings.kzw(824972794)].ToString());
					}
					status = 0;
					flag = row[ResourceStrings.kzw(825096548)] == DBNull.Value || row[ResourceStrings.kzw(825096548)] == null;
					if (!flag)
					{
						status = Convert.ToInt32(row[ResourceStrings.kzw(825096548)]);
					}
					showPrimaryIcon = false;
					flag = row[ResourceStrings.kzw(825044638)] == DBNull.Value || row[ResourceStrings.kzw(825044638)] == null;
					if (!flag)
					{
						showPrimaryIcon = Convert.ToBoolean(row[ResourceStrings.kzw(825044638)]);
					}
					canDelete = false;
					flag = row[ResourceStrings.kzw(825038497)] == DBNull.Value || row[ResourceStrings.kzw(825038497)] == null;
					if (!flag)
					{
						canDelete = Convert.ToBoolean(row[ResourceStrings.kzw(825038497)]);
					}
					isLocked = false;
					flag = row[ResourceStrings.kzw(824972775)] == DBNull.Value || row[ResourceStrings.kzw(824972775)] == null;
					if (!flag)
					{
						isLocked = Convert.ToBoolean(row[ResourceStrings.kzw(824972775)]);
					}
					this.items.AddItem(id, parentId, itemTitle, itemSubtitle, start, anchor, end, backColor, textColor, status, showPrimaryIcon, canDelete, isLocked);
				}
				// Columns are laid out once all rows are in, since each item's lanes depend on
				// every other item.
				this.items.LayoutItems();
			}
		}
	}

	/// <summary>
	/// Stops the hover popup while the menu is open. Enables Edit and Delete only when the pointer
	/// is over an item. The Clear entry is shown according to ShowFooterBar.
	/// </summary>
	private void ContextMenu_Opening(object sender, CancelEventArgs e)
	{
		this.hoverTimer.Enabled = false;
		this.HoverTicks = 0;
		bool flag = this.HoverIndex == -1;
		if (!flag)
		{
			this.mContextMenu_EditAppt.Enabled = true;
			this.mContextMenu_DeleteAppt.Enabled = true;
		}
		else
		{
			this.mContextMenu_EditAppt.Enabled = false;
			this.mContextMenu_DeleteAppt.Enabled = false;
		}
		this.menuClear.Visible = this.ShowFooterBar();
	}

	private void ContextMenu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
	{
		// Makes MouseMove skip the move event that follows the menu closing.
		this.suppressMouseMove = true;
	}

	private void ContextMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
	{
	}

	/// <summary>
	/// Creates an entry from the press row to a TimeOfDay built from that time's ett() plus 60,
	/// capped at 23 * 60 + 59, through CalendarService.ehk. It applies the same registration and
	/// validation gates as a range selection. If the new entry is not opened and lies out of view,
	/// the view scrolls to it. SelectionChanged fires after any successful create.
	/// </summary>
	private void AddEntry_Click(object sender, EventArgs e)
	{
		int newEntryId;
		int index;
		bool flag = !LicenseChecks.IsRegistered() || MenuVisibility.IsEntryInsufficient(0);
		if (!flag)
		{
			MenuVisibility.ShowEntryList(0);
			DialogLauncher.ShowFirstPanel();
		}
		else
		{
			flag = AppInfo.luj() || !AppConfig.ValidationEnabled || !NumberChecks.ReservedThree.gfr();
			if (!flag)
			{
				ErrorReporter.hcv();
			}
			else
			{
				this.hoverTimer.Enabled = false;
				this.HoverTicks = 0;
				newEntryId = -1;
				flag = !AppHost.CalendarService.ehk(ref newEntryId, this.CurrentDate(), this.GetTimeAtY(this.pressLocation.Y), new DateUtil.TimeOfDay(Math.Min(this.GetTimeAtY(this.pressLocation.Y).ett() + 60, 23 * 60 + 59)), ref this.entriesChanged, ref this.openEntry);
				if (!flag)
				{
					this.SelectedIndex = newEntryId;
					this.SaveData();
					this.Invalidate();
					this.OnItemsModified(new EventArgs());
					flag = !this.entriesChanged;
					if (!flag)
					{
						this.OnItemEdited(new EventArgs());
					}
					flag = !this.openEntry;
					if (!flag)
					{
						this.SelectedIndex = -1;
						this.OnItemActivated(new ItemIndexEventArgs(newEntryId));
					}
					else
					{
						index = this.items.IndexOfId(newEntryId);
						flag = index == -1 || this.IsItemInView(index);
						if (!flag)
						{
							this.ScrollToTime(this.items[index].Start);
						}
					}
					this.OnSelectionChanged(new EventArgs());
				}
			}
		}
	}

	/// <summary>
	/// Edits the selected item. For an item with a parent, the user chooses: a ChooseFromList
	/// result of 2 edits the ParentId, -1 cancels, and any other result edits the item itself.
	/// FindById here also sets items.SelectedIndex. After a successful edit the entries are
	/// reloaded, and the same open and scroll rules as AddEntry_Click apply.
	/// </summary>
	private void EditEntry_Click(object sender, EventArgs e)
	{
		int entryId;
		int choice;
		int index;
		bool flag = AppInfo.luj() || !AppConfig.ValidationEnabled || !NumberChecks.ReservedThree.gfr();
		if (!flag)
		{
			ErrorReporter.hcv();
		}
		else
		{
			this.hoverTimer.Enabled = false;
			this.HoverTicks = 0;
			entryId = this.SelectedIndex;
			flag = this.items.FindById(this.SelectedIndex).ParentId == -1;
			if (!flag)
			{
				string dialogTitle = ResourceStrings.kzw(825044715);
				string dialogMessage = ResourceStrings.kzw(825044721);
				string[] options = new string[] { ResourceStrings.kzw(825044596), ResourceStrings.kzw(825044399) };
				choice = DialogHelper2.ChooseFromList(dialogTitle, dialogMessage, options);
				flag = !(choice == 2);
				if (!flag)
				{
					entryId = this.items.FindById(this.SelectedIndex).ParentId;
				}
				else
				{
					flag = !(choice == -1);
					if (!flag)
					{
						entryId = -1;
					}
				}
			}
			flag = entryId == -1;
			if (!flag)
			{
				flag = !AppHost.CalendarService.ehk(ref entryId, ref this.entriesChanged, ref this.openEntry);
				if (!flag)
				{
					this.SaveData();
					this.Invalidate();
					this.OnItemsModified(new EventArgs());
					flag = !this.entriesChanged;
					if (!flag)
					{
						this.OnItemEdited(new EventArgs());
					}
					flag = !this.openEntry;
					if (!flag)
					{
						this.SelectedIndex = -1;
						this.OnItemActivated(new ItemIndexEventArgs(entryId));
					}
					else
					{
						index = this.items.IndexOfId(entryId);
						flag = index == -1 || this.IsItemInView(index);
						if (!flag)
						{
							this.ScrollToTime(this.items[index].Start);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// After the first confirmation, items that can be deleted or that have a parent get a second
	/// dialog. Yes there deletes recurrences and the appointment for the item's own Id when
	/// CanDelete is set, and for ParentId otherwise. Unless that dialog returns Cancel, the
	/// selected Id's appointment is then deleted, the selection cleared and the list reloaded.
	/// ItemDeleted fires after the first dialog whatever the answer.
	/// </summary>
	private void DeleteEntry_Click(object sender, EventArgs e)
	{
		DialogResult delete;
		int entryId;
		bool flag = AppInfo.luj() || !AppConfig.ValidationEnabled || !NumberChecks.ReservedThree.gfr();
		if (!flag)
		{
			ErrorReporter.hcv();
		}
		else
		{
			this.hoverTimer.Enabled = false;
			this.HoverTicks = 0;
			flag = !(MessageBox.Show(ResourceStrings.kzw(825044367), ResourceStrings.kzw(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes);
			if (!flag)
			{
				delete = System.Windows.Forms.DialogResult.None;
				entryId = this.items.FindById(this.SelectedIndex).ParentId;
				flag = (!this.items.FindById(this.SelectedIndex).CanDelete && entryId == -1);
				if (!flag)
				{
					delete = DialogHelper2.ShowYesNoResult(ResourceStrings.kzw(825002560), ResourceStrings.kzw(825044472), true, true);
					flag = !(delete == System.Windows.Forms.DialogResult.Yes);
					if (!flag)
					{
						flag = !this.items.FindById(this.SelectedIndex).CanDelete;
						if (!flag)
						{
							entryId = this.SelectedIndex;
						}
						AppHost.ItemRepository.DeleteRecurrences(entryId);
						AppHost.CalendarService.DeleteAppointment(entryId);
						this.OnItemEdited(new EventArgs());
					}
				}
				flag = delete == System.Windows.Forms.DialogResult.Cancel;
				if (!flag)
				{
					AppHost.CalendarService.DeleteAppointment(this.SelectedIndex);
					this.SelectedIndex = -1;
					this.SaveData();
					this.Invalidate();
				}
			}
			this.OnItemDeleted(new EventArgs());
		}
	}

	/// <summary>
	/// Each menu handler from here on runs its AppHost or helper call first and then raises the
	/// matching request event for the host.
	/// </summary>
	private void SettingsMenu_Click(object sender, EventArgs e)
	{
		AppHost.DateRules.Apply(ResourceStrings.kzw(825032838), ResourceStrings.kzw(825002450), false, true, false, true);
		this.OnSettingsRequested(new EventArgs());
	}

	private void ExportMenu_Click(object sender, EventArgs e)
	{
		AppHost.DateRules.Apply(ResourceStrings.kzw(825032935), ResourceStrings.kzw(825002240), true, true, true, true);
		this.OnExportRequested(new EventArgs());
	}

	private void ImportMenu_Click(object sender, EventArgs e)
	{
		AppHost.DateRules.Apply(ResourceStrings.kzw(825032898), ResourceStrings.kzw(825002352), true, true, true, true);
		this.OnImportRequested(new EventArgs());
	}

	private void ResetMenu_Click(object sender, EventArgs e)
	{
		AppHost.AppState.Reload();
		this.OnResetRequested(new EventArgs());
	}

	/// <summary>
	/// PrintRequested is raised only when PromptEntry returns true.
	/// </summary>
	private void PrintMenu_Click(object sender, EventArgs e)
	{
		bool flag = !DialogHelpers.EntryEditPrompt.PromptEntry(ResourceStrings.kzw(824985364), ResourceStrings.kzw(824985345), ResourceStrings.kzw(825032741), EmptyHost.EmptyHostChild.EntryFieldKind.Text, ResourceStrings.kzw(825032755), ResourceStrings.kzw(825048973), ResourceStrings.kzw(825049084), ResourceStrings.kzw(825049025), true, true);
		if (!flag)
		{
			this.OnPrintRequested(new EventArgs());
		}
	}

	private void ClearMenu_Click(object sender, EventArgs e)
	{
		SyncServices.Cache.Clear();
		this.OnClearRequested(new EventArgs());
	}

	/// <summary>
	/// Runs every 1000 ms and repaints only when the now line can be shown, so the line follows the
	/// clock; for other dates nothing is repainted.
	/// </summary>
	private void ClockTimer_Tick(object sender, EventArgs e)
	{
		bool flag = !(this.CurrentDate().ToShortDateString() == System.DateTime.Now.ToShortDateString()) && !this.ShowAllDates();
		if (!flag)
		{
			this.Redraw();
		}
	}

	/// <summary>
	/// Opens the popup at the tenth tick after the last pointer move, and only over an item with
	/// the default cursor, no button held and the context menu closed. The timer then stops until
	/// MouseMove restarts it. The position adds the parent form's origin, the WinForm ool and lgr
	/// values and the control's offset within the form to the pointer. lgq with the popup size
	/// gives the final location.
	/// </summary>
	private void HoverTimer_Tick(object sender, EventArgs e)
	{
		this.HoverTicks++;
		bool flag = this.HoverTicks != 10 || this.HoverIndex == -1 || !(this.Cursor == System.Windows.Forms.Cursors.Default) || !(this.pressedButton == MouseButtons.None) || this.cmsRight.Visible;
		if (!flag)
		{
			this.hoverTimer.Enabled = false;
			this.HoverTicks = 0;
			int x = this.ParentForm.Left + CommonLib.WinForm.ool(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X + this.mouseLocation.X;
			int y = this.ParentForm.Top + CommonLib.WinForm.lgr(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y + this.mouseLocation.Y;
			this.editorPopup.Location = CommonLib.WinForm.lgq(new Point(x, y), new Size(this.editorPopup.Width, this.editorPopup.Height));
			this.editorPopup.efn(this.HoverIndex);
			WindowHelper.jhd(this.editorPopup);
		}
	}

	/// <summary>
	/// At the sixth tick with the left button still down, switches to range selection, stops the
	/// timer and repaints. Other ticks change nothing.
	/// </summary>
	private void DragTimer_Tick(object sender, EventArgs e)
	{
		this.DragTicks++;
		bool flag = this.DragTicks != 6 || !(this.pressedButton == MouseButtons.Left);
		if (!flag)
		{
			this.MoveDragTimer.Enabled = false;
			this.dragMode = DragMode.Select;
			this.selectingRange = true;
			this.Refresh();
		}
	}

	/// <summary>
	/// Clamps the target between StartHour and EndHour * 60 minus GetVisibleSpan().ett(), so the
	/// last row can still reach the bottom, and picks the direction. It then starts the scroll
	/// timer with step 15 and disables the control. Items are not drawn and mouse input is not
	/// delivered until the target is reached.
	/// </summary>
	public void ScrollToTime(DateUtil.TimeOfDay target)
	{
		bool flag = target.etq >= this.StartHour();
		if (!flag)
		{
			this.scrollTarget.ett(this.StartHour(), 0, 0);
		}
		else
		{
			flag = (target.ett() <= this.EndHour() * 60 - this.GetVisibleSpan().ett());
			if (!flag)
			{
				this.scrollTarget.etv(this.EndHour() * 60 - this.GetVisibleSpan().ett());
			}
			else
			{
				this.scrollTarget.ett(target);
			}
		}
		flag = (this.ViewStart.ett() <= this.scrollTarget.ett());
		if (!flag)
		{
			this.scrollDirection = ScrollDirection.Up;
		}
		else
		{
			this.scrollDirection = ScrollDirection.Down;
		}
		this.scrollStep = 15;
		this.IsInteractive(false);
		this.scrollTimer.Enabled = true;
	}

	/// <summary>
	/// Steps ViewStart by scrollStep towards the target and snaps to it on overshoot. Once within
	/// 120 of the target, in ett() units, the step shrinks by 1 per tick down to 1, which slows the
	/// end of the scroll. Reaching the target stops the timer and re-enables the control. Every
	/// tick reports the view.
	/// </summary>
	private void ScrollTimer_Tick(object sender, EventArgs e)
	{
		this.ViewStart.etu(this.scrollStep * ((this.scrollDirection == ScrollDirection.Up) ? -1 : 1));
		bool flag = ((this.scrollDirection != ScrollDirection.Up || this.ViewStart.ett() >= this.scrollTarget.ett()) && (this.scrollDirection != ScrollDirection.Down || !(this.ViewStart.ett() > this.scrollTarget.ett())));
		if (!flag)
		{
			this.ViewStart.etv(this.scrollTarget.ett());
		}
		this.Refresh();
		flag = (Math.Abs(this.ViewStart.ett() - this.scrollTarget.ett()) >= 120);
		if (!flag)
		{
			flag = (this.scrollStep <= 1);
			if (!flag)
			{
				this.scrollStep--;
			}
		}
		flag = !(this.ViewStart.ett() == this.scrollTarget.ett());
		if (!flag)
		{
			this.scrollTimer.Enabled = false;
			this.IsInteractive(true);
		}
		this.OnViewChanged(new ViewChangedEventArgs(new DateUtil.TimeOfDay(this.GetVisibleSpan()), new DateUtil.TimeOfDay(this.ViewStart)));
	}
	#endregion

	#region SS events

	/// <summary>
	/// Adds a handler without a lock: it combines onto the value it read, and CompareExchange
	/// retries whenever another thread changed the field meanwhile. Every Add and Remove method
	/// below follows the same pattern.
	/// </summary>
	public void AddViewChanged(ViewChangedHandler e)
	{
		ViewChangedHandler handler = this.viewChanged;
		ViewChangedHandler value;
		do
		{
			value = handler;
			ViewChangedHandler value2 = (ViewChangedHandler)Delegate.Combine(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ViewChangedHandler>(ref this.viewChanged, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	/// <summary>
	/// Removing a handler that is not attached leaves the list unchanged, as Delegate.Remove does.
	/// </summary>
	public void RemoveViewChanged(ViewChangedHandler e)
	{
		ViewChangedHandler handler = this.viewChanged;
		ViewChangedHandler value;
		do
		{
			value = handler;
			ViewChangedHandler value2 = (ViewChangedHandler)Delegate.Remove(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ViewChangedHandler>(ref this.viewChanged, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	/// <summary>
	/// Raises the event with this control as sender only when a handler is attached. The other On
	/// methods below do the same.
	/// </summary>
	protected void OnViewChanged(ViewChangedEventArgs e)
	{
		bool flag = this.viewChanged == null;
		if (!flag)
		{
			this.viewChanged(this, e);
		}
	}

	public void AddSelectionChanged(SelectionChangedHandler e)
	{
		SelectionChangedHandler handler = this.selectionChanged;
		SelectionChangedHandler value;
		do
		{
			value = handler;
			SelectionChangedHandler value2 = (SelectionChangedHandler)Delegate.Combine(value, e);
			handler = System.Threading.Interlocked.CompareExchange<SelectionChangedHandler>(ref this.selectionChanged, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	public void RemoveSelectionChanged(SelectionChangedHandler e)
	{
		SelectionChangedHandler handler = this.selectionChanged;
		SelectionChangedHandler value;
		do
		{
			value = handler;
			SelectionChangedHandler value2 = (SelectionChangedHandler)Delegate.Remove(value, e);
			handler = System.Threading.Interlocked.CompareExchange<SelectionChangedHandler>(ref this.selectionChanged, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	protected void OnSelectionChanged(EventArgs e)
	{
		bool flag = this.selectionChanged == null;
		if (!flag)
		{
			this.selectionChanged(this, e);
		}
	}

	public void AddItemsModified(ItemsModifiedHandler e)
	{
		ItemsModifiedHandler handler = this.itemsModified;
		ItemsModifiedHandler value;
		do
		{
			value = handler;
			ItemsModifiedHandler value2 = (ItemsModifiedHandler)Delegate.Combine(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ItemsModifiedHandler>(ref this.itemsModified, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	public void RemoveItemsModified(ItemsModifiedHandler e)
	{
		ItemsModifiedHandler handler = this.itemsModified;
		ItemsModifiedHandler value;
		do
		{
			value = handler;
			ItemsModifiedHandler value2 = (ItemsModifiedHandler)Delegate.Remove(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ItemsModifiedHandler>(ref this.itemsModified, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	protected void OnItemsModified(EventArgs e)
	{
		bool flag = this.itemsModified == null;
		if (!flag)
		{
			this.itemsModified(this, e);
		}
	}

	public void AddItemDeleted(ItemDeletedHandler e)
	{
		ItemDeletedHandler handler = this.itemDeleted;
		ItemDeletedHandler value;
		do
		{
			value = handler;
			ItemDeletedHandler value2 = (ItemDeletedHandler)Delegate.Combine(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ItemDeletedHandler>(ref this.itemDeleted, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	public void RemoveItemDeleted(ItemDeletedHandler e)
	{
		ItemDeletedHandler handler = this.itemDeleted;
		ItemDeletedHandler value;
		do
		{
			value = handler;
			ItemDeletedHandler value2 = (ItemDeletedHandler)Delegate.Remove(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ItemDeletedHandler>(ref this.itemDeleted, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	protected void OnItemDeleted(EventArgs e)
	{
		bool flag = this.itemDeleted == null;
		if (!flag)
		{
			this.itemDeleted(this, e);
		}
	}

	public void AddItemEdited(ItemEditedHandler e)
	{
		ItemEditedHandler handler = this.itemEdited;
		ItemEditedHandler value;
		do
		{
			value = handler;
			ItemEditedHandler value2 = (ItemEditedHandler)Delegate.Combine(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ItemEditedHandler>(ref this.itemEdited, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	public void RemoveItemEdited(ItemEditedHandler e)
	{
		ItemEditedHandler handler = this.itemEdited;
		ItemEditedHandler value;
		do
		{
			value = handler;
			ItemEditedHandler value2 = (ItemEditedHandler)Delegate.Remove(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ItemEditedHandler>(ref this.itemEdited, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	protected void OnItemEdited(EventArgs e)
	{
		bool flag = this.itemEdited == null;
		if (!flag)
		{
			this.itemEdited(this, e);
		}
	}

	public void AddItemActivated(ItemActivatedHandler e)
	{
		ItemActivatedHandler handler = this.itemActivated;
		ItemActivatedHandler value;
		do
		{
			value = handler;
			ItemActivatedHandler value2 = (ItemActivatedHandler)Delegate.Combine(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ItemActivatedHandler>(ref this.itemActivated, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	public void RemoveItemActivated(ItemActivatedHandler e)
	{
		ItemActivatedHandler handler = this.itemActivated;
		ItemActivatedHandler value;
		do
		{
			value = handler;
			ItemActivatedHandler value2 = (ItemActivatedHandler)Delegate.Remove(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ItemActivatedHandler>(ref this.itemActivated, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	protected void OnItemActivated(ItemIndexEventArgs e)
	{
		bool flag = this.itemActivated == null;
		if (!flag)
		{
			this.itemActivated(this, e);
		}
	}

	public void AddItemPressed(ItemPressedHandler e)
	{
		ItemPressedHandler handler = this.itemPressed;
		ItemPressedHandler value;
		do
		{
			value = handler;
			ItemPressedHandler value2 = (ItemPressedHandler)Delegate.Combine(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ItemPressedHandler>(ref this.itemPressed, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	public void RemoveItemPressed(ItemPressedHandler e)
	{
		ItemPressedHandler handler = this.itemPressed;
		ItemPressedHandler value;
		do
		{
			value = handler;
			ItemPressedHandler value2 = (ItemPressedHandler)Delegate.Remove(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ItemPressedHandler>(ref this.itemPressed, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	protected void OnItemPressed(EventArgs e)
	{
		bool flag = this.itemPressed == null;
		if (!flag)
		{
			this.itemPressed(this, e);
		}
	}

	public void AddSettingsRequested(SettingsRequestedHandler e)
	{
		SettingsRequestedHandler handler = this.settingsRequested;
		SettingsRequestedHandler value;
		do
		{
			value = handler;
			SettingsRequestedHandler value2 = (SettingsRequestedHandler)Delegate.Combine(value, e);
			handler = System.Threading.Interlocked.CompareExchange<SettingsRequestedHandler>(ref this.settingsRequested, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	public void RemoveSettingsRequested(SettingsRequestedHandler e)
	{
		SettingsRequestedHandler handler = this.settingsRequested;
		SettingsRequestedHandler value;
		do
		{
			value = handler;
			SettingsRequestedHandler value2 = (SettingsRequestedHandler)Delegate.Remove(value, e);
			handler = System.Threading.Interlocked.CompareExchange<SettingsRequestedHandler>(ref this.settingsRequested, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	protected void OnSettingsRequested(EventArgs e)
	{
		bool flag = this.settingsRequested == null;
		if (!flag)
		{
			this.settingsRequested(this, e);
		}
	}

	public void AddExportRequested(ExportRequestedHandler e)
	{
		ExportRequestedHandler handler = this.exportRequested;
		ExportRequestedHandler value;
		do
		{
			value = handler;
			ExportRequestedHandler value2 = (ExportRequestedHandler)Delegate.Combine(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ExportRequestedHandler>(ref this.exportRequested, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	public void RemoveExportRequested(ExportRequestedHandler e)
	{
		ExportRequestedHandler handler = this.exportRequested;
		ExportRequestedHandler value;
		do
		{
			value = handler;
			ExportRequestedHandler value2 = (ExportRequestedHandler)Delegate.Remove(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ExportRequestedHandler>(ref this.exportRequested, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	protected void OnExportRequested(EventArgs e)
	{
		bool flag = this.exportRequested == null;
		if (!flag)
		{
			this.exportRequested(this, e);
		}
	}

	public void AddImportRequested(ImportRequestedHandler e)
	{
		ImportRequestedHandler handler = this.importRequested;
		ImportRequestedHandler value;
		do
		{
			value = handler;
			ImportRequestedHandler value2 = (ImportRequestedHandler)Delegate.Combine(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ImportRequestedHandler>(ref this.importRequested, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	public void RemoveImportRequested(ImportRequestedHandler e)
	{
		ImportRequestedHandler handler = this.importRequested;
		ImportRequestedHandler value;
		do
		{
			value = handler;
			ImportRequestedHandler value2 = (ImportRequestedHandler)Delegate.Remove(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ImportRequestedHandler>(ref this.importRequested, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	protected void OnImportRequested(EventArgs e)
	{
		bool flag = this.importRequested == null;
		if (!flag)
		{
			this.importRequested(this, e);
		}
	}

	public void AddResetRequested(ResetRequestedHandler e)
	{
		ResetRequestedHandler handler = this.resetRequested;
		ResetRequestedHandler value;
		do
		{
			value = handler;
			ResetRequestedHandler value2 = (ResetRequestedHandler)Delegate.Combine(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ResetRequestedHandler>(ref this.resetRequested, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	public void RemoveResetRequested(ResetRequestedHandler e)
	{
		ResetRequestedHandler handler = this.resetRequested;
		ResetRequestedHandler value;
		do
		{
			value = handler;
			ResetRequestedHandler value2 = (ResetRequestedHandler)Delegate.Remove(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ResetRequestedHandler>(ref this.resetRequested, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	protected void OnResetRequested(EventArgs e)
	{
		bool flag = this.resetRequested == null;
		if (!flag)
		{
			this.resetRequested(this, e);
		}
	}

	public void AddPrintRequested(PrintRequestedHandler e)
	{
		PrintRequestedHandler handler = this.printRequested;
		PrintRequestedHandler value;
		do
		{
			value = handler;
			PrintRequestedHandler value2 = (PrintRequestedHandler)Delegate.Combine(value, e);
			handler = System.Threading.Interlocked.CompareExchange<PrintRequestedHandler>(ref this.printRequested, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	public void RemovePrintRequested(PrintRequestedHandler e)
	{
		PrintRequestedHandler handler = this.printRequested;
		PrintRequestedHandler value;
		do
		{
			value = handler;
			PrintRequestedHandler value2 = (PrintRequestedHandler)Delegate.Remove(value, e);
			handler = System.Threading.Interlocked.CompareExchange<PrintRequestedHandler>(ref this.printRequested, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	protected void OnPrintRequested(EventArgs e)
	{
		bool flag = this.printRequested == null;
		if (!flag)
		{
			this.printRequested(this, e);
		}
	}

	public void AddClearRequested(ClearRequestedHandler e)
	{
		ClearRequestedHandler handler = this.clearRequested;
		ClearRequestedHandler value;
		do
		{
			value = handler;
			ClearRequestedHandler value2 = (ClearRequestedHandler)Delegate.Combine(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ClearRequestedHandler>(ref this.clearRequested, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	public void RemoveClearRequested(ClearRequestedHandler e)
	{
		ClearRequestedHandler handler = this.clearRequested;
		ClearRequestedHandler value;
		do
		{
			value = handler;
			ClearRequestedHandler value2 = (ClearRequestedHandler)Delegate.Remove(value, e);
			handler = System.Threading.Interlocked.CompareExchange<ClearRequestedHandler>(ref this.clearRequested, value2, value);
		}
		while (!ReferenceEquals(handler, value));
	}

	protected void OnClearRequested(EventArgs e)
	{
		bool flag = this.clearRequested == null;
		if (!flag)
		{
			this.clearRequested(this, e);
		}
	}
	#endregion

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// components owns the timers, tool tip, image list and context menu created in
		// InitializeComponent. editorPopup is released on both the disposing and finalizer paths.
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		this.editorPopup.Dispose();
		base.Dispose(disposing);
	}

	#region Component Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimelineControl));
		this.cmsRight = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.mContextMenu_AddAppt = new System.Windows.Forms.ToolStripMenuItem();
		this.mContextMenu_EditAppt = new System.Windows.Forms.ToolStripMenuItem();
		this.mContextMenu_DeleteAppt = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
		this.AccessFieldsMenu = new System.Windows.Forms.ToolStripMenuItem();
		this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
		this.menuClear = new System.Windows.Forms.ToolStripMenuItem();
		this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
		this.menuImport = new System.Windows.Forms.ToolStripMenuItem();
		this.menuReset = new System.Windows.Forms.ToolStripMenuItem();
		this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
		this.hiddenMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		this.hiddenMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.TimeTimer1 = new System.Windows.Forms.Timer(this.components);
		this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
		this.hoverTimer = new System.Windows.Forms.Timer(this.components);
		this.StackSpacingText = new System.Windows.Forms.Button();
		this.scrollTimer = new System.Windows.Forms.Timer(this.components);
		this.MoveDragTimer = new System.Windows.Forms.Timer(this.components);
		this.cmsRight.SuspendLayout();
		this.SuspendLayout();
		// cmsRight
		this.cmsRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mContextMenu_AddAppt,
            this.mContextMenu_EditAppt,
            this.mContextMenu_DeleteAppt,
            this.toolStripMenuItem4,
            this.AccessFieldsMenu,
            this.toolStripMenuItem3,
            this.hiddenMenuItem1,
            this.hiddenMenuItem2});
		this.cmsRight.Name = ResourceStrings.kzw(825001760);
		this.cmsRight.Size = new System.Drawing.Size(165, 170);
		this.cmsRight.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.ContextMenu_Closed);
		this.cmsRight.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
		this.cmsRight.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.ContextMenu_Closing);
		// mContextMenu_AddAppt
		this.mContextMenu_AddAppt.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825077332))));
		this.mContextMenu_AddAppt.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.mContextMenu_AddAppt.Name = ResourceStrings.kzw(825077183);
		this.mContextMenu_AddAppt.Size = new System.Drawing.Size(164, 22);
		this.mContextMenu_AddAppt.Text = ResourceStrings.kzw(825030676);
		this.mContextMenu_AddAppt.Click += new System.EventHandler(this.AddEntry_Click);
		// mContextMenu_EditAppt
		this.mContextMenu_EditAppt.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825077168))));
		this.mContextMenu_EditAppt.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.mContextMenu_EditAppt.Name = ResourceStrings.kzw(825077146);
		this.mContextMenu_EditAppt.Size = new System.Drawing.Size(164, 22);
		this.mContextMenu_EditAppt.Text = ResourceStrings.kzw(825023212);
		this.mContextMenu_EditAppt.Click += new System.EventHandler(this.EditEntry_Click);
		// mContextMenu_DeleteAppt
		this.mContextMenu_DeleteAppt.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825077226))));
		this.mContextMenu_DeleteAppt.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.mContextMenu_DeleteAppt.Name = ResourceStrings.kzw(825077234);
		this.mContextMenu_DeleteAppt.Size = new System.Drawing.Size(164, 22);
		this.mContextMenu_DeleteAppt.Text = ResourceStrings.kzw(825023016);
		this.mContextMenu_DeleteAppt.Click += new System.EventHandler(this.DeleteEntry_Click);
		// toolStripMenuItem4
		this.toolStripMenuItem4.Name = ResourceStrings.kzw(825015280);
		this.toolStripMenuItem4.Size = new System.Drawing.Size(161, 6);
		// AccessFieldsMenu
		this.AccessFieldsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPrint,
            this.menuClear,
            this.menuSettings,
            this.menuImport,
            this.menuReset,
            this.menuExport});
		this.AccessFieldsMenu.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825044225))));
		this.AccessFieldsMenu.Name = ResourceStrings.kzw(824999942);
		this.AccessFieldsMenu.Size = new System.Drawing.Size(164, 22);
		this.AccessFieldsMenu.Text = ResourceStrings.kzw(825044325);
		// menuPrint
		this.menuPrint.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825000062))));
		this.menuPrint.Name = ResourceStrings.kzw(825000025);
		this.menuPrint.Size = new System.Drawing.Size(183, 22);
		this.menuPrint.Tag = ResourceStrings.kzw(825016250);
		this.menuPrint.Text = ResourceStrings.kzw(825016242);
		this.menuPrint.Click += new System.EventHandler(this.PrintMenu_Click);
		// menuClear
		this.menuClear.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825016192))));
		this.menuClear.Name = ResourceStrings.kzw(825016312);
		this.menuClear.Size = new System.Drawing.Size(183, 22);
		this.menuClear.Tag = ResourceStrings.kzw(825016250);
		this.menuClear.Text = ResourceStrings.kzw(825016278);
		this.menuClear.Click += new System.EventHandler(this.ClearMenu_Click);
		// menuSettings
		this.menuSettings.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825016097))));
		this.menuSettings.Name = ResourceStrings.kzw(825016090);
		this.menuSettings.Size = new System.Drawing.Size(183, 22);
		this.menuSettings.Tag = ResourceStrings.kzw(825016250);
		this.menuSettings.Text = ResourceStrings.kzw(825016185);
		this.menuSettings.Click += new System.EventHandler(this.SettingsMenu_Click);
		// menuImport
		this.menuImport.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825016131))));
		this.menuImport.Name = ResourceStrings.kzw(825015992);
		this.menuImport.Size = new System.Drawing.Size(183, 22);
		this.menuImport.Tag = ResourceStrings.kzw(825016250);
		this.menuImport.Text = ResourceStrings.kzw(825015955);
		this.menuImport.Click += new System.EventHandler(this.ImportMenu_Click);
		// menuReset
		this.menuReset.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825016063))));
		this.menuReset.Name = ResourceStrings.kzw(825015855);
		this.menuReset.Size = new System.Drawing.Size(183, 22);
		this.menuReset.Tag = ResourceStrings.kzw(825016250);
		this.menuReset.Text = ResourceStrings.kzw(825015813);
		this.menuReset.Click += new System.EventHandler(this.ResetMenu_Click);
		// menuExport
		this.menuExport.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825015915))));
		this.menuExport.Name = ResourceStrings.kzw(825015877);
		this.menuExport.Size = new System.Drawing.Size(183, 22);
		this.menuExport.Tag = ResourceStrings.kzw(825016250);
		this.menuExport.Text = ResourceStrings.kzw(825015717);
		this.menuExport.Click += new System.EventHandler(this.ExportMenu_Click);
		// toolStripMenuItem3
		this.toolStripMenuItem3.Name = ResourceStrings.kzw(825014466);
		this.toolStripMenuItem3.Size = new System.Drawing.Size(161, 6);
		this.toolStripMenuItem3.Visible = false;
		// hiddenMenuItem1
		this.hiddenMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824976199))));
		this.hiddenMenuItem1.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.hiddenMenuItem1.Name = ResourceStrings.kzw(824976042);
		this.hiddenMenuItem1.Size = new System.Drawing.Size(164, 22);
		this.hiddenMenuItem1.Text = ResourceStrings.kzw(825077184);
		this.hiddenMenuItem1.Visible = false;
		// hiddenMenuItem2
		this.hiddenMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824976135))));
		this.hiddenMenuItem2.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.hiddenMenuItem2.Name = ResourceStrings.kzw(824976234);
		this.hiddenMenuItem2.Size = new System.Drawing.Size(164, 22);
		this.hiddenMenuItem2.Text = ResourceStrings.kzw(825077031);
		this.hiddenMenuItem2.Visible = false;
		// TimeTimer1
		this.TimeTimer1.Enabled = true;
		this.TimeTimer1.Interval = 1000;
		this.TimeTimer1.Tick += new System.EventHandler(this.ClockTimer_Tick);
		// ImageList1
		this.ImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
		this.ImageList1.ImageSize = new System.Drawing.Size(16, 16);
		this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
		// hoverTimer
		this.hoverTimer.Tick += new System.EventHandler(this.HoverTimer_Tick);
		// StackSpacingText
		this.StackSpacingText.Location = new System.Drawing.Point(0, 0);
		this.StackSpacingText.Name = ResourceStrings.kzw(825012898);
		this.StackSpacingText.Size = new System.Drawing.Size(19, 10);
		this.StackSpacingText.TabIndex = 1;
		this.StackSpacingText.UseVisualStyleBackColor = true;
		this.StackSpacingText.Visible = false;
		// scrollTimer
		this.scrollTimer.Interval = 1;
		this.scrollTimer.Tick += new System.EventHandler(this.ScrollTimer_Tick);
		// MoveDragTimer
		this.MoveDragTimer.Tick += new System.EventHandler(this.DragTimer_Tick);
		// TimelineControl
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.Transparent;
		this.ContextMenuStrip = this.cmsRight;
		this.Controls.Add(this.StackSpacingText);
		this.Name = ResourceStrings.kzw(825046233);
		this.Size = new System.Drawing.Size(435, 151);
		this.DoubleClick += new System.EventHandler(this.TimelineControl_DoubleClick);
		this.MouseLeave += new System.EventHandler(this.TimelineControl_MouseLeave);
		this.Click += new System.EventHandler(this.TimelineControl_Click);
		this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TimelineControl_MouseMove);
		this.Leave += new System.EventHandler(this.TimelineControl_Leave);
		this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TimelineControl_MouseDown);
		this.Enter += new System.EventHandler(this.TimelineControl_Enter);
		this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TimelineControl_MouseUp);
		this.MouseEnter += new System.EventHandler(this.TimelineControl_MouseEnter);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TimelineControl_KeyDown);
		this.cmsRight.ResumeLayout(false);
		this.ResumeLayout(false);

	}
	#endregion

	/// <summary>
	/// Carries the Id of the entry for ItemActivated; this control passes entry Ids here, not list
	/// positions.
	/// </summary>
	public sealed class ItemIndexEventArgs : EventArgs
	{
		private int itemIndex;

		public ItemIndexEventArgs(int itemIndex)
		{
			this.itemIndex = itemIndex;
		}

		public int ItemIndex()
		{
			return this.itemIndex;
		}
	}

	/// <summary>
	/// Carries copies of the visible span and of ViewStart at the moment the view changed; the
	/// second is exposed as CurrentTime.
	/// </summary>
	public sealed class ViewChangedEventArgs : EventArgs
	{
		private DateUtil.TimeOfDay visibleSpan;

		private DateUtil.TimeOfDay currentTime;

		public ViewChangedEventArgs(DateUtil.TimeOfDay visibleSpan, DateUtil.TimeOfDay currentTime)
		{
			this.visibleSpan = visibleSpan;
			this.currentTime = currentTime;
		}

		public DateUtil.TimeOfDay VisibleSpan()
		{
			return this.visibleSpan;
		}

		public DateUtil.TimeOfDay CurrentTime()
		{
			return this.currentTime;
		}
	}

	/// <summary>
	/// One entry as drawn. ColumnCount, ColumnIndex and ColumnSpan are 1-based layout values set by
	/// LayoutItems. Start and End bound the box on screen, while Anchor keeps the stored end time
	/// used by saves. A ParentId of -1 is treated as no parent.
	/// </summary>
	public sealed class TimelineItem
	{
		public int Id;

		public int ParentId;

		public int ColumnCount;

		public int ColumnIndex;

		public int ColumnSpan;

		public string Title;

		public string Subtitle;

		public DateUtil.TimeOfDay Start;

		public DateUtil.TimeOfDay Anchor;

		public DateUtil.TimeOfDay End;

		public Color BackColor;

		public Color TextColor;

		public int Status;

		public bool ShowPrimaryIcon;

		public bool CanDelete;

		public bool IsLocked;

		public TimelineItem(int id, int parentId, int columnCount, int columnIndex, int columnSpan, string title, string subtitle, DateUtil.TimeOfDay start, DateUtil.TimeOfDay anchor, DateUtil.TimeOfDay end, Color backColor, Color textColor, int status, bool showPrimaryIcon, bool canDelete, bool isLocked)
		{
			this.Id = id;
			this.ParentId = parentId;
			this.ColumnCount = columnCount;
			this.ColumnIndex = columnIndex;
			this.ColumnSpan = columnSpan;
			this.Title = title;
			this.Subtitle = subtitle;
			this.Start = start;
			this.Anchor = anchor;
			this.End = end;
			this.BackColor = backColor;
			this.TextColor = textColor;
			this.Status = status;
			this.ShowPrimaryIcon = showPrimaryIcon;
			this.CanDelete = canDelete;
			this.IsLocked = isLocked;
		}
	}

	/// <summary>
	/// The entries in start order, together with the lane layout logic. SelectedIndex here is a
	/// list position, set by FindById and kept on the same item by MoveItemStart.
	/// </summary>
	public sealed class TimelineItemList : List<TimelineItem>
	{
		public int SelectedIndex = -1;

		public TimelineItemList()
		{
		}

		/// <summary>
		/// Appends the item with layout values 1, 1, 1; LayoutItems must run afterwards to place
		/// it.
		/// </summary>
		public void AddItem(int id, int parentId, string title, string subtitle, DateUtil.TimeOfDay start, DateUtil.TimeOfDay anchor, DateUtil.TimeOfDay end, Color backColor, Color textColor, int status, bool showPrimaryIcon, bool canDelete, bool isLocked)
		{
			this.Add(new TimelineItem(id, parentId, 1, 1, 1, title, subtitle, start, anchor, end, backColor, textColor, status, showPrimaryIcon, canDelete, isLocked));
		}

		/// <summary>
		/// Counts the lanes needed by items overlapping the range. Each item goes into the first
		/// lane whose last end is at or before its start, or opens a new lane. Lane 0 starts at 0,
		/// and list position 0 takes it when it overlaps. Example with ett() values: over 540–600,
		/// an item at 540–600 takes lane 0 and one at 560–620 opens lane 1. An item at 600–660 only
		/// touches the range and is skipped, so the result is 2.
		/// </summary>
		public int CountLanes(DateUtil.TimeOfDay rangeStart, DateUtil.TimeOfDay rangeEnd)
		{
			TimeValueList laneEnds = new TimeValueList();
			laneEnds.Add(new DateUtil.TimeOfDay(0));
			for (int i = 0; i < this.Count; i++)
			{
				// An item overlaps when it starts inside the range, ends inside it or covers it
				// entirely; items that only touch an edge do not count.
				bool flag = (base[i].Start.ett() >= rangeStart.ett() && base[i].Start.ett() < rangeEnd.ett()) || (base[i].End.ett() > rangeStart.ett() && base[i].End.ett() <= rangeEnd.ett()) || (base[i].Start.ett() < rangeStart.ett() && base[i].End.ett() > rangeEnd.ett());
				if (flag)
				{
					bool flag2 = i == 0;
					if (flag2)
					{
						laneEnds[0].ett(base[i].End);
					}
					else
					{
						int lane = laneEnds.FindFreeLane(base[i].Start);
						bool flag3 = lane != -1;
						if (flag3)
						{
							laneEnds[lane].ett(base[i].End);
						}
						else
						{
							laneEnds.Add(new DateUtil.TimeOfDay(base[i].End));
						}
					}
				}
			}
			return laneEnds.Count;
		}

		/// <summary>
		/// Raises each item's ColumnCount to the largest count among the items overlapping it, so
		/// overlapping boxes share one column width. A single pass misses counts raised later in
		/// the same pass. LayoutItems therefore runs it twice, which carries a count one more step
		/// along a chain of overlaps.
		/// </summary>
		public void ResolveOverlaps()
		{
			for (int i = 0; i < this.Count; i++)
			{
				for (int j = 0; j < this.Count; j++)
				{
					bool flag = (base[j].Start.ett() >= base[i].Start.ett() && base[j].Start.ett() < base[i].End.ett()) || (base[j].End.ett() > base[i].Start.ett() && base[j].End.ett() <= base[i].End.ett()) || (base[j].Start.ett() < base[i].Start.ett() && base[j].End.ett() > base[i].End.ett());
					if (flag)
					{
						flag = (base[j].ColumnCount <= base[i].ColumnCount);
						if (!flag)
						{
							base[i].ColumnCount = base[j].ColumnCount;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the item with this Id and stores its list position in SelectedIndex. When none
		/// matches, it returns a placeholder with Id -1 and ParentId -1 and leaves SelectedIndex
		/// unchanged.
		/// </summary>
		public TimelineItem FindById(int id)
		{
			TimelineItem e = new TimelineItem(-1, -1, -1, -1, -1, string.Empty, string.Empty, new DateUtil.TimeOfDay(0), new DateUtil.TimeOfDay(0), new DateUtil.TimeOfDay(0), Color.White, Color.White, 0, false, false, false);
			for (int e2 = 0; e2 < this.Count; e2++)
			{
				bool flag = base[e2].Id == id;
				if (flag)
				{
					e = base[e2];
					this.SelectedIndex = e2;
					break;
				}
			}
			return e;
		}

		/// <summary>
		/// Returns the first list position with this Id, or -1; unlike FindById it does not touch
		/// SelectedIndex.
		/// </summary>
		public int IndexOfId(int id)
		{
			int i_ss = -1;
			for (int ss = 0; ss < this.Count; ss++)
			{
				bool flag = base[ss].Id == id;
				if (flag)
				{
					i_ss = ss;
					break;
				}
			}
			return i_ss;
		}

		/// <summary>
		/// Returns the item at SelectedIndex, or null when that is -1.
		/// </summary>
		public TimelineItem GetSelected()
		{
			TimelineItem enResult;
			bool flag = this.SelectedIndex != -1;
			if (flag)
			{
				enResult = base[this.SelectedIndex];
			}
			else
			{
				enResult = null;
			}
			return enResult;
		}

		/// <summary>
		/// Sets the start of the item at enNum and moves it so the list stays in start order. It is
		/// reinserted before the first other item whose start is not earlier, or appended when
		/// there is none, and left in place when that item is already its next neighbour. The move
		/// copies the item with layout values 1, 1, 1 and removes the old position, adding one to
		/// that index when the copy went in front. A selected item stays selected: moving position
		/// 2 ahead of position 1 inserts at 1, removes 3 and sets SelectedIndex to 1.
		/// </summary>
		public void MoveItemStart(int enNum, DateUtil.TimeOfDay newStart)
		{
			bool flag = false;
			bool flag2 = this.SelectedIndex == enNum;
			if (flag2)
			{
				flag = true;
			}
			base[enNum].Start.ett(newStart);
			int i_insert = -1;
			for (int i = 0; i < this.Count; i++)
			{
				flag2 = (i == enNum);
				if (!flag2)
				{
					flag2 = (base[i].Start.ett() < newStart.ett());
					if (!flag2)
					{
						i_insert = i;
						break;
					}
				}
			}
			flag2 = (i_insert - 1 == enNum && !(i_insert < enNum));
			if (!flag2)
			{
				flag2 = (i_insert == -1);
				if (flag2)
				{
					this.Add(new TimelineItem(base[enNum].Id, base[enNum].ParentId, 1, 1, 1, base[enNum].Title, base[enNum].Subtitle, base[enNum].Start, base[enNum].Anchor, base[enNum].End, base[enNum].BackColor, base[enNum].TextColor, base[enNum].Status, base[enNum].ShowPrimaryIcon, base[enNum].CanDelete, base[enNum].IsLocked));
					this.RemoveAt(enNum);
					flag2 = flag;
					if (flag2)
					{
						this.SelectedIndex = this.Count - 1;
					}
				}
				else
				{
					this.Insert(i_insert, new TimelineItem(base[enNum].Id, base[enNum].ParentId, 1, 1, 1, base[enNum].Title, base[enNum].Subtitle, base[enNum].Start, base[enNum].Anchor, base[enNum].End, base[enNum].BackColor, base[enNum].TextColor, base[enNum].Status, base[enNum].ShowPrimaryIcon, base[enNum].CanDelete, base[enNum].IsLocked));
					this.RemoveAt((i_insert < enNum) ? (enNum + 1) : enNum);
					flag2 = flag;
					if (flag2)
					{
						this.SelectedIndex = ((i_insert > enNum) ? (i_insert - 1) : i_insert);
					}
				}
			}
		}

		/// <summary>
		/// Places items side by side. The first pass gives each item a ColumnCount from CountLanes
		/// over its own range, and a 1-based ColumnIndex from a greedy lane scan in list order.
		/// ResolveOverlaps then evens out the counts. The second pass sets ColumnSpan.
		/// </summary>
		public void LayoutItems()
		{
			int i = 1;
			TimeValueList lFirstStarts = new TimeValueList();
			lFirstStarts.Add(new DateUtil.TimeOfDay(0));
			for (int j = 0; j < this.Count; j++)
			{
				base[j].ColumnCount = this.CountLanes(base[j].Start, base[j].End);
				int iRow = 0;
				bool flag = j == 0;
				if (flag)
				{
					lFirstStarts[0].ett(base[j].End);
					i = 1;
				}
				else
				{
					iRow = lFirstStarts.FindFreeLane(base[j].Start);
					flag = (iRow != -1);
					if (flag)
					{
						lFirstStarts[iRow].ett(base[j].End);
						i = iRow + 1;
					}
					else
					{
						lFirstStarts.Add(new DateUtil.TimeOfDay(base[j].End));
						i = lFirstStarts.Count;
					}
				}
				base[j].ColumnIndex = i;
			}
			this.ResolveOverlaps();
			this.ResolveOverlaps();
			for (int j = 0; j < this.Count; j++)
			{
				// -1 means no neighbour found yet. Each overlapping item in a higher column lowers
				// the span to the smaller column difference: with ColumnCount 3, an item in column
				// 1 whose only such neighbour is in column 3 gets span 2.
				base[j].ColumnSpan = -1;
				for (int k = 0; k < this.Count; k++)
				{
					bool flag2 = (base[k].Start.ett() >= base[j].Start.ett() && base[k].Start.ett() < base[j].End.ett()) || (base[k].End.ett() > base[j].Start.ett() && base[k].End.ett() <= base[j].End.ett()) || (base[k].Start.ett() < base[j].Start.ett() && base[k].End.ett() > base[j].End.ett());
					if (flag2)
					{
						flag2 = (base[k].Id == base[j].Id || base[k].ColumnIndex <= base[j].ColumnIndex);
						if (!flag2)
						{
							flag2 = (base[k].ColumnIndex - base[j].ColumnIndex >= base[j].ColumnSpan && !(base[j].ColumnSpan == -1));
							if (!flag2)
							{
								base[j].ColumnSpan = base[k].ColumnIndex - base[j].ColumnIndex;
							}
						}
					}
				}
				// Without a neighbour to the right, the item fills from its column to ColumnCount,
				// so column 2 of 3 gets span 2. An item in the last column ends with span 1.
				bool flag3 = base[j].ColumnSpan == -1 && base[j].ColumnCount != base[j].ColumnIndex;
				if (flag3)
				{
					base[j].ColumnSpan = base[j].ColumnCount - base[j].ColumnIndex + 1;
				}
				bool flag4 = base[j].ColumnSpan == -1;
				if (flag4)
				{
					base[j].ColumnSpan = 1;
				}
			}
		}

		/// <summary>
		/// Returns a copy of the first item's start, which the list order makes the earliest, or
		/// TimeOfDay(0, 0, 0) when the list is empty.
		/// </summary>
		public DateUtil.TimeOfDay GetFirstStart()
		{
			return (this.Count > 0) ? new DateUtil.TimeOfDay(base[0].Start) : new DateUtil.TimeOfDay(0, 0, 0);
		}
	}

	/// <summary>
	/// Holds the last end time of each lane for CountLanes and LayoutItems.
	/// </summary>
	public sealed class TimeValueList : List<DateUtil.TimeOfDay>
	{
		public TimeValueList()
		{
		}

		/// <summary>
		/// Returns the first lane whose stored end, compared by ett(), is at or before newStart, or
		/// -1 when every lane ends later. Example: lanes [600, 570] with a start of 580 find lane 0
		/// busy and return lane 1.
		/// </summary>
		public int FindFreeLane(DateUtil.TimeOfDay newStart)
		{
			int i_insert = -1;
			for (int i = 0; i < this.Count; i++)
			{
				bool flag = newStart.ett() < base[i].ett();
				if (!flag)
				{
					i_insert = i;
					break;
				}
			}
			return i_insert;
		}
	}
}
