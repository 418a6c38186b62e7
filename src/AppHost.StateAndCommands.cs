using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

// The rest of AppHost: the program's state (colour slots and busy days), status colours, moon phases,
// the list editors, the main window's calendar commands and the alarm settings.
public static partial class AppHost
{
    // The status colours an appointment can carry (the appointment form's reminder colour, the week view's status bar).
    public static class StatusPalette
    {
        public enum NamedColor { None, Red, Orange, Yellow, Green, Blue, Purple, Gray }

        public static Color msi(NamedColor color)
        {
            return color == NamedColor.None ? Color.Transparent : Color.FromName(color.ToString());
        }
    }

    public static class AppState
    {
        // The three marker colours of the month views; each has a name, a description, an alpha and its busy days.
        public enum ColorSlot { A, B, C }

        public static class ColorPalette
        {
            private class Slot
            {
                public string Name, Description;
                public Color Color;
                public int Alpha;
                public List<string> BusyDays = new List<string>();
            }

            private static Slot[] slots;

            private static Slot Get(ColorSlot slot)
            {
                if (slots == null)
                {
                    Slot[] loaded = { new Slot(), new Slot(), new Slot() };
                    using (SQLiteCommand command = Command("SELECT Slot, Name, Description, Color, Alpha FROM ColorSlots"))
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Slot s = loaded[Convert.ToInt32(reader.GetValue(0))];
                            s.Name = reader.GetValue(1).ToString();
                            s.Description = reader.GetValue(2).ToString();
                            s.Color = Color.FromArgb(Convert.ToInt32(reader.GetValue(3)));
                            s.Alpha = Convert.ToInt32(reader.GetValue(4));
                        }
                    }
                    using (SQLiteCommand command = Command("SELECT Slot, Day FROM BusyDays ORDER BY Day"))
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                            loaded[Convert.ToInt32(reader.GetValue(0))].BusyDays.Add(reader.GetValue(1).ToString());
                    }
                    slots = loaded;
                }
                return slots[(int)slot];
            }

            internal static void Clear() { slots = null; }

            public static Color GetColor(ColorSlot slot) { return Get(slot).Color; }
            public static string GetName(ColorSlot slot) { return Get(slot).Name; }
            public static string GetDescription(ColorSlot slot) { return Get(slot).Description; }
            public static int GetAlpha(ColorSlot slot) { return Get(slot).Alpha; }

            // Busy days as yyyy-MM-dd.
            public static string[] GetBusyDays(ColorSlot slot) { return Get(slot).BusyDays.ToArray(); }

            public static void SetColor(ColorSlot slot, Color color)
            {
                Execute("UPDATE ColorSlots SET Color=@p0 WHERE Slot=@p1", color.ToArgb(), (int)slot);
                Get(slot).Color = color;
            }

            public static void SetAlpha(ColorSlot slot, int alpha)
            {
                Execute("UPDATE ColorSlots SET Alpha=@p0 WHERE Slot=@p1", alpha, (int)slot);
                Get(slot).Alpha = alpha;
            }

            public static void SetBusyDays(ColorSlot slot, string[] days)
            {
                Execute("DELETE FROM BusyDays WHERE Slot=@p0", (int)slot);
                foreach (string day in days)
                    Execute("INSERT INTO BusyDays (Slot, Day) VALUES (@p0, @p1)", (int)slot, day);
                Get(slot).BusyDays = new List<string>(days);
            }

            // For each slot, whether each day of the month is busy.
            public static bool[][] ejg(int month, int year)
            {
                bool[][] marks = new bool[3][];
                for (int i = 0; i < 3; i++)
                {
                    marks[i] = new bool[DateTime.DaysInMonth(year, month)];
                    for (int day = 1; day <= marks[i].Length; day++)
                        marks[i][day - 1] = Get((ColorSlot)i).BusyDays.Contains(new DateTime(year, month, day).ToString("yyyy-MM-dd"));
                }
                return marks;
            }
        }

        // Reads the state again from the database.
        public static void Reload()
        {
            ColorPalette.Clear();
        }

        public static void Reload(Form form, bool repaint)
        {
            Reload();
            if (repaint)
                form.Refresh();
        }

        // The years the busy-day calendars can show: from the first to the last year with busy days or appointments, and this year.
        public static int GetFirstYear() { return Year("MIN", Math.Min); }
        public static int GetLastYear() { return Year("MAX", Math.Max); }

        private static int Year(string aggregate, Func<int, int, int> pick)
        {
            int year = DateTime.Today.Year;
            foreach (string sql in new string[] { "SELECT " + aggregate + "(substr(Day, 1, 4)) FROM BusyDays", "SELECT " + aggregate + "(strftime('%Y', StartTime)) FROM Appointments" })
            {
                object found = Scalar(sql);
                if (found != DBNull.Value)
                    year = pick(year, Convert.ToInt32(found));
            }
            return year;
        }

        // Centres form over the main window (over the screen when there is none).
        public static void CenterForm(Form form)
        {
            Rectangle area = MainWindow.Current != null && MainWindow.Current.Visible ? MainWindow.Current.Bounds : Screen.PrimaryScreen.WorkingArea;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
        }
    }

    public static class MoonPhaseProvider
    {
        private const double SynodicMonth = 29.530588853;
        private static readonly DateTime NewMoon = new DateTime(2000, 1, 6, 18, 14, 0);

        // The moon's age on date as a part of its cycle: 0 new moon, 0.5 full moon.
        public static double eic(DateTime date)
        {
            double age = (date - NewMoon).TotalDays % SynodicMonth;
            return (age < 0 ? age + SynodicMonth : age) / SynodicMonth;
        }

        // Draws the moon in bounds at percent (0..100) of its cycle: the lit part in fore, the rest in back.
        public static void eic(Graphics g, Rectangle bounds, double percent, Color fore, Color back)
        {
            double phase = percent / 100.0;
            float width = (float)Math.Abs(Math.Cos(2 * Math.PI * phase)) * bounds.Width;
            RectangleF terminator = new RectangleF(bounds.X + (bounds.Width - width) / 2f, bounds.Y, width, bounds.Height);
            Rectangle half = phase < 0.5 ? new Rectangle(bounds.X + bounds.Width / 2, bounds.Y, bounds.Width - bounds.Width / 2, bounds.Height) : new Rectangle(bounds.X, bounds.Y, bounds.Width / 2, bounds.Height);
            using (SolidBrush backBrush = new SolidBrush(back))
            using (SolidBrush foreBrush = new SolidBrush(fore))
            using (GraphicsPath disc = new GraphicsPath())
            using (GraphicsPath bulge = new GraphicsPath())
            {
                disc.AddEllipse(bounds);
                bulge.AddEllipse(terminator);
                g.FillPath(backBrush, disc);
                using (Region lit = new Region(disc))
                {
                    lit.Intersect(half);
                    if (phase > 0.25 && phase < 0.75)
                        lit.Union(bulge);
                    else
                        lit.Exclude(bulge);
                    g.FillRegion(foreBrush, lit);
                }
            }
        }
    }

    // The editors of the lists behind the calendar (statuses, locations, contacts).
    public static class DateRules
    {
        // Opens the list editor (SettingsDialog2) titled title on the list basePath, kept in that folder of the configuration folder.
        public static void Apply(string title, string basePath, bool showHeaders, bool multiSelect, bool allowEditing, bool showCheckBoxes)
        {
            using (SettingsDialog2 form = new SettingsDialog2())
            {
                form.title = title;
                form.basePath = AppDirectories.ConfigDirectory() + basePath + "/";
                form.showHeaders = showHeaders;
                form.multiSelect = multiSelect;
                form.allowEditing = allowEditing;
                form.showCheckBoxes = showCheckBoxes;
                form.ShowDialog();
            }
        }

        public static void Execute(string title, string basePath, bool showHeaders, bool multiSelect, bool allowEditing, bool showCheckBoxes) { Apply(title, basePath, showHeaders, multiSelect, allowEditing, showCheckBoxes); }

        public static class Painter
        {
            // The program keeps no skin images: nothing to recolour.
            public static void Recolor(int fileId, string image, string hoverImage)
            {
            }
        }
    }

    public static class ServiceHost
    {
        public static class Skin
        {
            // The program keeps no skins: the forms keep their own look.
            public static void Apply(int fileId)
            {
            }
        }
    }

    public static class ExportService
    {
        // Opens the folder the program exports to.
        public static void OpenFolder(DateTime date)
        {
            ProcessLauncher.OpenPath(PathHelper.GetExportFolder());
        }
    }

    // The main window's calendar menu items: MainForm registers itself as Current.
    public static class MainWindow
    {
        public static MainForm Current;

        public static class Commands
        {
            public static class Calendar
            {
                public static class ExportCommand { public static ToolStripMenuItem MenuItem() { return Current.statusesMenuItem; } }
                public static class ImportCommand { public static ToolStripMenuItem MenuItem() { return Current.locationsMenuItem; } }
                public static class ResetCommand { public static ToolStripMenuItem MenuItem() { return Current.contactsMenuItem; } }
                public static class ReloadCommand { public static ToolStripMenuItem MenuItem() { return Current.reloadMenuItem; } }
                public static class ImportShortcut { public static ToolStripMenuItem MenuItem() { return Current.locationsShortcutItem; } }
                public static class ResetShortcut { public static ToolStripMenuItem MenuItem() { return Current.contactsShortcutItem; } }
                public static class ReloadShortcut { public static ToolStripMenuItem MenuItem() { return Current.reloadShortcutItem; } }
                public static class ResetToolbar { public static ToolStripMenuItem MenuItem() { return Current.contactsToolbarItem; } }
                public static class ReloadToolbar { public static ToolStripMenuItem MenuItem() { return Current.reloadToolbarItem; } }
            }
        }
    }

    // The alarm settings (SettingsDialog), kept in the value store under "Alarms".
    public static class jq
    {
        public static class ke
        {
            public static class ki
            {
                private static int Get(string key, int value) { return ValueStore.GetIntValue(AppConfig.FirstIndex, "Alarms", key, value); }
                private static void Set(string key, int value) { ValueStore.SetIntValue(AppConfig.FirstIndex, "Alarms", key, value); }

                public static class kl { public static Color ejo() { return Color.FromArgb(Get("TimeColor", Color.Red.ToArgb())); } public static void ejo(Color v) { Set("TimeColor", v.ToArgb()); } }
                public static class km { public static int ejp() { return Get("Repeat", 1); } public static void ejp(int v) { Set("Repeat", v); } }
                public static class kn { public static int ejq() { return Get("Minutes", 8); } public static void ejq(int v) { Set("Minutes", v); } }
                public static class ko { public static int ejr() { return Get("Seconds", 12); } public static void ejr(int v) { Set("Seconds", v); } }
                public static class kp { public static int ejs() { return Get("TimeSeconds", 18); } public static void ejs(int v) { Set("TimeSeconds", v); } }
                public static class kq { public static bool ejt() { return Get("FromHour", 0) != 0; } public static void ejt(bool v) { Set("FromHour", v ? 1 : 0); } }
                public static class kr { public static bool eju() { return Get("Information", 0) != 0; } public static void eju(bool v) { Set("Information", v ? 1 : 0); } }
                public static class kt { public static Color ejw() { return Color.FromArgb(Get("InformationColor", Color.SteelBlue.ToArgb())); } public static void ejw(Color v) { Set("InformationColor", v.ToArgb()); } }
                public static class ku { public static bool ejx() { return Get("Default", 0) != 0; } public static void ejx(bool v) { Set("Default", v ? 1 : 0); } }
            }
        }
    }
}
