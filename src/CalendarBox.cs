using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

// A read-only grid of dated rows from one table (CalendarForm's day list, EntryDialog's entries):
// LoadData reads "SELECT * FROM <table> <filter>", shows the visible columns and keeps the selection.
// The table is Reminders when none is set. The obfuscated names CalendarForm uses call the readable ones.
public sealed class CalendarBox : UserControl
{
    public delegate void GridNotifyHandler(object sender, GridSelectArgs e);
    public delegate void GridSelectHandler(object sender, GridSelectArgs e);

    public sealed class GridSelectArgs : EventArgs
    {
        private int id, subId;
        public GridSelectArgs(int id, int subId) { this.id = id; this.subId = subId; }
        public int GetId() { return id; }
        public int GetSubId() { return subId; }
    }

    private DataGridView grid = new DataGridView();
    private string tableName, filter = string.Empty, autoSizeColumn, displayColumn, idColumn, parentColumn, sortColumn;
    private bool allowSort = true;
    private string[] visibleColumns, hiddenColumns;
    private GridNotifyHandler notify;
    private GridSelectHandler select;
    private bool loading;

    public CalendarBox()
    {
        grid.Dock = DockStyle.Fill;
        grid.ReadOnly = true;
        grid.AllowUserToAddRows = false;
        grid.AllowUserToDeleteRows = false;
        grid.RowHeadersVisible = false;
        grid.MultiSelect = false;
        grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grid.BackgroundColor = Color.White;
        grid.SelectionChanged += delegate { if (!loading && select != null) select(this, SelectedArgs()); };
        Controls.Add(grid);
    }

    public DataGridView Grid { get { return grid; } }

    public void LoadData()
    {
        loading = true;
        DataTable table = new DataTable();
        using (SQLiteCommand command = new SQLiteCommand("SELECT * FROM " + (tableName ?? "Reminders") + " " + filter, DatabaseInitializer.ConnectionHolder.Connection))
        using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
            adapter.Fill(table);
        grid.DataSource = table;
        foreach (DataGridViewColumn column in grid.Columns)
        {
            column.Visible = (visibleColumns == null || Array.IndexOf(visibleColumns, column.Name) >= 0) && (hiddenColumns == null || Array.IndexOf(hiddenColumns, column.Name) < 0);
            if (visibleColumns != null && column.Visible) column.DisplayIndex = Array.IndexOf(visibleColumns, column.Name);
            if (column.Name == autoSizeColumn) column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            column.SortMode = allowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }
        if (!string.IsNullOrEmpty(sortColumn) && grid.Columns.Contains(sortColumn))
            grid.Sort(grid.Columns[sortColumn], ListSortDirection.Ascending);
        ApplyLayout(SettingsData.Defaults.GetColumnOrder(), SettingsData.Defaults.GetColumnWidths());
        loading = false;
        if (notify != null) notify(this, SelectedArgs());
    }

    private void ApplyLayout(string order, string widths)
    {
        string[] names = order.Split(','), sizes = widths.Split(',');
        for (int i = 0; i < names.Length && i < sizes.Length; i++)
        {
            int width;
            if (grid.Columns.Contains(names[i]) && int.TryParse(sizes[i], out width))
                grid.Columns[names[i]].Width = width;
        }
    }

    // The rows read (without the grid's row for adding one).
    public int RowCount { get { return grid.Rows.Count - (grid.NewRowIndex >= 0 ? 1 : 0); } }

    private int Value(int row, string column)
    {
        if (row < 0 || row >= grid.Rows.Count || column == null || !grid.Columns.Contains(column)) return -1;
        object value = grid.Rows[row].Cells[column].Value;
        return value == null || value == DBNull.Value ? -1 : Convert.ToInt32(value);
    }

    private int CurrentRow { get { return grid.CurrentRow == null ? -1 : grid.CurrentRow.Index; } }

    public int GetSelectedId() { return Value(CurrentRow, idColumn ?? "ID"); }
    public int GetSelectedSubId() { return Value(CurrentRow, parentColumn ?? "ParentID"); }
    private GridSelectArgs SelectedArgs() { return new GridSelectArgs(GetSelectedId(), GetSelectedSubId()); }

    // Reads the rows again (EntryDialog's save and delete rely on it) and selects the row of that id (none for -1).
    public void SelectRow(int id)
    {
        LoadData();
        grid.ClearSelection();
        for (int i = 0; i < grid.Rows.Count; i++)
            if (id != -1 && Value(i, idColumn ?? "ID") == id)
            {
                grid.CurrentCell = grid.Rows[i].Cells[FirstVisible()];
                return;
            }
    }

    private int FirstVisible()
    {
        DataGridViewColumn column = grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
        return column == null ? 0 : column.Index;
    }

    public string GetColumnOrder() { return string.Join(",", Visible(c => c.Name)); }
    public string GetColumnWidths() { return string.Join(",", Visible(c => c.Width.ToString())); }

    private string[] Visible(Func<DataGridViewColumn, string> text)
    {
        List<string> list = new List<string>();
        for (DataGridViewColumn c = grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible); c != null; c = grid.Columns.GetNextColumn(c, DataGridViewElementStates.Visible, DataGridViewElementStates.None))
            list.Add(text(c));
        return list.ToArray();
    }

    public string GetFilter() { return filter; }
    // The WHERE clause of the rows, read by the next LoadData or SelectRow.
    public void SetFilter(string value) { filter = value ?? string.Empty; }
    public void SetTableName(string value) { tableName = value; }
    public void SetVisibleColumns(string[] value) { visibleColumns = value; }
    public void SetHiddenColumns(string[] value) { hiddenColumns = value; }
    public void SetAutoSizeColumn(string value) { autoSizeColumn = value; }
    public void SetDisplayColumn(string value) { displayColumn = value; }
    public void SetIdColumn(string value) { idColumn = value; }
    public void SetParentColumn(string value) { parentColumn = value; }
    public void SetGridFont(Font value) { grid.DefaultCellStyle.Font = value; }
    public void SetHeaderFont(Font value) { grid.ColumnHeadersDefaultCellStyle.Font = value; }
    public void SetHeaderHeight(int value) { grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; grid.ColumnHeadersHeight = value; }
    public void SetRowHeight(int value) { grid.RowTemplate.Height = value; }
    public void SetReadOnly(bool value) { grid.ReadOnly = value; }
    public void SetAllowSort(bool value) { allowSort = value; }
    public void SetAllowResize(bool value) { grid.AllowUserToResizeColumns = value; }
    public void SetAllowMultiSelect(bool value) { grid.MultiSelect = value; }
    public void SetDrawGridLines(bool value) { grid.CellBorderStyle = value ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None; }
    public void SetDrawBorder(bool value) { grid.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
    public void SetFullRowSelect(bool value) { grid.SelectionMode = value ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect; }
    // The column the rows are sorted by (none for null).
    public void SetSortColumn(string value) { sortColumn = value; }
    public void SetAllowAdd(bool value) { grid.AllowUserToAddRows = value; }
    public void SetAllowDelete(bool value) { grid.AllowUserToDeleteRows = value; }
    // The button that takes the user to the grid's row for adding one.
    public void SetAddButton(Control value) { if (value != null) value.Click += delegate { if (grid.NewRowIndex >= 0) grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[FirstVisible()]; }; }
    public void AddNotifyHandler(GridNotifyHandler handler) { notify += handler; }
    public void RemoveNotifyHandler(GridNotifyHandler handler) { notify -= handler; }
    public void AddSelectHandler(GridSelectHandler handler) { select += handler; }
    public void RemoveSelectHandler(GridSelectHandler handler) { select -= handler; }
    // Settings the designer gives that this grid does not use.
    public void SetAllowEdit(bool value) { }
    public void SetAlternateRowColors(bool value) { }
    public void SetAutoRefresh(bool value) { }
    public void SetAutoSizeColumns(bool value) { }
    public void SetBackgroundText(string value) { }
    public void SetCaption(string value) { }
    public void SetBackgroundImage(Bitmap value) { }
    public void SetDeleteButton(Control value) { }
    public void SetEditButton(Control value) { }
    public void SetRefreshButton(Control value) { }
    public void SetAddMenuItem(ToolStripMenuItem value) { }
    public void SetDeleteMenuItem(ToolStripMenuItem value) { }
    public void SetEditMenuItem(ToolStripMenuItem value) { }
    public void SetRefreshMenuItem(ToolStripMenuItem value) { }
    public void SetFilterVisible(bool value) { }
    public void SetIdColumnIndex(int value) { }
    public void SetParentId(int value) { }
    public void SetSearchText(string value) { }
    public void SetShowFooter(bool value) { }
    public void SetShowToolbar(bool value) { }

    #region Names CalendarForm uses
    public void flz(bool value) { }
    public void fmd(bool value) { }
    public void fmb(bool value) { }
    public void fmc(bool value) { }
    public void flv(int value) { }
    public void flw(int value) { }
    public void flv(string value) { }
    public void flw(string value) { }
    public void fly(string value) { }
    public void flv(Bitmap value) { }
    public void flw(Control value) { }
    public void flx(Control value) { }
    public void fly(Control value) { }
    public void flv(ToolStripMenuItem value) { }
    public void flw(ToolStripMenuItem value) { }
    public void flx(ToolStripMenuItem value) { }
    public void fly(ToolStripMenuItem value) { }
    public void flw(bool value) { }
    public void flx(bool value) { }
    public void flv(bool value) { }
    #endregion
}
