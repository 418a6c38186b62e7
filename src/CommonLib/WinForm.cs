using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CommonLib
{
    // Window and form helpers of the maker's CommonLib library.
    public static partial class WinForm
    {
        // The creation date of the data folder, as FileMigrator writes it.
        public static string CreationDate = string.Empty;

        // Width of the form's left frame: screen x of the client area less the form's x.
        public static int ool(Form form)
        {
            return form.PointToScreen(Point.Empty).X - form.Left;
        }

        // Height of the form's title bar and top frame.
        public static int lgr(Form form)
        {
            return form.PointToScreen(Point.Empty).Y - form.Top;
        }

        // The location of a window of the given size at location, moved so that it stays on the screen.
        public static Point lgq(Point location, Size size)
        {
            Rectangle area = Screen.GetWorkingArea(location);
            int x = System.Math.Max(area.Left, System.Math.Min(location.X, area.Right - size.Width));
            int y = System.Math.Max(area.Top, System.Math.Min(location.Y, area.Bottom - size.Height));
            return new Point(x, y);
        }

        // Shows the menu on a left click at the mouse point (owner's client coordinates), moved by the offset.
        public static void ShowContextMenu(int offsetX, int offsetY, Form owner, ContextMenuStrip menu, MouseEventArgs e, int x, int y)
        {
            if (e.Button == MouseButtons.Left)
                menu.Show(owner, new Point(x + offsetX, y + offsetY));
        }

        // Shows the menu on a right click at the mouse, at the given client y.
        public static void ShowContextMenu(Form owner, ContextMenuStrip menu, MouseEventArgs e, int y)
        {
            if (e.Button == MouseButtons.Right)
                menu.Show(owner, new Point(owner.PointToClient(Control.MousePosition).X, y));
        }

        // Paint state of a painted control.
        public sealed class ControlState
        {
            public bool Enabled;
            public bool Visible;

            public ControlState(bool enabled, bool visible)
            {
                Enabled = enabled;
                Visible = visible;
            }
        }

        // The user's autostart: the value name in HKCU's Run key, holding the program's path.
        public static class akj
        {
            private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

            // Is the program in the user's autostart?
            public static bool oon(string name)
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
                    return key != null && key.GetValue(name) != null;
            }

            // Adds the program to the user's autostart.
            public static void lgv(string name)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
                    key.SetValue(name, "\"" + Application.ExecutablePath + "\"");
            }

            // Removes the program from the user's autostart.
            public static void lgw(string name)
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey, true))
                    if (key != null) key.DeleteValue(name, false);
            }
        }

        // A list box's items to and from a text file, one item a line.
        public static class aki
        {
            // Loads the items from the file.
            public static void lgu(ListBox.ObjectCollection items, string path)
            {
                items.Clear();
                foreach (string line in File.ReadAllLines(path))
                    if (line.Length > 0) items.Add(line);
            }

            // Saves the items to the file.
            public static void lgt(ListBox.ObjectCollection items, string path)
            {
                using (StreamWriter writer = new StreamWriter(path))
                    foreach (object item in items)
                        writer.WriteLine(item.ToString());
            }
        }
    }
}
