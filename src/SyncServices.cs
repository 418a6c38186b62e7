using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

// Services the calendar views call: the date dialog, the picture cache, the settings.
public static partial class SyncServices
{
    public static partial class DateDialog
    {
        // Asks for a date (a month calendar); DateTime.MinValue when cancelled.
        public static DateTime SelectDate(bool highlightToday)
        {
            using (Form form = new Form())
            {
                MonthCalendar calendar = new MonthCalendar();
                calendar.ShowToday = highlightToday;
                calendar.MaxSelectionCount = 1;
                calendar.DateSelected += delegate { form.DialogResult = DialogResult.OK; };
                form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = calendar.Size;
                form.Controls.Add(calendar);
                return form.ShowDialog() == DialogResult.OK ? calendar.SelectionStart : DateTime.MinValue;
            }
        }
    }

    public static class Cache
    {
        // Removes the cached pictures (AppDirectories.CacheDirectory); they are made again when needed.
        public static void Clear()
        {
            string folder = AppDirectories.CacheDirectory();
            if (Directory.Exists(folder))
                foreach (string file in Directory.GetFiles(folder))
                    File.Delete(file);
        }

        public static void Refresh() { Clear(); }
        public static void gso() { Clear(); }
    }

    public static class Settings
    {
        // Reads the settings kept in the database again.
        public static void Reload()
        {
            AppHost.AppState.Reload();
        }
    }
}
