using System;
using System.Windows.Forms;

// The number of appointments of one day.
public class CountBadge : Label
{
    private DateTime date = DateTime.Now;
    private bool active = false;

    public void SetDate(DateTime value) { date = value; }

    public void SetActive(bool value)
    {
        active = value;
        mzo();
    }

    // Counts the day's appointments again.
    public void mzo()
    {
        if (!active || DesignMode || !DatabaseInitializer.ConnectionHolder.IsConnected() || !DatabaseInitializer.SqliteQueries.ContainsTable("Appointments"))
            return;
        Text = DatabaseInitializer.SqliteExecutor.CountRows("Appointments", "FileID=" + AppConfig.FirstIndex + " AND date(StartTime)='" + date.ToString("yyyy-MM-dd") + "'").ToString();
    }
}
