using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static TestReflection;

public class HalfYearTests
{
    public HalfYearTests()
    {
        TestDatabase.Open();
    }

    // Runs act on the first open form of type T (named name, if given) when the program waits for input (a modal dialog).
    internal static void OnDialog<T>(Action<T> act, string name = null) where T : Form
    {
        EventHandler handler = null;
        handler = (sender, e) =>
        {
            foreach (Form form in Application.OpenForms)
                if (form is T && form.Visible && (name == null || form.GetType().Name == name))
                {
                    Application.Idle -= handler;
                    act((T)form);
                    return;
                }
        };
        Application.Idle += handler;
    }

    internal static void AddReminder(DateTime start, string title, int hours = 0)
    {
        using (var command = new System.Data.SQLite.SQLiteCommand("INSERT INTO Appointments (FileID, ParentID, StartTime, EndTime, Title, Reminder, Recurring) VALUES (@f, -1, @s, @e, @t, 1, 0)", DatabaseInitializer.ConnectionHolder.Connection))
        {
            command.Parameters.AddWithValue("@f", AppConfig.FirstIndex);
            command.Parameters.AddWithValue("@s", start);
            command.Parameters.AddWithValue("@e", start.AddHours(hours));
            command.Parameters.AddWithValue("@t", title);
            command.ExecuteNonQuery();
        }
    }

    static int[] ShownMonths(PeriodSelector view)
    {
        int[] months = new int[6];
        for (int i = 0; i < 6; i++)
        {
            CalendarControl month = Field<CalendarControl>(view, "month" + (i + 1));
            months[i] = month.GetDisplayYear() * 100 + month.GetDisplayMonth();
        }
        return months;
    }

    [Fact]
    public void HalfYearViewBrowsesPreviousNextAndTodayInRangesOfSixMonths()
    {
        PeriodSelector view = new PeriodSelector();
        view.Year(2026);
        view.Half(2);
        Assert.Equal(new[] { 202607, 202608, 202609, 202610, 202611, 202612 }, ShownMonths(view));
        Call(view, "OnNextHalfClick", null, EventArgs.Empty);
        Assert.Equal(new[] { 202701, 202702, 202703, 202704, 202705, 202706 }, ShownMonths(view));
        Call(view, "OnPreviousHalfClick", null, EventArgs.Empty);
        Call(view, "OnPreviousHalfClick", null, EventArgs.Empty);
        Assert.Equal(new[] { 202601, 202602, 202603, 202604, 202605, 202606 }, ShownMonths(view));
        Call(view, "OnTodayClick", null, EventArgs.Empty);
        int first = DateTime.Today.Month <= 6 ? 1 : 7;
        Assert.Equal(DateTime.Today.Year * 100 + first, ShownMonths(view)[0]);
    }

    [Fact]
    public void MonthShowsItsDaysInRowsWithBusyMarkersAndWeekNumbersOnMondays()
    {
        AppHost.AppState.ColorPalette.SetBusyDays(AppHost.AppState.ColorSlot.B, new[] { "2026-10-20" });
        using (Form form = new Form { ClientSize = new Size(200, 31 * 20 + 30) })
        {
            CalendarControl month = new CalendarControl { Dock = DockStyle.Fill };
            month.SetHeaderHeight(30);
            month.SetWeekNumberColor(Color.Red);
            month.SetWeekNumberShadowOffset(0);
            form.Controls.Add(month);
            form.Show();
            month.SetDisplayDate(2026, 10);
            Assert.True(Field<bool[][]>(month, "dayMarkers")[1][19]);
            Assert.False(Field<bool[][]>(month, "dayMarkers")[0][19]);

            // Day d is row d: hovering a row selects its day.
            Call(month, "HandleMouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 10, 30 + 13 * month.GetRowHeight() + 5, 0));
            Assert.Equal(new DateTime(2026, 10, 14), month.SelectedDate);

            // The week number (red) is written from the Monday rows (5, 12, 19, 26 October) over the next row.
            using (Bitmap picture = new Bitmap(month.Width, month.Height))
            {
                month.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size));
                Func<int, bool> red = day =>
                {
                    for (int y = 30 + (day - 1) * month.GetRowHeight(); y < 30 + day * month.GetRowHeight(); y++)
                        for (int x = 0; x < picture.Width; x++)
                        {
                            Color c = picture.GetPixel(x, y);
                            if (c.R > 200 && c.G < 120 && c.B < 120) return true;
                        }
                    return false;
                };
                Assert.True(red(5));
                Assert.True(red(19));
                Assert.False(red(1));
                Assert.False(red(8));
            }
        }
    }

    [Fact]
    public void HoveringADayShowsItsCard()
    {
        using (Form form = new Form { ClientSize = new Size(200, 650) })
        {
            CalendarControl month = new CalendarControl { Dock = DockStyle.Fill };
            form.Controls.Add(month);
            form.Show();
            month.SetDisplayDate(2026, 10);
            Call(month, "HandleMouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 10, month.GetHeaderHeight() + 13 * month.GetRowHeight() + 2, 0));
            for (int i = 0; i < 7; i++)
                Call(month, "HandleHoverTick", null, EventArgs.Empty);
            CalendarPopup2 card = Field<CalendarPopup2>(month, "datePopup");
            Assert.True(card.Visible);
            Assert.Equal("14", Field<GradientLabel>(card, "lblDate").Text);
            card.Hide();
        }
    }

    [Fact]
    public void DoubleClickedDayIsHandedOnAndShownInTheWeekView()
    {
        PeriodSelector view = new PeriodSelector();
        DateTime handed = DateTime.MinValue;
        view.AddRangeChangedHandler((sender, e) => handed = e.SelectedDate);
        Call(view, "OnMonthDateSelected", null, new CalendarControl.DateSelectedEventArgs(new DateTime(2026, 10, 21)));
        Assert.Equal(new DateTime(2026, 10, 21), handed);
        CalendarView week = new CalendarView();
        week.SetWeek(handed);
        Assert.Equal(DateUtil.mtq(handed), DateUtil.mtq(week.CurrentDate()));
    }

    [Fact]
    public void DayListShowsTheRemindersOfTheDayAndCountsThem()
    {
        AddReminder(new DateTime(2025, 3, 14, 9, 0, 0), "Pay rent");
        AddReminder(new DateTime(2025, 3, 16, 9, 0, 0), "Later");
        Assert.Equal(1, SettingsData.LoadMonthlyCounts(3)[13]);
        Assert.Equal(1, SettingsData.SaveScheduleEntry(new DateTime(2025, 3, 14), new DateTime(2025, 3, 14), true, false));
        using (CalendarForm form = new CalendarForm { selectedDate = new DateTime(2025, 3, 14), showSecondWeek = false })
        {
            form.Show();
            CalendarBox box = Field<CalendarBox>(form, "calendarBox");
            DataGridView grid = box.Grid;
            Assert.Equal(1, box.RowCount);
            Assert.Equal("Pay rent", grid.Rows[0].Cells["Title"].Value);
        }
    }

    [Fact]
    public void DatePickerReturnsTheDoubleClickedDay()
    {
        OnDialog<DatePickerForm>(form =>
            Call(Field<PeriodSelector>(form, "periodSelector"), "OnMonthDateSelected", null, new CalendarControl.DateSelectedEventArgs(new DateTime(2026, 5, 3))));
        Assert.Equal(new DateTime(2026, 5, 3), SyncServices.DateDialog.SelectDate(true));
    }

    [Fact]
    public void YearPlannerKeepsBusyDaysPerSlotAfterARestart()
    {
        AppHost.AppState.ColorPalette.SetBusyDays(AppHost.AppState.ColorSlot.B, new[] { DateTime.Today.Year + "-02-02" });
        using (YearPickerForm form = new YearPickerForm())
        {
            form.Show();
            Field<ChartPanel>(form, "ca01").ToggleDay(new DateTime(DateTime.Today.Year, 1, 6));
            Call(form, "bu03_Click", Field<Control>(form, "bu03"), EventArgs.Empty);
        }
        TestDatabase.Reopen();
        AppHost.AppState.Reload();
        Assert.Equal(new[] { DateTime.Today.Year + "-01-06" }, AppHost.AppState.ColorPalette.GetBusyDays(AppHost.AppState.ColorSlot.A));
        Assert.Equal(new[] { DateTime.Today.Year + "-02-02" }, AppHost.AppState.ColorPalette.GetBusyDays(AppHost.AppState.ColorSlot.B));
        Assert.Empty(AppHost.AppState.ColorPalette.GetBusyDays(AppHost.AppState.ColorSlot.C));
    }

    [Fact]
    public void DayNotesAreAddedEditedAndDeleted()
    {
        using (Form form = new Form())
        {
            HistoryPanel notes = new HistoryPanel { month = 10, itemId = 20, Dock = DockStyle.Fill };
            form.Controls.Add(notes);
            form.Show();
            notes.RefreshGrid(-1);
            DataGridView grid = Field<DataGridView>(notes, "dgv_Zap");
            OnDialog<calendar.DateNotesDialog>(d => { d.NotesBox.Text = "Dentist"; d.DialogResult = DialogResult.OK; });
            Call(notes, "NewZap", null, EventArgs.Empty);
            Assert.Single(grid.Rows);
            Assert.Equal("Dentist", grid.Rows[0].Cells["Description"].Value);
            OnDialog<calendar.DateNotesDialog>(d => { d.NotesBox.Text = "Dentist at nine"; d.DialogResult = DialogResult.OK; });
            Call(notes, "EditZap", null, EventArgs.Empty);
            Assert.Equal("Dentist at nine", grid.Rows[0].Cells["Description"].Value);
            OnDialog<Form>(box => box.DialogResult = DialogResult.Yes, "MessageBoxForm");
            Call(notes, "DelZap", null, EventArgs.Empty);
            Assert.Empty(grid.Rows);
        }
    }

    [Fact]
    public void DateTitleShowsTheWeekAndTheDayOfTheYear()
    {
        DateTitleForm title = new DateTitleForm();
        title.SetCurrentDate(new DateTime(2026, 10, 20));
        Assert.Equal("Week 43, day 293", title.Text);
    }

    // The month of day in the half-year view.
    internal static CalendarControl MonthOf(MainForm main, DateTime day)
    {
        return Field<CalendarControl>(main.halfYearView, "month" + ((day.Month - 1) % 6 + 1));
    }

    [Fact]
    public void AppointmentsMadeInTheWeekViewShowInTheMonthsAndTheLeftBarAtOnce()
    {
        DateTime first = DateTime.Today, second = DateTime.Today.AddDays(DateTime.Today.Day > 1 ? -1 : 1);
        StartTests.RunProgram(main =>
        {
            main.ShowHalfYear(false);
            int before = Field<int[]>(MonthOf(main, first), "monthlyCounts")[first.Day - 1];
            AddReminder(first.AddHours(9), "Dentist", 2);
            AddReminder(second.AddHours(9), "Meeting", 2);
            main.ShowHalfYear(true);
            Assert.Equal(before + 1, Field<int[]>(MonthOf(main, first), "monthlyCounts")[first.Day - 1]);
            main.ShowDay(second);
            Assert.Contains(Field<System.Data.DataSet>(main.dayTimeline, "m_Datos").Tables["Appointments"].Select(), row => (string)row["Title"] == "Meeting");
            using (Bitmap picture = new Bitmap(main.dayTimeline.Width, main.dayTimeline.Height))
            {
                main.dayTimeline.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size));
                int hour = main.dayTimeline.GetHourHeight();
                int start = main.dayTimeline.GetStartHour();
                Assert.NotEqual(picture.GetPixel(30, (13 - start) * hour + hour / 2), picture.GetPixel(30, (10 - start) * hour + hour / 2));
            }
        });
    }

    [Fact]
    public void DayNotesAddedInTheNotesPanelShowInTheirMonth()
    {
        string first = Guid.NewGuid().ToString("N"), second = Guid.NewGuid().ToString("N");
        StartTests.RunProgram(main =>
        {
            main.ShowDay(DateTime.Today);
            foreach (string note in new[] { first, second })
            {
                OnDialog<calendar.DateNotesDialog>(d => { d.NotesBox.Text = note; d.DialogResult = DialogResult.OK; });
                Call(main.dayNotes, "NewZap", null, EventArgs.Empty);
            }
            string shown = Field<string[]>(MonthOf(main, DateTime.Today), "dayNotes")[DateTime.Today.Day - 1];
            Assert.Contains(first + Environment.NewLine + second, shown);
        });
    }

    [Fact]
    public void TheNotesPanelShowsDateAndDescriptionFromTheStart()
    {
        string[] shown = null;
        StartTests.RunProgram(main =>
        {
            DataGridView grid = Field<DataGridView>(main.dayNotes, "dgv_Zap");
            shown = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();
        });
        Assert.Equal(new[] { "Date", "Description" }, shown);
    }
}
