using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

// The half-year view (PeriodSelector) in the week view's place (the "View" menu switches between them; a
// double-clicked day shows its week), with the day widgets: the date title above, the clock, the date panel
// and the notes of the selected day (HistoryPanel) beside, the day's time bar on the left. The menu also goes
// to a date (DatePickerForm) and opens the year planner (YearPickerForm).
public partial class MainForm
{
    internal PeriodSelector halfYearView;
    internal DateTitleForm dateTitle;
    internal DatePanel datePanel;
    internal AnalogClock clock;
    internal DayTimelineControl dayTimeline;
    internal HistoryPanel dayNotes;
    private Panel sidePanel;
    private ToolStripMenuItem halfYearMenuItem, weekMenuItem;
    private DateTime selectedDay = DateTime.Today;

    private void AddHalfYearView()
    {
        halfYearView = new PeriodSelector();
        halfYearView.Dock = DockStyle.Fill;
        halfYearView.TilesVisible(true);
        halfYearView.ShowNumbers(true);
        // The week view binds the Calendar menu's list editors (CalendarView.BindSettings, when it loads with the window).
        halfYearView.ReloadMenuItem(reloadMenuItem);
        reloadMenuItem.Click += delegate { ShowDayAppointments(); };
        // The time bar, beside the week view too, reads the selected day again after an add, edit, move or delete there.
        for (int day = 1; day <= 7; day++)
        {
            TimelineControl column = (TimelineControl)weekView.Controls.Find("dayTimeline" + day, true)[0];
            column.AddItemsModified(delegate { ShowDayAppointments(); });
            column.AddItemDeleted(delegate { ShowDayAppointments(); });
        }
        halfYearView.Year(DateTime.Today.Year);
        halfYearView.Half(DateUtil.GetHalf(DateTime.Today));
        halfYearView.AddRangeChangedHandler(delegate(object sender, PeriodSelector.RangeChangedEventArgs e) { ShowWeek(e.SelectedDate); });

        dateTitle = new DateTitleForm();
        dateTitle.Dock = DockStyle.Top;
        dateTitle.Height = 24;
        dayTimeline = new DayTimelineControl();
        dayTimeline.Dock = DockStyle.Left;
        dayTimeline.Width = 70;
        clock = new AnalogClock();
        clock.Dock = DockStyle.Top;
        clock.Height = 160;
        datePanel = new DatePanel();
        datePanel.Dock = DockStyle.Top;
        datePanel.Height = 90;
        datePanel.SetHeaderBounds(new Rectangle(2, 2, 214, 24));
        datePanel.SetBodyBounds(new Rectangle(2, 28, 214, 58));
        datePanel.SetWeekdayBounds(new Rectangle(8, 2, 200, 24));
        datePanel.SetDayBounds(new Rectangle(8, 28, 80, 58));
        datePanel.SetDayFont(new Font(datePanel.Font.FontFamily, 28f, FontStyle.Bold));
        datePanel.SetMonthBounds(new Rectangle(90, 32, 120, 24));
        datePanel.SetYearBounds(new Rectangle(90, 58, 120, 24));
        sidePanel = new Panel();
        sidePanel.Dock = DockStyle.Right;
        sidePanel.Width = 220;
        sidePanel.Controls.Add(datePanel);
        sidePanel.Controls.Add(clock);

        Controls.Add(halfYearView);
        Controls.Add(sidePanel);
        Controls.Add(dayTimeline);
        Controls.Add(dateTitle);
        halfYearView.BringToFront();
        weekView.BringToFront();
        calendarToolbar.SendToBack();
        mainMenu.SendToBack();

        ToolStripMenuItem menu = new ToolStripMenuItem("&View");
        menu.Name = "viewMenuItem";
        halfYearMenuItem = new ToolStripMenuItem("&Half year", null, delegate { ShowHalfYear(true); });
        weekMenuItem = new ToolStripMenuItem("&Week", null, delegate { ShowHalfYear(false); });
        menu.DropDownItems.AddRange(new ToolStripItem[] { halfYearMenuItem, weekMenuItem, new ToolStripSeparator() });
        menu.DropDownItems.Add("&Go to date...", null, delegate { GoToDate(); });
        menu.DropDownItems.Add("&Year planner...", null, delegate { ShowYearPlanner(); });
        mainMenu.Items.Add(menu);
        ApplySchedule();
        // The notes panel sets its columns once it is on a shown form: today is shown then, as after any day change.
        Load += delegate { ShowHalfYear(true); };
        Shown += delegate { ShowDay(DateTime.Today); };
    }

    // Shows the half-year view (reading the appointments again, as the week view does when it shows a week), or the week view in its place.
    internal void ShowHalfYear(bool show)
    {
        if (show)
        {
            halfYearView.RefreshAll();
            ShowDayAppointments();
        }
        halfYearView.Visible = show;
        weekView.Visible = !show;
        halfYearMenuItem.Checked = show;
        weekMenuItem.Checked = !show;
    }

    // Shows the week of day in the week view.
    internal void ShowWeek(DateTime day)
    {
        ShowDay(day);
        weekView.SetWeek(day);
        ShowHalfYear(false);
    }

    // Makes day the selected day: the widgets show it and the notes panel lists its notes.
    internal void ShowDay(DateTime day)
    {
        selectedDay = day;
        dateTitle.SetCurrentDate(day);
        datePanel.SetDate(day);
        dayTimeline.SetSelectedDate(day);
        ShowDayAppointments();
        if (dayNotes != null)
        {
            sidePanel.Controls.Remove(dayNotes);
            dayNotes.Dispose();
        }
        dayNotes = new HistoryPanel();
        dayNotes.month = day.Month;
        dayNotes.itemId = day.Day;
        dayNotes.Dock = DockStyle.Fill;
        dayNotes.AddAddedHandler(delegate { halfYearView.RefreshAll(); });
        dayNotes.AddEditedHandler(delegate { halfYearView.RefreshAll(); });
        dayNotes.AddDeletedHandler(delegate { halfYearView.RefreshAll(); });
        sidePanel.Controls.Add(dayNotes);
        dayNotes.BringToFront();
        dayNotes.RefreshGrid(-1);
    }

    // Hands the time bar the selected day's appointments, as TimelineControl writes its day's rows (table Appointments, with its schema).
    private void ShowDayAppointments()
    {
        if (!DatabaseInitializer.ConnectionHolder.IsConnected())
            return;
        using (DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable("SELECT * FROM Appointments WHERE FileID = " + AppConfig.FirstIndex + " AND " + PathParts.Resources2.SpareGroup.kyh("date(StartTime)", "=", selectedDay)))
        {
            table.Open();
            dayTimeline.SetXmlData(table.ToXml("Appointments", "Appointments", XmlWriteMode.WriteSchema));
        }
        dayTimeline.ReloadData();
    }

    // Shows the half-year and the week of day, with day selected.
    internal void GoTo(DateTime day)
    {
        halfYearView.Year(day.Year);
        halfYearView.Half(DateUtil.GetHalf(day));
        weekView.SetWeek(day);
        ShowDay(day);
    }

    private void GoToDate()
    {
        DateTime day = SyncServices.DateDialog.SelectDate(true);
        if (day != DateTime.MinValue)
            GoTo(day);
    }

    private void ShowYearPlanner()
    {
        using (YearPickerForm form = new YearPickerForm())
            if (form.ShowDialog(this) == DialogResult.OK)
                halfYearView.RefreshAll();
    }
}
