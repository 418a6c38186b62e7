using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
    // The splash window: the product's name and version while the main window loads.
    public class Splash : Form
    {
        public Splash()
        {
            Label title = new Label();
            title.Dock = DockStyle.Fill;
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.Font = new Font(Font.FontFamily, 16f, FontStyle.Bold);
            title.Text = AppInfo.ProductName + "\n" + AppInfo.ProductVersion;
            Controls.Add(title);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackColor = Color.White;
            Size = new Size(360, 160);
            Text = AppInfo.ProductName;
        }
    }
}
