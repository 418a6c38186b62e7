/*
 * Draws a scrollable vertical day timeline as a WinForms user control: each hour is a row
 * rowHeight pixels tall, and CurrentTime is the time shown at the top edge. OnPaint fills the back
 * colour, then DrawRows lays out hour rows, lines, hour text and labels, DrawCurrentTime marks the
 * clock time if it falls in view, and DrawImages overlays optional strips at top and bottom. The
 * mouse wheel, left-button drags and AnimateToTime all move CurrentTime between startHour and
 * GetLatestTime, and each raises TimeChanged with the viewport span and a copy of the new top
 * time. A one-second timer repaints so the clock marker keeps moving, and most setters repaint
 * outside design mode.
 */
using TimeOfDay = DateUtil.TimeOfDay;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

public sealed partial class DayTimelineControl2 : UserControl
{
    /// <summary>
    /// Handler chain for TimeChanged; AddTimeChanged and RemoveTimeChanged replace it with
    /// compare-and-swap, and OnTimeChanged invokes it.
    /// </summary>
    private DayTimelineControl2.TimeChangedEventHandler timeChanged;
    private ToolTip toolTip;
    private Timer refreshTimer;
    private Timer animationTimer;
    /// <summary>
    /// Time at the top edge of the viewport; every row, line and marker offset is measured from it.
    /// It is public and is also changed in place by ScrollBy and AnimationTimer_Tick.
    /// </summary>
    public TimeOfDay CurrentTime = new TimeOfDay(0, 0, 0);
    /// <summary>
    /// Top time captured on left mouse down; drag offsets are applied to it rather than to
    /// CurrentTime, so a long drag does not accumulate rounding.
    /// </summary>
    public TimeOfDay DragStartTime = new TimeOfDay(0, 0, 0);
    private bool mouseInside = false;
    /// <summary>
    /// Button held down, or None; the wheel only scrolls while this is None.
    /// </summary>
    private MouseButtons pressedButton = MouseButtons.None;
    /// <summary>
    /// Pointer position at the start of a left drag, taken from the last MouseMove position and not
    /// from the MouseDown arguments.
    /// </summary>
    private Point dragStartPoint = new Point(0, 0);
    private Point mousePoint = new Point(0, 0);
    private Point mouseDownPoint = new Point(0, 0);
    private Point mouseUpPoint = new Point(0, 0);
    /// <summary>
    /// First and last hours of the scrollable range; scrolling stops at startHour:00 at the top and
    /// at GetLatestTime, which keeps the bottom edge at endHour.
    /// </summary>
    private int startHour = 7;
    private int endHour = 20;
    /// <summary>
    /// Pixel height of one hour; visible row count, remainder minutes, pixel offsets and drag
    /// distances are all divided by it.
    /// </summary>
    private int rowHeight = 50;
    private bool showBackground = true;
    private Color backgroundColor = Color.@White;
    /// <summary>
    /// Despite the name, DrawRows compares this and rightMargin with the hour number: rows with
    /// leftMargin &lt;= hour &lt; rightMargin get the background fill, which is hours 9 through 17
    /// by default.
    /// </summary>
    private int leftMargin = 9;
    private int rightMargin = 18;
    private bool showCurrentTime = true;
    private Color currentTimeColor = Color.@Red;
    private int currentTimeLineWidth = 1;
    /// <summary>
    /// Horizontal insets for the current-time line; the line runs from contentLeft plus a few
    /// pixels to Width minus contentRight.
    /// </summary>
    private int contentLeft = 0;
    private int contentRight = 0;
    private Bitmap currentTimeIcon = null;
    private bool showRowLines = true;
    private Color rowLineColor = Color.@Black;
    /// <summary>
    /// Insets of the hour separator lines from the left and right edges; rowLineLeft also sets
    /// where the hour text is anchored.
    /// </summary>
    private int rowLineLeft = 0;
    private int rowLineRight = 0;
    private bool showMidLine = true;
    private Color midLineColor = Color.@Gainsboro;
    /// <summary>
    /// Insets of the half-hour line; midLineLeft also anchors the label text.
    /// </summary>
    private int midLineLeft = 0;
    private int midLineRight = 0;
    private bool showHourText = true;
    private TextRenderingHint hourTextHint = TextRenderingHint.ClearTypeGridFit;
    private Font hourFont = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, FontStyle.Bold);
    private Color hourTextColor = Color.@Black;
    private Color hourShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int hourShadowOffset = 1;
    private bool showLabel = true;
    private TextRenderingHint labelTextHint = TextRenderingHint.ClearTypeGridFit;
    private Font labelFont = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, FontStyle.Bold);
    private Color labelTextColor = Color.@Black;
    private Color labelShadowColor = Color.FromArgb(40, 0, 0, 0);
    private int labelShadowOffset = 1;
    /// <summary>
    /// Vertical position at which the top cap and fill images are drawn.
    /// </summary>
    private int topImageOffset = 0;
    private bool wheelEnabled = true;
    private Bitmap topFillImage = null;
    private Bitmap topStartCapImage = null;
    private Bitmap topEndCapImage = null;
    private Bitmap bottomFillImage = null;
    private Bitmap bottomStartCapImage = null;
    private Bitmap bottomEndCapImage = null;
    /// <summary>
    /// Destination of AnimateToTime after clamping; the animation ends when CurrentTime reaches it.
    /// </summary>
    private TimeOfDay targetTime = new TimeOfDay(8, 0, 0);
    /// <summary>
    /// Amount CurrentTime moves per animation tick; it starts at 15 and drops by one per tick once
    /// the distance to the target is under 120, never below 1.
    /// </summary>
    private int animationStep = 10;
    private AnimationDirection animationDirection = AnimationDirection.Backward;
    private System.ComponentModel.IContainer components = null;
    
    /// <summary>
    /// AllPaintingInWmPaint, DoubleBuffer and UserPaint together let OnPaint draw everything
    /// off-screen without flicker. Selectable and TabStop let the control take focus, which it
    /// needs to receive MouseWheel, and that event is wired here because InitializeComponent does
    /// not wire it.
    /// </summary>
    public DayTimelineControl2()
    {
        InitializeComponent();
        
        this.SetStyle(ControlStyles.@AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.@DoubleBuffer, true);
        this.SetStyle(ControlStyles.@ResizeRedraw, true);
        this.SetStyle(ControlStyles.@Selectable, true);
        this.SetStyle(ControlStyles.@SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.@UserPaint, true);
        
        this.TabStop = true;
        
        this.MouseWheel += new MouseEventHandler(Control_MouseWheel);
    }
    
    public Boolean GetEnabledState()
    {
        return this.Enabled;
    }
    
    /// <summary>
    /// Refresh repaints immediately; AnimateToTime uses this to turn mouse input off for the length
    /// of an animation.
    /// </summary>
    public void SetEnabledState(Boolean pValue)
    {
        this.Enabled = pValue;
        
        this.Refresh();
    }
    
    public Int32 GetStartHour()
    {
        return startHour;
    }
    
    /// <summary>
    /// Setting the start hour also moves the viewport top to that hour at minute zero, so
    /// CurrentTime never starts above the new range.
    /// </summary>
    public void SetStartHour(Int32 pValue)
    {
        startHour = pValue;
        CurrentTime = new TimeOfDay(GetStartHour(), 0);

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Int32 GetEndHour()
    {
        return endHour;
    }
    
    /// <summary>
    /// Most setters repaint at once, but skip it in design mode; the content insets below repaint
    /// even there, and the icon, image and wheel setters do not repaint, so their changes show on
    /// the next paint (at latest the one-second refresh tick).
    /// </summary>
    public void SetEndHour(Int32 pValue)
    {
        endHour = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Int32 GetRowHeight()
    {
        return rowHeight;
    }

    public void SetRowHeight(Int32 pValue)
    {
        rowHeight = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Boolean GetShowBackground()
    {
        return showBackground;
    }

    public void SetShowBackground(Boolean pValue)
    {
        showBackground = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Color GetBackgroundColor()
    {
        return backgroundColor;
    }

    public void SetBackgroundColor(Color pValue)
    {
        backgroundColor = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Int32 GetLeftMargin()
    {
        return leftMargin;
    }

    public void SetLeftMargin(Int32 pValue)
    {
        leftMargin = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Int32 GetRightMargin()
    {
        return rightMargin;
    }

    public void SetRightMargin(Int32 pValue)
    {
        rightMargin = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Boolean GetShowCurrentTime()
    {
        return showCurrentTime;
    }

    public void SetShowCurrentTime(Boolean pValue)
    {
        showCurrentTime = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Color GetCurrentTimeColor()
    {
        return currentTimeColor;
    }

    public void SetCurrentTimeColor(Color pValue)
    {
        currentTimeColor = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Int32 GetCurrentTimeLineWidth()
    {
        return currentTimeLineWidth;
    }

    public void SetCurrentTimeLineWidth(Int32 pValue)
    {
        currentTimeLineWidth = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Int32 GetContentLeft()
    {
        return contentLeft;
    }

    public void SetContentLeft(Int32 pValue)
    {
        contentLeft = pValue;

        RefreshDisplay();
    }

    public Int32 GetContentRight()
    {
        return contentRight;
    }

    public void SetContentRight(Int32 pValue)
    {
        contentRight = pValue;

        RefreshDisplay();
    }

    public Bitmap GetCurrentTimeIcon()
    {
        return currentTimeIcon;
    }

    public void SetCurrentTimeIcon(Bitmap pValue)
    {
        currentTimeIcon = pValue;
    }

    public Boolean GetShowRowLines()
    {
        return showRowLines;
    }

    public void SetShowRowLines(Boolean pValue)
    {
        showRowLines = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Color GetRowLineColor()
    {
        return rowLineColor;
    }

    public void SetRowLineColor(Color pValue)
    {
        rowLineColor = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Int32 GetRowLineLeft()
    {
        return rowLineLeft;
    }

    public void SetRowLineLeft(Int32 pValue)
    {
        rowLineLeft = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Int32 GetRowLineRight()
    {
        return rowLineRight;
    }

    public void SetRowLineRight(Int32 pValue)
    {
        rowLineRight = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Boolean GetShowMidLine()
    {
        return showMidLine;
    }

    public void SetShowMidLine(Boolean pValue)
    {
        showMidLine = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Color GetMidLineColor()
    {
        return midLineColor;
    }

    public void SetMidLineColor(Color pValue)
    {
        midLineColor = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Int32 GetMidLineLeft()
    {
        return midLineLeft;
    }

    public void SetMidLineLeft(Int32 pValue)
    {
        midLineLeft = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Int32 GetMidLineRight()
    {
        return midLineRight;
    }

    public void SetMidLineRight(Int32 pValue)
    {
        midLineRight = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Boolean GetShowHourText()
    {
        return showHourText;
    }

    public void SetShowHourText(Boolean pValue)
    {
        showHourText = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public TextRenderingHint GetHourTextHint()
    {
        return hourTextHint;
    }

    public void SetHourTextHint(TextRenderingHint pValue)
    {
        hourTextHint = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Font GetHourFont()
    {
        return hourFont;
    }

    public void SetHourFont(Font pValue)
    {
        hourFont = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Color GetHourTextColor()
    {
        return hourTextColor;
    }

    public void SetHourTextColor(Color pValue)
    {
        hourTextColor = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Color GetHourShadowColor()
    {
        return hourShadowColor;
    }

    public void SetHourShadowColor(Color pValue)
    {
        hourShadowColor = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Int32 GetHourShadowOffset()
    {
        return hourShadowOffset;
    }

    public void SetHourShadowOffset(Int32 pValue)
    {
        hourShadowOffset = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Boolean GetShowLabel()
    {
        return showLabel;
    }

    public void SetShowLabel(Boolean pValue)
    {
        showLabel = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public TextRenderingHint GetLabelTextHint()
    {
        return labelTextHint;
    }

    public void SetLabelTextHint(TextRenderingHint pValue)
    {
        labelTextHint = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Font GetLabelFont()
    {
        return labelFont;
    }

    public void SetLabelFont(Font pValue)
    {
        labelFont = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Color GetLabelTextColor()
    {
        return labelTextColor;
    }

    public void SetLabelTextColor(Color pValue)
    {
        labelTextColor = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Color GetLabelShadowColor()
    {
        return labelShadowColor;
    }

    public void SetLabelShadowColor(Color pValue)
    {
        labelShadowColor = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Int32 GetLabelShadowOffset()
    {
        return labelShadowOffset;
    }

    public void SetLabelShadowOffset(Int32 pValue)
    {
        labelShadowOffset = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Int32 GetTopImageOffset()
    {
        return topImageOffset;
    }

    public void SetTopImageOffset(Int32 pValue)
    {
        topImageOffset = pValue;

        if (!this.DesignMode)
        {
            RefreshDisplay();
        }
    }

    public Boolean GetWheelEnabled()
    {
        return wheelEnabled;
    }

    public void SetWheelEnabled(Boolean pValue)
    {
        wheelEnabled = pValue;
    }

    public Bitmap GetTopFillImage()
    {
        return topFillImage;
    }

    public void SetTopFillImage(Bitmap pValue)
    {
        topFillImage = pValue;
    }

    public Bitmap GetTopStartCapImage()
    {
        return topStartCapImage;
    }

    public void SetTopStartCapImage(Bitmap pValue)
    {
        topStartCapImage = pValue;
    }

    public Bitmap GetTopEndCapImage()
    {
        return topEndCapImage;
    }

    public void SetTopEndCapImage(Bitmap pValue)
    {
        topEndCapImage = pValue;
    }

    public Bitmap GetBottomFillImage()
    {
        return bottomFillImage;
    }

    public void SetBottomFillImage(Bitmap pValue)
    {
        bottomFillImage = pValue;
    }

    public Bitmap GetBottomStartCapImage()
    {
        return bottomStartCapImage;
    }

    public void SetBottomStartCapImage(Bitmap pValue)
    {
        bottomStartCapImage = pValue;
    }

    public Bitmap GetBottomEndCapImage()
    {
        return bottomEndCapImage;
    }

    public void SetBottomEndCapImage(Bitmap pValue)
    {
        bottomEndCapImage = pValue;
    }

    /// <summary>
    /// Whole rows that fit the height, truncated: a height of 151 with rowHeight 50 gives 3.
    /// </summary>
    public Int32 GetVisibleRowCount()
    {
        return (Int32)((Single)this.Height / (Single)GetRowHeight());
    }

    /// <summary>
    /// Leftover pixels below the whole rows, scaled to minutes and truncated: height 151, rowHeight
    /// 50 leaves 1 pixel, 1/50*60 = 1.2, so 1 minute.
    /// </summary>
    public Int32 GetRemainderMinutes()
    {
        return (Int32)((Single)(this.Height - GetVisibleRowCount() * GetRowHeight()) / (Single)GetRowHeight() * 60f);
    }

    /// <summary>
    /// Latest allowed top time, so that the viewport bottom lands on endHour. With endHour 20, 3
    /// visible rows and 1 remainder minute it is hour 20-3-1 = 16 and minute 60-1 = 59, i.e. 16:59,
    /// and 16:59 plus a span of 3:01 is 20:00.
    /// </summary>
    public TimeOfDay GetLatestTime()
    {
        return new TimeOfDay((GetEndHour() - GetVisibleRowCount() - 1), (60 - GetRemainderMinutes()), 0);
    }

    /// <summary>
    /// Height of the viewport expressed as a time, e.g. 3 rows and 1 minute for a 151-pixel control
    /// with 50-pixel rows.
    /// </summary>
    public TimeOfDay GetViewportSpan()
    {
        return new TimeOfDay(GetVisibleRowCount(), GetRemainderMinutes());
    }

    /// <summary>
    /// Time at the bottom edge: CurrentTime advanced by the span in minutes (rows * 60 +
    /// remainder). DrawCurrentTime uses it as the upper bound for showing the clock marker.
    /// </summary>
    public TimeOfDay GetShiftedCurrentTime()
    {
        TimeOfDay itv = new TimeOfDay(CurrentTime);
        itv.etu(GetVisibleRowCount() * 60 + GetRemainderMinutes());

        return new TimeOfDay(itv);
    }

    /// <summary>
    /// Puts the viewport back at the start hour when the control loads, whatever CurrentTime was
    /// set to before.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        CurrentTime = new TimeOfDay(GetStartHour(), 0);
    }

    /// <summary>
    /// Visible row count and remainder minutes both derive from Height, so a resize changes the
    /// latest scroll position and needs a repaint.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);

        RefreshDisplay();
    }

    private void Control_Enter(Object pSender, EventArgs e)
    {

    }

    private void Control_Leave(Object pSender, EventArgs e)
    {
        this.Invalidate();
    }

    /// <summary>
    /// Draws nothing unless the clock time lies between the top time and the bottom-edge time, both
    /// inclusive, compared hour first and then minute. The marker line is drawn twice: a faint
    /// black copy shifted down by the line width, then the coloured line on top. Without an icon
    /// the code draws a small right-pointing triangle, shadow first offset by one pixel, then
    /// filled with a brighter shade of the colour and outlined.
    /// </summary>
    private void DrawCurrentTime(Graphics pGraphics)
    {
        if (GetShowCurrentTime())
        {
            if (DateTime.Now.Hour > CurrentTime.etq || (DateTime.Now.Hour == CurrentTime.etq && DateTime.Now.Minute >= CurrentTime.etr))
            {
                if (DateTime.Now.Hour < GetShiftedCurrentTime().etq || (DateTime.Now.Hour == GetShiftedCurrentTime().etq && DateTime.Now.Minute <= GetShiftedCurrentTime().etr))
                {
                    // Pixel row of the clock time relative to the top edge; it is non-negative
                    // here because the clock time was checked to be at or after CurrentTime.
                    Int32 vy = TimeToOffset(new TimeOfDay(DateTime.Now.@Hour, DateTime.Now.@Minute));

                    pGraphics.DrawLine(new Pen(Color.FromArgb(50, 0, 0, 0), 1f), new Point(GetContentLeft() + 8, vy + GetCurrentTimeLineWidth()), new Point(this.Width - GetContentRight(), vy + GetCurrentTimeLineWidth()));
                    pGraphics.DrawLine(new Pen(GetCurrentTimeColor(), GetCurrentTimeLineWidth()), new Point(GetContentLeft() + 5, vy), new Point(this.Width - GetContentRight(), vy));

                    if (GetCurrentTimeIcon() != null)
                    {
                        // The icon is vertically centred on the marker line at x = 2.
                        pGraphics.DrawImage(GetCurrentTimeIcon(), new Rectangle(2, vy - GetCurrentTimeIcon().Height / 2, GetCurrentTimeIcon().Width, GetCurrentTimeIcon().Height));
                    }
                    else
                    {
                        GraphicsPath @path = new GraphicsPath();

                        @path.Reset();
                        @path.Reset();
                        @path.AddLine(new Point(GetContentRight() + 1, vy - 4 + 1), new Point(GetContentRight() + 8 + 1, vy + 1));
                        @path.AddLine(new Point(GetContentRight() + 8 + 1, vy + 1), new Point(GetContentRight() + 1, vy + 4 + 1));
                        @path.AddLine(new Point(GetContentRight() + 1, vy + 4 + 1), new Point(GetContentRight() + 1, vy - 4 + 1));

                        pGraphics.FillPath(new SolidBrush(Color.FromArgb(50, 0, 0, 0)), @path);
                        pGraphics.DrawPath(new Pen(Color.FromArgb(50, 0, 0, 0), 1f), @path);

                        @path.Reset();
                        @path.AddLine(new Point(GetContentRight(), vy - 4), new Point(GetContentRight() + 8, vy));
                        @path.AddLine(new Point(GetContentRight() + 8, vy), new Point(GetContentRight(), vy + 4));
                        @path.AddLine(new Point(GetContentRight(), vy + 4), new Point(GetContentRight(), vy - 4));

                        @path.PathPoints[0].X -= 1;
                        @path.PathPoints[0].Y -= 10;
                        @path.PathPoints[1].X -= 1;
                        @path.PathPoints[1].Y -= 1;
                        @path.PathPoints[2].X -= 1;
                        @path.PathPoints[2].Y -= 1;

                        pGraphics.FillPath(new SolidBrush(ColorHelper.ChangeBrightness(GetCurrentTimeColor(), 20)), @path);
                        pGraphics.DrawPath(new Pen(GetCurrentTimeColor(), 1f), @path);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Walks hour rows downward from the top hour until the row origin passes the bottom edge, so a
    /// partly visible last row is still drawn. Per row it fills the background, draws the
    /// separator, the hour text, the half-hour line and the label; hours of 24 and above get only
    /// background and separator.
    /// </summary>
    private void DrawRows(Graphics pGraphics)
    {
        Int32 vy = 0;

        // A top time with minutes starts the first row above the control: at 8:30 with 50-pixel
        // rows, vy = -(30/60*50) = -25, so hour 8 occupies -25..25 and its half-hour line lands at
        // y = 0.
        if (CurrentTime.etr != 0)
        {
            vy -= (Int32)((Single)CurrentTime.etr / 60f * GetRowHeight());
        }

        for (Int32 i = CurrentTime.etq; vy <= this.Height; i++)
        {
            if (GetShowBackground())
            {
                if (i >= GetLeftMargin() && i < GetRightMargin())
                {
                    DrawingHelper.DrawBorderedRectangle(pGraphics, new Rectangle(0, vy, this.Width, GetRowHeight()), new SolidBrush(GetBackgroundColor()), GetBackgroundColor(), 1);
                }
            }

            if (GetShowRowLines())
            {
                // No separator is drawn at the top edge, at the start hour, at 24, or for the hour
                // after endHour. A separator exactly on the bottom edge is raised one pixel so it
                // stays inside the client area.
                if (i != GetEndHour() + 1 && i != GetStartHour() && i != 24 && vy != 0)
                {
                    pGraphics.DrawLine(new Pen(GetRowLineColor()), new Point(GetRowLineLeft(), vy - (vy == this.Height ? 1 : 0)), new Point(this.Width - GetRowLineRight(), vy - (vy == this.Height ? 1 : 0)));
                }
            }

            // Height of the formatted hour text, used to keep the centred label from being clipped
            // at the top and bottom.
            int size = UiHelpers.MeasureWrappedHeight(i.ToString(ResourceStrings.kzw(825007762)), GetHourFont(), 100);
           
            int text_height_offset = vy;

            // Text centred on vy would be cut off when vy is near the top, and for the start hour
            // or the top row's hour, so it is pushed down by half its height (minus 1). The end
            // hour is pulled up by half its height (plus 2) instead, keeping it above the
            // boundary.
            if (text_height_offset - size / 2 < 0 || i == GetStartHour() || i == CurrentTime.etq)
            {
                text_height_offset = text_height_offset + size / 2 - 1;
            }
            if (i == GetEndHour())
            {
                text_height_offset = text_height_offset - size / 2 + 2;
            }

            if (i < 24)
            {
                if (GetShowHourText())
                {
                    DrawingHelper.DrawContentTextAtPoint(pGraphics, i.ToString(ResourceStrings.kzw(825007762)), GetHourFont(), GetHourTextColor(), GetHourShadowColor(), GetHourShadowOffset(), new Point(GetRowLineLeft() + 2, text_height_offset), ContentAlignment.@MiddleRight, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                }

                if (GetShowMidLine())
                {
                    // The half-hour line is skipped only when it would fall exactly on the top
                    // edge, as in the 8:30 example above.
                    if (vy + GetRowHeight() / 2 != 0)
                    {
                        pGraphics.DrawLine(new Pen(GetMidLineColor()), new Point(GetMidLineLeft(), vy + GetRowHeight() / 2), new Point(this.Width - GetMidLineRight(), vy + GetRowHeight() / 2));
                    }
                }

                if (GetShowLabel())
                {
                    DrawingHelper.DrawContentTextAtPoint(pGraphics, ResourceStrings.kzw(825045662), GetLabelFont(), GetLabelTextColor(), GetLabelShadowColor(), GetLabelShadowOffset(), new Point(GetMidLineLeft(), vy + GetRowHeight() / 2), ContentAlignment.@MiddleRight, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                }
            }

            vy += GetRowHeight();
        }
    }

    /// <summary>
    /// Lays two optional strips across the full width: one at topImageOffset and one flush with the
    /// bottom. For each, the start cap is drawn at x = 0 and the end cap against the right edge,
    /// and the fill image is drawn at every x between them, one pixel apart, so a one-column image
    /// fills the gap without stretching.
    /// </summary>
    private void DrawImages(Graphics pGraphics)
    {
        Int32 hor = 0;
        Int32 ver = this.Width;

        if (GetTopStartCapImage() != null)
        {
            pGraphics.DrawImage(GetTopStartCapImage(), new Rectangle(0, GetTopImageOffset(), GetTopStartCapImage().Width, GetTopStartCapImage().Height));
            hor += GetTopStartCapImage().Width;
        }

        if (GetTopEndCapImage() != null)
        {
            pGraphics.DrawImage(GetTopEndCapImage(), new Rectangle(ver - GetTopEndCapImage().Width, GetTopImageOffset(), GetTopEndCapImage().Width, GetTopEndCapImage().Height));
            // The extra pixel keeps the last fill draw from overlapping the end cap.
            ver -= GetTopEndCapImage().Width + 1;
        }

        if (GetTopFillImage() != null)
        {
            for (Int32 i = hor; i <= ver; i++)
            {
                pGraphics.DrawImage(GetTopFillImage(), new Rectangle(i, GetTopImageOffset(), GetTopFillImage().Width, GetTopFillImage().Height));
            }
        }

        hor = 0;
        ver = this.Width;

        if (GetBottomStartCapImage() != null)
        {
            pGraphics.DrawImage(GetBottomStartCapImage(), new Rectangle(0, this.Height - GetBottomStartCapImage().Height, GetBottomStartCapImage().Width, GetBottomStartCapImage().Height));
            hor += GetBottomStartCapImage().Width;
        }

        if (GetBottomEndCapImage() != null)
        {
            pGraphics.DrawImage(GetBottomEndCapImage(), new Rectangle(ver - GetBottomEndCapImage().Width, this.Height - GetBottomEndCapImage().Height, GetBottomEndCapImage().Width, GetBottomEndCapImage().Height));
            ver -= GetBottomEndCapImage().Width + 1;
        }

        if (GetBottomFillImage() != null)
        {
            for (Int32 i = hor; i <= ver; i++)
            {
                pGraphics.DrawImage(GetBottomFillImage(), new Rectangle(i, this.Height - GetBottomFillImage().Height, GetBottomFillImage().Width, GetBottomFillImage().Height));
            }
        }
    }

    /// <summary>
    /// Order matters: the back colour clears the area, rows come next, the clock marker is drawn
    /// over the rows, and the cap and fill images go last so they cover anything underneath.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

        this.SuspendLayout();

        e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, 0, this.Width, this.Height));

        DrawRows(e.Graphics);
        DrawCurrentTime(e.Graphics);
        DrawImages(e.Graphics);

        this.ResumeLayout(true);
    }

    /// <summary>
    /// Signed pixel distance from the top edge: times earlier than CurrentTime give a negative
    /// value, later ones a positive value. The difference helper is always called with the earlier
    /// time first.
    /// </summary>
    private Int32 TimeToOffset(TimeOfDay pTime)
    {
        Int32 @return = 0;

        if (pTime.etq < CurrentTime.etq || (pTime.etq == CurrentTime.etq && pTime.etr < CurrentTime.etr))
        {
            @return = -DurationToPixels(TimeOfDay.ett(pTime, CurrentTime));
        }
        else
        {
            @return = DurationToPixels(TimeOfDay.ett(CurrentTime, pTime));
        }
            
        return @return;
    }

    /// <summary>
    /// Converts a duration to pixels, with minutes truncated: 1 hour 15 minutes at 50-pixel rows
    /// gives 50 + (int)12.5 = 62.
    /// </summary>
    private Int32 DurationToPixels(TimeOfDay pTime)
    {
        return pTime.etq * GetRowHeight() + (Int32)((Single)pTime.etr / 60f * GetRowHeight());
    }

    /// <summary>
    /// Moves the top time by a signed number of minutes and clamps it to startHour:00 at one end
    /// and GetLatestTime at the other. Minutes may leave 0..59 before the final fix-up, which
    /// carries a single hour either way: 15:45 + 30 becomes 15:75 and then 16:15; 8:10 - 30 becomes
    /// 8:-20 and then 7:40.
    /// </summary>
    private void ScrollBy(Int32 pValue)
    {
        if (pValue > 0)
        {
            // Within an earlier hour the minutes are added without a bound check; only the latest
            // hour compares the resulting minute against the limit.
            if (CurrentTime.etq < GetLatestTime().etq || (CurrentTime.etq == GetLatestTime().etq && CurrentTime.etr + pValue < GetLatestTime().etr))
            {
                CurrentTime.etr = CurrentTime.etr + pValue;
            }
            else
            {
                CurrentTime.etq = GetLatestTime().etq;
                CurrentTime.etr = GetLatestTime().etr;
            }
        }
        else
        {
            if (CurrentTime.etq > GetStartHour() || (CurrentTime.etq == GetStartHour() && CurrentTime.etr + pValue > 0))
            {
                CurrentTime.etr = CurrentTime.etr + pValue;
            }
            else
            {
                CurrentTime.etq = GetStartHour();
                CurrentTime.etr = 0;
            }
        }

        if (CurrentTime.etr > 59)
        {
            CurrentTime.etr = CurrentTime.etr - 60;
            CurrentTime.etq++;
        }

        if (CurrentTime.etr < 0)
        {
            CurrentTime.etr = 60 + CurrentTime.etr;

            // The hour is not lowered below the start hour, so the minute wrap cannot move the top
            // above the range.
            if (CurrentTime.etq > GetStartHour())
            {
                CurrentTime.etq--;
            }
        }
    }

    /// <summary>
    /// Завершение инициации параметров для отображения на экране
    /// </summary>
    public void RefreshDisplay()
    {
        this.Refresh();
    }

    /// <summary>
    /// Ticks every 1000 ms while the control exists, repainting so the clock marker moves with real
    /// time.
    /// </summary>
    private void RefreshTimer_Tick(Object pSender, EventArgs e)
    {
        RefreshDisplay();
    }

    /// <summary>
    /// One notch forward (positive Delta) scrolls 30 minutes earlier, one notch back scrolls 30
    /// minutes later. The wheel does nothing while a mouse button is held, so it cannot fight a
    /// drag, and the event carries copies so listeners cannot change the control's state.
    /// </summary>
    private void Control_MouseWheel(Object pSender, MouseEventArgs e)
    {
        if (GetWheelEnabled())
        {
            if (pressedButton == MouseButtons.None)
            {
                ScrollBy(30 * (e.Delta > 0 ? -1 : 1));

                RefreshDisplay();

                OnTimeChanged(new TimeChangedEventArgs(new TimeOfDay(GetViewportSpan()), new TimeOfDay(CurrentTime)));
            }
        }
    }

    /// <summary>
    /// Only the left button starts a drag; it snapshots the top time and pointer position, which
    /// MouseMove then offsets from.
    /// </summary>
    private void Control_MouseDown(Object pSender, MouseEventArgs e)
    {
        pressedButton = e.Button;
        mouseDownPoint = mousePoint;

        if (e.Button == MouseButtons.Left)
        {
            DragStartTime = new TimeOfDay(CurrentTime);
            dragStartPoint = mousePoint;

            RefreshDisplay();
        }
    }

    private void Control_MouseUp(Object pSender, MouseEventArgs e)
    {
        pressedButton = MouseButtons.None;
        this.Cursor = Cursors.Default;
        mouseUpPoint = mousePoint;
    }

    /// <summary>
    /// On each move with the left button held, the vertical distance from the drag start is turned
    /// into whole rows plus minutes and applied to DragStartTime with the opposite sign, so the
    /// content follows the pointer. With 50-pixel rows, dragging up 75 pixels gives 1 row and
    /// (25/50*60) = 30 minutes, applied forward. A result outside startHour..GetLatestTime is
    /// dropped and CurrentTime keeps its last valid value, but TimeChanged is raised anyway.
    /// </summary>
    private void Control_MouseMove(Object pSender, MouseEventArgs e)
    {
        mousePoint = new Point(e.X, e.Y);

        if (e.Button == MouseButtons.Left)
        {
            Int32 ycom = mousePoint.Y - dragStartPoint.Y;

            this.Cursor = Cursors.NoMoveVert;

            TimeOfDay yv = new TimeOfDay(System.Math.Abs(ycom) / GetRowHeight(), (Int32)((Single)(System.Math.Abs(ycom) - System.Math.Abs(ycom) / GetRowHeight() * GetRowHeight()) / (Single)GetRowHeight() * 60f));
            Int32 ycalc = yv.etu() * (ycom < 0 ? 1 : -1);

            TimeOfDay time_of_day = new TimeOfDay(DragStartTime);

            time_of_day.etu(ycalc);

            if ((time_of_day.etq >= GetStartHour() && time_of_day.etq < GetLatestTime().etq) || (time_of_day.etq == GetLatestTime().etq && time_of_day.etr <= GetLatestTime().etr))
            {
                CurrentTime = new TimeOfDay(time_of_day);
            }

            OnTimeChanged(new TimeChangedEventArgs(new TimeOfDay(GetViewportSpan()), new TimeOfDay(CurrentTime)));
        }
        else
        {
            this.Cursor = Cursors.Default;
        }

        this.Refresh();
    }

    /// <summary>
    /// Taking focus on hover is what makes wheel events reach this control without a click first.
    /// </summary>
    private void Control_MouseEnter(Object pSender, EventArgs e)
    {
        mouseInside = true;

        this.Focus();
    }

    private void Control_MouseLeave(Object pSender, EventArgs e)
    {
        mouseInside = false;

        RefreshDisplay();
    }

    private void Control_DoubleClick(Object pSender, EventArgs e)
    {

    }

    private void Control_Click(Object pSender, EventArgs e)
    {

    }

    /// <summary>
    /// Clamps the requested time to the scroll range: before the start hour it becomes
    /// startHour:00, and past endHour * 60 less the span's ett() value it is set to that bound, so
    /// the bottom edge stops at the end hour. The control is disabled while the timer runs, which
    /// blocks wheel and drag input until AnimationTimer_Tick reaches the target.
    /// </summary>
    public void AnimateToTime(TimeOfDay pWhere)
    {
        if (pWhere.etq < GetStartHour())
        {
            targetTime.ett(GetStartHour(), 0, 0);
        }
        else if (pWhere.ett() > GetEndHour() * 60 - GetViewportSpan().ett())
        {
            targetTime.etv(GetEndHour() * 60 - GetViewportSpan().ett());
        }
        else
        {
            targetTime.ett(pWhere);
        }

        if (CurrentTime.ett() <= targetTime.ett())
        {
            animationDirection = AnimationDirection.Forward;
        }
        else
        {
            animationDirection = AnimationDirection.Backward;
        }

        animationStep = 15;

        SetEnabledState(false);

        animationTimer.Enabled = true;
    }

    /// <summary>
    /// Each tick moves CurrentTime one step toward the target and snaps to it on overshoot. Within
    /// 120 of the target the step shrinks by one per tick down to 1, so movement slows before it
    /// stops. On arrival the timer stops and input is enabled again; TimeChanged is raised on every
    /// tick, including the last.
    /// </summary>
    private void AnimationTimer_Tick(Object pSender, EventArgs e)
    {
        CurrentTime.etu(animationStep * (animationDirection == AnimationDirection.Backward ? -1 : 1));

        if (animationDirection == AnimationDirection.Backward && CurrentTime.ett() < targetTime.ett() || animationDirection == AnimationDirection.Forward && CurrentTime.ett() > targetTime.ett())
        {
            CurrentTime.etv(targetTime.ett());
        }

        this.Refresh();

        if (System.Math.Abs(CurrentTime.ett() - targetTime.ett()) < 120)
        {
            if (animationStep > 1)
            {
                animationStep--;
            }
        }

        if (CurrentTime.ett() == targetTime.ett())
        {
            animationTimer.Enabled = false;

            SetEnabledState(true);
        }

        OnTimeChanged(new TimeChangedEventArgs(new TimeOfDay(GetViewportSpan()), new TimeOfDay(CurrentTime)));
    }

    /// <summary>
    /// Compare-and-swap loop: the combined chain is stored only if no other thread replaced the
    /// field since it was read; otherwise the loop rereads and tries again.
    /// </summary>
    public void AddTimeChanged(TimeChangedEventHandler pHandler)
    {
        TimeChangedEventHandler vnew;
        TimeChangedEventHandler vorg;
        do
        {
            vorg = timeChanged;
            vnew = (TimeChangedEventHandler)Delegate.Combine(vorg, pHandler);
        } while (System.Threading.Interlocked.CompareExchange<TimeChangedEventHandler>(ref timeChanged, vnew, vorg) != vorg);
    }

    /// <summary>
    /// Same retry loop as AddTimeChanged, but removing the handler from the chain.
    /// </summary>
    public void RemoveTimeChanged(TimeChangedEventHandler pHandler)
    {
        TimeChangedEventHandler vnew;
        TimeChangedEventHandler vorg;
        do
        {
            vorg = timeChanged;
            vnew = (TimeChangedEventHandler)Delegate.Remove(vorg, pHandler);
        } while (System.Threading.Interlocked.CompareExchange<TimeChangedEventHandler>(ref timeChanged, vnew, vorg) != vorg);
    }

    private void OnTimeChanged(TimeChangedEventArgs pEvent)
    {
        if (timeChanged != null)
        {
            timeChanged.Invoke(this, pEvent);
        }
    }
    
    /// <summary>
    /// Disposing the container also disposes the tooltip and both timers created in
    /// InitializeComponent, which stops the refresh and animation ticks.
    /// </summary>
    protected override void Dispose(Boolean pDisposing)
    {
        if (pDisposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(pDisposing);
    }

    /// <summary>
    /// Creates the tooltip and both timers inside the components container so Dispose releases
    /// them. The refresh timer starts enabled at 1000 ms, while the animation timer (1 ms interval)
    /// stays off until AnimateToTime turns it on. The mouse, focus and click handlers are wired
    /// here; MouseWheel is the exception and is wired in the constructor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.animationTimer = new System.Windows.Forms.Timer(this.components);
        this.SuspendLayout();

        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 1000;
        this.refreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);

        this.animationTimer.Interval = 1;
        this.animationTimer.Tick += new System.EventHandler(this.AnimationTimer_Tick);

        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Name = ResourceStrings.kzw(825044211);
        this.Size = new System.Drawing.Size(435, 151);
        this.DoubleClick += new System.EventHandler(this.Control_DoubleClick);
        this.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
        this.Click += new System.EventHandler(this.Control_Click);
        this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
        this.Leave += new System.EventHandler(this.Control_Leave);
        this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
        this.Enter += new System.EventHandler(this.Control_Enter);
        this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
        this.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Signature for TimeChanged listeners; the sender is the control that raised it.
    /// </summary>
    public delegate void TimeChangedEventHandler(Object pSender, TimeChangedEventArgs pEvent);

    /// <summary>
    /// Carries a start and an end time given to its constructor.
    /// </summary>
    public sealed class TimeRangeEventArgs : EventArgs
    {
        private TimeOfDay startTime;
        private TimeOfDay endTime;

        public TimeRangeEventArgs(TimeOfDay pValueOne, TimeOfDay pValueTwo)
        {
            startTime = pValueOne;
            endTime = pValueTwo;
        }
    }

    /// <summary>
    /// Carries the viewport span and the top time. The control always passes fresh TimeOfDay
    /// instances built from its own values, span first and time second.
    /// </summary>
    public sealed class TimeChangedEventArgs : EventArgs
    {
        private TimeOfDay span;
        private TimeOfDay time;

        public TimeChangedEventArgs(TimeOfDay pValueOne, TimeOfDay pValueTwo)
        {
            span = pValueOne;
            time = pValueTwo;
        }
    }
}
