/*
 * Reads and writes per-shift data in the SQLite store, always filtered by AppConfig.FirstIndex as
 * the shift number. Defaults keeps the grid column layout through ValueStore. The count queries
 * run only when a table named "phurti" exists and otherwise return zero values. ShowDateDialog
 * opens a modal calendar form.
 */
using FastReport;
using FastReport.Export.Pdf;
using System;
using System.Data.SQLite;

public sealed class SettingsData
{
	public sealed class Labels
	{
		public static string[] Names = new string[]
		{
			"3DD02032B8E7373",
			"3E30FDFDB651"
		};
	}
	public sealed class Defaults
	{
		// The grids' column order and widths (comma-separated), read back by CalendarBox.LoadData.
		public static void SaveGridLayout(string order, string widths)
		{
			ValueStore.SetStringValue(AppConfig.FirstIndex, "Grid", "ColumnOrder", order);
			ValueStore.SetStringValue(AppConfig.FirstIndex, "Grid", "ColumnWidths", widths);
		}
		public static string GetColumnOrder() { return ValueStore.GetStringValue(AppConfig.FirstIndex, "Grid", "ColumnOrder", string.Empty); }
		public static string GetColumnWidths() { return ValueStore.GetStringValue(AppConfig.FirstIndex, "Grid", "ColumnWidths", string.Empty); }
	}
	/// <summary>
	/// Returns -1 when the query yields null or DBNull.
	/// </summary>
	public static int LoadIntSetting()
	{
		int result = -1;
		object value = DatabaseInitializer.SqliteExecutor.Execute("sysDate", "Hij", "shiftNo=" + AppConfig.FirstIndex.ToString(), string.Empty);
		bool flag = value != DBNull.Value && value != null;
		if (flag)
		{
			result = Convert.ToInt32(value);
		}
		return result;
	}
	public static void ShowDateDialog(DateTime date, bool firstWeek, bool secondWeek)
	{
		CalendarForm form = new CalendarForm();
		form.selectedDate = date;
		form.showFirstWeek = firstWeek;
		form.showSecondWeek = secondWeek;
		// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
		// explicitly.
		form.ShowDialog();
		form.Dispose();
	}
	/// <summary>
	/// Dates are compared as MMDD numbers, so the year is ignored. For example, 15 Jan to 3 Feb
	/// adds "&gt;=0115 AND &lt;=0203". DateTime.MinValue as fromDate means no date filter, and when
	/// both week flags are set, both payType conditions are ANDed.
	/// </summary>
	public static int SaveScheduleEntry(DateTime fromDate, DateTime toDate, bool firstWeek, bool secondWeek)
	{
		int num = 0;
		bool flag = DatabaseInitializer.SqliteQueries.ContainsTable("phurti");
		if (flag)
		{
			string text = "SELECT COUNT(*) FROM tbl_PayAmount WHERE shiftNo=" + AppConfig.FirstIndex.ToString();
			bool flag2 = fromDate != DateTime.MinValue;
			if (flag2)
			{
				text = string.Concat(new string[]
				{
					text,
					" AND paySubject>=",
					fromDate.Month.ToString("00"),
					fromDate.Day.ToString("00"),
					" AND paySubject<=",
					toDate.Month.ToString("00"),
					toDate.Day.ToString("00")
				});
			}
			text += " ";
			bool flag3 = firstWeek;
			if (flag3)
			{
				text += " AND payType=1 ";
			}
			bool flag4 = secondWeek;
			if (flag4)
			{
				text += " AND payType=3 ";
			}
			object value = DatabaseInitializer.SqliteExecutor.ExecuteScalar(text);
			bool flag5 = value != DBNull.Value && value != null;
			if (flag5)
			{
				num = Convert.ToInt32(value);
			}
		}
		return num;
	}
	/// <summary>
	/// Returns one slot per day of the month, with sysDate n stored at index n-1. Days without a
	/// row stay 0, and the month is matched as two-digit text, for example "03".
	/// </summary>
	public static int[] LoadMonthlyCounts(int month)
	{
		int[] array = new int[0];
		array = new int[31];
		int num = 0;
		while (num < array.Length)
		{
			array[num] = 0;
			num++;
		}
		bool flag = DatabaseInitializer.SqliteQueries.ContainsTable("phurti");
		if (flag)
		{
			SQLiteCommand sQLiteCommand = new SQLiteCommand();
			sQLiteCommand.Connection = DatabaseInitializer.ConnectionHolder.Connection;
			sQLiteCommand.CommandText = string.Concat(new string[]
			{
				"SELECT sysDate,remain FROM tbl_Taarof ",
				"WHERE shiftNo=",
				AppConfig.FirstIndex.ToString(),
				" AND tarikhMah ='",
				month.ToString("00"),
				"' ORDER BY sysDate"
			});
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			bool hasRows = sQLiteDataReader.HasRows;
			if (hasRows)
			{
				while (sQLiteDataReader.Read())
				{
					bool flag2 = sQLiteDataReader["sysDate"] != DBNull.Value && sQLiteDataReader["remain"] != DBNull.Value;
					if (flag2)
					{
						// When several rows share a sysDate, the last one read overwrites the
						// slot.
						array[Convert.ToInt32(sQLiteDataReader["sysDate"]) - 1] = Convert.ToInt32(sQLiteDataReader["remain"]);
					}
				}
			}
			sQLiteDataReader.Close();
			sQLiteCommand.Dispose();
		}
		return array;
	}
}
