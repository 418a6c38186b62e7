using System;
using System.Data.SQLite;

// The rows of TableName (or of SqlText) as a list: DisplayColumn is shown, KeyColumn is the value.
public sealed class LookupComboBox : ComboHost
{
    public enum AppearanceKind { Standard, Flat }
    public enum SourceKind { Table, Sql }
    public delegate void ItemChangedHandler(object sender, EventArgs e);
    public event ItemChangedHandler ItemChanged;
    public AppearanceKind Appearance = AppearanceKind.Standard;
    public SourceKind Source = SourceKind.Table;
    public string TableName = string.Empty;
    public string KeyColumn = string.Empty;
    public string DisplayColumn = string.Empty;
    public string SqlText = string.Empty;
    public string Filter = string.Empty;
    public int ColumnCount = 1;
    public bool FillOnLoad = false;
    public bool ShowEmptyItem = false;
    public bool SortItems = false;

    public System.Drawing.Font ListFont { get { return Combo.Font; } set { Combo.Font = value; } }
    public int DropDownItems { get { return Combo.MaxDropDownItems; } set { Combo.MaxDropDownItems = value; } }

    // Reads the items: those of TableName (filtered) or of SqlText.
    public void Fill()
    {
        Combo.Items.Clear();
        if (ShowEmptyItem) Combo.Items.Add(string.Empty);
        string sql = Source == SourceKind.Sql ? SqlText : (DatabaseInitializer.SqliteQueries.ContainsTable(TableName)
            ? "SELECT " + DisplayColumn + " FROM " + TableName + (Filter != string.Empty ? " WHERE " + Filter : string.Empty) + (SortItems ? " ORDER BY " + DisplayColumn : string.Empty)
            : string.Empty);
        if (sql == string.Empty) return;
        using (SQLiteCommand command = new SQLiteCommand(sql, DatabaseInitializer.ConnectionHolder.Connection))
        using (SQLiteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read()) Combo.Items.Add(reader[0].ToString());
        }
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        if (FillOnLoad && DatabaseInitializer.ConnectionHolder.IsConnected()) Fill();
    }

    protected override void OnItemChanged(EventArgs e)
    {
        if (ItemChanged != null) ItemChanged(this, e);
    }
}
