/*
 * Stores and fetches single text values in named columns of one row per key, creating that row
 * first when it is missing. SaveValue and LoadValue call EnsureRecord before their update or
 * select. SyncColumns fills a new row for a parent id with values derived from the table's column
 * names. Database errors in SaveValue and LoadValue are shown in a message box and not passed on.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

/// <summary>
/// Sets of declarations
/// </summary>
public sealed class ValueStore2 {
  public ValueStore2() {
  }

  public static bool SchemaChecked = false;

  /// <summary>
  /// Counts rows for the key and inserts one only when the count is 0. Unlike
  /// LineStore.EnsureRowExists, it reports nothing back.
  /// </summary>
  public static void EnsureRecord(int intKey) {
    SQLiteConnection dbConnection = new SQLiteConnection(DatabaseInitializer.ConnectionHolder.ConnectionString);
    SQLiteCommand cmd = new SQLiteCommand(ResourceStrings.kzw(824995662) + intKey.ToString());

    cmd.Connection = DatabaseInitializer.ConnectionHolder.Connection;
    dbConnection.Open();

    if (Convert.ToInt16(cmd.ExecuteScalar().ToString()) == 0) {
      cmd.CommandText = ResourceStrings.kzw(824995514) + intKey.ToString() + ResourceStrings.kzw(825002488);
      cmd.ExecuteNonQuery();
    }

    dbConnection.Close();
    dbConnection.Dispose();
  }

  public static void SaveValue(string strStringNameFiled, int intKey, string strText) {
    try {
      EnsureRecord(intKey);
      SQLiteConnection dbConnection = new SQLiteConnection(DatabaseInitializer.ConnectionHolder.ConnectionString);
      // The value is bound as the @text parameter, so it needs no quote escaping, while the column
      // name is still concatenated into the SQL.
      SQLiteCommand cmd1 = new SQLiteCommand(ResourceStrings.kzw(824995563) + strStringNameFiled + " = @text " +
                                              ResourceStrings.kzw(824995312) + intKey.ToString());
      cmd1.Parameters.AddWithValue("@text", strText);

      cmd1.Connection = DatabaseInitializer.ConnectionHolder.Connection;
      dbConnection.Open();
      cmd1.ExecuteNonQuery();
      dbConnection.Close();
      dbConnection.Dispose();
    } catch (Exception ex) { MessageBox.Show(ResourceStrings.kzw(825024804) + ex.Message); }
  }

  public static string LoadValue(string strStringNameFiled, int intKey) {
    string strReturn = string.Empty;
    SQLiteCommand sQLiteCm10 = new SQLiteCommand();
    sQLiteCm10.Connection = DatabaseInitializer.ConnectionHolder.Connection;
    SQLiteDataReader sqlDR1;
    // Вывод данных
    // Загрузка данных
    try {
      // An empty name, or a column the table does not have, skips the query. In that case the
      // method returns an empty string without creating a row.
      if (strStringNameFiled != string.Empty && DatabaseInitializer.SqliteQueries.ContainsColumn(ResourceStrings.kzw(824985854), strStringNameFiled)) {
        EnsureRecord(intKey);

        sQLiteCm10.CommandText = ResourceStrings.kzw(824975335) + strStringNameFiled + ResourceStrings.kzw(824995535) + intKey.ToString();
        sqlDR1 = sQLiteCm10.ExecuteReader();
        sqlDR1.Read();

        if (sqlDR1.HasRows) {
          strReturn = sqlDR1[strStringNameFiled].ToString();
        }
        sQLiteCm10.Dispose();
      }
    } catch (Exception ex) { MessageBox.Show(ResourceStrings.kzw(825024804) + ex.Message); }

    return strReturn;
  }

  public static bool SyncColumns(int iIDParentNode) {
    bool blVal = false;

    // Does nothing for -1, or for a parent id that already has a row. Returns true only when it
    // created a row.
    if (iIDParentNode != -1) {
      DatabaseInitializer.SqliteTable dbaDepartmentEtalon = new DatabaseInitializer.SqliteTable();
      dbaDepartmentEtalon.Statements.hdm.Add(ResourceStrings.kzw(824995370) + iIDParentNode.ToString());
      dbaDepartmentEtalon.Open();

      if (dbaDepartmentEtalon.IsEmpty()) {
        dbaDepartmentEtalon.AddNew();
        dbaDepartmentEtalon.SetValue(ResourceStrings.kzw(825023387), iIDParentNode.ToString());

        int intReplace;
        for (intReplace = 0; intReplace < dbaDepartmentEtalon.Data.Tables[0].Columns.Count; intReplace++) {
          string columnName = dbaDepartmentEtalon.Data.Tables[0].Columns[intReplace].ColumnName;
          string curInt = TextHelper.nnc(columnName);

          // For a column whose name gives a value accepted by TextHelper.hdd after TextHelper.nnc,
          // stores a fixed prefix plus that value as an integer. For example, a value of 007 is
          // written as 7.
          if (TextHelper.hdd(curInt)) {
            dbaDepartmentEtalon.SetValue(columnName, ResourceStrings.kzw(824995353) + Convert.ToInt32(curInt).ToString());
          }
        }
        dbaDepartmentEtalon.Save();
        blVal = true;
      }

      dbaDepartmentEtalon.Close();
      dbaDepartmentEtalon.Dispose();
    }

    return blVal;
  }
}
