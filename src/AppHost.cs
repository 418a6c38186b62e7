using System;
using System.Data.SQLite;
using System.Text;

// The program's calendar services and repositories over the database.
public static partial class AppHost
{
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
            StringBuilder text = new StringBuilder();
            using (SQLiteCommand command = new SQLiteCommand("SELECT Text FROM Labels WHERE Month=" + date.Month + " AND Day=" + date.Day + " ORDER BY ID", DatabaseInitializer.ConnectionHolder.Connection))
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (text.Length > 0)
                        text.Append(Environment.NewLine);
                    text.Append(reader.GetValue(0).ToString());
                }
            }
            return text.ToString();
        }
    }
}
