/*
 * Draws an analog clock as a WinForms control: an optional face bitmap stretched over the whole
 * control, then hour, minute and second hands computed from the local time at each paint. A timer
 * started in OnLoad invalidates the control once per second, so each tick leads to a fresh
 * OnPaint. OnLoad and OnResize cache the center point in fields, and OnPaint reads it. Each hand
 * setter stores its value and repaints at once through Refresh. Hand lengths and tails are pixel
 * distances from the center and do not scale with the control's size.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed class AnalogClock
    : UserControl
{
    /// <summary>
    /// Center in pixels, set by integer halving of the size in OnLoad and OnResize, so a width of
    /// 101 gives 50.
    /// </summary>
    private int centerX;
    private int centerY;
    private Timer timer;
    /// <summary>
    /// One sixtieth of a full turn (2π/60), used for both the second and the minute hand, so 15
    /// units make a quarter turn.
    /// </summary>
    private double radiansPerMinute;
    /// <summary>
    /// One twelfth of a full turn (π/6). The hour value runs from 0 to 24, and 13 o'clock lands
    /// where 1 o'clock does because sine and cosine repeat every full turn.
    /// </summary>
    private double radiansPerHour;
    /// <summary>
    /// π/2 is subtracted so that angle zero points to the top of the control, since screen Y grows
    /// downward.
    /// </summary>
    private double quarterTurn;
    /// <summary>
    /// When null, OnPaint draws only the hands over the transparent background.
    /// </summary>
    private Bitmap faceImage;
    private Color secondHandColor;
    private int secondHandWidth;
    /// <summary>
    /// Length runs from the center to the tip, and Tail is the short stub drawn on the opposite
    /// side of the center. Both are in pixels.
    /// </summary>
    private int secondHandLength;
    private int secondHandTail;
    private Color minuteHandColor;
    private int minuteHandWidth;
    private int minuteHandLength;
    private int minuteHandTail;
    private Color hourHandColor;
    private int hourHandWidth;
    private int hourHandLength;
    private int hourHandTail;
    /// <summary>
    /// Defaults give 60, 50 and 40 pixel second, minute and hour hands with 5 pixel tails, set
    /// before InitializeComponent applies styles and hooks the timer.
    /// </summary>
    public AnalogClock()
    {
        this.timer = new Timer();
        this.radiansPerMinute = 0.10471975511965977;
        this.radiansPerHour = 0.5235987755982988;
        this.quarterTurn = 1.5707963267948966;
        this.faceImage = null;
        this.secondHandColor = Color.LightSkyBlue;
        this.secondHandWidth = 1;
        this.secondHandLength = 60;
        this.secondHandTail = 5;
        this.minuteHandColor = Color.Black;
        this.minuteHandWidth = 1;
        this.minuteHandLength = 50;
        this.minuteHandTail = 5;
        this.hourHandColor = Color.Black;
        this.hourHandWidth = 1;
        this.hourHandLength = 40;
        this.hourHandTail = 5;
        this.InitializeComponent();
    }

    /// <summary>
    /// Double buffering and user painting keep the once-a-second repaint from flickering, and
    /// ResizeRedraw repaints on every size change. The font family and name come from
    /// ResourceStrings.
    /// </summary>
    private void InitializeComponent()
    {
        base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        base.SetStyle(ControlStyles.DoubleBuffer, true);
        base.SetStyle(ControlStyles.ResizeRedraw, true);
        base.SetStyle(ControlStyles.Selectable, false);
        base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        base.SetStyle(ControlStyles.UserPaint, true);
        this.SuspendLayout();
        base.AutoScaleDimensions = new SizeF(6f, 14f);
        base.AutoScaleMode = AutoScaleMode.None;
        this.timer.Tick += new EventHandler(this.OnTimerTick);
        this.BackColor = Color.Transparent;
        this.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.Name = ResourceStrings.kzw(825081206);
        base.Size = new Size(100, 100);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// The timer only starts here, so the hands move only after the control is loaded. 0x3e8 is
    /// 1000 milliseconds.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        this.centerX = base.Width / 2;
        this.centerY = base.Height / 2;
        this.timer.Interval = 0x3e8;
        this.timer.Enabled = true;
    }

    /// <summary>
    /// Recomputing the center keeps the hands pivoting on the middle after a resize, while
    /// ResizeRedraw triggers the repaint.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        this.centerX = base.Width / 2;
        this.centerY = base.Height / 2;
    }

    public Bitmap GetFaceImage()
    {
        return this.faceImage;
    }

    /// <summary>
    /// Like every setter here, this stores the value and calls Refresh, which repaints
    /// synchronously instead of waiting for the next tick.
    /// </summary>
    public void SetFaceImage(Bitmap value)
    {
        this.faceImage = value;
        this.Refresh();
    }

    public Color GetSecondHandColor()
    {
        return this.secondHandColor;
    }

    public void SetSecondHandColor(Color value)
    {
        this.secondHandColor = value;
        this.Refresh();
    }

    public int GetSecondHandWidth()
    {
        return this.secondHandWidth;
    }

    public void SetSecondHandWidth(int value)
    {
        this.secondHandWidth = value;
        this.Refresh();
    }

    public int GetSecondHandLength()
    {
        return this.secondHandLength;
    }

    public void SetSecondHandLength(int value)
    {
        this.secondHandLength = value;
        this.Refresh();
    }

    public int GetSecondHandTail()
    {
        return this.secondHandTail;
    }

    public void SetSecondHandTail(int value)
    {
        this.secondHandTail = value;
        this.Refresh();
    }

    public Color GetMinuteHandColor()
    {
        return this.minuteHandColor;
    }

    public void SetMinuteHandColor(Color value)
    {
        this.minuteHandColor = value;
        this.Refresh();
    }

    public int GetMinuteHandWidth()
    {
        return this.minuteHandWidth;
    }

    public void SetMinuteHandWidth(int value)
    {
        this.minuteHandWidth = value;
        this.Refresh();
    }

    public int GetMinuteHandLength()
    {
        return this.minuteHandLength;
    }

    public void SetMinuteHandLength(int value)
    {
        this.minuteHandLength = value;
        this.Refresh();
    }

    public int GetMinuteHandTail()
    {
        return this.minuteHandTail;
    }

    public void SetMinuteHandTail(int value)
    {
        this.minuteHandTail = value;
        this.Refresh();
    }

    public Color GetHourHandColor()
    {
        return this.hourHandColor;
    }

    public void SetHourHandColor(Color value)
    {
        this.hourHandColor = value;
        this.Refresh();
    }

    public int GetHourHandWidth()
    {
        return this.hourHandWidth;
    }

    public void SetHourHandWidth(int value)
    {
        this.hourHandWidth = value;
        this.Refresh();
    }

    public int GetHourHandLength()
    {
        return this.hourHandLength;
    }

    public void SetHourHandLength(int value)
    {
        this.hourHandLength = value;
        this.Refresh();
    }

    public int GetHourHandTail()
    {
        return this.hourHandTail;
    }

    public void SetHourHandTail(int value)
    {
        this.hourHandTail = value;
        this.Refresh();
    }

    /// <summary>
    /// Computes every hand endpoint from one set of time values, then draws the minute, hour and
    /// second hands in that order, so the second hand lies on top.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        this.SuspendLayout();
        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        if (this.GetFaceImage() != null)
        {
            e.Graphics.DrawImage(this.GetFaceImage(), 0, 0, base.Width, base.Height);
        }
        Pen pen = new Pen(Color.GhostWhite);
        int second = DateTime.Now.Second;
        // Minute and hour carry fractions so the hands creep between marks. At 10:30:30, minute is
        // 30.5 and hour is about 10.508.
        double minute = ((double)DateTime.Now.Minute) + (((double)second) / 60.0);
        double hour = ((double)DateTime.Now.Hour) + (minute / 60.0);
        // The tip angle is the value times the step minus a quarter turn. At second 0 the angle is
        // -π/2 and the sine is -1, so the tip points straight up. At second 15 the angle is 0, so
        // the tip sits at centerX plus the length, pointing right.
        double secondTipX = (Math.Cos((this.radiansPerMinute * second) - this.quarterTurn) * this.GetSecondHandLength()) + this.centerX;
        double secondTipY = (Math.Sin((this.radiansPerMinute * second) - this.quarterTurn) * this.GetSecondHandLength()) + this.centerY;
        // Adding the quarter turn instead of subtracting it puts the tail half a turn away from
        // the tip, on the opposite side of the center.
        double secondTailX = (Math.Cos((this.radiansPerMinute * second) + this.quarterTurn) * this.GetSecondHandTail()) + this.centerX;
        double secondTailY = (Math.Sin((this.radiansPerMinute * second) + this.quarterTurn) * this.GetSecondHandTail()) + this.centerY;
        double minuteTipX = (Math.Cos((this.radiansPerMinute * minute) - this.quarterTurn) * this.GetMinuteHandLength()) + this.centerX;
        double minuteTipY = (Math.Sin((this.radiansPerMinute * minute) - this.quarterTurn) * this.GetMinuteHandLength()) + this.centerY;
        double minuteTailX = (Math.Cos((this.radiansPerMinute * minute) + this.quarterTurn) * this.GetMinuteHandTail()) + this.centerX;
        double minuteTailY = (Math.Sin((this.radiansPerMinute * minute) + this.quarterTurn) * this.GetMinuteHandTail()) + this.centerY;
        double hourTipX = (Math.Cos((this.radiansPerHour * hour) - this.quarterTurn) * this.GetHourHandLength()) + this.centerX;
        double hourTipY = (Math.Sin((this.radiansPerHour * hour) - this.quarterTurn) * this.GetHourHandLength()) + this.centerY;
        double hourTailX = (Math.Cos((this.radiansPerHour * hour) + this.quarterTurn) * this.GetHourHandTail()) + this.centerX;
        double hourTailY = (Math.Sin((this.radiansPerHour * hour) + this.quarterTurn) * this.GetHourHandTail()) + this.centerY;
        pen.Width = (float)this.GetMinuteHandWidth();
        pen.Color = this.GetMinuteHandColor();
        // Endpoints are truncated to int before drawing.
        e.Graphics.DrawLine(pen, (int)minuteTailX, (int)minuteTailY, (int)minuteTipX, (int)minuteTipY);
        pen.Width = (float)this.GetHourHandWidth();
        pen.Color = this.GetHourHandColor();
        e.Graphics.DrawLine(pen, (int)hourTailX, (int)hourTailY, (int)hourTipX, (int)hourTipY);
        pen.Width = (float)this.GetSecondHandWidth();
        pen.Color = this.GetSecondHandColor();
        // The second hand is drawn as two segments meeting at the center, tip first and then tail.
        e.Graphics.DrawLine(pen, this.centerX, this.centerY, (int)secondTipX, (int)secondTipY);
        e.Graphics.DrawLine(pen, (int)secondTailX, (int)secondTailY, this.centerX, this.centerY);
        this.ResumeLayout(true);
    }

    /// <summary>
    /// Invalidate only marks the control for repainting, and OnPaint runs when that paint request
    /// is processed.
    /// </summary>
    private void OnTimerTick(object sender, EventArgs e)
    {
        this.Invalidate();
    }
}
