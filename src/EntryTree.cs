using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

// The rows of a lookup table (ID, display columns, colours) of the open file as a tree, one node a row.
public sealed class EntryTree : UserControl
{
    public sealed class EntryTreeEventArgs : EventArgs
    {
        private int entryId;
        public EntryTreeEventArgs(int id) { entryId = id; }
        public int GetEntryId() { return entryId; }
    }

    public delegate void EntryTreeEventHandler(object sender, EntryTreeEventArgs e);

    private TreeView tree = new TreeView();
    private string tableName = string.Empty;
    private string sortColumn = string.Empty;
    private string[] displayColumns = new string[0];
    private bool showBackColor;
    private bool showForeColor;
    private int rootId = -1;
    private int currentId = -1;
    private Font groupFont;
    private Control addButton, deleteButton, editButton;
    private ToolStripItem addMenuItem, editMenuItem;
    private EntryTreeEventHandler selectionChanged;
    private EntryTreeEventHandler nodeChanged;

    public EntryTree()
    {
        tree.Dock = DockStyle.Fill;
        tree.HideSelection = false;
        tree.AfterSelect += new TreeViewEventHandler(OnAfterSelect);
        tree.AfterCheck += new TreeViewEventHandler(OnAfterCheck);
        Controls.Add(tree);
    }

    public void SetTableName(string value) { tableName = value; }
    public void SetSortColumn(string value) { sortColumn = value; }
    public void SetDisplayColumns(string[] value) { displayColumns = value; }
    public void SetShowBackColor(bool value) { showBackColor = value; }
    public void SetShowForeColor(bool value) { showForeColor = value; }
    public void SetRootId(int value) { rootId = value; }
    public void SetCurrentId(int value) { currentId = value; }
    public void SetCheckBoxes(bool value) { tree.CheckBoxes = value; }
    public void SetAllowDrag(bool value) { tree.AllowDrop = value; }
    public void SetItemFont(Font value) { tree.Font = value; }
    public void SetGroupFont(Font value) { groupFont = value; }
    public void SetItemHeight(int value) { tree.ItemHeight = value; }
    public void SetIndent(int value) { tree.Indent = value; }
    public void SetShowLines(bool value) { tree.ShowLines = value; }
    public void SetShowRoot(bool value) { tree.ShowRootLines = value; }
    public void SetAddButton(Control value) { addButton = value; }
    public void SetDeleteButton(Control value) { deleteButton = value; }
    public void SetEditButton(Control value) { editButton = value; }
    public void SetAddMenuItem(ToolStripItem value) { addMenuItem = value; }
    public void SetEditMenuItem(ToolStripItem value) { editMenuItem = value; }
    public void AddSelectionHandler(EntryTreeEventHandler handler) { selectionChanged += handler; }
    public void RemoveSelectionHandler(EntryTreeEventHandler handler) { selectionChanged -= handler; }
    public void AddNodeChangeHandler(EntryTreeEventHandler handler) { nodeChanged += handler; }
    public void RemoveNodeChangeHandler(EntryTreeEventHandler handler) { nodeChanged -= handler; }

    public int GetSelectedId()
    {
        return tree.SelectedNode == null ? -1 : Convert.ToInt32(tree.SelectedNode.Name);
    }

    // Reads the rows of the table that belong to the open file.
    public void LoadEntries()
    {
        tree.BeginUpdate();
        tree.Nodes.Clear();
        if (tableName != string.Empty)
        {
            string sql = "SELECT * FROM [" + tableName + "] WHERE FileID = " + AppConfig.FirstIndex.ToString()
                + (sortColumn != string.Empty ? " ORDER BY " + sortColumn : string.Empty);
            using (SQLiteCommand command = new SQLiteCommand(sql, DatabaseInitializer.ConnectionHolder.Connection))
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    string text = string.Empty;
                    foreach (string column in displayColumns)
                        text += (text == string.Empty ? string.Empty : " ") + reader[column].ToString();
                    TreeNode node = tree.Nodes.Add(reader["ID"].ToString(), text);
                    if (showForeColor) node.ForeColor = ColorHelper.ParseColor(reader["ForeColor"].ToString());
                    if (showBackColor) node.BackColor = ColorHelper.ParseColor(reader["BackColor"].ToString());
                }
            }
        }
        tree.EndUpdate();
    }

    // Reloads the rows and selects the one with the id (-1: none).
    public void SelectEntry(int id)
    {
        LoadEntries();
        currentId = id;
        TreeNode[] found = tree.Nodes.Find(id.ToString(), false);
        if (found.Length > 0)
        {
            tree.SelectedNode = found[0];
        }
        else if (selectionChanged != null)
        {
            selectionChanged(this, new EntryTreeEventArgs(-1));
        }
    }

    private void OnAfterSelect(object sender, TreeViewEventArgs e)
    {
        if (selectionChanged != null) selectionChanged(this, new EntryTreeEventArgs(GetSelectedId()));
    }

    private void OnAfterCheck(object sender, TreeViewEventArgs e)
    {
        if (nodeChanged != null) nodeChanged(this, new EntryTreeEventArgs(Convert.ToInt32(e.Node.Name)));
    }
}
