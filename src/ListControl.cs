using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

// The list editor of SettingsDialog2: a grid of Columns whose rows are kept in the file
// BasePath + Title + ".txt", one row a line, the KeyField column before '=' and the other after it
// (LineFile's key=value lines). Add/Remove/Edit buttons act on the grid; each change is written to the
// file at once (SettingsDialog2 hides its accept button and closes through Close).
public sealed class ListControl : UserControl
{
    private readonly DataGridView grid = new DataGridView();
    private ImageButton addButton, removeButton, editButton;
    private string[] columns = new string[0];

    public ListControl()
    {
        grid.Dock = DockStyle.Fill;
        grid.AllowUserToAddRows = false;
        grid.RowHeadersVisible = false;
        grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        grid.BackgroundColor = SystemColors.Window;
        grid.CellEndEdit += delegate { SaveChanges(); };
        Controls.Add(grid);
    }

    public bool ShowHeaders { get { return grid.ColumnHeadersVisible; } set { grid.ColumnHeadersVisible = value; } }
    public bool MultiSelect { get { return grid.MultiSelect; } set { grid.MultiSelect = value; } }
    // Without editing in place, a row is edited only through the Add and Edit buttons.
    public bool AllowEditing { get { return grid.EditMode != DataGridViewEditMode.EditProgrammatically; } set { grid.EditMode = value ? DataGridViewEditMode.EditOnKeystrokeOrF2 : DataGridViewEditMode.EditProgrammatically; } }
    public bool FullRowSelect { get { return grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect; } set { grid.SelectionMode = value ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect; } }
    public bool ShowGridLines { get { return grid.CellBorderStyle != DataGridViewCellBorderStyle.None; } set { grid.CellBorderStyle = value ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None; } }
    public bool AlternateRowColors { get { return !grid.AlternatingRowsDefaultCellStyle.BackColor.IsEmpty; } set { grid.AlternatingRowsDefaultCellStyle.BackColor = value ? Color.WhiteSmoke : Color.Empty; } }
    public Font RowFont { get { return grid.DefaultCellStyle.Font; } set { grid.DefaultCellStyle.Font = value; } }
    public Font HeaderFont { get { return grid.ColumnHeadersDefaultCellStyle.Font; } set { grid.ColumnHeadersDefaultCellStyle.Font = value; } }
    public int RowHeight { get { return grid.RowTemplate.Height; } set { grid.RowTemplate.Height = value; } }
    public int SortColumn { get; set; }
    public int FirstVisibleRow { get; set; }
    public bool ShowButtons { get; set; }
    public string KeyField { get; set; }
    public string BasePath { get; set; }
    public string Title { get; set; }
    public string[] Columns { get { return columns; } set { columns = value ?? new string[0]; } }
    public ImageButton ExtraButton { get; set; }
    public ImageButton AddButton { get { return addButton; } set { addButton = value; if (value != null) value.Click += delegate { AddRow(); }; } }
    public ImageButton RemoveButton { get { return removeButton; } set { removeButton = value; if (value != null) value.Click += delegate { RemoveRows(); }; } }
    public ImageButton EditButton { get { return editButton; } set { editButton = value; if (value != null) value.Click += delegate { if (grid.CurrentCell != null) { grid.Focus(); grid.BeginEdit(true); } }; } }

    public int SelectedIndex
    {
        get { return grid.CurrentRow == null ? -1 : grid.CurrentRow.Index; }
        set { grid.ClearSelection(); if (value >= 0 && value < grid.Rows.Count) grid.CurrentCell = grid.Rows[value].Cells[0]; }
    }

    public DataGridView Grid { get { return grid; } }

    // The file the rows are kept in.
    public string FileName { get { return (BasePath ?? string.Empty) + Title + ".txt"; } }

    // Makes the columns and loads the rows of the list file.
    public void BuildHeader()
    {
        grid.Columns.Clear();
        foreach (string column in columns)
            grid.Columns.Add(column, column);
        if (grid.Columns.Count == 0)
            return;
        int key = Math.Max(0, Array.IndexOf(columns, KeyField));
        using (LineFile file = new LineFile(FileName))
        {
            for (int i = 0; i < file.Lines.Count; i++)
            {
                string[] cells = new string[columns.Length];
                cells[key] = file.GetKeyAt(i);
                if (columns.Length > 1)
                    cells[key == 0 ? 1 : 0] = file.GetValueAt(i);
                grid.Rows.Add(cells);
            }
        }
        if (SortColumn >= 0 && SortColumn < grid.Columns.Count)
            grid.Sort(grid.Columns[SortColumn], System.ComponentModel.ListSortDirection.Ascending);
    }

    public void AddRow()
    {
        int row = grid.Rows.Add();
        grid.CurrentCell = grid.Rows[row].Cells[0];
        grid.Focus();
        grid.BeginEdit(true);
    }

    public void RemoveRows()
    {
        foreach (DataGridViewRow row in grid.SelectedRows)
            grid.Rows.Remove(row);
        if (grid.SelectedRows.Count == 0 && grid.CurrentRow != null && !FullRowSelect)
            grid.Rows.Remove(grid.CurrentRow);
        SaveChanges();
    }

    // Writes the rows back to the list file.
    public void SaveChanges()
    {
        grid.EndEdit();
        int key = Math.Max(0, Array.IndexOf(columns, KeyField));
        using (LineFile file = new LineFile())
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (IsEmpty(row))
                    continue;
                string other = row.Cells.Count > 1 ? Convert.ToString(row.Cells[key == 0 ? 1 : 0].Value) : string.Empty;
                file.Lines.Add(Convert.ToString(row.Cells[key].Value) + "=" + other);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FileName)));
            file.WriteFile(FileName);
        }
    }

    private static bool IsEmpty(DataGridViewRow row)
    {
        foreach (DataGridViewCell cell in row.Cells)
            if (Convert.ToString(cell.Value) != string.Empty)
                return false;
        return true;
    }

    // The rows as text, the columns separated by tabs, headers first.
    public string GetText()
    {
        StringBuilder text = new StringBuilder(string.Join("\t", columns)).AppendLine();
        foreach (DataGridViewRow row in grid.Rows)
        {
            string[] cells = new string[row.Cells.Count];
            for (int i = 0; i < cells.Length; i++)
                cells[i] = Convert.ToString(row.Cells[i].Value);
            text.AppendLine(string.Join("\t", cells));
        }
        return text.ToString();
    }
}
