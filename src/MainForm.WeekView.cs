using System;
using System.Windows.Forms;

// The week view fills the main window; its previous, next and today buttons move it by a week or to this week.
// It shows its week once a calendar is open (ShowCalendars).
public partial class MainForm
{
    internal CalendarView weekView;

    private void AddWeekView()
    {
        weekView = CreateWeekView();
        Controls.Add(weekView);
        weekView.BringToFront();
    }

    internal static CalendarView CreateWeekView()
    {
        CalendarView view = new CalendarView();
        view.Dock = DockStyle.Fill;
        view.Name = "weekView";
        view.AddPreviousClicked(delegate { view.SetWeek(view.CurrentDate().AddDays(-7)); });
        view.AddNextClicked(delegate { view.SetWeek(view.CurrentDate().AddDays(7)); });
        view.AddTodayClicked(delegate { view.SetWeek(DateTime.Now); });
        return view;
    }
}
