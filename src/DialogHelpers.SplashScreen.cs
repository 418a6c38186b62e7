using System.Drawing;
using System.Windows.Forms;

public static partial class DialogHelpers
{
    // A small borderless window with a message, shown while a report is prepared.
    public sealed class SplashScreen : Form
    {
        public SplashScreen(string text, Color backColor, Color borderColor)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(260, 60);
            BackColor = borderColor;
            Padding = new Padding(1);
            Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, BackColor = backColor, TextAlign = ContentAlignment.MiddleCenter });
            Show();
            Application.DoEvents();
        }

        public void StopSplash()
        {
            Hide();
        }
    }
}
