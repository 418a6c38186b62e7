using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class WeekViewTests
{
    public WeekViewTests()
    {
        TestDatabase.Open();
        AppConfig.FirstIndex = -1;
    }

    static int Add(DateTime start, DateTime end, string title)
    {
        int id = -1;
        bool changed = false, open = false;
        AppHost.CalendarService.ehk(ref id, start.Date, new DateUtil.TimeOfDay(start.Hour, start.Minute), new DateUtil.TimeOfDay(end.Hour, end.Minute), ref changed, ref open);
        AppHost.CalendarService.ehk(id, start.Date, new DateUtil.TimeOfDay(start.Hour, start.Minute), new DateUtil.TimeOfDay(end.Hour, end.Minute), title);
        return id;
    }

    [Fact]
    public void Debug()
    {
        Add(new DateTime(2026, 12, 9, 13, 0, 0), new DateTime(2026, 12, 9, 14, 0, 0), "Team");
        CalendarView view = new CalendarView();
        view.SetWeek(new DateTime(2026, 12, 9));
        TimelineControl day = (TimelineControl)view.Controls.Find("dayTimeline3", true)[0];
        DatabaseInitializer.SqliteTable table = (DatabaseInitializer.SqliteTable)typeof(TimelineControl).GetField("table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(day);
        System.IO.File.WriteAllText("/tmp/s6/dbg.txt", string.Join("|", table.Statements.GetLines()) + " rows " + table.Data.Tables.Count + " " + day.Title());
    }
}
