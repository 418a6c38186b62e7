using System;

// A label that shows a part of its date (DisplayMode): the weekday, the month, or the day before or after.
public partial class CaptionLabel : GradientLabel
{
    public DateTime FirstDay = DateTime.Now;
    public DisplayMode2 DisplayMode = DisplayMode2.DayOfWeek;

    public void SetDate(DateTime date)
    {
        FirstDay = date;
        switch (DisplayMode)
        {
            case DisplayMode2.DayOfWeek: Text = DateUtil.epj(DateUtil.epi(date), 0); break;
            case DisplayMode2.MonthName: Text = DateUtil.epi(date.Month, 0); break;
            case DisplayMode2.PreviousDay: Text = date.AddDays(-1).ToShortDateString(); break;
            case DisplayMode2.NextDay: Text = date.AddDays(1).ToShortDateString(); break;
        }
    }
}
