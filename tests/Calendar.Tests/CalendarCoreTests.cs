using System;
using System.Globalization;
using System.Threading;
using Xunit;
using TimeOfDay = DateUtil.TimeOfDay;

public class CalendarCoreTests
{
    public CalendarCoreTests()
    {
        TestDatabase.Open();
    }

    [Fact]
    public void WeeksStartOnMondayAndCountFirstFourDayWeeks()
    {
        DateTime sunday = new DateTime(2021, 1, 3);
        Assert.Equal(7, DateUtil.epi(sunday));
        Assert.Equal(1, DateUtil.epi(sunday.AddDays(1)));
        Assert.Equal(53, DateUtil.epj(sunday));
        Assert.Equal(1, DateUtil.epj(sunday.AddDays(1)));
        Assert.Equal(new DateTime(2020, 12, 28), DateUtil.mtq(sunday));
        Assert.Equal(sunday, DateUtil.mtt(new DateTime(2020, 12, 28, 15, 0, 0)));
        Assert.True(DateUtil.mtu(sunday, new DateTime(2020, 12, 28)));
        Assert.False(DateUtil.mtu(sunday, sunday.AddDays(1)));
        Assert.True(DateUtil.epi(sunday, DateUtil.mtq(sunday), DateUtil.mtt(sunday)));
        Assert.Equal(1, DateUtil.GetHalf(new DateTime(2021, 6, 30)));
        Assert.Equal(2, DateUtil.HalfOfYear(7));
    }

    [Fact]
    public void MonthAndWeekdayNamesAreFullOrShortened()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        try
        {
            Assert.Equal("February", DateUtil.epi(2, 0));
            Assert.Equal("Sunday", DateUtil.epj(7, 0));
            Assert.Equal("Mon", DateUtil.epj(1, 3));
            Assert.Equal("December", DateUtil.DateFormatter.Translate(11));
            Assert.Equal(11, DateUtil.DateFormatter.Translate("December"));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void TimeOfDayCarriesMinutesAddsBackwardsAndGivesDifferences()
    {
        TimeOfDay time = new TimeOfDay(7, 60);
        Assert.Equal("08:00", time.muv());
        time.etu(-20);
        Assert.Equal(7, time.etq);
        Assert.Equal(40, time.etr);
        TimeOfDay span = TimeOfDay.ett(new TimeOfDay(9, 15), new TimeOfDay(10, 5));
        Assert.Equal(50, span.ett());
        Assert.Equal(-50, TimeOfDay.Difference(new TimeOfDay(10, 5), new TimeOfDay(9, 15)).TotalMinutes());
    }

    [Fact]
    public void AnAppointmentIsCreatedReadBackForItsDayAndMoved()
    {
        DateTime day = new DateTime(2024, 3, 12);
        int id = -1;
        bool changed = false, open = false;
        AppointmentFormTests.WhenShown(form => { }, true);
        Assert.True(AppHost.CalendarService.ehk(ref id, day, new TimeOfDay(9, 30), new TimeOfDay(10, 45), ref changed, ref open));

        // read as the week view reads a day
        DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable();
        table.Statements.Lines.Add(ResourceStrings.Get(825045137));
        table.Statements.Lines.Add(ResourceStrings.Get(825035945));
        table.Statements.Lines.Add(ResourceStrings.Get(825090202) + AppConfig.FirstIndex + ResourceStrings.Get(824990664) + "date(StartTime) = '2024-03-12'");
        table.Statements.Lines.Add(ResourceStrings.Get(825044975));
        table.Open();
        Assert.Equal(1, table.RecordCount());
        Assert.Equal(id, Convert.ToInt32(table.GetValue(ResourceStrings.Get(825008235))));
        Assert.Equal(day.AddHours(10.75), Convert.ToDateTime(table.GetValue(ResourceStrings.Get(825090167))));
        Assert.Equal(-1, Convert.ToInt32(table.GetValue(ResourceStrings.Get(825038477))));

        int found = -1;
        Assert.True(AppHost.CalendarService.FindDay(ref found, day));
        Assert.Equal(id, found);
        Assert.Equal(9 * 60 + 30, AppHost.CalendarService.ehk(day));

        AppHost.CalendarService.ehk(id, day.AddDays(2), new TimeOfDay(14, 0), new TimeOfDay(15, 0), "Moved");
        Assert.Equal(day.AddDays(2), AppHost.CalendarService.FindDay(id));
        Assert.Equal(14 * 60, AppHost.CalendarService.msd(id).ett());
        Assert.False(AppHost.CalendarService.FindDay(ref found, day));

        AppHost.CalendarService.DeleteAppointment(id);
        Assert.Equal(8 * 60, AppHost.CalendarService.ehk(day));
    }

    [Fact]
    public void RecurrenceRulesGiveTheirDatesAndReminderTimes()
    {
        DateTime start = new DateTime(2024, 1, 31, 9, 0, 0);
        // Jan 31, Feb 29, Mar 31, Apr 30: months are counted from the first date
        Assert.Equal(4, AppHost.ItemRepository.CountOccurrences(start, new DateTime(2024, 4, 30, 9, 0, 0), 1, (int)AppHost.Common.Enums.RecurrenceUnit.Month));
        // Jan 31, Feb 14, Feb 28
        Assert.Equal(3, AppHost.ItemRepository.CountOccurrences(start, new DateTime(2024, 3, 1), 2, (int)AppHost.Common.Enums.RecurrenceUnit.Week));
        Assert.Equal(start.AddHours(-2), AppHost.DateCalculator.GetRepeatDate(start, false, 2, 1));
        Assert.Equal(start, AppHost.DateCalculator.GetRepeatDate(start, true, 2, 1));

        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Appointments (ParentID, StartTime, RemindAtStart, RemindBefore, RemindUnit) VALUES (-1, '2024-01-31 09:00:00', 0, 15, 0)");
        int id = Convert.ToInt32(DatabaseInitializer.SqliteExecutor.ExecuteScalar("SELECT last_insert_rowid()"));
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Appointments (ParentID, StartTime) VALUES (" + id + ", '2024-02-29 09:00:00')");
        Assert.Equal(1, AppHost.ItemRepository.CountRecurrences(id));
        DatabaseInitializer.SqliteExecutor.Execute(ResourceStrings.Get(825045316) + AppHost.DateCalculator.msb(id) + ResourceStrings.Get(825045130) + id);
        Assert.Equal(new DateTime(2024, 2, 29, 8, 45, 0), Convert.ToDateTime(DatabaseInitializer.SqliteExecutor.ExecuteScalar("SELECT ReminderTime FROM Appointments WHERE ParentID=" + id)));
        AppHost.ItemRepository.DeleteRecurrences(id);
        Assert.Equal(0, AppHost.ItemRepository.CountRecurrences(id));
    }

    [Fact]
    public void DayTextsBusyDaysAndMoonPhasesFollowTheDays()
    {
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Labels (Month, Day, Text) VALUES (12, 25, 'Christmas'), (12, 25, 'Holiday'), (1, 25, 'Other')");
        string[] labels = AppHost.LabelRepository.eif(12);
        Assert.Equal("Christmas" + Environment.NewLine + "Holiday", labels[24]);
        Assert.Equal(string.Empty, labels[0]);

        AppHost.AppState.Reload();
        AppHost.AppState.ColorPalette.SetBusyDays(AppHost.AppState.ColorSlot.B, new[] { "2024-02-29", "2024-03-01" });
        AppHost.AppState.Reload();
        bool[][] marks = AppHost.AppState.ColorPalette.ejg(2, 2024);
        Assert.Equal(29, marks[1].Length);
        Assert.True(marks[1][28]);
        Assert.False(marks[0][28] || marks[1][27]);
        Assert.Equal(Math.Min(2024, DateTime.Today.Year), AppHost.AppState.GetFirstYear());
        Assert.Equal(Math.Max(2024, DateTime.Today.Year), AppHost.AppState.GetLastYear());

        // full moon on 25 January 2024, new moon on 11 January 2024
        Assert.InRange(AppHost.MoonPhaseProvider.eic(new DateTime(2024, 1, 25, 18, 0, 0)), 0.48, 0.52);
        Assert.True(Math.Min(AppHost.MoonPhaseProvider.eic(new DateTime(2024, 1, 11, 12, 0, 0)), 1 - AppHost.MoonPhaseProvider.eic(new DateTime(2024, 1, 11, 12, 0, 0))) < 0.02);
    }
}
