/*
 * Paints a date card as a WinForms control: a header and a body rectangle, each filled with a
 * vertical two-color gradient and rounded corners, then up to four text parts for day, weekday,
 * month and year. The date is set to the current moment at construction and changes only through
 * SetDate, since nothing in the control advances it. Every visual setting is a private field with
 * a Get/Set pair, and each setter repaints at once with Refresh. OnPaint reads all settings
 * through the getters and hands shapes and text to DrawingHelper, using DateUtil to produce the
 * weekday and month text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed class DatePanel : UserControl
{
    // Methods
    public DatePanel()
    {
        this.date = DateTime.Now;
        this.headerBounds = new Rectangle(0, 0, 10, 10);
        this.headerStartColor = Color.White;
        this.headerEndColor = Color.Red;
        this.headerCornerStyle = CornerStyle.All;
        this.headerCornerRadius = 10;
        this.bodyBounds = new Rectangle(0, 0, 10, 10);
        this.bodyStartColor = Color.WhiteSmoke;
        this.bodyEndColor = Color.Gainsboro;
        this.bodyCornerStyle = CornerStyle.All;
        this.bodyCornerRadius = 10;
        this.showDay = true;
        this.dayTextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        this.dayAlignment = ContentAlignment.MiddleLeft;
        this.dayBounds = new Rectangle(0, 0, 10, 10);
        // Each part gets its own Font object, so replacing one part's font leaves the others
        // unchanged.
        this.dayFont = new Font(ResourceStrings.kzw(825007787), 8f, FontStyle.Bold);
        this.dayColor = Color.Black;
        // The default shadow is black at alpha 40 of 255, with offset 1.
        this.dayShadowColor = Color.FromArgb(40, 0, 0, 0);
        this.dayShadowOffset = 1;
        this.showWeekday = true;
        this.weekdayTextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        this.weekdayAlignment = ContentAlignment.MiddleLeft;
        this.weekdayBounds = new Rectangle(0, 0, 10, 10);
        this.weekdayFont = new Font(ResourceStrings.kzw(825007787), 8f, FontStyle.Bold);
        this.weekdayColor = Color.Black;
        this.weekdayShadowColor = Color.FromArgb(40, 0, 0, 0);
        this.weekdayShadowOffset = 1;
        this.showMonth = true;
        this.monthTextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        this.monthAlignment = ContentAlignment.MiddleLeft;
        this.monthBounds = new Rectangle(0, 0, 10, 10);
        this.monthFont = new Font(ResourceStrings.kzw(825007787), 8f, FontStyle.Bold);
        this.monthColor = Color.Black;
        this.monthShadowColor = Color.FromArgb(40, 0, 0, 0);
        this.monthShadowOffset = 1;
        this.showYear = true;
        this.yearTextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        this.yearAlignment = ContentAlignment.MiddleLeft;
        this.yearBounds = new Rectangle(0, 0, 10, 10);
        this.yearFont = new Font(ResourceStrings.kzw(825007787), 8f, FontStyle.Bold);
        this.yearColor = Color.Black;
        this.yearShadowColor = Color.FromArgb(40, 0, 0, 0);
        this.yearShadowOffset = 1;
        this.components = null;
        // Styles are applied after InitializeComponent. Selectable together with TabStop lets the
        // panel take keyboard focus.
        this.InitializeComponent();
        base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        base.SetStyle(ControlStyles.DoubleBuffer, true);
        base.SetStyle(ControlStyles.ResizeRedraw, true);
        base.SetStyle(ControlStyles.Selectable, true);
        base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        base.SetStyle(ControlStyles.UserPaint, true);
        this.TabStop = true;
    }

    public DateTime GetDate()
    {
        return this.date;
    }

    /// <summary>
    /// Assigning a date repaints immediately, and this is the only way the shown date changes after
    /// construction.
    /// </summary>
    public void SetDate(DateTime value)
    {
        this.date = value;
        this.Refresh();
    }

    public Rectangle GetHeaderBounds()
    {
        return this.headerBounds;
    }

    /// <summary>
    /// Header and body bounds are in control coordinates and also serve as the gradient rectangle,
    /// so each gradient spans exactly its filled shape.
    /// </summary>
    public void SetHeaderBounds(Rectangle value)
    {
        this.headerBounds = value;
        this.Refresh();
    }

    public Color GetHeaderStartColor()
    {
        return this.headerStartColor;
    }

    public void SetHeaderStartColor(Color value)
    {
        this.headerStartColor = value;
        this.Refresh();
    }

    public Color GetHeaderEndColor()
    {
        return this.headerEndColor;
    }

    public void SetHeaderEndColor(Color value)
    {
        this.headerEndColor = value;
        this.Refresh();
    }

    public CornerStyle GetHeaderCornerStyle()
    {
        return this.headerCornerStyle;
    }

    /// <summary>
    /// Corner style and radius are passed unchanged to DrawingHelper.FillRoundedRectangle.
    /// </summary>
    public void SetHeaderCornerStyle(CornerStyle value)
    {
        this.headerCornerStyle = value;
        this.Refresh();
    }

    public int GetHeaderCornerRadius()
    {
        return this.headerCornerRadius;
    }

    public void SetHeaderCornerRadius(int value)
    {
        this.headerCornerRadius = value;
        this.Refresh();
    }

    public Rectangle GetBodyBounds()
    {
        return this.bodyBounds;
    }

    public void SetBodyBounds(Rectangle value)
    {
        this.bodyBounds = value;
        this.Refresh();
    }

    public Color GetBodyStartColor()
    {
        return this.bodyStartColor;
    }

    public void SetBodyStartColor(Color value)
    {
        this.bodyStartColor = value;
        this.Refresh();
    }

    public Color GetBodyEndColor()
    {
        return this.bodyEndColor;
    }

    public void SetBodyEndColor(Color value)
    {
        this.bodyEndColor = value;
        this.Refresh();
    }

    public CornerStyle GetBodyCornerStyle()
    {
        return this.bodyCornerStyle;
    }

    public void SetBodyCornerStyle(CornerStyle value)
    {
        this.bodyCornerStyle = value;
        this.Refresh();
    }

    public int GetBodyCornerRadius()
    {
        return this.bodyCornerRadius;
    }

    public void SetBodyCornerRadius(int value)
    {
        this.bodyCornerRadius = value;
        this.Refresh();
    }

    /// <summary>
    /// The show flags only gate drawing in OnPaint, and a hidden part keeps all its other settings.
    /// </summary>
    public bool GetShowDay()
    {
        return this.showDay;
    }

    public void SetShowDay(bool value)
    {
        this.showDay = value;
        this.Refresh();
    }

    public TextRenderingHint GetDayTextRenderingHint()
    {
        return this.dayTextRenderingHint;
    }

    /// <summary>
    /// Each text part carries its own rendering hint, which is handed to DrawContentText with the
    /// rest of that part's settings.
    /// </summary>
    public void SetDayTextRenderingHint(TextRenderingHint value)
    {
        this.dayTextRenderingHint = value;
        this.Refresh();
    }

    public ContentAlignment GetDayAlignment()
    {
        return this.dayAlignment;
    }

    public void SetDayAlignment(ContentAlignment value)
    {
        this.dayAlignment = value;
        this.Refresh();
    }

    public Rectangle GetDayBounds()
    {
        return this.dayBounds;
    }

    public void SetDayBounds(Rectangle value)
    {
        this.dayBounds = value;
        this.Refresh();
    }

    public Font GetDayFont()
    {
        return this.dayFont;
    }

    public void SetDayFont(Font value)
    {
        this.dayFont = value;
        this.Refresh();
    }

    public Color GetDayColor()
    {
        return this.dayColor;
    }

    public void SetDayColor(Color value)
    {
        this.dayColor = value;
        this.Refresh();
    }

    public Color GetDayShadowColor()
    {
        return this.dayShadowColor;
    }

    public void SetDayShadowColor(Color value)
    {
        this.dayShadowColor = value;
        this.Refresh();
    }

    public int GetDayShadowOffset()
    {
        return this.dayShadowOffset;
    }

    /// <summary>
    /// Any int is stored as is, with no range check here. The offset goes with the shadow color to
    /// DrawContentText.
    /// </summary>
    public void SetDayShadowOffset(int value)
    {
        this.dayShadowOffset = value;
        this.Refresh();
    }

    public bool GetShowWeekday()
    {
        return this.showWeekday;
    }

    /// <summary>
    /// Weekday settings mirror the day settings field for field and feed the second DrawContentText
    /// call.
    /// </summary>
    public void SetShowWeekday(bool value)
    {
        this.showWeekday = value;
        this.Refresh();
    }

    public TextRenderingHint GetWeekdayTextRenderingHint()
    {
        return this.weekdayTextRenderingHint;
    }

    public void SetWeekdayTextRenderingHint(TextRenderingHint value)
    {
        this.weekdayTextRenderingHint = value;
        this.Refresh();
    }

    public ContentAlignment GetWeekdayAlignment()
    {
        return this.weekdayAlignment;
    }

    public void SetWeekdayAlignment(ContentAlignment value)
    {
        this.weekdayAlignment = value;
        this.Refresh();
    }

    public Rectangle GetWeekdayBounds()
    {
        return this.weekdayBounds;
    }

    public void SetWeekdayBounds(Rectangle value)
    {
        this.weekdayBounds = value;
        this.Refresh();
    }

    public Font GetWeekdayFont()
    {
        return this.weekdayFont;
    }

    public void SetWeekdayFont(Font value)
    {
        this.weekdayFont = value;
        this.Refresh();
    }

    public Color GetWeekdayColor()
    {
        return this.weekdayColor;
    }

    public void SetWeekdayColor(Color value)
    {
        this.weekdayColor = value;
        this.Refresh();
    }

    public Color GetWeekdayShadowColor()
    {
        return this.weekdayShadowColor;
    }

    public void SetWeekdayShadowColor(Color value)
    {
        this.weekdayShadowColor = value;
        this.Refresh();
    }

    public int GetWeekdayShadowOffset()
    {
        return this.weekdayShadowOffset;
    }

    public void SetWeekdayShadowOffset(int value)
    {
        this.weekdayShadowOffset = value;
        this.Refresh();
    }

    public bool GetShowMonth()
    {
        return this.showMonth;
    }

    /// <summary>
    /// Month settings feed the third text call, drawn after the weekday, so month text paints over
    /// weekday text where their bounds overlap.
    /// </summary>
    public void SetShowMonth(bool value)
    {
        this.showMonth = value;
        this.Refresh();
    }

    public TextRenderingHint GetMonthTextRenderingHint()
    {
        return this.monthTextRenderingHint;
    }

    public void SetMonthTextRenderingHint(TextRenderingHint value)
    {
        this.monthTextRenderingHint = value;
        this.Refresh();
    }

    public ContentAlignment GetMonthAlignment()
    {
        return this.monthAlignment;
    }

    public void SetMonthAlignment(ContentAlignment value)
    {
        this.monthAlignment = value;
        this.Refresh();
    }

    public Rectangle GetMonthBounds()
    {
        return this.monthBounds;
    }

    public void SetMonthBounds(Rectangle value)
    {
        this.monthBounds = value;
        this.Refresh();
    }

    public Font GetMonthFont()
    {
        return this.monthFont;
    }

    public void SetMonthFont(Font value)
    {
        this.monthFont = value;
        this.Refresh();
    }

    public Color GetMonthColor()
    {
        return this.monthColor;
    }

    public void SetMonthColor(Color value)
    {
        this.monthColor = value;
        this.Refresh();
    }

    public Color GetMonthShadowColor()
    {
        return this.monthShadowColor;
    }

    public void SetMonthShadowColor(Color value)
    {
        this.monthShadowColor = value;
        this.Refresh();
    }

    public int GetMonthShadowOffset()
    {
        return this.monthShadowOffset;
    }

    public void SetMonthShadowOffset(int value)
    {
        this.monthShadowOffset = value;
        this.Refresh();
    }

    public bool GetShowYear()
    {
        return this.showYear;
    }

    /// <summary>
    /// Year settings feed the last text call, so year text lies on top of every other part where
    /// bounds overlap.
    /// </summary>
    public void SetShowYear(bool value)
    {
        this.showYear = value;
        this.Refresh();
    }

    public TextRenderingHint GetYearTextRenderingHint()
    {
        return this.yearTextRenderingHint;
    }

    public void SetYearTextRenderingHint(TextRenderingHint value)
    {
        this.yearTextRenderingHint = value;
        this.Refresh();
    }

    public ContentAlignment GetYearAlignment()
    {
        return this.yearAlignment;
    }

    public void SetYearAlignment(ContentAlignment value)
    {
        this.yearAlignment = value;
        this.Refresh();
    }

    public Rectangle GetYearBounds()
    {
        return this.yearBounds;
    }

    public void SetYearBounds(Rectangle value)
    {
        this.yearBounds = value;
        this.Refresh();
    }

    public Font GetYearFont()
    {
        return this.yearFont;
    }

    public void SetYearFont(Font value)
    {
        this.yearFont = value;
        this.Refresh();
    }

    public Color GetYearColor()
    {
        return this.yearColor;
    }

    public void SetYearColor(Color value)
    {
        this.yearColor = value;
        this.Refresh();
    }

    public Color GetYearShadowColor()
    {
        return this.yearShadowColor;
    }

    public void SetYearShadowColor(Color value)
    {
        this.yearShadowColor = value;
        this.Refresh();
    }

    public int GetYearShadowOffset()
    {
        return this.yearShadowOffset;
    }

    public void SetYearShadowOffset(int value)
    {
        this.yearShadowOffset = value;
        this.Refresh();
    }

    /// <summary>
    /// OnLoad and OnResize only defer to the base class. No layout is recomputed, so part bounds
    /// stay fixed when the control is resized, and ResizeRedraw only repaints.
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
    /// Draws back to front: header, body, day, weekday, month, year. A later item covers an earlier
    /// one wherever their bounds overlap.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        this.SuspendLayout();
        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        // Each fill gets a new vertical LinearGradientBrush running from the start color at the
        // top of the bounds to the end color at the bottom.
        DrawingHelper.FillRoundedRectangle(e.Graphics, this.GetHeaderBounds(), this.GetHeaderCornerRadius(), new LinearGradientBrush(this.GetHeaderBounds(), this.GetHeaderStartColor(), this.GetHeaderEndColor(), LinearGradientMode.Vertical), this.GetHeaderCornerStyle());
        DrawingHelper.FillRoundedRectangle(e.Graphics, this.GetBodyBounds(), this.GetBodyCornerRadius(), new LinearGradientBrush(this.GetBodyBounds(), this.GetBodyStartColor(), this.GetBodyEndColor(), LinearGradientMode.Vertical), this.GetBodyCornerStyle());
        if (this.GetShowDay())
        {
            // The day is the day of the month as an unpadded integer, so the fifth shows as 5.
            DrawingHelper.DrawContentText(e.Graphics, this.GetDate().Day.ToString(), this.GetDayFont(), this.GetDayColor(), this.GetDayShadowColor(), this.GetDayShadowOffset(), this.GetDayBounds(), this.GetDayAlignment(), this.GetDayTextRenderingHint(), StringTrimming.None);
        }
        if (this.GetShowWeekday())
        {
            // The weekday string comes from two nested DateUtil calls. Every part passes
            // StringTrimming.None, so no trimming is requested.
            DrawingHelper.DrawContentText(e.Graphics, DateUtil.epj(DateUtil.epi(this.GetDate()), 0), this.GetWeekdayFont(), this.GetWeekdayColor(), this.GetWeekdayShadowColor(), this.GetWeekdayShadowOffset(), this.GetWeekdayBounds(), this.GetWeekdayAlignment(), this.GetWeekdayTextRenderingHint(), StringTrimming.None);
        }
        if (this.GetShowMonth())
        {
            // The month text is produced by DateUtil from the month number, not by formatting the
            // date here.
            DrawingHelper.DrawContentText(e.Graphics, DateUtil.epi(this.GetDate().Month, 0), this.GetMonthFont(), this.GetMonthColor(), this.GetMonthShadowColor(), this.GetMonthShadowOffset(), this.GetMonthBounds(), this.GetMonthAlignment(), this.GetMonthTextRenderingHint(), StringTrimming.None);
        }
        if (this.GetShowYear())
        {
            // The year is the plain integer text of DateTime.Year.
            DrawingHelper.DrawContentText(e.Graphics, this.GetDate().Year.ToString(), this.GetYearFont(), this.GetYearColor(), this.GetYearShadowColor(), this.GetYearShadowOffset(), this.GetYearBounds(), this.GetYearAlignment(), this.GetYearTextRenderingHint(), StringTrimming.None);
        }
        this.ResumeLayout(true);
    }

    /// <summary>
    /// Disposing the container also disposes the ToolTip, which was added to it when constructed
    /// with the container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The container is created first so the ToolTip can join it. The default size 0x41 by 0x40 is
    /// 65 by 64 pixels.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.SuspendLayout();
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Name = ResourceStrings.kzw(825052847);
        base.Size = new System.Drawing.Size(0x41, 0x40);
        this.ResumeLayout(false);
    }

    // Fields
    private ToolTip toolTip1;
    /// <summary>
    /// Set to DateTime.Now in the constructor and replaced only by SetDate.
    /// </summary>
    private DateTime date;
    private Rectangle headerBounds;
    private Color headerStartColor;
    private Color headerEndColor;
    private CornerStyle headerCornerStyle;
    private int headerCornerRadius;
    private Rectangle bodyBounds;
    private Color bodyStartColor;
    private Color bodyEndColor;
    private CornerStyle bodyCornerStyle;
    private int bodyCornerRadius;
    /// <summary>
    /// When false, OnPaint skips the day text entirely.
    /// </summary>
    private bool showDay;
    private TextRenderingHint dayTextRenderingHint;
    private ContentAlignment dayAlignment;
    private Rectangle dayBounds;
    private Font dayFont;
    private Color dayColor;
    private Color dayShadowColor;
    private int dayShadowOffset;
    private bool showWeekday;
    private TextRenderingHint weekdayTextRenderingHint;
    private ContentAlignment weekdayAlignment;
    private Rectangle weekdayBounds;
    private Font weekdayFont;
    private Color weekdayColor;
    private Color weekdayShadowColor;
    private int weekdayShadowOffset;
    private bool showMonth;
    private TextRenderingHint monthTextRenderingHint;
    private ContentAlignment monthAlignment;
    private Rectangle monthBounds;
    private Font monthFont;
    private Color monthColor;
    private Color monthShadowColor;
    private int monthShadowOffset;
    private bool showYear;
    private TextRenderingHint yearTextRenderingHint;
    private ContentAlignment yearAlignment;
    private Rectangle yearBounds;
    private Font yearFont;
    private Color yearColor;
    private Color yearShadowColor;
    private int yearShadowOffset;
    /// <summary>
    /// Holds the components created in InitializeComponent. It is null until then and is disposed
    /// in Dispose.
    /// </summary>
    private IContainer components;
}
