using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Xml;

// The File menu's import and export of the open calendar's appointments as delimited text files:
// ColumnMappingDialog maps a file's headers to the columns, ExportDialog chooses and orders them.
public partial class MainForm
{
    // The columns of an appointment a file may fill or be written from (name, title).
    private static readonly string[][] ExchangeColumns =
    {
        new[] { "Title", "Title" }, new[] { "StartTime", "Start" }, new[] { "EndTime", "End" }, new[] { "Notes", "Notes" },
        new[] { "Status", "Status" }, new[] { "CategoryID", "Category" }, new[] { "Locked", "Locked" },
        new[] { "Comments", "Comments" }, new[] { "Details", "Details" }
    };

    // The column listing both dialogs read (the rows of "Column": Name, Title, Table, Import, Export).
    internal static string AppointmentColumns()
    {
        string xml = "<Columns>";
        foreach (string[] column in ExchangeColumns)
            xml += "<Column><Name>" + column[0] + "</Name><Title>" + column[1] + "</Title><Table>Appointments</Table><Import>true</Import><Export>true</Export></Column>";
        return xml + "</Columns>";
    }

    private void AddImportExportMenu()
    {
        fileMenuItem.DropDownItems.Insert(0, new ToolStripMenuItem("&Import appointments...", null, ImportClicked) { Name = "importMenuItem" });
        fileMenuItem.DropDownItems.Insert(1, new ToolStripMenuItem("E&xport appointments...", null, ExportClicked) { Name = "exportMenuItem" });
    }

    private void ImportClicked(object sender, EventArgs e)
    {
        string file = DialogHelper2.ShowOpenFileDialog("Import appointments", "Text files (*.csv;*.txt)|*.csv;*.txt|All files (*.*)|*.*", string.Empty);
        if (file == string.Empty)
            return;
        using (ColumnMappingDialog dialog = new ColumnMappingDialog())
        {
            dialog.SourcePath = file;
            dialog.MappingXml = AppointmentColumns();
            if (dialog.ShowDialog(this) == DialogResult.OK)
                ImportRows(dialog.theImportRows, dialog.Delimiter, dialog.HasHeader, dialog.MappingSpec);
        }
        reloadMenuItem.PerformClick();
    }

    // Adds a new appointment (of today, until its columns say otherwise; of no series, as AppointmentForm's new row) to the open calendar for each row of a delimited file (after the header row
    // when hasHeader), each column of the mapping (<Column Field="column" Header="file's header" />) set to the
    // row's value under that header of the first row, as the column's own type (read in the culture's form, as
    // ExportDialog writes it; an empty value is none). Rows are split at the delimiter as the dialog splits them,
    // and those with more values than headers, or with a value its column cannot read, are left out, as its preview leaves them out.
    internal static int ImportRows(string[] rows, string delimiter, bool hasHeader, string mappingSpec)
    {
        XmlDocument mapping = new XmlDocument { XmlResolver = null };
        mapping.LoadXml(mappingSpec);
        XmlNodeList columns = mapping.SelectNodes("Columns/Column");
        string[] headers = rows[0].Split(delimiter.ToCharArray());
        DataTable schema = new DataTable();
        using (SQLiteDataAdapter adapter = new SQLiteDataAdapter("SELECT * FROM Appointments WHERE 0", DatabaseInitializer.ConnectionHolder.Connection))
            adapter.FillSchema(schema, SchemaType.Source);
        int count = 0;
        for (int row = hasHeader ? 1 : 0; row < rows.Length; row++)
        {
            string[] values = rows[row].Split(delimiter.ToCharArray());
            if (values.Length > headers.Length)
                continue;
            object[] typed = new object[columns.Count];
            try
            {
                for (int column = 0; column < columns.Count; column++)
                {
                    int index = Array.IndexOf(headers, columns[column].Attributes["Header"].Value);
                    Type type = schema.Columns[columns[column].Attributes["Field"].Value].DataType;
                    if (index >= 0 && index < values.Length)
                        typed[column] = values[index] == string.Empty && type != typeof(string) ? DBNull.Value : Convert.ChangeType(values[index], type);
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                continue;
            }
            int id = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824985345));
            DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824985345), ResourceStrings.Get(825023387), id, AppConfig.FirstIndex);
            DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824985345), ResourceStrings.Get(825038477), id, -1);
            DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824985345), ResourceStrings.Get(825090368), id, DateTime.Today);
            DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824985345), ResourceStrings.Get(825090167), id, DateTime.Today);
            for (int column = 0; column < columns.Count; column++)
                if (typed[column] != null)
                    DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824985345), columns[column].Attributes["Field"].Value, id, typed[column]);
            count++;
        }
        return count;
    }

    private void ExportClicked(object sender, EventArgs e)
    {
        using (ExportDialog dialog = new ExportDialog())
        {
            dialog.SourceKey = AppointmentColumns();
            dialog.HeaderLine = "Appointments.ID";
            dialog.FirstField = "FROM Appointments";
            dialog.SecondField = "WHERE Appointments.FileID = " + AppConfig.FirstIndex;
            dialog.ThirdField = "ORDER BY Appointments.StartTime";
            dialog.ShowDialog(this);
        }
    }
}
