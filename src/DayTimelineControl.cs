/*
 * A WinForms user control that draws one day as a vertical timeline from a start hour down to an
 * end hour. It shows hour lines and labels, an optional shaded band, a movable selection bar,
 * bookings read from XML, and a line at the current time. Times become pixels through one hour
 * height that is recalculated from the control's Height on every use, so every drawing and
 * hit-test helper follows resizes. Left clicks, dragging and the wheel move the stored end time,
 * which is clamped so the bar stays inside the visible hours, and each move raises
 * SelectionChanged. Callers must set XML with SetXmlData and then call ReloadData before any
 * bookings appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.IO;
using System.Xml;

/// <summary>
/// Pixel offsets start at 0 for StartHour:00. The m_StartTime field is used as a length (the bar's
/// height), while m_EndTime is used as a position (the bar's top).
/// </summary>
public sealed class DayTimelineControl : System.Windows.Forms.UserControl
{
	#region " Informacion del control "
	public sealed class SelectionChangedEventArgs : EventArgs
	{	
		/// <summary>
		/// The handlers pass new TimeOfDay objects built from the current start and end times, so
		/// listeners get their own instances.
		/// </summary>
		public SelectionChangedEventArgs(DateUtil.TimeOfDay e_AntTime, DateUtil.TimeOfDay e_ActTime)
		{
			this.m_AntTime = e_AntTime;
			this.m_ActTime = e_ActTime;
		}
		
		private DateUtil.TimeOfDay m_AntTime;
		private DateUtil.TimeOfDay m_ActTime;
	}
	#endregion
	
	#region " Eventos y delegados "
	public delegate void SelectionChangedHandler(object sender, SelectionChangedEventArgs e);
	private SelectionChangedHandler m_SelectionChanged;
	/// <summary>
	/// Lock-free add. The loop reads the delegate, builds the combined chain and swaps it in only
	/// if no other thread replaced the field in between; otherwise it retries with the newer value.
	/// </summary>
	public void AddSelectionChanged(SelectionChangedHandler value )
	{
		SelectionChangedHandler handler1 = this.m_SelectionChanged;
		SelectionChangedHandler handler2;
		do 
		{
			handler2 = handler1;
			SelectionChangedHandler handler3 = (SelectionChangedHandler)System.Delegate.Combine(handler2, value);
			handler1 = System.Threading.Interlocked.CompareExchange(ref this.m_SelectionChanged, handler3, handler2);
		} 
		while ( handler1 != handler2 );
	}
	/// <summary>
	/// Same retry loop as AddSelectionChanged, using Delegate.Remove. Removing a handler that was
	/// never added leaves the chain unchanged.
	/// </summary>
	public void RemoveSelectionChanged(SelectionChangedHandler value )
	{
		SelectionChangedHandler handler1 = this.m_SelectionChanged;
		SelectionChangedHandler handler2;
		do 
		{
			handler2 = handler1;
			SelectionChangedHandler handler3 = (SelectionChangedHandler)System.Delegate.Remove(handler2, value);
			handler1 = System.Threading.Interlocked.CompareExchange(ref this.m_SelectionChanged, handler3, handler2);
		} 
		while ( handler1 != handler2 );
	}
	/// <summary>
	/// Does nothing when no handler is attached. It is called after EndTime has already been
	/// updated, so handlers see the new selection.
	/// </summary>
	protected void OnSelectionChanged( SelectionChangedEventArgs e)
	{
		if ( m_SelectionChanged != null )
		{
			this.m_SelectionChanged(this, e);
		}
	}
	#endregion
	#region " Componentes del Control "
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
	private System.Windows.Forms.ToolStripMenuItem menuItem1;
	private System.Windows.Forms.ToolStripMenuItem menuItem2;
	private System.Windows.Forms.ToolStripMenuItem menuItem3;
	private System.Windows.Forms.ToolStripSeparator menuSeparator;
	private System.Windows.Forms.ToolStripMenuItem menuItem5;
	private System.Windows.Forms.ToolStripMenuItem menuItem4;
	private System.Windows.Forms.ToolTip toolTip;
	private System.Windows.Forms.Timer timer;
	
	/// <summary>
	/// Set on any MouseDown and cleared on MouseUp. MouseMove only drags the selection while this
	/// is true and the left button is down.
	/// </summary>
	private bool m_RatoPulsado = false;
	/// <summary>
	/// True between MouseEnter and MouseLeave. OnPaint uses it to decide whether to draw the hover
	/// bar at the right edge.
	/// </summary>
	private bool m_RatoDentro = false;
	/// <summary>
	/// Last pointer position stored by MouseMove. MouseDown reads this stored value rather than its
	/// own event coordinates.
	/// </summary>
	private System.Drawing.Point m_PosicionRato = new System.Drawing.Point(0, 0);
	/// <summary>
	/// Filled only by ReloadData. DibujaEventosProgramacion skips drawing while it has no tables.
	/// </summary>
	private System.Data.DataSet m_Datos = new System.Data.DataSet();
	
	public DayTimelineControl()
	{
		InitializeComponent();
		// Double buffering plus all painting in WM_PAINT avoids flicker from the many Refresh
		// calls on every mouse move. ResizeRedraw repaints when the size changes, which the hour
		// height depends on.
		this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		this.SetStyle(ControlStyles.DoubleBuffer, true);
		this.SetStyle(ControlStyles.ResizeRedraw, true);
		this.SetStyle(ControlStyles.Selectable, true);
		this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		this.SetStyle(ControlStyles.UserPaint, true);
		this.TabStop = true;
		// The wheel handler is wired here rather than in InitializeComponent. It only receives
		// events while the control has focus, which MouseEnter requests.
		this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DayTimelineControl_MouseWheel);
	}
	
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DayTimelineControl));
		this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
		this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
		this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
		this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.timer = new System.Windows.Forms.Timer(this.components);
		this.contextMenuStrip.SuspendLayout();
		this.SuspendLayout();
		// 
		// contextMenuStrip
		// 
		this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItem1,
			this.menuItem2,
			this.menuItem3,
			this.menuSeparator,
			this.menuItem4,
			this.menuItem5});
		this.contextMenuStrip.Name = ResourceStrings.Get(825001760);
		this.contextMenuStrip.Size = new System.Drawing.Size(165, 120);
		// 
		// menuItem1
		// 
		this.menuItem1.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(825077332));
		this.menuItem1.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.menuItem1.Name = ResourceStrings.Get(825077183);
		this.menuItem1.Size = new System.Drawing.Size(164, 22);
		this.menuItem1.Text = ResourceStrings.Get(825030676);
		// 
		// menuItem2
		// 
		this.menuItem2.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(825077168));
		this.menuItem2.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.menuItem2.Name = ResourceStrings.Get(825077146);
		this.menuItem2.Size = new System.Drawing.Size(164, 22);
		this.menuItem2.Text = ResourceStrings.Get(825023212);
		// 
		// menuItem3
		// 
		this.menuItem3.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(825077226));
		this.menuItem3.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.menuItem3.Name = ResourceStrings.Get(825077234);
		this.menuItem3.Size = new System.Drawing.Size(164, 22);
		this.menuItem3.Text = ResourceStrings.Get(825023016);
		// 
		// menuSeparator
		// 
		this.menuSeparator.Name = ResourceStrings.Get(825014466);
		this.menuSeparator.Size = new System.Drawing.Size(161, 6);
		// 
		// menuItem4
		// 
		this.menuItem4.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(824976199));
		this.menuItem4.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.menuItem4.Name = ResourceStrings.Get(824976042);
		this.menuItem4.Size = new System.Drawing.Size(164, 22);
		this.menuItem4.Text = ResourceStrings.Get(825077184);
		// 
		// menuItem5
		// 
		this.menuItem5.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(824976135));
		this.menuItem5.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.menuItem5.Name = ResourceStrings.Get(824976234);
		this.menuItem5.Size = new System.Drawing.Size(164, 22);
		this.menuItem5.Text = ResourceStrings.Get(825077031);
		// 
		// timer
		// 
		this.timer.Enabled = true;
		this.timer.Interval = 1000;
		this.timer.Tick += new System.EventHandler(this.Temporizador_Tick);
		// 
		// DayTimelineControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.Transparent;
		this.Name = ResourceStrings.Get(825045951);
		this.Size = new System.Drawing.Size(435, 151);
		this.MouseLeave += new System.EventHandler(this.DayTimelineControl_MouseLeave);
		this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DayTimelineControl_MouseMove);
		this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DayTimelineControl_MouseDown);
		this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DayTimelineControl_MouseUp);
		this.MouseEnter += new System.EventHandler(this.DayTimelineControl_MouseEnter);
		this.contextMenuStrip.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	#endregion
	#region " Folder Metodos Principales "
	public bool GetEnabled()
	{
		return this.Enabled;
	}
	public void SetEnabled(bool value)
	{
		this.Enabled = value;
		this.Refresh();
	}
	
	private EmptyStateB.ButtonStyle m_ViewMode = EmptyStateB.ButtonStyle.Standard;
	public EmptyStateB.ButtonStyle GetViewMode()
	{
		return this.m_ViewMode;
	}
	public void SetViewMode(EmptyStateB.ButtonStyle value)
	{
		// Like most setters here, it repaints immediately except at design time, so a designer
		// loading many properties does not trigger a repaint for each one.
		this.m_ViewMode = value; if (!this.DesignMode){this.Refresh();}
	}
	
	private System.DateTime m_SelectedDate = DateTime.Now;
	public System.DateTime GetSelectedDate()
	{
		return this.m_SelectedDate;
	}
	public void SetSelectedDate(System.DateTime value)
	{
		this.m_SelectedDate = value; if (!this.DesignMode){this.Refresh();}
	}
	
	private string m_XmlData = string.Empty;
	public string GetXmlData()
	{
		return this.m_XmlData;
	}
	/// <summary>
	/// Only stores the text. Nothing is parsed or drawn until ReloadData reads it into m_Datos.
	/// </summary>
	public void SetXmlData(string value)
	{
		this.m_XmlData = value;
	}

	/// <summary>
	/// Read as a duration: 3:00 means the selection bar spans three hours of pixels. Its setter
	/// does not repaint, so callers refresh themselves.
	/// </summary>
	private DateUtil.TimeOfDay m_StartTime = new DateUtil.TimeOfDay(3, 0, 0);
	public DateUtil.TimeOfDay GetStartTime()
	{
		return this.m_StartTime;
	}
	public void SetStartTime(DateUtil.TimeOfDay value)
	{
		this.m_StartTime = value;
	}

	/// <summary>
	/// Top of the selection bar. Every input path passes it through RegulaRango so that EndTime
	/// plus the StartTime span stays within EndHour.
	/// </summary>
	private DateUtil.TimeOfDay m_EndTime = new DateUtil.TimeOfDay(11, 0, 0);
	public DateUtil.TimeOfDay GetEndTime()
	{
		return this.m_EndTime;
	}
	public void SetEndTime(DateUtil.TimeOfDay value)
	{
		this.m_EndTime = value;
	}
	
	private System.Drawing.Color m_BarColor = Color.OrangeRed;
	public System.Drawing.Color GetBarColor()
	{
		return this.m_BarColor;
	}
	public void SetBarColor(System.Drawing.Color value)
	{
		this.m_BarColor = value; if (!this.DesignMode){this.Refresh();}
	}
	
	/// <summary>
	/// StartHour and EndHour bound the visible range. Their difference divides the height in
	/// GetHourHeight, so they must differ.
	/// </summary>
	private int m_StartHour = 7;
	public int GetStartHour()
	{
		return this.m_StartHour;
	}
	public void SetStartHour(int value)
	{
		this.m_StartHour = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private int m_EndHour = 20;
	public int GetEndHour()
	{
		return this.m_EndHour;
	}
	public void SetEndHour(int value)
	{
		this.m_EndHour = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private bool m_ShowShading = true;
	public bool GetShowShading()
	{
		return this.m_ShowShading;
	}
	public void SetShowShading(bool value)
	{
		this.m_ShowShading = value; if (!this.DesignMode){RefreshView();}
	}
	
	private System.Drawing.Color m_ShadingColor = Color.White;
	public System.Drawing.Color GetShadingColor()
	{
		return this.m_ShadingColor;
	}
	public void SetShadingColor(System.Drawing.Color value)
	{
		this.m_ShadingColor = value; if (!this.DesignMode){RefreshView();}
	}
	
	/// <summary>
	/// Shading hours are absolute hours. OnPaint converts them to offsets relative to StartHour
	/// before drawing.
	/// </summary>
	private int m_ShadingStartHour = 9;
	public int GetShadingStartHour()
	{
		return this.m_ShadingStartHour;
	}
	public void SetShadingStartHour(int value)
	{
		this.m_ShadingStartHour = value;
		if (!this.DesignMode)
		{
			this.RefreshView();
		}
	}
	
	private int m_ShadingEndHour = 18;
	public int GetShadingEndHour()
	{
		return this.m_ShadingEndHour;
	}
	public void SetShadingEndHour(int value)
	{
		this.m_ShadingEndHour = value;
		if (!this.DesignMode)
		{
			this.RefreshView();
		}
	}
	
	private bool m_ShowBookings = true;
	public bool GetShowBookings()
	{
		return this.m_ShowBookings;
	}
	public void SetShowBookings(bool value)
	{
		this.m_ShowBookings = value; if (!this.DesignMode){RefreshView();}
	}
	
	private System.Drawing.Color m_CurrentTimeColor = Color.Red;
	public System.Drawing.Color GetCurrentTimeColor()
	{
		return this.m_CurrentTimeColor;
	}
	public void SetCurrentTimeColor(System.Drawing.Color value)
	{
		this.m_CurrentTimeColor = value; if (!this.DesignMode){this.Refresh();}
	}
	
	private int m_CurrentTimeLineWidth = 1;
	public int GetCurrentTimeLineWidth()
	{
		return this.m_CurrentTimeLineWidth;
	}
	public void SetCurrentTimeLineWidth(int value)
	{
		this.m_CurrentTimeLineWidth = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private int m_LeftMargin = 0;
	public int GetLeftMargin()
	{
		return this.m_LeftMargin;
	}
	public void SetLeftMargin(int value)
	{
		this.m_LeftMargin = value;
		this.Refresh();
	}
	
	private int m_RightMargin = 0;
	public int GetRightMargin()
	{
		return this.m_RightMargin;
	}
	public void SetRightMargin(int value)
	{
		this.m_RightMargin = value;
		this.Refresh();
	}
	
	private bool m_ShowHourLines = true;
	public bool GetShowHourLines()
	{
		return this.m_ShowHourLines;
	}
	public void SetShowHourLines(bool value)
	{
		this.m_ShowHourLines = value; if (!this.DesignMode){RefreshView();}
	}
	
	private bool m_ShowFirstHourTick = true;
	public bool GetShowFirstHourTick()
	{
		return this.m_ShowFirstHourTick;
	}
	public void SetShowFirstHourTick(bool value)
	{
		this.m_ShowFirstHourTick = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private System.Drawing.Color m_HourLineColor = Color.Black;
	public System.Drawing.Color GetHourLineColor()
	{
		return this.m_HourLineColor;
	}
	public void SetHourLineColor(System.Drawing.Color value)
	{
		this.m_HourLineColor = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private int m_LeftPadding = 0;
	public int GetLeftPadding()
	{
		return this.m_LeftPadding;
	}
	public void SetLeftPadding(int value)
	{
		this.m_LeftPadding = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private int m_RightPadding = 0;
	public int GetRightPadding()
	{
		return this.m_RightPadding;
	}
	public void SetRightPadding(int value)
	{
		this.m_RightPadding = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private bool m_ShowOutline = true;
	public bool GetShowOutline()
	{
		return this.m_ShowOutline;
	}
	public void SetShowOutline(bool value)
	{
		this.m_ShowOutline = value;
		if (!this.DesignMode)
		{
			RefreshView();
		}
	}
	
	private System.Drawing.Color m_GridColor = Color.Gainsboro;
	public System.Drawing.Color GetGridColor()
	{
		return this.m_GridColor;
	}
	public void SetGridColor(System.Drawing.Color value)
	{
		this.m_GridColor = value; if (!this.DesignMode){this.Refresh();}
	}

	private int m_TopPadding = 0;
	public int GetTopPadding()
	{
		return this.m_TopPadding;
	}
	public void SetTopPadding(int value)
	{
		this.m_TopPadding = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private int m_BottomPadding = 0;
	public int GetBottomPadding()
	{
		return this.m_BottomPadding;
	}
	public void SetBottomPadding(int value)
	{
		this.m_BottomPadding = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private bool m_ShowLabels = true;
	public bool GetShowLabels()
	{
		return this.m_ShowLabels;
	}
	public void SetShowLabels(bool value)
	{
		this.m_ShowLabels = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}

	private System.Drawing.Text.TextRenderingHint m_LabelTextHint = TextRenderingHint.ClearTypeGridFit;
	public System.Drawing.Text.TextRenderingHint GetLabelTextHint()
	{
		return this.m_LabelTextHint;
	}
	public void SetLabelTextHint(System.Drawing.Text.TextRenderingHint value)
	{
		this.m_LabelTextHint = value; if (!this.DesignMode){this.Refresh();}
	}
	
	private System.Drawing.Font m_LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Bold);
	public System.Drawing.Font GetLabelFont()
	{
		return this.m_LabelFont;
	}
	public void SetLabelFont(System.Drawing.Font value)
	{
		this.m_LabelFont = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private System.Drawing.Color m_LabelColor = Color.Black;
	public System.Drawing.Color GetLabelColor()
	{
		return this.m_LabelColor;
	}
	public void SetLabelColor(System.Drawing.Color value)
	{
		this.m_LabelColor = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private System.Drawing.Color m_LabelShadowColor = Color.FromArgb(40, 0, 0, 0);
	public System.Drawing.Color GetLabelShadowColor()
	{
		return m_LabelShadowColor;
	}
	public void SetLabelShadowColor(System.Drawing.Color value)
	{
		m_LabelShadowColor = value; if (!this.DesignMode){this.Refresh();}
	}
	
	private int m_LabelShadowOffset = 1;
	public int GetLabelShadowOffset()
	{
		return this.m_LabelShadowOffset;
	}
	public void SetLabelShadowOffset(int value)
	{
		this.m_LabelShadowOffset = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private bool m_ShowLabelShadow = true;
	public bool GetShowLabelShadow()
	{
		return this.m_ShowLabelShadow;
	}
	public void SetShowLabelShadow(bool value)
	{
		this.m_ShowLabelShadow = value; if (!this.DesignMode){this.Refresh();}
	}

	private System.Drawing.Text.TextRenderingHint m_ShadowTextHint = TextRenderingHint.ClearTypeGridFit;
	public System.Drawing.Text.TextRenderingHint GetShadowTextHint()
	{
		return this.m_ShadowTextHint;
	}
	public void SetShadowTextHint(System.Drawing.Text.TextRenderingHint value)
	{
		this.m_ShadowTextHint = value; if (!this.DesignMode){this.Refresh();}
	}
	
	private System.Drawing.Font m_ShadowFont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Bold);
	public System.Drawing.Font GetShadowFont()
	{
		return this.m_ShadowFont;
	}
	public void SetShadowFont(System.Drawing.Font value)
	{
		this.m_ShadowFont = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private System.Drawing.Color m_ShadowTextColor = Color.Black;
	public System.Drawing.Color GetShadowTextColor()
	{
		return this.m_ShadowTextColor;
	}
	public void SetShadowTextColor(System.Drawing.Color value)
	{
		this.m_ShadowTextColor = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}
	
	private System.Drawing.Color m_ShadowColor = Color.FromArgb(40, 0, 0, 0);
	public System.Drawing.Color GetShadowColor()
	{
		return this.m_ShadowColor;
	}
	public void SetShadowColor(System.Drawing.Color value)
	{
		this.m_ShadowColor = value; if (!this.DesignMode){this.Refresh();}
	}
	
	private int m_ShadowOffset = 1;
	public int GetShadowOffset()
	{
		return this.m_ShadowOffset;
	}
	public void SetShadowOffset(int value)
	{
		this.m_ShadowOffset = value;
		if (!this.DesignMode)
		{
			this.Refresh();
		}
	}

	private System.Drawing.Bitmap m_TopFillImage = null;
	public Bitmap GetTopFillImage()
	{
		return this.m_TopFillImage;
	}
	public void SetTopFillImage(Bitmap value)
	{
		this.m_TopFillImage = value;
	}
	
	private System.Drawing.Bitmap m_TopLeftImage = null;
	public Bitmap GetTopLeftImage()
	{
		return this.m_TopLeftImage;
	}
	public void SetTopLeftImage(Bitmap value)
	{
		this.m_TopLeftImage = value;
	}
	
	private System.Drawing.Bitmap m_TopRightImage = null;
	public Bitmap GetTopRightImage()
	{
		return this.m_TopRightImage;
	}
	public void SetTopRightImage(Bitmap value)
	{
		this.m_TopRightImage = value;
	}
	
	private System.Drawing.Bitmap m_BottomFillImage = null;
	public Bitmap GetBottomFillImage()
	{
		return this.m_BottomFillImage;
	}
	public void SetBottomFillImage(Bitmap value)
	{
		this.m_BottomFillImage = value;
	}
	
	private System.Drawing.Bitmap m_BottomLeftImage = null;
	public Bitmap GetBottomLeftImage()
	{
		return this.m_BottomLeftImage;
	}
	public void SetBottomLeftImage(Bitmap value)
	{
		this.m_BottomLeftImage = value;
	}
	
	private System.Drawing.Bitmap m_BottomRightImage = null;
	public Bitmap GetBottomRightImage()
	{
		return this.m_BottomRightImage;
	}
	public void SetBottomRightImage(Bitmap value)
	{
		this.m_BottomRightImage = value;
	}
	
	/// <summary>
	/// Truncates to whole pixels. Example: a height of 151 with hours 7 to 20 gives 151 / 13 =
	/// 11.6, so 11. The remaining pixels are left unused at the bottom.
	/// </summary>
	public int GetHourHeight()
	{ 
		return (int)(this.Height / Convert.ToSingle(this.GetEndHour() - this.GetStartHour()));
	}
	
	/// <summary>
	/// The latest EndTime at which a bar of length StartTime still ends by EndHour. With StartTime
	/// 3:00 and EndHour 20 it returns 17:00. With StartTime 3:15 it borrows an hour and returns 16
	/// hours and 45 minutes.
	/// </summary>
	public DateUtil.TimeOfDay GetLastTime()
	{
		return new DateUtil.TimeOfDay(
		                               	 this.GetStartTime().Minutes == 0 ? this.GetEndHour() - this.GetStartTime().Hour : this.GetEndHour() - this.GetStartTime().Hour - 1,
		                                 this.GetStartTime().Minutes == 0 ? 0 : 60 - this.GetStartTime().Minutes,
		                                 0
		                               );
	}
	#endregion
	#region " Folder Eventos del Control "
	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
	}
	
	protected override void OnResize(EventArgs e)
	{
		base.OnResize(e);
		// Repaints at once because the hour height, and so every offset, changes with Height.
		this.Refresh();
	}
	
	/// <summary>
	/// Draws the current-time line only when bookings are shown, the selected date is today, and
	/// the current hour lies from StartHour through EndHour inclusive.
	/// </summary>
	private void DibujaHoraActual(Graphics graph)
	{
		int RatioReal = 0;
		if (this.GetShowBookings() == true)
		{
			// Compares dates by their short-date strings, so the time of day in the selected date
			// has no effect.
			if (this.GetSelectedDate().ToShortDateString() == System.DateTime.Now.ToShortDateString())
			{
				if (System.DateTime.Now.Hour >= this.GetStartHour() & System.DateTime.Now.Hour <= this.GetEndHour())
				{
					RatioReal = DevuelveDesplazamientoRato(new DateUtil.TimeOfDay(
					                                             	 System.DateTime.Now.Hour,
					                                             	 System.DateTime.Now.Minute
					                                             )
					                                      );
					// A faint dark line drawn first, offset down by the line width, acts as a
					// shadow under the coloured line drawn next.
					graph.DrawLine(new Pen(Color.FromArgb(50, 0, 0, 0), 1), new Point(this.GetLeftMargin() + 3, RatioReal + this.GetCurrentTimeLineWidth()), new Point(this.Width - this.GetRightMargin() - 3, RatioReal + this.GetCurrentTimeLineWidth()));
					graph.DrawLine(new Pen(this.GetCurrentTimeColor(), Convert.ToSingle(this.GetCurrentTimeLineWidth())), new Point(this.GetLeftMargin(), RatioReal), new Point(this.Width - this.GetRightMargin(), RatioReal));
				}
			}
		}
	}
	
	/// <summary>
	/// Draws each booking overlapping the visible hours of the selected date as a translucent
	/// block. It runs only outside design mode and only when the shared connection holder reports a
	/// connection.
	/// </summary>
	private void DibujaEventosProgramacion(Graphics graph)
	{
		if (!this.DesignMode && DatabaseInitializer.ConnectionHolder.IsConnected())
		{
			if (this.m_Datos.Tables.Count > 0)
			{
				DateTime Dia = this.GetSelectedDate();
				DateTime Inicio = new DateTime(Dia.Year, Dia.Month, Dia.Day, this.GetStartHour(), 0, 0, 0);
				// DateTime has no hour 24, so an EndHour of 24 becomes 23:59 on the same day.
				DateTime Fin = new DateTime(Dia.Year, Dia.Month, Dia.Day, this.GetEndHour() == 24 ? 23 : this.GetEndHour(), this.GetEndHour() == 24 ? 59 : 0, 0, 0);
				string FormatoFecha = ResourceStrings.Get(825044318);
				string ColumnaInicio = ResourceStrings.Get(825090368);
				string ColumnaFin = ResourceStrings.Get(825090167);
				
				DataTable Tabla = this.m_Datos.Tables[ResourceStrings.Get(824985345)];
				// The filter string is assembled from resource pieces around the range bounds
				// formatted with FormatoFecha. The pieces and the format must agree for
				// DataTable.Select to parse it.
				string Filtro = ResourceStrings.Get(825044338) + Inicio.ToString(FormatoFecha) +
				                ResourceStrings.Get(825044132) + Fin.ToString(FormatoFecha) +
				                ResourceStrings.Get(825044107) + Inicio.ToString(FormatoFecha) +
				                ResourceStrings.Get(825044115) + Fin.ToString(FormatoFecha) +
				                ResourceStrings.Get(825044220);
				// Rows come back sorted by the start column. Later blocks are therefore painted
				// over earlier ones where they overlap.
				DataRow[] Filas = Tabla.Select(Filtro, ColumnaInicio);
				
				foreach (DataRow Fila in Filas)
				{
					DateTime FechaInicio = Convert.ToDateTime(Fila[ColumnaInicio]);
					DateTime FechaFin = Convert.ToDateTime(Fila[ColumnaFin]);
					DateUtil.TimeOfDay Desde = new DateUtil.TimeOfDay(FechaInicio.Hour, FechaInicio.Minute);
					DateUtil.TimeOfDay Hasta = new DateUtil.TimeOfDay(FechaFin.Hour, FechaFin.Minute);
					// The block starts at the booking start's offset and is as tall as the
					// start-to-end difference measured as a span. Starts before StartHour are
					// pinned to offset 0.
					graph.FillRectangle(new SolidBrush(Color.FromArgb(100, 100, 100, 130)), new Rectangle(this.GetLeftPadding() + 3, DevuelveDesplazamientoRato(Desde), this.Width - (this.GetLeftPadding() + 6), DevuelveRatioHoraDesdeHora(DateUtil.TimeOfDay.Difference(Desde, Hasta))));
				}
			}
		}
	}
	
	/// <summary>
	/// Paints optional corner and fill images along the top and bottom edges. The fill images run
	/// between the left image's width and the right image's left edge.
	/// </summary>
	private void DibujaImagenes(Graphics graph)
	{
		int StarAncho = 0;
		int FinalAncho = this.Width;
		int i;
		if (!(this.GetTopLeftImage() == null))
		{
			//TopLeft
			graph.DrawImage(this.GetTopLeftImage(), new Rectangle(0, 0, GetTopLeftImage().Width, GetTopLeftImage().Height));
			StarAncho += this.GetTopLeftImage().Width;
		}
		if (!(this.GetTopRightImage() == null))
		{
			//TopRight
			graph.DrawImage(this.GetTopRightImage(), new Rectangle(FinalAncho - GetTopRightImage().Width, 0, GetTopRightImage().Width, GetTopRightImage().Height));
			// The right image's width plus one pixel is reserved so the fill loop stops before
			// reaching it.
			FinalAncho -= this.GetTopRightImage().Width + 1;
		}
		if (!(this.GetTopFillImage() == null))
		{
			//Top
			for (i = StarAncho; i <= FinalAncho; i++)
			{
				graph.DrawImage(this.GetTopFillImage(), new Rectangle(i, 0, GetTopFillImage().Width, GetTopFillImage().Height));
			}
		}
		
		// Resets the span so the bottom row is computed independently of the top images.
		StarAncho = 0;
		FinalAncho = this.Width;
		if (!(this.GetBottomLeftImage() == null))
		{
			//BottomLeft
			graph.DrawImage(this.GetBottomLeftImage(), new Rectangle(0, this.Height - GetBottomLeftImage().Height, GetBottomLeftImage().Width, GetBottomLeftImage().Height));
			StarAncho += this.GetBottomLeftImage().Width;
		}
		if (!(this.GetBottomRightImage() == null))
		{
			//BottomRight
			graph.DrawImage(this.GetBottomRightImage(), new Rectangle(FinalAncho - GetBottomRightImage().Width, this.Height - GetBottomRightImage().Height, GetBottomRightImage().Width, GetBottomRightImage().Height));
			FinalAncho -= this.GetBottomRightImage().Width + 1;
		}
		if (!(this.GetBottomFillImage() == null))
		{
			//Bottom
			for (i = StarAncho; i <= FinalAncho; i++)
			{
				graph.DrawImage(this.GetBottomFillImage(), new Rectangle(i, this.Height - GetBottomFillImage().Height, GetBottomFillImage().Width, GetBottomFillImage().Height));
			}
		}
	}

	/// <summary>
	/// Paint order matters because later layers cover earlier ones: background, shading band,
	/// selection bar and hover bar, hour lines and labels, bookings, current-time line, then the
	/// edge images. Everything after the shading is drawn only in the Standard view mode.
	/// </summary>
	protected override void OnPaint(PaintEventArgs e)
	{
		e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
		e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
		e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
		
		//Suspende la dibujación de los controles internos en el Control
		this.SuspendLayout();	
		
		//Dibuja Fondo
		e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, 0, this.Width, this.Height));
		
		// The band height reduces to (ShadingEnd − ShadingStart) hours. With StartHour 7, hours 9
		// to 18 and an hour height of 11, it is drawn at y = 22 with height 99.
		if (this.GetShowShading() == true)
		{
			//Dibuja el rango de horas
			DrawingHelper.DrawBorderedRectangle(e.Graphics, new Rectangle(0, (this.GetShadingStartHour() - this.GetStartHour()) * this.GetHourHeight(), this.Width, (this.GetShadingEndHour() - this.GetStartHour() - (this.GetShadingStartHour() - this.GetStartHour())) * this.GetHourHeight()), new SolidBrush(this.GetShadingColor()), this.GetShadingColor(), 1);
		}
		
		if (this.GetViewMode() == EmptyStateB.ButtonStyle.Standard)
		{
			//Dibuja la barra de selección
			DrawingHelper.DrawBorderedRectangle(e.Graphics, new Rectangle(this.GetLeftPadding(), DevuelveDesplazamientoRato(this.GetEndTime()), 3, DevuelveRatioHoraDesdeHora(this.GetStartTime())), new SolidBrush(this.GetBarColor()), ColorHelper.ChangeBrightness(this.GetBarColor(), -10), 1);
			if (this.m_RatoDentro)
			{
				// The hover preview at the right edge is centred on the pointer by subtracting
				// half the bar height, then clamped by DevuelvePuntoRatoDesdeRato into the allowed
				// range.
				DrawingHelper.DrawBorderedRectangle(e.Graphics, new Rectangle(this.Width - 3, DevuelvePuntoRatoDesdeRato(this.m_PosicionRato.Y - (int)(DevuelveRatioHoraDesdeHora(this.GetStartTime()) / 2f)), 3, DevuelveRatioHoraDesdeHora(this.GetStartTime())), new SolidBrush(this.GetBarColor()), ColorHelper.ChangeBrightness(this.GetBarColor(), -10), 1);
			}
			
			//DibujaLineasGrises
			int TotalPixelesY = 0;
			// The height of a sample label is measured once and used both to decide label thinning
			// and to position labels.
			int AltoTexto = UiHelpers.MeasureTextHeight("00:00", this.GetLabelFont());
			// When a label is not shorter than an hour, only hours with the same parity as
			// StartHour are labelled. With StartHour 7 that gives 7, 9, 11 and so on.
			bool ShowLabel = NumberChecks.IsEven(this.GetStartHour());
			
			for (int Hora = this.GetStartHour(); Hora < this.GetEndHour(); Hora++)
			{
				if (this.GetShowHourLines() == true)
				{
					// The top line at StartHour can be hidden on its own through
					// ShowFirstHourTick.
					if (Hora > this.GetStartHour() || this.GetShowFirstHourTick())
					{
						e.Graphics.DrawLine(new Pen(this.GetHourLineColor()), new Point(this.GetLeftPadding(), TotalPixelesY), new Point(this.Width - this.GetRightPadding(), TotalPixelesY));
					}
				}
				
				//Dibuja cadena label
				if (this.GetShowLabels() == true && (AltoTexto < this.GetHourHeight() || ShowLabel == NumberChecks.IsEven(Hora)))
				{
					int PosictionY = TotalPixelesY - AltoTexto / 2;
					if (Hora == this.GetStartHour())
					{
						// Labels are normally centred on their line. The first one is shifted down
						// so it is not cut off at the top edge.
						PosictionY += AltoTexto / 2 - 1;
					}
					if (Hora == this.GetEndHour())
					{
						PosictionY -= AltoTexto / 2 - 2;
					}
					
					DrawingHelper.DrawContentTextAtPoint(e.Graphics, Hora.ToString("00") + ":00", this.GetLabelFont(), this.GetLabelColor(), this.GetLabelShadowColor(), this.GetLabelShadowOffset(), new Point(0, PosictionY), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
				}
				
				// The offset accumulates in whole hour heights, matching
				// DevuelveDesplazamientoRato for times on the hour.
				TotalPixelesY += this.GetHourHeight();
			}
			
			// If the final offset equals Height, a line there would fall outside the drawable
			// area. Moving it up one pixel keeps the closing line visible.
			if (TotalPixelesY == this.Height)
			{
				TotalPixelesY--;
			}
			
			if (this.GetShowHourLines() == true)
			{
				e.Graphics.DrawLine(new Pen(this.GetHourLineColor()), new Point(this.GetLeftPadding(), TotalPixelesY), new Point(this.Width - this.GetRightPadding(), TotalPixelesY));
			}
			// The closing label follows the same thinning rule and sits just above the final line.
			// An EndHour of 24 is shown as midnight.
			if (this.GetShowLabels() == true && (AltoTexto < this.GetHourHeight() || ShowLabel == NumberChecks.IsEven(this.GetEndHour())))
			{
				DrawingHelper.DrawContentTextAtPoint(e.Graphics, this.GetEndHour() != 24 ? this.GetEndHour().ToString("00") + ":00" : "00:00", this.GetLabelFont(), this.GetLabelColor(), this.GetLabelShadowColor(), this.GetLabelShadowOffset(), new Point(0, TotalPixelesY - AltoTexto), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
			}
			
			//Dibuja los eventos y la línea de la Hora
			if (this.DesignMode == false)
			{
				// Bookings and the current-time line are skipped while the control is disabled.
				if (this.GetEnabled())
				{
					DibujaEventosProgramacion(e.Graphics);
					DibujaHoraActual(e.Graphics);
				}
			}
			//Dibuja la ayuda visual a los laterales
			DibujaImagenes(e.Graphics);
		}
		
		//Reanuda la dibujación de los controles internos en el Control
		this.ResumeLayout(true);
	}

	/// <summary>
	/// Each notch moves the bar 30 minutes. A negative delta moves it later (down), and a positive
	/// delta moves it earlier (up). It works on a new TimeOfDay built from the end time, and the
	/// result is clamped before being stored.
	/// </summary>
	private void DayTimelineControl_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e) 
	{
		DateUtil.TimeOfDay MiHora = new DateUtil.TimeOfDay(this.GetEndTime());

		MiHora.AddMinutes(30 * (e.Delta < 1 ? 1 : -1));
		this.SetEndTime(RegulaRango(MiHora));	
		this.Refresh();
		
		OnSelectionChanged(new SelectionChangedEventArgs(new DateUtil.TimeOfDay(this.GetStartTime()), new DateUtil.TimeOfDay(this.GetEndTime())));//Envíados las horas al evento
	}

	/// <summary>
	/// A left click centres the bar on the pointer using the position stored by the last MouseMove.
	/// Other buttons only set the pressed flag and repaint.
	/// </summary>
	private void DayTimelineControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		//Preparamos SubRutina
		m_RatoPulsado = true;
		
		if (e.Button == MouseButtons.Left)
		{	//Si es click en botón Izquierdo del rato
			// Takes the pointer Y minus half the bar height, converts it to a time, then clamps
			// it. With an hour height of 11, a 3-hour bar and y = 60, it uses 60 − 16 = 44, which
			// gives StartHour + 4:00.
			this.SetEndTime(RegulaRango(DevuelveHoraDesdeRato(this.m_PosicionRato.Y - (int)(DevuelveRatioHoraDesdeHora(this.GetStartTime()) / 2f))));//Manda a horas
			
			OnSelectionChanged(new SelectionChangedEventArgs(new DateUtil.TimeOfDay(this.GetStartTime()), new DateUtil.TimeOfDay(this.GetEndTime())));//Envíados las horas al evento
		}

		this.Refresh();//Redibujamos el control
	}
	
	private void DayTimelineControl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		//Preparamos SubRutina
		m_RatoPulsado = false;
	}
	
	/// <summary>
	/// While the left button is held after a MouseDown, the bar follows the pointer using the
	/// position from the previous move. The stored position is updated afterwards.
	/// </summary>
	private void DayTimelineControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		//Preparamos SubRutina
		if (m_RatoPulsado == true)
		{
			if (e.Button == MouseButtons.Left)
			{	//Si es click en botón Izquierdo del rato
				this.SetEndTime(RegulaRango(DevuelveHoraDesdeRato(this.m_PosicionRato.Y - (int)(DevuelveRatioHoraDesdeHora(this.GetStartTime()) / 2f))));//Manda a horas
				
				OnSelectionChanged(new SelectionChangedEventArgs(new DateUtil.TimeOfDay(this.GetStartTime()), new DateUtil.TimeOfDay(this.GetEndTime())));//Envíados las horas al evento
			}
		}
		//Redibubamos el control
		m_PosicionRato = new Point(e.X, e.Y);
		// Repaints on every move, even without a drag, so the hover bar tracks the pointer.
		this.Refresh();
	}
	
	private void DayTimelineControl_MouseEnter(object sender, EventArgs e)
	{
		this.m_RatoDentro = true;
		// Taking focus here lets the control receive wheel events without being clicked first.
		this.Focus();
	}
	
	private void DayTimelineControl_MouseLeave(object sender, EventArgs e)
	{
		// The repaint removes the hover bar once the pointer has left.
		this.m_RatoDentro = false;
		this.Refresh();
	}
	
	/// <summary>
	/// Converts a time read as a span into pixels, so 3:30 with an hour height of 11 gives 33 + 5 =
	/// 38. A zero result becomes 1 so drawn rectangles keep a visible height.
	/// </summary>
	private int DevuelveRatioHoraDesdeHora(DateUtil.TimeOfDay FromHora)
	{	//Devuelve ratio en relación a la hora
		int RatioRealPixeles = FromHora.Hour * GetHourHeight() + (int)(FromHora.Minutes / 60.0F * GetHourHeight());
		if (RatioRealPixeles == 0)
		{
			RatioRealPixeles = 1;
		}
		return RatioRealPixeles;
	}
	
	/// <summary>
	/// Converts a time of day into a y offset from StartHour. With StartHour 7 and an hour height
	/// of 11, 9:30 gives 22 + 5 = 27, and any hour before StartHour gives 0.
	/// </summary>
	private int DevuelveDesplazamientoRato(DateUtil.TimeOfDay ValueHora)
	{	//Devuelve posición
		int TotalPixeles = 0;
		if (ValueHora.Hour >= this.GetStartHour())
		{
			TotalPixeles = (ValueHora.Hour - this.GetStartHour()) * this.GetHourHeight() + (int)(ValueHora.Minutes / 60.0F * this.GetHourHeight());
		}
		return TotalPixeles;
	}
	
	/// <summary>
	/// Inverse of DevuelveDesplazamientoRato, with minutes truncated. With StartHour 7 and an hour
	/// height of 11, y = 27 gives 2 hours and (5 / 11) × 60 = 27 minutes, so 9:27.
	/// </summary>
	private DateUtil.TimeOfDay DevuelveHoraDesdeRato(int ValueRato)
	{	//Devuelve hora en relación a la posición
		int MHora = ValueRato / this.GetHourHeight();
		int MMinutos = (int)((ValueRato - MHora * this.GetHourHeight())/Convert.ToSingle(this.GetHourHeight()) * 60);
		
		MHora += this.GetStartHour();
		
		//Por si me pasas a hora negativa
		if (ValueRato < 0)
		{
			// Integer division truncates toward zero, so negative offsets are adjusted afterwards.
			// For y = −5 the first pass gives hour 7 and −27 minutes, and this step turns that
			// into 6:33.
			MHora -= Math.Abs(ValueRato / GetHourHeight()) + 1;
			MMinutos = 60 + MMinutos;
		}
		
		return new DateUtil.TimeOfDay(MHora, MMinutos);
	}
	
	/// <summary>
	/// Clamps a pixel position for the hover bar by converting it to a time. Times before StartHour
	/// map to offset 0, and times after GetLastTime map to that time's offset; all others are
	/// returned unchanged.
	/// </summary>
	private int DevuelvePuntoRatoDesdeRato(int PuntoOrigen)
	{	//Devuelve posición del rato origen en relación al Rango de control
		int PuntoResultado = PuntoOrigen;
		DateUtil.TimeOfDay ValuePuntoOrigen = DevuelveHoraDesdeRato(PuntoOrigen);
		if (ValuePuntoOrigen.Hour < this.GetStartHour())
		{
			PuntoResultado = DevuelveDesplazamientoRato(new DateUtil.TimeOfDay(this.GetStartHour(), 0));
		}
		else
		{
			// The end is checked by hour first, then by minutes when the hours are equal, so 16:50
			// exceeds a last time of 16:45.
			if (ValuePuntoOrigen.Hour > this.GetLastTime().Hour | (ValuePuntoOrigen.Hour == this.GetLastTime().Hour & ValuePuntoOrigen.Minutes > this.GetLastTime().Minutes))
			{
				PuntoResultado = DevuelveDesplazamientoRato(new DateUtil.TimeOfDay(this.GetLastTime()));
			}
		}
		
		return PuntoResultado;
	}
	
	/// <summary>
	/// Clamps a time to the range from StartHour:00 to GetLastTime, so a bar placed at the result
	/// still ends by EndHour.
	/// </summary>
	private DateUtil.TimeOfDay RegulaRango(DateUtil.TimeOfDay ValueHora)
	{	//Regula los datos del desplazamiento
		DateUtil.TimeOfDay MyValue = ValueHora;
		if (ValueHora.Hour < this.GetStartHour())
		{
			MyValue = new DateUtil.TimeOfDay(this.GetStartHour(), 0);
		}
		else
		{
			if (ValueHora.Hour > this.GetLastTime().Hour | (ValueHora.Hour == this.GetLastTime().Hour & ValueHora.Minutes > this.GetLastTime().Minutes))
			{
				MyValue = new DateUtil.TimeOfDay(this.GetLastTime());
			}
		}
		
		return MyValue;
	}
	
	//Datos del evento
	public void ReloadData()
	{
		// Clearing first ensures tables from earlier XML do not mix with the new data.
		this.m_Datos.Tables.Clear();
		System.Xml.XmlTextReader Lector = new System.Xml.XmlTextReader(new System.IO.StringReader(this.GetXmlData()));
		// With no resolver, DTDs or external entities referenced by the XML are not fetched while
		// reading.
		Lector.XmlResolver = null;
		// ReadXml infers or reads the schema from the string itself. The table and column names
		// used when drawing must be present in it.
		this.m_Datos.ReadXml(Lector);
		this.Refresh();
	}

	public void RefreshView()
	{
		this.Refresh();
	}
	
	/// <summary>
	/// SetSelectedDate already repaints outside design mode, so this adds a second refresh.
	/// </summary>
	public void UpdateSelectedDate(DateTime NewValue)
	{
		this.SetSelectedDate(NewValue);
		RefreshView();
	}

	/// <summary>
	/// Ticks every second. It repaints only while the selected date is today, which keeps the
	/// current-time line moving.
	/// </summary>
	private void Temporizador_Tick(object sender, EventArgs e)
	{
		if (this.GetSelectedDate().ToShortDateString() == System.DateTime.Now.ToShortDateString())
		{
			this.Refresh();
		}
	}
	#endregion
}
