using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

// TimelineControl's hover card: the time, title and notes of one appointment; it hides when the mouse leaves it.
public sealed class EditorPopup : Form
{
    private Label timeLabel = new Label();
    private Label titleLabel = new Label();
    private Label notesLabel = new Label();
    private Timer hideTimer = new Timer();

    public EditorPopup()
    {
        FormBorderStyle = FormBorderStyle.None;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        BackColor = Color.LightYellow;
        Size = new Size(220, 110);
        timeLabel.SetBounds(6, 4, 208, 18);
        timeLabel.Font = new Font(Font, FontStyle.Bold);
        titleLabel.SetBounds(6, 24, 208, 18);
        notesLabel.SetBounds(6, 44, 208, 60);
        Controls.AddRange(new Control[] { timeLabel, titleLabel, notesLabel });
        hideTimer.Interval = 500;
        hideTimer.Tick += HideTimer_Tick;
    }

    // Fills the card with appointment id.
    public void efn(int id)
    {
        using (SQLiteCommand command = new SQLiteCommand("SELECT StartTime, EndTime, Title, Notes FROM Appointments WHERE ID=@p0", DatabaseInitializer.ConnectionHolder.Connection))
        {
            command.Parameters.AddWithValue("@p0", id);
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                if (!reader.Read())
                    return;
                timeLabel.Text = Convert.ToDateTime(reader[0]).ToString("HH:mm") + " - " + Convert.ToDateTime(reader[1]).ToString("HH:mm");
                titleLabel.Text = reader[2].ToString();
                notesLabel.Text = reader[3].ToString();
            }
        }
        hideTimer.Enabled = true;
    }

    private void HideTimer_Tick(object sender, EventArgs e)
    {
        if (!Bounds.Contains(Control.MousePosition))
        {
            hideTimer.Enabled = false;
            Hide();
        }
    }
}
