/*
 * Reads and writes fields of numbered records in a SQLite table through DatabaseInitializer
 * helpers, builds a checkable menu from that table, and removes a record together with its related
 * rows and cached files. Table and column names come from ResourceStrings. Record numbers flow
 * from menu item names into ToggleMenuItem and from callers into SelectPrinter and FinishExport.
 * FinishExport can first write a timestamped export file. It then removes the record from image
 * and choice groups, deletes cache files, deletes the record and clears matching rows in every
 * table named in LookupKeys, which LoadKeys fills just before use.
 */
using System;
using System.Data.Common;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;

public sealed class ReportHelper
{
	public sealed class Models
	{
		/// <summary>
		/// ToString returns Label so list controls show the label while Index keeps the number.
		/// </summary>
		public struct PrinterItem
		{
			public int Index;

			public string Label;

			public PrinterItem(int index, string label)
			{
				this.Index = index;
				this.Label = label;
			}

			public override string ToString()
			{
				return this.Label;
			}
		}
	}

	#region ACTIVE_CALENDAR
	public static string DefaultTableName()
	{
		return ResourceStrings.Get(824986031);
	}
	/// <summary>
	/// Used by FinishExport as the group number 0.
	/// </summary>
	public static int ZeroValue()
	{
		return 0;
	}
	/// <summary>
	/// Succeeds, storing id in AppConfig.FirstIndex, when the record's decoded text is empty or
	/// equals the text from GetTextById; otherwise it shows an error box, returns false and leaves
	/// FirstIndex unchanged.
	/// </summary>
	public static bool SelectPrinter(int id)
	{
		bool result = false;
		string storedValue = ReportHelper.ReadTrimmedText(id);
		if (storedValue != string.Empty)
		{
			if (storedValue != DialogHelpers.TextByIdPrompt.GetTextById(id))
			{
				MessageBox.Show(ResourceStrings.Get(824986016), ResourceStrings.Get(824985987), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				AppConfig.FirstIndex = id;
				result = true;
			}
		}
		else
		{
			AppConfig.FirstIndex = id;
			result = true;
		}
		return result;
	}
	public static string CopyText(string text)
	{
		string result;
		result = text;
		return result;
	}
	/// <summary>
	/// The id is ignored; the result is always an empty string.
	/// </summary>
	public static string EmptyText(int id)
	{
		string empty = string.Empty;
		string result;
		result = empty;
		return result;
	}
	#endregion

	#region CALENDAR
	/// <summary>
	/// Null or DBNull yields an empty string; any other value is converted with ToString.
	/// </summary>
	public static string ReadText(int id)
	{
		string result = string.Empty;
		object obj = DatabaseInitializer.ReaderHelper.Field(ResourceStrings.Get(825025265), ResourceStrings.Get(825020242), id);
		if ((obj != DBNull.Value) && (obj != null))
		{
			result = obj.ToString();
		}
		return result;
	}

	public static int ReadCount()
	{
		// -1 marks a null or DBNull result, so callers can tell it apart from a real count of 0.
		int result = -1;
		object obj = DatabaseInitializer.SqliteExecutor.Execute(ResourceStrings.Get(824986003), ResourceStrings.Get(824986104), string.Empty, string.Empty);
		if ((obj != DBNull.Value) && (obj != null))
		{
			result = Convert.ToInt32(obj);
		}
		return result;
	}

	/// <summary>
	/// Takes its number from GetLastInsertId, then fills five columns of that record: two with the
	/// current time, one with a resource string, one with null and one with empty text.
	/// </summary>
	public static int CreateRecord()
	{
		int num = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824986104));
		DatabaseInitializer.ReaderHelper.Field(ResourceStrings.Get(825025265), ResourceStrings.Get(825030972), num, DateTime.Now);
		DatabaseInitializer.ReaderHelper.Field(ResourceStrings.Get(825025265), ResourceStrings.Get(825030925), num, DateTime.Now);
		DatabaseInitializer.ReaderHelper.Field(ResourceStrings.Get(825025265), ResourceStrings.Get(825020242), num, ResourceStrings.Get(824986055));
		DatabaseInitializer.ReaderHelper.Field(ResourceStrings.Get(825025265), ResourceStrings.Get(825025018), num, null);
		DatabaseInitializer.ReaderHelper.Field(ResourceStrings.Get(825025265), ResourceStrings.Get(825024978), num, string.Empty);
		return num;
	}

	public static int ReadId()
	{
		// Returns the table's row count, not a value read from a record.
		return DatabaseInitializer.SqliteQueries.CountTableRows(ResourceStrings.Get(825025265));
	}

	public static string ReadTrimmedText(int id)
	{
		string result = string.Empty;
		object obj = DatabaseInitializer.ReaderHelper.Field(ResourceStrings.Get(825025265), ResourceStrings.Get(825024961), id);
		if ((obj != DBNull.Value) && (obj != null))
		{
			if (obj != (object)string.Empty)
			{
				// The stored value passes through StringCipher.DecodeChars before it is returned;
				// null or DBNull gives an empty string.
				result = StringCipher.DecodeChars(obj.ToString());
			}
		}
		return result;
	}

	public static bool ReadFlag(int id)
	{
		bool result = false;
		object obj = DatabaseInitializer.ReaderHelper.Field(ResourceStrings.Get(825025265), ResourceStrings.Get(825025008), id);
		if ((obj != DBNull.Value) && (obj != null))
		{
			// A missing value reads as false.
			result = Convert.ToBoolean(obj);
		}
		return result;
	}

	public static int ReadDefaultCount()
	{
		int result = -1;
		// Same as ReadCount except for the third argument; -1 again marks no result.
		object obj = DatabaseInitializer.SqliteExecutor.Execute(ResourceStrings.Get(824986003), ResourceStrings.Get(824986104), ResourceStrings.Get(824986069), string.Empty);
		if ((obj != DBNull.Value) && (obj != null))
		{
			result = Convert.ToInt32(obj);
		}
		return result;
	}
	#endregion

	#region MENU
	public static void ToggleMenuItem(object sender)
	{
		// BuildMenu sets each item's Name to the record number; a non-numeric name makes
		// Convert.ToInt32 throw.
		int num = Convert.ToInt32(((ToolStripMenuItem)sender).Name);
		bool flag = ReportHelper.ReadFlag(num);
		DatabaseInitializer.SqliteExecutor.Execute(ResourceStrings.Get(824985911));
		// Writes the inverse of the flag read before the statement above, so each click flips the
		// stored state.
		DatabaseInitializer.ReaderHelper.Field(ResourceStrings.Get(825025265), ResourceStrings.Get(825025008), num, !flag);
	}
	/// <summary>
	/// Clears and rebuilds the submenu from a query, one item per row. The text comes from one
	/// column and the Name from another, which ToggleMenuItem later parses as the record number. On
	/// an error a message box appears and items added before it stay.
	/// </summary>
	public static void BuildMenu(ToolStripMenuItem menuItem, EventHandler clickHandler)
	{
		menuItem.DropDownItems.Clear();
		SQLiteCommand sqLiteCommand = new SQLiteCommand();
		sqLiteCommand.Connection = DatabaseInitializer.ConnectionHolder.Connection;
		try
		{
			sqLiteCommand.CommandText = ResourceStrings.Get(824985872);
			SQLiteDataReader sQLiteDataReader = sqLiteCommand.ExecuteReader();
			while (sQLiteDataReader.Read())
			{
				ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(sQLiteDataReader[ResourceStrings.Get(825020242)].ToString(), null, null, sQLiteDataReader[ResourceStrings.Get(825008235)].ToString());
				if (sQLiteDataReader[ResourceStrings.Get(825025008)] != DBNull.Value)
				{
					toolStripMenuItem.Checked = Convert.ToBoolean(sQLiteDataReader[ResourceStrings.Get(825025008)]);
				}
				else
				{
					// A DBNull flag shows as unchecked.
					toolStripMenuItem.Checked = false;
				}
				// Every item gets the same handler, which must tell items apart by sender.
				toolStripMenuItem.Click += new EventHandler(clickHandler.Invoke);
				menuItem.DropDownItems.Add(toolStripMenuItem);
			}
			sQLiteDataReader.Dispose();
			sqLiteCommand.Dispose();
		}
		catch (Exception ex)
		{
			MessageBox.Show(ResourceStrings.Get(825024804) + ex.Message);
		}
	}
	#endregion

	#region SPECIAL_TABLES
	/// <summary>
	/// Despite its name, it only deletes files: for each row of a query built from tableName and
	/// id, it removes the cache file named prefix + row value + suffix. The do-while body runs at
	/// least once because it is entered only when the table is not empty.
	/// </summary>
	public static void ExportRows(string filePrefix, string tableName, int id)
	{
		DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable(ResourceStrings.Get(824985787) + tableName + ResourceStrings.Get(824985733) + id.ToString());
		table.Open();
		if (!table.IsEmpty())
		{
			do
			{
				FileUtils.DeleteFile(AppDirectories.CacheDirectory() + filePrefix + table.GetValue(ResourceStrings.Get(825008235)).ToString() + ResourceStrings.Get(825013359));
				table.MoveNext();
			}
			while (!table.IsLoaded);
		}
		table.Close();
		table.Dispose();
	}

	public static void LoadKeys()
	{
		// Replaces the array on every call with 34 table names, which FinishExport clears rows
		// from.
		ReportHelper.LookupKeys = new string[]
		{
			ResourceStrings.Get(824985839),
			ResourceStrings.Get(824985854),
			ResourceStrings.Get(824985806),
			ResourceStrings.Get(824985819),
			ResourceStrings.Get(824985641),
			ResourceStrings.Get(824985649),
			ResourceStrings.Get(824985624),
			ResourceStrings.Get(824985726),
			ResourceStrings.Get(824985671),
			ResourceStrings.Get(824985518),
			ResourceStrings.Get(824985528),
			ResourceStrings.Get(824985472),
			ResourceStrings.Get(824985490),
			ResourceStrings.Get(824985598),
			ResourceStrings.Get(824985542),
			ResourceStrings.Get(824985554),
			ResourceStrings.Get(824985402),
			ResourceStrings.Get(824985345),
			ResourceStrings.Get(824985364),
			ResourceStrings.Get(825002240),
			ResourceStrings.Get(825002352),
			ResourceStrings.Get(825002450),
			ResourceStrings.Get(824985465),
			ResourceStrings.Get(824985415),
			ResourceStrings.Get(824985432),
			ResourceStrings.Get(824985251),
			ResourceStrings.Get(824985231),
			ResourceStrings.Get(824985239),
			ResourceStrings.Get(824985319),
			ResourceStrings.Get(824985332),
			ResourceStrings.Get(824985288),
			ResourceStrings.Get(824985307),
			ResourceStrings.Get(824985126),
			ResourceStrings.Get(824985099)
		};
	}
	#endregion

	#region DB_CREATE
	public static string BlankText(int id)
	{
		string result = string.Empty;
		string result2;
		result2 = result;
		return result2;
	}

	public static void Run(int id)
	{
		// Run always makes the backup before removing.
		ReportHelper.FinishExport(id, true);
	}

	public static void FinishExport(int id, bool backup)
	{
		if (backup)
		{
			// The backup name joins seven parts: a folder under the alternate base directory, the
			// product name upper-cased with spaces turned to underscores, a separator, the date, a
			// separator, the time and a suffix. The culture's date and time separators are swapped
			// out so characters such as '/' or ':' never reach the file name.
			string str = AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824985119);
			FileHelper.EnsureDirectory(str);
			string[] array = new string[7];
			array[0] = str;
			array[1] = TextHelper.Clean(AppInfo.ProductName).ToUpper().Replace(' ', '_');
			array[2] = ResourceStrings.Get(825002028);
			array[3] = DateTime.Now.ToString(ResourceStrings.Get(825007529)).Replace(DateTimeFormatInfo.CurrentInfo.DateSeparator, ResourceStrings.Get(825002045));
			array[4] = ResourceStrings.Get(825002045);
			array[5] = DateTime.Now.ToString(ResourceStrings.Get(824985104)).Replace(DateTimeFormatInfo.CurrentInfo.TimeSeparator, ResourceStrings.Get(825002045));
			array[6] = ResourceStrings.Get(825002037);
			str = string.Concat(array);
			// The message box shows the path before the export runs.
			MessageBox.Show(ResourceStrings.Get(824985192) + str, ResourceStrings.Get(824985044), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			PresetFileManager.ExportWithOption(str, false);
		}
		// The record leaves group 0 and the shared group in both the image library and the choice
		// list before its rows are deleted.
		ImageLibrary.RemoveItemFromGroup(id, ReportHelper.ZeroValue());
		ImageLibrary.RemoveItemFromGroup(id, TypeContainer.ReservedTypeOne.SharedGroupId());
		ChoiceList.RemoveFromGroup(id, ReportHelper.ZeroValue());
		ChoiceList.RemoveFromGroup(id, TypeContainer.ReservedTypeOne.SharedGroupId());
		// Runs before the loop below, because that table is also in LookupKeys and its rows are
		// needed to find the cache files to delete.
		ReportHelper.ExportRows(TypeContainer.ReservedTypeOne.FilePrefix(), ResourceStrings.Get(824985472), id);
		// Filled here so LookupKeys is set before the loop reads it.
		ReportHelper.LoadKeys();
		DatabaseInitializer.SqliteExecutor.Execute(ResourceStrings.Get(825025265), id);
		string[] array2 = ReportHelper.LookupKeys;
		for (int i = 0; i < array2.Length; i++)
		{
			string tableName = array2[i];
			DatabaseInitializer.SqliteExecutor.Execute(tableName, ResourceStrings.Get(824984887) + id.ToString());
		}
		// Removes the record's own cache file, named from DefaultTableName and id with the same
		// suffix ExportRows uses.
		FileUtils.DeleteFile(AppDirectories.CacheDirectory() + ReportHelper.DefaultTableName() + id.ToString() + ResourceStrings.Get(825013359));
	}

	/// <summary>
	/// Null until LoadKeys runs.
	/// </summary>
	public static string[] LookupKeys;
	#endregion
}
