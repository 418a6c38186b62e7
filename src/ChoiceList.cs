using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

// The list of files attached to a record (table Attachments: a group = the record's kind, the owner = its id),
// with a toolbar to add, open and delete them.
public partial class ChoiceList : UserControl
{
    public class ButtonOptions { public bool Highlighted; public bool Visible = true; }

    public SQLiteConnection databaseConnection;
    public int categoryId;
    public int editingId = -1;
    public bool AllowEdit, AllowSort, ReadOnly;
    public string SortColumn = "FileName";
    public Control AddControl, DeleteControl, EditControl, OpenControl, RenameControl, SaveControl;
    public ButtonOptions AddOptions = new ButtonOptions(), DeleteOptions = new ButtonOptions(), EditOptions = new ButtonOptions(),
        OpenOptions = new ButtonOptions(), RenameOptions = new ButtonOptions(), SaveOptions = new ButtonOptions();

    private Label titleLabel = new Label();
    private ToolStrip toolbar = new ToolStrip();
    private ListView list = new ListView();

    public ChoiceList()
    {
        titleLabel.Dock = DockStyle.Top;
        list.Dock = DockStyle.Fill;
        list.View = View.Details;
        list.FullRowSelect = true;
        list.DoubleClick += delegate { OpenFile(); };
        toolbar.Items.Add("Add", null, delegate { AddFile(); });
        toolbar.Items.Add("Open", null, delegate { OpenFile(); });
        toolbar.Items.Add("Delete", null, delegate { DeleteFile(); });
        Controls.Add(list);
        Controls.Add(toolbar);
        Controls.Add(titleLabel);
    }

    public string Title { get { return titleLabel.Text; } set { titleLabel.Text = value; } }
    public bool ShowToolbar { get { return toolbar.Visible; } set { toolbar.Visible = value; } }
    public int SelectedIndex
    {
        get { return list.SelectedIndices.Count > 0 ? list.SelectedIndices[0] : -1; }
        set { if (value >= 0 && value < list.Items.Count) list.Items[value].Selected = true; }
    }

    public string[] VisibleColumns
    {
        get { string[] names = new string[list.Columns.Count]; for (int i = 0; i < names.Length; i++) names[i] = list.Columns[i].Text; return names; }
        set { list.Columns.Clear(); foreach (string name in value) list.Columns.Add(name, 110); }
    }

    private SQLiteCommand Command(string sql)
    {
        SQLiteCommand command = new SQLiteCommand(sql, databaseConnection);
        command.Parameters.AddWithValue("@g", Convert.ToInt32(Tag));
        command.Parameters.AddWithValue("@c", categoryId);
        command.Parameters.AddWithValue("@p", editingId);
        return command;
    }

    // Lists the owner's files and selects the one with the id given.
    public void LoadItems(int selectId)
    {
        list.Items.Clear();
        using (SQLiteCommand command = Command("SELECT * FROM Attachments WHERE GroupID = @g AND FileID = @c AND ParentID = @p ORDER BY " + SortColumn))
        using (SQLiteDataReader reader = command.ExecuteReader())
            while (reader.Read())
            {
                ListViewItem item = new ListViewItem();
                item.Tag = Convert.ToInt32(reader["ID"]);
                for (int i = 0; i < list.Columns.Count; i++)
                {
                    string text = reader[list.Columns[i].Text].ToString();
                    if (i == 0) item.Text = text; else item.SubItems.Add(text);
                }
                list.Items.Add(item);
                item.Selected = (int)item.Tag == selectId;
            }
    }

    public void AddFile()
    {
        if (ReadOnly) return;
        using (OpenFileDialog dialog = new OpenFileDialog())
        {
            if (dialog.ShowDialog(this) != DialogResult.OK) return;
            AddFile(dialog.FileName);
        }
    }

    public void AddFile(string path)
    {
        FileInfo file = new FileInfo(path);
        using (SQLiteCommand command = Command("INSERT INTO Attachments (GroupID, FileID, ParentID, FileName, FileType, FileSize, FileDate, Data) VALUES (@g, @c, @p, @n, @t, @s, @d, @b)"))
        {
            command.Parameters.AddWithValue("@n", file.Name);
            command.Parameters.AddWithValue("@t", file.Extension.TrimStart('.'));
            command.Parameters.AddWithValue("@s", file.Length);
            command.Parameters.AddWithValue("@d", file.LastWriteTime);
            command.Parameters.AddWithValue("@b", File.ReadAllBytes(path));
            command.ExecuteNonQuery();
        }
        LoadItems(-1);
    }

    private void OpenFile()
    {
        if (SelectedIndex < 0) return;
        using (SQLiteCommand command = Command("SELECT FileName, Data FROM Attachments WHERE ID = " + list.Items[SelectedIndex].Tag))
        using (SQLiteDataReader reader = command.ExecuteReader())
            if (reader.Read())
            {
                string path = Path.Combine(Path.GetTempPath(), reader["FileName"].ToString());
                File.WriteAllBytes(path, (byte[])reader["Data"]);
                System.Diagnostics.Process.Start(path);
            }
    }

    private void DeleteFile()
    {
        if (ReadOnly || SelectedIndex < 0) return;
        Command("DELETE FROM Attachments WHERE ID = " + list.Items[SelectedIndex].Tag).ExecuteNonQuery();
        LoadItems(-1);
    }
}
