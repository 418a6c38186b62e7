
// What a CaptionLabel shows of its date.
public enum DisplayMode2
{
    DayOfWeek,
    MonthName,
    PreviousDay,
    NextDay
}
