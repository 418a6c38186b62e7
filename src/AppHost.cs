using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;

// The program's calendar services and repositories over the database.
public static partial class AppHost
{
    private static SQLiteCommand Command(string sql, params object[] values)
    {
        SQLiteCommand command = new SQLiteCommand(sql, DatabaseInitializer.ConnectionHolder.Connection);
        for (int i = 0; i < values.Length; i++)
            command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
        return command;
    }

    private static object Scalar(string sql, params object[] values)
    {
        using (SQLiteCommand command = Command(sql, values))
            return command.ExecuteScalar() ?? DBNull.Value;
    }

    private static int Execute(string sql, params object[] values)
    {
        using (SQLiteCommand command = Command(sql, values))
            return command.ExecuteNonQuery();
    }

    // The texts of a table kept per month and day (Labels, Tags; the day notes in History): one entry a day of the month, the texts of a day one a line.
    private static string[] DayTexts(string table, int month, string columns = "Day, Text", string monthColumn = "Month")
    {
        string[] days = new string[31];
        for (int i = 0; i < days.Length; i++)
            days[i] = string.Empty;
        using (SQLiteCommand command = Command("SELECT " + columns + " FROM " + table + " WHERE " + monthColumn + "=@p0 ORDER BY ID", month))
        using (SQLiteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
            {
                int day = Convert.ToInt32(reader.GetValue(0));
                if (day < 1 || day > 31)
                    continue;
                days[day - 1] += (days[day - 1].Length > 0 ? Environment.NewLine : string.Empty) + reader.GetValue(1).ToString();
            }
        }
        return days;
    }

    // The day labels (holidays and feast days) kept per month and day of the year.
    public static partial class LabelRepository
    {
        public static bool HasLabels(DateTime date)
        {
            return GetTooltipText(date).Length > 0;
        }

        // The labels of that day, one a line.
        public static string GetTooltipText(DateTime date)
        {
            return eif(date.Month)[date.Day - 1];
        }

        public static string[] eif(int month) { return DayTexts("Labels", month); }
    }

    // The day notes shown in the month columns: those the notes panel (HistoryPanel) keeps in History (FileID the month, ParentID the day).
    public static class NoteRepository
    {
        public static string[] ekf(int month) { return DayTexts("History", month, "ParentID, Description", "FileID"); }
    }

    public static class TagRepository
    {
        public static string[] eib(int month) { return DayTexts("Tags", month); }
    }

    public static class Common
    {
        public static class Enums
        {
            // The units of the appointment form's "repeat every" list.
            public enum RecurrenceUnit { Day, Week, Month, Year }
        }
    }

    public static class Records
    {
        // An appointment's fields as the appointment form shows them; the form compares the values before and after editing.
        public struct AppointmentRecord
        {
            public int From, To, Status, Priority, RemindBefore, RemindUnit, Every, Unit;
            public string Category, Subject;
            public bool Reminder, RemindAtStart, Recurring, Locked;
            public DateTime Until;

            public AppointmentRecord(DateUtil.TimeOfDay from, DateUtil.TimeOfDay to, string category, string subject, int status, int priority, bool reminder, bool remindAtStart, int remindBefore, int remindUnit, bool recurring, int every, int unit, DateTime until, bool locked)
            {
                From = from.ett(); To = to.ett(); Category = category; Subject = subject; Status = status; Priority = priority;
                Reminder = reminder; RemindAtStart = remindAtStart; RemindBefore = remindBefore; RemindUnit = remindUnit;
                Recurring = recurring; Every = every; Unit = unit; Until = until; Locked = locked;
            }

            public static bool operator ==(AppointmentRecord a, AppointmentRecord b) { return a.Equals(b); }
            public static bool operator !=(AppointmentRecord a, AppointmentRecord b) { return !a.Equals(b); }
            public override bool Equals(object o) { return base.Equals(o); }
            public override int GetHashCode() { return base.GetHashCode(); }
        }
    }

    // Appointments repeated from one appointment: their ParentID is its id.
    public static class ItemRepository
    {
        public struct RecurrenceRule
        {
            public bool Enabled;
            public int Every, Unit;
            public DateTime Until;

            public RecurrenceRule(bool enabled, int every, int unit, DateTime until)
            {
                Enabled = enabled; Every = every; Unit = unit; Until = until;
            }

            public static bool operator ==(RecurrenceRule a, RecurrenceRule b) { return a.Equals(b); }
            public static bool operator !=(RecurrenceRule a, RecurrenceRule b) { return !a.Equals(b); }
            public override bool Equals(object o) { return base.Equals(o); }
            public override int GetHashCode() { return base.GetHashCode(); }
        }

        public static int CountRecurrences(int id)
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Appointments WHERE ParentID=@p0", id));
        }

        public static void DeleteRecurrences(int id)
        {
            Execute("DELETE FROM Appointments WHERE ParentID=@p0", id);
        }

        // How many times the appointment form's repeat loop runs from start to until: the dates start + n * every units up to until.
        public static int CountOccurrences(DateTime start, DateTime until, int every, int unit)
        {
            int count = 0;
            while (every > 0 && DateCalculator.Advance(start, count * every, unit) <= until)
                count++;
            return count;
        }
    }

    // The reminder time of an appointment: at its start, or a number of minutes, hours or days (unit 0, 1, 2) before it.
    public static class DateCalculator
    {
        private static readonly string[] Units = { "minutes", "hours", "days" };

        public static DateTime GetRepeatDate(DateTime start, bool atStart, int before, int unit)
        {
            if (atStart)
                return start;
            return unit == 2 ? start.AddDays(-before) : unit == 1 ? start.AddHours(-before) : start.AddMinutes(-before);
        }

        // The same as an SQL expression over the row's StartTime.
        public static string GetRepeatDateSql(bool atStart, int before, int unit)
        {
            return atStart ? "StartTime" : "datetime(StartTime, '-" + before + " " + Units[Math.Max(0, Math.Min(unit, 2))] + "')";
        }

        // The expression for the reminder settings of appointment id.
        public static string msb(int id)
        {
            using (SQLiteCommand command = Command("SELECT RemindAtStart, RemindBefore, RemindUnit FROM Appointments WHERE ID=@p0", id))
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                if (!reader.Read())
                    return "StartTime";
                return GetRepeatDateSql(reader.IsDBNull(0) || Convert.ToBoolean(reader.GetValue(0)), reader.IsDBNull(1) ? 0 : Convert.ToInt32(reader.GetValue(1)), reader.IsDBNull(2) ? 0 : Convert.ToInt32(reader.GetValue(2)));
            }
        }

        // start moved by count units (Common.Enums.RecurrenceUnit).
        internal static DateTime Advance(DateTime start, int count, int unit)
        {
            switch (unit)
            {
                case 0: return start.AddDays(count);
                case 1: return start.AddDays(count * 7);
                case 2: return start.AddMonths(count);
                default: return start.AddYears(count);
            }
        }
    }

    // Creating, moving, finding and deleting appointments. Creating and editing open AppointmentForm
    // (for a new one the form adds a placeholder row, and removes it on Cancel).
    public static class CalendarService
    {
        private static DateTime At(DateTime date, DateUtil.TimeOfDay time)
        {
            return date.Date.AddMinutes(time.ett());
        }

        // A new appointment on date from start to end (the form writes its row); id is its id.
        public static bool ehk(ref int id, DateTime date, DateUtil.TimeOfDay start, DateUtil.TimeOfDay end, ref bool changed, ref bool open)
        {
            id = -1;
            return Open(ref id, date, start, end, ref changed, ref open);
        }

        // Opens AppointmentForm on appointment id (-1: the new placeholder row); true when OK saved it.
        // changed: rows of a series were written; open: the date moved, so the view goes to it.
        private static bool Open(ref int id, DateTime date, DateUtil.TimeOfDay start, DateUtil.TimeOfDay end, ref bool changed, ref bool open)
        {
            using (AppointmentForm form = new AppointmentForm())
            {
                form.RecordId = id;
                form.SelectedDate = date;
                form.StartTime = start;
                form.EndTime = end;
                bool saved = form.ShowDialog() == System.Windows.Forms.DialogResult.OK;
                id = form.RecordId;
                changed = form.HasSaved;
                open = form.DateChanged;
                return saved;
            }
        }

        // Edits appointment id in AppointmentForm.
        public static bool ehk(ref int id, ref bool changed, ref bool open)
        {
            return Open(ref id, FindDay(id), new DateUtil.TimeOfDay(0), new DateUtil.TimeOfDay(0), ref changed, ref open);
        }

        // Saves new times (and title) for appointment id on date.
        public static void ehk(int id, DateTime date, DateUtil.TimeOfDay start, DateUtil.TimeOfDay end, string text)
        {
            Execute("UPDATE Appointments SET StartTime=@p0, EndTime=@p1, Title=@p2, Modified=@p3 WHERE ID=@p4", At(date, start), At(date, end), text, DateTime.Now, id);
        }

        // The day of appointment id (today when there is none).
        public static DateTime FindDay(int id)
        {
            object start = Scalar("SELECT StartTime FROM Appointments WHERE ID=@p0", id);
            return start == DBNull.Value ? DateTime.Today : Convert.ToDateTime(start).Date;
        }

        // The first appointment of date; false when the day has none.
        public static bool FindDay(ref int id, DateTime date)
        {
            object found = Scalar("SELECT ID FROM Appointments WHERE FileID=@p0 AND date(StartTime)=@p1 ORDER BY StartTime", AppConfig.FirstIndex, date.ToString("yyyy-MM-dd"));
            if (found == DBNull.Value)
                return false;
            id = Convert.ToInt32(found);
            return true;
        }

        // Minutes after midnight of the earliest appointment in the week of date (8:00 when the week has none): where the week view scrolls to.
        public static int ehk(DateTime date)
        {
            object first = Scalar("SELECT MIN(time(StartTime)) FROM Appointments WHERE FileID=@p0 AND date(StartTime) BETWEEN @p1 AND @p2", AppConfig.FirstIndex, DateUtil.mtq(date).ToString("yyyy-MM-dd"), DateUtil.mtt(date).ToString("yyyy-MM-dd"));
            return first == DBNull.Value ? 8 * 60 : (int)TimeSpan.Parse(first.ToString()).TotalMinutes;
        }

        // The start time of appointment id.
        public static DateUtil.TimeOfDay msd(int id)
        {
            object start = Scalar("SELECT StartTime FROM Appointments WHERE ID=@p0", id);
            DateTime time = start == DBNull.Value ? DateTime.Today : Convert.ToDateTime(start);
            return new DateUtil.TimeOfDay(time.Hour, time.Minute);
        }

        // Deletes the appointment with the pictures its Documents page added (Images rows whose ParentID it is, and their files).
        public static void DeleteAppointment(int id)
        {
            Execute("DELETE FROM Appointments WHERE ID=@p0", id);
            using (SQLiteCommand command = Command("SELECT ID FROM Images WHERE ParentID=@p0 AND FileID=@p1", id, AppConfig.FirstIndex))
            using (SQLiteDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    FileUtils.DeleteFile(ImageUtils.BuildLabel(Convert.ToInt32(reader.GetValue(0)), "Image"));
            Execute("DELETE FROM Images WHERE ParentID=@p0 AND FileID=@p1", id, AppConfig.FirstIndex);
        }
    }
}
