using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using TimeOfDay = DateUtil.TimeOfDay;
using static TestReflection;

// The week view as the main window makes it (MainForm.CreateWeekView) over a fresh database.
public class WeekViewTests
{
    static readonly DateTime Monday = new DateTime(2026, 12, 7);

    public WeekViewTests()
    {
        TestDatabase.Open();
        AppConfig.FirstIndex = -1;
    }

    static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(target, args);
    }

    static int Add(DateTime start, int minutes, string title)
    {
        int id = -1;
        bool changed = false, open = false;
        TimeOfDay from = new TimeOfDay(start.Hour, start.Minute), to = new TimeOfDay(start.Hour * 60 + start.Minute + minutes);
        AppointmentFormTests.WhenShown(form => { }, true);
        AppHost.CalendarService.ehk(ref id, start.Date, from, to, ref changed, ref open);
        AppHost.CalendarService.ehk(id, start.Date, from, to, title);
        return id;
    }

    static object Row(int id, string column)
    {
        return DatabaseInitializer.SqliteExecutor.ExecuteScalar("SELECT " + column + " FROM Appointments WHERE ID=" + id);
    }

    static TimelineControl Day(CalendarView view, int day)
    {
        return (TimelineControl)view.Controls.Find("dayTimeline" + day, true)[0];
    }

    static List<TimelineControl.TimelineItem> Items(CalendarView view, int day)
    {
        return Field<TimelineControl.TimelineItemList>(Day(view, day), "items");
    }

    static void Mouse(TimelineControl day, string handler, MouseButtons button, int x, int y)
    {
        Call(day, handler, day, new MouseEventArgs(button, 1, x, y, 0));
    }

    static int TimeY(TimelineControl day, int hour, int minute)
    {
        return (int)Call(day, "GetTimeY", new TimeOfDay(hour, minute));
    }

    // Answers each message box the program shows with Yes; returns how many it answered.
    static int AnswerYes(Action action)
    {
        int asked = 0;
        EventHandler idle = delegate
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                if (form.Modal && form.DialogResult == DialogResult.None)
                {
                    asked++;
                    form.DialogResult = DialogResult.Yes;
                }
        };
        Application.Idle += idle;
        try { action(); }
        finally { Application.Idle -= idle; }
        return asked;
    }

    [Fact]
    public void BrowsingWeeksShowsEachDaysAppointmentsInItsColumn()
    {
        Add(Monday.AddHours(9), 90, "Dentist");
        Add(Monday.AddDays(9).AddHours(13), 60, "Team meeting");
        CalendarView view = MainForm.CreateWeekView();
        view.SetWeek(Monday.AddDays(2));
        Assert.StartsWith("Week 50 (7 Dec 2026", view.Caption());
        Assert.Equal("Dentist", Items(view, 1).Single().Title);
        Assert.Empty(Items(view, 3));

        Call(view.Controls.Find("separatorThree", true)[0], "OnClick", EventArgs.Empty);
        Assert.StartsWith("Week 51 (14 Dec 2026", view.Caption());
        Assert.Empty(Items(view, 1));
        Assert.Equal("Team meeting", Items(view, 3).Single().Title);
        Assert.Equal(new TimeOfDay(13, 0).ett(), Items(view, 3).Single().Start.ett());

        Call(view.Controls.Find("separatorOne", true)[0], "OnClick", EventArgs.Empty);
        Call(view.Controls.Find("separatorOne", true)[0], "OnClick", EventArgs.Empty);
        Assert.StartsWith("Week 49 (30 Nov 2026", view.Caption());

        Call(view.Controls.Find("separatorTwo", true)[0], "OnClick", EventArgs.Empty);
        Assert.Equal(DateUtil.mtq(DateTime.Today), Day(view, 1).CurrentDate().Date);
    }

    [Fact]
    public void AtStartTheWeekViewShowsThisWeekWithEachDaysAppointments()
    {
        DateTime monday = DateUtil.mtq(DateTime.Today), other = DateTime.Today == monday ? monday.AddDays(1) : monday;
        string tag = Guid.NewGuid().ToString("N");
        StartTests.RunProgram(main =>
        {
            HalfYearTests.AddReminder(DateTime.Today.AddHours(9), "today " + tag, 1);
            HalfYearTests.AddReminder(other.AddHours(9), "other " + tag, 1);
        });
        string caption = null;
        DateTime[] headers = null;
        string[][] titles = null;

        StartTests.RunProgram(main =>
        {
            Field<ToolStripMenuItem>(main, "weekMenuItem").PerformClick();
            caption = main.weekView.Caption();
            headers = Enumerable.Range(1, 7).Select(day => ((DateDisplayControl)main.weekView.Controls.Find("dayHeader" + day, true)[0]).GetDate().Date).ToArray();
            titles = Enumerable.Range(1, 7).Select(day => Items(main.weekView, day).Select(item => item.Title).Where(title => title.EndsWith(tag)).ToArray()).ToArray();
        });

        int week = System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(DateTime.Today, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        Assert.StartsWith("Week " + week + " (" + monday.ToString("d MMM yyyy"), caption);
        Assert.Equal(Enumerable.Range(0, 7).Select(day => monday.AddDays(day)), headers);
        for (int day = 0; day < 7; day++)
            Assert.Equal(monday.AddDays(day) == DateTime.Today ? new[] { "today " + tag } : monday.AddDays(day) == other ? new[] { "other " + tag } : new string[0], titles[day]);
    }

    [Fact]
    public void DayHeadersShowTheirDates()
    {
        CalendarView view = MainForm.CreateWeekView();
        view.SetWeek(Monday.AddDays(4));
        for (int day = 1; day <= 7; day++)
        {
            DateDisplayControl header = (DateDisplayControl)view.Controls.Find("dayHeader" + day, true)[0];
            Assert.Equal(Monday.AddDays(day - 1), header.GetDate().Date);
            Assert.Equal(Monday.AddDays(day - 1).ToString("dd MMMM yyyy"), header.Controls.Find("MonthNameLabel", true)[0].Text);
        }
    }

    [Fact]
    public void ScrollingOneColumnScrollsTheOthersAndTheRuler()
    {
        CalendarView view = MainForm.CreateWeekView();
        view.SetWeek(Monday);
        TimelineControl first = Day(view, 1);
        int before = first.ViewStart.ett();
        Call(first, "TimelineControl_MouseWheel", first, new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
        Assert.Equal(before + 30, first.ViewStart.ett());
        for (int day = 2; day <= 7; day++)
            Assert.Equal(first.ViewStart.ett(), Day(view, day).ViewStart.ett());
        DayTimelineControl2 ruler = (DayTimelineControl2)view.Controls.Find("calendarHeader", true)[0];
        Assert.Equal(first.ViewStart.ett(), ruler.CurrentTime.ett());

        // from 9:00 a key scrolls ten minutes and the wheel half an hour: minutes over the hour carry, on a column and on the ruler
        first.ViewStart = new TimeOfDay(9, 0);
        Call(first, "TimelineControl_KeyDown", first, new KeyEventArgs(Keys.Down));
        Call(first, "TimelineControl_MouseWheel", first, new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
        Call(first, "TimelineControl_MouseWheel", first, new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
        Assert.Equal(10 * 60 + 10, first.ViewStart.ett());
        Call(ruler, "Control_MouseWheel", ruler, new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));
        Assert.Equal(9 * 60 + 40, ruler.CurrentTime.ett());
        Assert.Equal(9 * 60 + 40, Day(view, 7).ViewStart.ett());
    }

    [Fact]
    public void HoveringAnAppointmentShowsItsCardUnlessTheContextMenuIsOpen()
    {
        int id = Add(Monday.AddHours(9), 90, "Dentist");
        CalendarView view = MainForm.CreateWeekView();
        using (Form host = new Form())
        {
            host.Controls.Add(view);
            host.Show();
            view.SetWeek(Monday);
            TimelineControl day = Day(view, 1);
            day.HoverIndex = id;
            EditorPopup card = Field<EditorPopup>(day, "editorPopup");
            ContextMenuStrip menu = Field<ContextMenuStrip>(day, "cmsRight");
            menu.Show(day, 10, 10);
            for (int tick = 0; tick < 10; tick++)
                Call(day, "HoverTimer_Tick", day, EventArgs.Empty);
            Assert.False(card.Visible);
            menu.Close();
            day.HoverTicks = 0; // the mouse moves on
            for (int tick = 0; tick < 10; tick++)
                Call(day, "HoverTimer_Tick", day, EventArgs.Empty);
            Assert.True(card.Visible);
            Assert.Equal(new[] { "09:00 - 10:30", "Dentist", "" }, card.Controls.Cast<Control>().Select(c => c.Text).ToArray());
            card.Hide();
        }
    }

    [Fact]
    public void DraggingAnAppointmentMovesItAndDraggingItsEdgeChangesItsEnd()
    {
        int id = Add(Monday.AddHours(9), 90, "Dentist");
        CalendarView view = MainForm.CreateWeekView();
        view.SetWeek(Monday);
        TimelineControl day = Day(view, 1);
        day.Size = new System.Drawing.Size(140, 1200);

        // the top left corner of the drawn box moves it: an hour (one row) later, the same length
        int top = TimeY(day, 9, 0), left = day.ItemLeftOffset() + 3;
        Mouse(day, "TimelineControl_MouseMove", MouseButtons.None, left, top + 3);
        Mouse(day, "TimelineControl_MouseDown", MouseButtons.Left, left, top + 3);
        Mouse(day, "TimelineControl_MouseMove", MouseButtons.Left, left, top + 3 + day.RowHeight());
        Mouse(day, "TimelineControl_MouseUp", MouseButtons.Left, left, top + 3 + day.RowHeight());
        Assert.Equal(Monday.AddHours(10), Convert.ToDateTime(Row(id, "StartTime")));
        Assert.Equal(Monday.AddHours(11.5), Convert.ToDateTime(Row(id, "EndTime")));

        // the bottom edge changes the end only; it cannot end less than the minimum length after the start
        int bottom = TimeY(day, 11, 30) - 1;
        Mouse(day, "TimelineControl_MouseMove", MouseButtons.None, 60, bottom);
        Mouse(day, "TimelineControl_MouseDown", MouseButtons.Left, 60, bottom);
        Mouse(day, "TimelineControl_MouseMove", MouseButtons.Left, 60, bottom - 2 * day.RowHeight());
        Mouse(day, "TimelineControl_MouseMove", MouseButtons.Left, 60, bottom + day.RowHeight() / 2);
        Mouse(day, "TimelineControl_MouseUp", MouseButtons.Left, 60, bottom + day.RowHeight() / 2);
        Assert.Equal(Monday.AddHours(10), Convert.ToDateTime(Row(id, "StartTime")));
        Assert.Equal(Monday.AddHours(12), Convert.ToDateTime(Row(id, "EndTime")));

        // a press on the corner that moves nothing leaves no drag behind: a later drag inside the box moves nothing
        top = TimeY(day, 10, 0);
        Mouse(day, "TimelineControl_MouseMove", MouseButtons.None, left, top + 3);
        Mouse(day, "TimelineControl_MouseDown", MouseButtons.Left, left, top + 3);
        Mouse(day, "TimelineControl_MouseUp", MouseButtons.Left, left, top + 3);
        int middle = TimeY(day, 11, 0);
        Mouse(day, "TimelineControl_MouseMove", MouseButtons.None, 60, middle);
        Mouse(day, "TimelineControl_MouseDown", MouseButtons.Left, 60, middle);
        Mouse(day, "TimelineControl_MouseMove", MouseButtons.Left, 60, middle + day.RowHeight());
        Mouse(day, "TimelineControl_MouseUp", MouseButtons.Left, 60, middle + day.RowHeight());
        Assert.Equal(Monday.AddHours(10), Convert.ToDateTime(Row(id, "StartTime")));
    }

    [Fact]
    public void DeletingFromTheContextMenuAsksOnceOrTwiceForARepeatingOne()
    {
        int single = Add(Monday.AddHours(8), 60, "Single");
        int series = Add(Monday.AddHours(12), 60, "Gym");
        int copy = Add(Monday.AddDays(7).AddHours(12), 60, "Gym");
        DatabaseInitializer.SqliteExecutor.Execute("UPDATE Appointments SET Recurring=1 WHERE ID=" + series);
        DatabaseInitializer.SqliteExecutor.Execute("UPDATE Appointments SET ParentID=" + series + " WHERE ID=" + copy);
        CalendarView view = MainForm.CreateWeekView();
        view.SetWeek(Monday);
        TimelineControl day = Day(view, 1);
        ToolStripItem delete = Field<ToolStripMenuItem>(day, "mContextMenu_DeleteAppt");

        day.SelectedIndex = single;
        Assert.Equal(1, AnswerYes(delete.PerformClick));
        day.SelectedIndex = series;
        Assert.Equal(2, AnswerYes(delete.PerformClick));
        Assert.Equal(0, DatabaseInitializer.SqliteExecutor.CountRows("Appointments", string.Empty));
        Assert.Empty(Items(view, 1));
    }

    [Fact]
    public void OpeningTheSeriesFromACopyInALaterWeekChangesTheTimeOfAll()
    {
        int series = Add(Monday.AddHours(9), 60, "Gym");
        int copy = Add(Monday.AddDays(7).AddHours(9), 60, "Gym");
        DatabaseInitializer.SqliteExecutor.Execute("UPDATE Appointments SET Recurring=1 WHERE ID=" + series);
        DatabaseInitializer.SqliteExecutor.Execute("UPDATE Appointments SET ParentID=" + series + " WHERE ID=" + copy);
        CalendarView view = MainForm.CreateWeekView();
        view.SetWeek(Monday.AddDays(7));
        TimelineControl day = Day(view, 1);
        day.SelectedIndex = copy;
        // "Open the series" in the chooser, 10:00-11:00 in the form, and Yes to changing the copies too
        EventHandler answer = delegate
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && f.DialogResult == DialogResult.None).ToList())
                if (form.Text == "Open Recurring Item") form.Controls.OfType<Button>().Last().PerformClick();
                else if (form.GetType().Name == "MessageBoxForm") form.DialogResult = DialogResult.Yes;
        };
        AppointmentFormTests.WhenShown(form =>
        {
            Field<DropDownTextBox>(form, "ucTimeFrom").MaxLength = 600;
            Field<DropDownTextBox>(form, "ucTimeTo").MaxLength = 660;
        }, true);
        Application.Idle += answer;
        try { Field<ToolStripMenuItem>(day, "mContextMenu_EditAppt").PerformClick(); }
        finally { Application.Idle -= answer; }
        Assert.Equal(Monday.AddHours(10), Convert.ToDateTime(Row(series, "StartTime")));
        Assert.Equal(Monday.AddDays(7).AddHours(11), Convert.ToDateTime(Row(copy, "EndTime")));
    }

    [Fact]
    public void NewFromTheContextMenuOpensAtTheClickedHourAndIsSeen()
    {
        CalendarView view = MainForm.CreateWeekView();
        view.SetWeek(Monday);
        TimelineControl day = Day(view, 1);
        day.Size = new System.Drawing.Size(140, 1200);
        int y = TimeY(day, 14, 0);
        Mouse(day, "TimelineControl_MouseMove", MouseButtons.None, 60, y);
        Mouse(day, "TimelineControl_MouseDown", MouseButtons.Right, 60, y);
        Mouse(day, "TimelineControl_MouseUp", MouseButtons.Right, 60, y);
        AppointmentFormTests.WhenShown(form => { }, true);
        Field<ToolStripMenuItem>(day, "mContextMenu_AddAppt").PerformClick();
        Assert.Equal(new TimeOfDay(14, 0).ett(), Items(view, 1).Single().Start.ett());
    }

    [Fact]
    public void TodaysListAndCountAreReadAgainAfterAnAdd()
    {
        CalendarView view = MainForm.CreateWeekView();
        DateSource list = (DateSource)view.Controls.Find("dateSource", true)[0];
        CountBadge count = (CountBadge)view.Controls.Find("eventPanel", true)[0];
        list.SetActive(true); // as the view's load does
        count.SetActive(true);
        view.SetWeek(DateTime.Today);
        TimelineControl today = Enumerable.Range(1, 7).Select(d => Day(view, d)).Single(d => d.CurrentDate().Date == DateTime.Today);
        int y = TimeY(today, 10, 0);
        Mouse(today, "TimelineControl_MouseMove", MouseButtons.None, 60, y);
        Mouse(today, "TimelineControl_MouseDown", MouseButtons.Right, 60, y);
        AppointmentFormTests.WhenShown(form => Field<MiscCtrl.DataComboBox>(form, "cbCategory").Text = "Dentist", true);
        Field<ToolStripMenuItem>(today, "mContextMenu_AddAppt").PerformClick();
        Assert.Equal("1", count.Text);
        Assert.Equal(new[] { "10:00  Dentist" }, list.Items.Cast<object>().Select(i => i.ToString()));
    }

    [Fact]
    public void TheLeftBarFollowsTheWeekViewAndTheMonthsFollowTheOpenCalendar()
    {
        string tag = Guid.NewGuid().ToString("N");
        StartTests.RunProgram(main =>
        {
            // today's count in its month and whether the left bar (today selected) shows the appointment
            Func<int[]> shown = () => new[]
            {
                Field<int[]>(HalfYearTests.MonthOf(main, DateTime.Today), "monthlyCounts")[DateTime.Today.Day - 1],
                Field<System.Data.DataSet>(main.dayTimeline, "m_Datos").Tables["Appointments"].Select().Count(row => (string)row["Title"] == tag)
            };
            int open = AppConfig.FirstIndex, before = shown()[0];
            Field<ToolStripMenuItem>(main, "weekMenuItem").PerformClick();
            TimelineControl today = Enumerable.Range(1, 7).Select(d => Day(main.weekView, d)).Single(d => d.CurrentDate().Date == DateTime.Today);
            Mouse(today, "TimelineControl_MouseMove", MouseButtons.None, 60, TimeY(today, 10, 0));
            Mouse(today, "TimelineControl_MouseDown", MouseButtons.Right, 60, TimeY(today, 10, 0));
            AppointmentFormTests.WhenShown(form => Field<MiscCtrl.DataComboBox>(form, "cbCategory").Text = tag, true);
            Field<ToolStripMenuItem>(today, "mContextMenu_AddAppt").PerformClick();
            Assert.Equal(1, shown()[1]);

            // with a reminder, the months count it; another calendar opened from the Calendars menu, then the first one again
            DatabaseInitializer.SqliteExecutor.Execute("UPDATE Appointments SET Reminder = 1 WHERE Title = '" + tag + "'");
            Field<ToolStripMenuItem>(main, "halfYearMenuItem").PerformClick();
            Assert.Equal(new[] { before + 1, 1 }, shown());
            int other = ReportHelper.CreateRecord(); // as Calendars > New calendar makes one
            Call(main, "ShowCalendars");
            ToolStripItemCollection calendars = Field<ToolStripMenuItem>(main, "openCalendarMenuItem").DropDownItems;
            calendars[other.ToString()].PerformClick();
            Assert.Equal(new[] { 0, 0 }, shown());
            calendars[open.ToString()].PerformClick();
            Assert.Equal(new[] { before + 1, 1 }, shown());
        });
    }

    [Fact]
    public void AnAppointmentGetsItsDaysColumnAndAtLeastTheMinimumHeight()
    {
        Add(Monday.AddDays(6).AddHours(9), 15, "Short");
        Add(Monday.AddDays(6).AddHours(11), 120, "Long");
        CalendarView view = MainForm.CreateWeekView();
        view.SetWeek(Monday);
        TimelineControl sunday = Day(view, 7);
        TimelineControl.TimelineItem shortOne = Items(view, 7)[0], longOne = Items(view, 7)[1];
        Assert.Equal(sunday.MinimumDurationMinutes(), shortOne.End.ett() - shortOne.Start.ett());
        Assert.Equal(120, longOne.End.ett() - longOne.Start.ett());
        Assert.Equal(2 * sunday.RowHeight(), TimeY(sunday, 13, 0) - TimeY(sunday, 11, 0));
        for (int day = 1; day <= 6; day++)
            Assert.Empty(Items(view, day));
    }

    [Fact]
    public void OverlappingAppointmentsShareTheColumnInLanes()
    {
        Add(Monday.AddHours(13), 60, "A");
        Add(Monday.AddHours(13.5), 90, "B");
        Add(Monday.AddHours(16), 60, "C");
        CalendarView view = MainForm.CreateWeekView();
        view.SetWeek(Monday);
        List<TimelineControl.TimelineItem> items = Items(view, 1);
        Assert.Equal(new[] { 2, 2, 1 }, items.Select(i => i.ColumnCount).ToArray());
        Assert.Equal(new[] { 1, 2, 1 }, items.Select(i => i.ColumnIndex).ToArray());
    }
}
