using System;
using System.Windows.Forms;

// The week view fills the main window; its previous, next and today buttons move it by a week or to this week.
public partial class MainForm
{
    internal CalendarView weekView;

    private void AddWeekView()
    {
        weekView = new CalendarView();
        weekView.Dock = DockStyle.Fill;
        weekView.Name = "weekView";
        weekView.AddPreviousClicked(delegate { weekView.SetWeek(weekView.CurrentDate().AddDays(-7)); });
        weekView.AddNextClicked(delegate { weekView.SetWeek(weekView.CurrentDate().AddDays(7)); });
        weekView.AddTodayClicked(delegate { weekView.SetWeek(DateTime.Now); });
        Controls.Add(weekView);
        weekView.BringToFront();
        weekView.SetWeek(DateTime.Now);
    }
}
