using System;
using System.Globalization;

// Dates and times of day as the calendar views count them: weeks start on Monday (weekday 1),
// week numbers are first-four-day weeks, the year has two halves of six months.
public static class DateUtil
{
    // A time of day in hours and minutes. A class: the views change their times in place.
    public class TimeOfDay
    {
        private int hour;
        private int minute;

        // Seconds are not kept: the views count whole minutes.
        public TimeOfDay(int h, int m) { ett(h, m, 0); }
        public TimeOfDay(int h, int m, int s) { ett(h, m, s); }
        public TimeOfDay(TimeOfDay time) { ett(time); }
        public TimeOfDay(int totalMinutes) { etv(totalMinutes); }

        public int etq { get { return hour; } set { hour = value; } }
        public int etr { get { return minute; } set { minute = value; } }
        public int Hour { get { return hour; } set { hour = value; } }
        public int Minutes { get { return minute; } set { minute = value; } }
        public int Minute { get { return minute; } set { minute = value; } }

        public int ett() { return hour * 60 + minute; }
        public int etu() { return ett(); }
        public int TotalMinutes() { return ett(); }

        // Sets the time from minutes after midnight; minutes past 59 (or below 0) carry into the hour.
        public void etv(int totalMinutes)
        {
            hour = (int)Math.Floor(totalMinutes / 60.0);
            minute = totalMinutes - hour * 60;
        }

        public void etu(int minutes) { etv(ett() + minutes); }
        public void AddMinutes(int minutes) { etu(minutes); }
        public void ett(TimeOfDay time) { etv(time.ett()); }
        public void ett(int h, int m, int s) { etv(h * 60 + m); }

        public string muv() { return hour.ToString("00") + ":" + minute.ToString("00"); }

        // The span from a to b.
        public static TimeOfDay ett(TimeOfDay a, TimeOfDay b) { return new TimeOfDay(b.ett() - a.ett()); }
        public static TimeOfDay Difference(TimeOfDay a, TimeOfDay b) { return ett(a, b); }
    }

    // Weekday 1..7, Monday = 1.
    public static int epi(DateTime date)
    {
        return ((int)date.DayOfWeek + 6) % 7 + 1;
    }

    // The month's name: in full when length is 0, else its first length letters.
    public static string epi(int month, int length)
    {
        return Shorten(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month), length);
    }

    public static bool epi(DateTime date, DateTime from, DateTime to)
    {
        return date.Date >= from.Date && date.Date <= to.Date;
    }

    public static int epj(DateTime date)
    {
        return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
    }

    // The name of weekday 1..7 (Monday = 1): in full when length is 0, else its first length letters.
    public static string epj(int weekday, int length)
    {
        return Shorten(CultureInfo.CurrentCulture.DateTimeFormat.GetDayName((DayOfWeek)(weekday % 7)), length);
    }

    private static string Shorten(string name, int length)
    {
        return length > 0 && length < name.Length ? name.Substring(0, length) : name;
    }

    // First (Monday) and last (Sunday) day of the date's week.
    public static DateTime mtq(DateTime date) { return date.Date.AddDays(1 - epi(date)); }
    public static DateTime mtt(DateTime date) { return mtq(date).AddDays(6); }
    public static bool mtu(DateTime a, DateTime b) { return mtq(a) == mtq(b); }

    public static int HalfOfYear(int month) { return month <= 6 ? 1 : 2; }
    public static int GetHalf(DateTime date) { return HalfOfYear(date.Month); }

    // The month list of the filter editor: index 0 is January.
    public static class DateFormatter
    {
        public static string Translate(int index) { return epi(index + 1, 0); }

        public static int Translate(string text)
        {
            for (int month = 1; month <= 12; month++)
                if (epi(month, 0) == text)
                    return month - 1;
            return -1;
        }
    }

    // The time list of the filter editor: index i is the hour i:00.
    public static class TimeFormatter
    {
        public static string Translate(int index) { return new TimeOfDay(index, 0).muv(); }

        public static int Translate(string text)
        {
            string[] parts = text.Split(':');
            int hour;
            return parts.Length == 2 && int.TryParse(parts[0], out hour) ? hour : -1;
        }
    }
}
