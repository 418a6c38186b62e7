using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

// Services the calendar views call: the date dialog, the picture cache, the settings.
public static partial class SyncServices
{
    public static partial class DateDialog
    {
        // Asks for a date in DatePickerForm (a half-year to pick a day from); DateTime.MinValue when cancelled.
        public static DateTime SelectDate(bool highlightToday)
        {
            using (DatePickerForm form = new DatePickerForm())
            {
                form.highlightToday = highlightToday;
                return form.ShowDialog() == DialogResult.OK ? form.selectedDate : DateTime.MinValue;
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
