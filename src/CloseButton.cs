using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

// The calendar page of a day header: month, day, weekday and year of DateNow; a click raises SelectedDate with that date.
public class CloseButton : Control
{
    public delegate void CloseButtonClickHandler(object sender, CloseButtonClickEventArgs e);
    public event CloseButtonClickHandler SelectedDate;

    public sealed class CloseButtonClickEventArgs : EventArgs
    {
        public DateTime Time;
        public CloseButtonClickEventArgs(DateTime time) { Time = time; }
    }

    private DateTime dateNow = DateTime.Now;
    public DateTime DateNow { get { return dateNow; } set { dateNow = value; Invalidate(); } }
    public CompositingQuality CompositingQuality { get; set; }
    public SmoothingMode SmoothingMode { get; set; }
    public TextRenderingHint TextRenderingHint { get; set; }
    public Bitmap TodayImage { get; set; }
    public bool TodayImageVisible { get; set; }
    public Padding MonthPadding { get; set; }
    public Color MonthColor { get; set; }
    public Font MonthFont { get; set; }
    public ContentAlignment MonthAlignment { get; set; }
    public TextRenderingHint MonthTextRenderingHint { get; set; }
    public Color MonthShadowColor { get; set; }
    public int MonthShadowOffset { get; set; }
    public bool MonthShadowEnabled { get; set; }
    public Padding DayPadding { get; set; }
    public Color DayDigitColor { get; set; }
    public Font DayDigitFont { get; set; }
    public Color DayNameColor { get; set; }
    public Font DayNameFont { get; set; }
    public ContentAlignment DayAlignment { get; set; }
    public TextRenderingHint DayTextRenderingHint { get; set; }
    public Color DayShadowColor { get; set; }
    public int DayShadowOffset { get; set; }
    public bool DayShadowEnabled { get; set; }
    public Padding YearPadding { get; set; }
    public Color YearBackColor { get; set; }
    public bool YearBackEnabled { get; set; }
    public int YearCornerRadius { get; set; }
    public Color YearDigitColor { get; set; }
    public Font YearDigitFont { get; set; }
    public Color YearNameColor { get; set; }
    public Font YearNameFont { get; set; }
    public ContentAlignment YearAlignment { get; set; }
    public TextRenderingHint YearTextRenderingHint { get; set; }
    public Color YearShadowColor { get; set; }
    public int YearShadowOffset { get; set; }
    public bool YearShadowEnabled { get; set; }

    public CloseButton()
    {
        SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        MonthFont = DayDigitFont = DayNameFont = YearDigitFont = YearNameFont = Font;
        MonthColor = DayDigitColor = DayNameColor = YearDigitColor = YearNameColor = ForeColor;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        e.Graphics.CompositingQuality = CompositingQuality;
        e.Graphics.SmoothingMode = SmoothingMode;
        int row = Height / 4;
        if (TodayImageVisible && TodayImage != null && DateNow.Date == DateTime.Today)
            e.Graphics.DrawImage(TodayImage, 0, 0);
        TextRenderer.DrawText(e.Graphics, DateUtil.epi(DateNow.Month, 0), MonthFont, new Rectangle(0, 0, Width, row), MonthColor);
        TextRenderer.DrawText(e.Graphics, DateNow.Day.ToString(), DayDigitFont, new Rectangle(0, row, Width, row), DayDigitColor);
        TextRenderer.DrawText(e.Graphics, DateUtil.epj(DateUtil.epi(DateNow), 0), DayNameFont, new Rectangle(0, row * 2, Width, row), DayNameColor);
        if (YearBackEnabled)
            using (Brush back = new SolidBrush(YearBackColor))
                e.Graphics.FillRectangle(back, 0, row * 3, Width, row);
        TextRenderer.DrawText(e.Graphics, DateNow.Year.ToString(), YearDigitFont, new Rectangle(0, row * 3, Width, row), YearDigitColor);
    }

    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        if (SelectedDate != null)
            SelectedDate(this, new CloseButtonClickEventArgs(DateNow));
    }
}
