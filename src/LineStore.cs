/*
 * Reads and writes text fields of one SQLite row per id, and offers a dialog for editing a field
 * as lines. SaveLines, LoadLines and ImportFile each call EnsureRowExists first, so their update
 * or select always has a row to work on. Lines are joined into one field value on save and split
 * back into an array on load. Each database method catches its own exceptions and shows the
 * message in a box instead of passing them up, so a failed load returns whatever was gathered
 * before the error.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using MiscCtrl;

/// <summary>
/// Class SQLite structure
/// </summary>
public sealed class LineStore {
  public LineStore() {
  }

  public static bool SchemaReady = false;

  /// <summary>
  /// Runs a count query for the id. When it returns 0, it inserts a row for that id and returns
  /// true; otherwise it returns false. The commands run on the shared ConnectionHolder connection,
  /// not on the local connection opened below.
  /// </summary>
  public static bool EnsureRowExists(int intID) {
    bool result = false;

    SQLiteConnection dbConnection = new SQLiteConnection(DatabaseInitializer.ConnectionHolder.ConnectionString);
    SQLiteCommand cmd = new SQLiteCommand(ResourceStrings.kzw(824995751) + intID);

    cmd.Connection = DatabaseInitializer.ConnectionHolder.Connection;
    dbConnection.Open();

    if (Convert.ToInt16(cmd.ExecuteScalar().ToString()) == 0) {
      cmd.CommandText = ResourceStrings.kzw(824995730) + intID + ResourceStrings.kzw(825002488);

      cmd.ExecuteNonQuery();
      result = true;
    }

    dbConnection.Close();

    dbConnection.Dispose();

    return result;
  }

  /// <summary>
  /// Returns true only when the user confirms with OK. On cancel nothing is written and the stored
  /// text is left unchanged.
  /// </summary>
  public static bool ShowLinesDialog(string strStringNameFiled, int intID) {
    bool istID = false;
    LinesEditorForm frmEb = new LinesEditorForm();
    frmEb.bdz.Lines = LoadLines(strStringNameFiled, intID);

    if (frmEb.ShowDialog() == DialogResult.OK) {
      SaveLines(strStringNameFiled, intID, frmEb.bdz.Lines);
      istID = true;
    }

    frmEb.Dispose();

    return istID;
  }

  public static void SaveLines(string strStringNameFiled, int intID, string[] strText) {
    try {
      EnsureRowExists(intID);

      SQLiteConnection dbConnection = new SQLiteConnection(DatabaseInitializer.ConnectionHolder.ConnectionString);
      // The field name is concatenated into the SQL as it is, while the joined text goes through
      // EscapeQuotes before it is concatenated.
      SQLiteCommand cmd1 = new SQLiteCommand(ResourceStrings.kzw(824995778) + strStringNameFiled + ResourceStrings.kzw(824995621) +
                                            TextHelper.EscapeQuotes(ArrayHelper.Join(ArrayHelper.nmu(strText))) + ResourceStrings.kzw(824995644) + intID.ToString());

      cmd1.Connection = DatabaseInitializer.ConnectionHolder.Connection;
      dbConnection.Open();
      cmd1.ExecuteNonQuery();
      dbConnection.Close();

      dbConnection.Dispose();
    } catch (Exception ex) { MessageBox.Show(ResourceStrings.kzw(825024804) + ex.Message); }
  }
  /// <summary>
  /// Получение текста из базы данных
  /// </summary>
  public static string[] LoadValues(string strStringNameFiled, string nameColumn, int intID) {
    string strReturn = string.Empty;
    SQLiteCommand sQLiteCm10 = new SQLiteCommand();
    sQLiteCm10.Connection = DatabaseInitializer.ConnectionHolder.Connection;
    SQLiteDataReader sqlDR1;
    // Вывод данных
    // Загрузка данных
    try {
      sQLiteCm10.CommandText = ResourceStrings.kzw(825020406) + nameColumn + ResourceStrings.kzw(824969578) +
                               strStringNameFiled + ResourceStrings.kzw(824985733) + intID.ToString();

      sqlDR1 = sQLiteCm10.ExecuteReader();

      if (sqlDR1.HasRows) {
        while (sqlDR1.Read()) {
          // Null and empty values are skipped, so they add no element to the result.
          if ((sqlDR1[nameColumn] != System.DBNull.Value) && (sqlDR1[nameColumn].ToString() != string.Empty))
            strReturn += ResourceStrings.kzw(825007758) + sqlDR1[nameColumn].ToString();
        }
      }
      sqlDR1.Close();
      sQLiteCm10.Dispose();
    } catch (Exception ex) { MessageBox.Show(ResourceStrings.kzw(825024804) + ex.Message); }

    // Each kept value was prefixed with the same marker, so the split yields one element per
    // value, plus whatever comes before the first marker. When no value is kept, strReturn stays
    // empty and Split returns an array holding one empty string, not an empty array.
    return strReturn.Replace(ResourceStrings.kzw(825007758), ResourceStrings.kzw(824973656)).Split(ResourceStrings.kzw(824973656).ToCharArray());
  }
  /// <summary>
  /// Получение текста из базы данных
  /// </summary>
  public static string[] LoadLines(string strStringNameFiled, int intID) {
    string strReturn = string.Empty;
    SQLiteCommand sQLiteCm10 = new SQLiteCommand();
    sQLiteCm10.Connection = DatabaseInitializer.ConnectionHolder.Connection;
    SQLiteDataReader sqlDR1;
    // Вывод данных
    // Загрузка данных
    try {
      EnsureRowExists(intID);

      sQLiteCm10.CommandText = ResourceStrings.kzw(824975335) + strStringNameFiled + ResourceStrings.kzw(824995589) + intID.ToString();

      sqlDR1 = sQLiteCm10.ExecuteReader();
      // Only the first row is read; any other rows matching the id are ignored.
      sqlDR1.Read();

      if (sqlDR1.HasRows) {
        strReturn = ResourceStrings.kzw(825007758) + sqlDR1[strStringNameFiled].ToString();
      }
      sQLiteCm10.Dispose();
    } catch (Exception ex) { MessageBox.Show(ResourceStrings.kzw(825024804) + ex.Message); }

    return ArrayHelper.hda(strReturn.Replace(ResourceStrings.kzw(825007758), ResourceStrings.kzw(824973656)).Split(ResourceStrings.kzw(824973656).ToCharArray()));
  }
  /// <summary>
  /// Импорт данных из файла
  /// </summary>
  public static bool ImportFile(string strFileName) {
    bool result = false;

    // The import runs only when EnsureRowExists(-1) had to create the row for id -1. If that row
    // already exists, the file is not read at all.
    if (EnsureRowExists(-1)) {
      string xml = System.IO.File.ReadAllText(strFileName);
      string[] tables = PathStore.kip(xml, ResourceStrings.kzw(825011843), string.Empty, string.Empty);
      int intNumber;
      for (intNumber = 0; intNumber < tables.Length; intNumber++) {
        string fileName = tables[intNumber];
        // Each name's value is split on ';' into lines and stored in the column of that name for
        // id -1.
        string[] strFileNames = PathStore.LookupValue(xml, ResourceStrings.kzw(825011843), ResourceStrings.kzw(825020311), fileName).Trim().Split(';');
        SaveLines(fileName, -1, strFileNames);
      }
    }

    return result;
  }
  /// <summary>
  /// Проверка и копирование данных из пункта в пункт если необходимо
  /// </summary>
  public static bool CreateEntry(int intKey) {
    bool result = false;
    // Looks for an existing row for intKey. When there is none, it copies the row found by the
    // second lookup, sets the copy's key column to intKey and returns true; this is the only path
    // that returns true.
    int key = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.kzw(824985839), ResourceStrings.kzw(824984887) + intKey.ToString());

    if (key == -1) {
      key = DatabaseInitializer.SqliteQueries.CloneTableRow(ResourceStrings.kzw(824985839), DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.kzw(824985839), ResourceStrings.kzw(824995711)));
      DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.kzw(824985839), ResourceStrings.kzw(825023387), key, intKey);

      result = true;
    }

    return result;
  }
  /// <summary>
  /// Обработка всех дочерних элементов для формы
  /// </summary>
  /// <param name="frmItems"></param>
  public static void RefreshComboBoxes(Control frmItems) {
    foreach (Control ucForm in frmItems.Controls) {
      // The type test is exact, so controls of a class derived from DataComboBox are not
      // refreshed, though their children are still searched by the recursion below.
      if (ucForm.GetType() == typeof(DataComboBox)) {
        (ucForm as DataComboBox).RefreshDropDownList();
      }

      if (ucForm.Controls.Count > 0) RefreshComboBoxes(ucForm);
    }
  }
}
