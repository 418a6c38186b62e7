using System;
using System.Data.SQLite;
using System.Windows.Forms;

// The list of the appointments of one day (time and title); choosing one raises DaySelected with its id.
public class DateSource : ListBox
{
    public sealed class DaySelectedArgs : EventArgs
    {
        public int frb;
        public DaySelectedArgs(int id) { frb = id; }
    }

    public delegate void DaySelectedHandler(object sender, DaySelectedArgs e);
    public event DaySelectedHandler DaySelected;

    private DateTime date = DateTime.Now;
    private bool active = false;

    private sealed class Item
    {
        public int Id;
        public string Text;
        public override string ToString() { return Text; }
    }

    public void SetDate(DateTime value) { date = value; }

    public void SetActive(bool value)
    {
        active = value;
        mys();
    }

    // Reads the day's appointments again.
    public void mys()
    {
        Items.Clear();
        if (!active || DesignMode || !DatabaseInitializer.ConnectionHolder.IsConnected() || !DatabaseInitializer.SqliteQueries.ContainsTable("Appointments"))
            return;
        using (SQLiteCommand command = new SQLiteCommand("SELECT ID, StartTime, Title FROM Appointments WHERE FileID=@p0 AND date(StartTime)=@p1 ORDER BY StartTime", DatabaseInitializer.ConnectionHolder.Connection))
        {
            command.Parameters.AddWithValue("@p0", AppConfig.FirstIndex);
            command.Parameters.AddWithValue("@p1", date.ToString("yyyy-MM-dd"));
            using (SQLiteDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    Items.Add(new Item { Id = Convert.ToInt32(reader[0]), Text = Convert.ToDateTime(reader[1]).ToString("HH:mm") + "  " + reader[2] });
        }
    }

    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        Item item = SelectedItem as Item;
        if (item != null && DaySelected != null)
            DaySelected(this, new DaySelectedArgs(item.Id));
    }
}
