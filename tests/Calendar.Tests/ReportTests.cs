using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

// Chart and table definitions, the report tree's tables, and the report preview with its exports.
public class ReportTests
{
    public ReportTests()
    {
        TestDatabase.Open();
        // The appointments table (the update script adds it) with the columns the definitions use.
        DatabaseInitializer.SqliteExecutor.Execute("CREATE TABLE IF NOT EXISTS Appointments (ID INTEGER PRIMARY KEY AUTOINCREMENT, FileID INTEGER, Title TEXT, Status INTEGER, StartTime DATETIME, EndTime DATETIME)");
        string[][] rows = { new[] { "Gym", "1" }, new[] { "Meeting", "2" }, new[] { "Meeting", "2" }, new[] { "Dentist", "3" } };
        foreach (string[] row in rows)
            DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Appointments (FileID, Title, Status, StartTime) VALUES (" + AppConfig.FirstIndex + ", '" + row[0] + "', " + row[1] + ", '2026-01-0" + row[1] + " 10:00')");
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Appointments (FileID, Title, Status) VALUES (" + (AppConfig.FirstIndex + 7) + ", 'Other file', 1)");
        // The data files ship in the program's help folder.
        Directory.CreateDirectory(PathHelper.GetHelpFolder());
        string reports = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports");
        foreach (string file in Directory.GetFiles(reports, "*", SearchOption.AllDirectories))
        {
            string target = PathHelper.GetHelpFolder() + file.Substring(reports.Length + 1);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target, true);
        }
    }

    private static int Definition(string table, string fields, string values)
    {
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO " + table + " (FileID, " + fields + ") VALUES (" + AppConfig.FirstIndex + ", " + values + ")");
        return Convert.ToInt32(DatabaseInitializer.SqliteExecutor.ExecuteScalar("SELECT MAX(ID) FROM " + table));
    }

    private static DataTable Rows(string sql)
    {
        DataTable table = new DataTable();
        new System.Data.SQLite.SQLiteDataAdapter(sql, DatabaseInitializer.ConnectionHolder.Connection).Fill(table);
        return table;
    }

    [Fact]
    public void AChartCountsTheOpenFilesAppointmentsPerCategory()
    {
        int id = Definition("Charts", "ChartType, XColumn, YColumn, XTitle", "2, 'Appointments.Title', 'COUNT(Appointments.ID)', 'What'");
        DataTable data = Rows(ChartSqlBuilder.Build(id, AppPaths2.LanguageFile, string.Empty));
        Assert.Equal(new object[] { "Dentist", 1L, "Gym", 1L, "Meeting", 2L }, new object[] { data.Rows[0][0], data.Rows[0][1], data.Rows[1][0], data.Rows[1][1], data.Rows[2][0], data.Rows[2][1] });
        Assert.Equal(ChartKind.Pie, ColumnNameMapper.GetChartKind(id));
        Assert.Equal("What", ColumnNameMapper.GetCategoryCaption(id, "cParm1"));
        Assert.Equal("cValue", ColumnNameMapper.GetValueCaption(id, "cValue"));
    }

    [Fact]
    public void TheFilterEntryEditorWritesLimitsTheRows()
    {
        string filter = "<Filter><Condition ID=\"1\" Join=\"\" Field=\"Appointments.Title\" Operator=\"%\" Value=\"ee\" />"
            + "<Condition ID=\"2\" Join=\"OR\" Field=\"Appointments.Status\" Operator=\"&gt;=\" Value=\"3\" /></Filter>";
        int id = Definition("Charts", "XColumn, YColumn, Filter", "'Appointments.Title', 'COUNT(Appointments.ID)', '" + filter + "'");
        DataTable data = Rows(ChartSqlBuilder.Build(id, AppPaths2.LanguageFile, "Appointments.Status > 0"));
        Assert.Equal(2, data.Rows.Count);
        Assert.Equal("Dentist", data.Rows[0][0]);
        Assert.Equal("Meeting", data.Rows[1][0]);
    }

    [Fact]
    public void ATableShowsTheChosenColumnsTitledInItsSortOrder()
    {
        string columns = "<Columns><Column ID=\"1\" Field=\"Appointments.Title\" /><Column ID=\"2\" Field=\"Appointments.Status\" /></Columns>";
        string order = "<Columns><Column ID=\"1\" Field=\"Appointments.Status\" State=\"DESC\" /></Columns>";
        int id = Definition("Reports", "Columns, SortOrder", "'" + columns + "', '" + order + "'");
        DataTable data = Rows(ReservedEntry.BuildGridSql(id, AppPaths2.LanguageFile, string.Empty, string.Empty, EditMode.Grid));
        Assert.Equal("Title", data.Columns[0].ColumnName);
        Assert.Equal("Status", data.Columns[1].ColumnName);
        Assert.Equal(new object[] { "Dentist", "Meeting", "Meeting", "Gym" }, new object[] { data.Rows[0][0], data.Rows[1][0], data.Rows[2][0], data.Rows[3][0] });
    }

    [Fact]
    public void TheColumnChooserReadsBackTheColumnsItWrites()
    {
        ListTransferPanel panel = new ListTransferPanel();
        panel.SourceXml(File.ReadAllText(AppPaths2.iji));
        panel.SelectedItemsXml("<Columns><Column ID=\"1\" Field=\"Appointments.Notes\" /><Column ID=\"2\" Field=\"Appointments.Title\" /></Columns>");
        panel.LoadLists();
        Assert.Equal(2, panel.SelectedCount());
        panel.BuildSelectedXml();
        Assert.Equal("<Columns><Column ID=\"1\" Field=\"Appointments.Notes\" /><Column ID=\"2\" Field=\"Appointments.Title\" /></Columns>", panel.SelectedItemsXml());
    }

    [Fact]
    public void TheReportTreeFindsEachNodesDefinitionAndDeletesIt()
    {
        int chart = Definition("Charts", "XColumn", "'Appointments.Title'");
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO tbChartNode (FileID, ReportID, Name, Level, ImageIndex, cOrder, cO_parent) VALUES (" + AppConfig.FirstIndex + ", " + chart + ", 'By title', 0, 2, 0, 0)");
        int node = Convert.ToInt32(DatabaseInitializer.SqliteExecutor.ExecuteScalar("SELECT MAX(ID) FROM tbChartNode"));
        Assert.Equal(chart, SlotIndex.GetSlotValue(node, "-", EditMode.Chart));
        Assert.Equal(4, SlotIndex.GetSlotValue(-1, "4", EditMode.Chart));
        SlotIndex.ClearSlot(chart, EditMode.Chart);
        Assert.Equal(0, DatabaseInitializer.SqliteExecutor.CountRows("Charts", "ID = " + chart));
    }

    private static string Settings(string name)
    {
        XmlBuilder builder = new XmlBuilder();
        builder.AddEntry("chart_report");
        builder.AppendValue("chart_report", ResourceStrings.Get(825029092), name, string.Empty);
        builder.AppendValue("chart_report", ResourceStrings.Get(825029058), "text", name);
        return builder.GetXml();
    }

    private static string Data(int rows)
    {
        DataSet data = new DataSet("Excel");
        DataTable table = data.Tables.Add("Book1");
        table.Columns.Add("Title");
        table.Columns.Add("Count", typeof(int));
        for (int i = 0; i < rows; i++)
            table.Rows.Add("Row " + i, i);
        StringWriter writer = new StringWriter();
        data.WriteXml(writer, XmlWriteMode.WriteSchema);
        return writer.ToString();
    }

    [Fact]
    public void APreviewedReportTakesItsNameFromTheDefinition()
    {
        using (ReportPreviewForm preview = new ReportPreviewForm())
        {
            preview.LoadAndShowReport("chart_report", Settings("by title"), Path.GetTempFileName(), Data(120), ExportSupport.ExportFormat.Pdf);
            Assert.Equal("By Title", preview.PreparedReport.ReportInfo.Name);
        }
    }

    [Fact]
    public void TheSpecimenWatermarkMarksEveryPageWhileValidationIsOn()
    {
        using (ReportPreviewForm preview = new ReportPreviewForm())
        {
            preview.LoadAndShowReport("chart_report", Settings("x"), string.Empty, Data(60), ExportSupport.ExportFormat.None);
            FastReport.Report report = preview.PreparedReport;
            AppConfig.ValidationEnabled = true;
            try { ReportDialogs.ApplySpecimenWatermark(report); }
            finally { AppConfig.ValidationEnabled = false; }
            Assert.All(new[] { report.PreparedPages.GetPage(0), report.PreparedPages.GetPage(1) }, p => Assert.Equal("SPECIMEN", p.Watermark.Text));
            ReportDialogs.ApplySpecimenWatermark(report);
            Assert.Equal(ResourceStrings.Get(825094408), report.PreparedPages.GetPage(1).Watermark.Text);
            Assert.True(report.PreparedPages.GetPage(1).Watermark.Enabled);
        }
    }

    [Fact]
    public void ThePageNumberBoxShowsAndATypedNumberTurnsToThatPage()
    {
        using (ReportPreviewForm preview = new ReportPreviewForm())
        {
            preview.ReportFileName = "chart_report"; // as ReportDialogs.ShowTextPreview opens it
            preview.ReportCategory = Settings("x");
            preview.DataSourceName = Data(60);
            preview.Show();
            Application.DoEvents();
            ToolStripTextBox box = TestReflection.Field<ToolStripTextBox>(preview, "pageNoTextBox");
            Assert.Equal(40, box.Bounds.Width); // as the toolbar lays it out
            box.Text = "2";
            TestReflection.Call(preview, "pageNoTextBox_KeyPress", box, new KeyPressEventArgs('\r'));
            Assert.Equal(2, TestReflection.Field<FastReport.Preview.PreviewControl>(preview, "previewControl").PageNo);
        }
    }

    // The report window as the Reports menu opens it; its controls are found by type.
    private static ReportForm OpenReports(EditMode mode)
    {
        ReportForm form = new ReportForm();
        form.viewMode = mode;
        form.Show();
        return form;
    }

    private static T[] All<T>(Control parent) where T : Control
    {
        return TestReflection.Descendants(parent).OfType<T>().ToArray();
    }

    private static void Node(string table, int report, string name, int level, int image, int order)
    {
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO " + table + " (FileID, ReportID, Name, Level, ImageIndex, cOrder, cO_parent) VALUES (" + AppConfig.FirstIndex + ", " + report + ", '" + name + "', " + level + ", " + image + ", 0, " + order + ")");
    }

    [Fact]
    public void TheReportTreeIsSavedAndReloadedInItsOrder()
    {
        Node("tbChartNode", 0, "Work", 0, 1, 0);
        Node("tbChartNode", Definition("Charts", "XColumn, YColumn", "'Appointments.Title', 'COUNT(Appointments.ID)'"), "A", 1, 2, 1);
        Node("tbChartNode", Definition("Charts", "XColumn, YColumn", "'Appointments.Title', 'COUNT(Appointments.ID)'"), "B", 0, 2, 2);
        using (ReportForm form = OpenReports(EditMode.Chart))
        {
            TreeView tree = All<FlatTreeView>(form)[0];
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            tree.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Move up").PerformClick();
            tree.Nodes[0].Nodes.Add(new TreeNode("New folder") { Name = "-1", Tag = "0", ImageIndex = 1 });
            form.Close();
        }
        using (ReportForm form = OpenReports(EditMode.Chart))
        {
            TreeNode root = All<FlatTreeView>(form)[0].Nodes[0];
            Assert.Equal(new[] { "B", "Work", "New folder" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("A", root.Nodes[1].Nodes[0].Text);
        }
    }

    [Fact]
    public void AFolderDraggedIntoAnotherKeepsItsChartsBelowItAfterAReload()
    {
        Node("tbChartNode", 0, "Work", 0, 1, 0);
        Node("tbChartNode", Definition("Charts", "XColumn, YColumn", "'Appointments.Title', 'COUNT(Appointments.ID)'"), "A", 1, 2, 1);
        Node("tbChartNode", 0, "Other", 0, 1, 2);
        using (ReportForm form = OpenReports(EditMode.Chart))
        {
            TreeView tree = All<FlatTreeView>(form)[0];
            TreeNode work = tree.Nodes[0].Nodes[0], other = tree.Nodes[0].Nodes[1];
            TestReflection.DropOn(form, tree, work, other);
            form.Close();
        }
        using (ReportForm form = OpenReports(EditMode.Chart))
        {
            TreeNode root = All<FlatTreeView>(form)[0].Nodes[0];
            Assert.Equal(new[] { "Other" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("Work", root.Nodes[0].Nodes[0].Text);
            Assert.Equal(new[] { "A" }, root.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }
    }

    [Fact]
    public void TheFilterXmlEntryEditorWritesIsReadBackUnchanged()
    {
        string filter = "<Filter><Condition ID=\"1\" Join=\"AND\" Field=\"Appointments.Title\" Operator=\"=\" Value=\"Meeting\" />"
            + "<Condition ID=\"2\" Join=\"OR\" Field=\"Appointments.Locked\" Operator=\"=\" Value=\"1\" /></Filter>";
        EntryEditor editor = new EntryEditor();
        editor.imu(File.ReadAllText(AppPaths2.iji));
        editor.imt(filter);
        editor.LoadFilter();
        editor.imt(string.Empty);
        editor.SaveFilter();
        Assert.Equal(filter, editor.imt());
    }

    [Fact]
    public void AChartDefinitionIsShownAsPieThenLine()
    {
        Node("tbChartNode", Definition("Charts", "ChartType, XColumn, YColumn", "2, 'Appointments.Title', 'COUNT(Appointments.ID)'"), "By title", 0, 2, 0);
        using (ReportForm form = OpenReports(EditMode.Chart))
        {
            TreeView tree = All<FlatTreeView>(form)[0];
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Chart shown = All<Chart>(form).Single(c => c.Visible);
            Assert.Equal(SeriesChartType.Pie, shown.Series[0].ChartType);
            Assert.Equal(new[] { "Dentist", "Gym", "Meeting" }, shown.Series[0].Points.Select(p => p.AxisLabel));
            CheckBox line = All<CheckBox>(All<ChartToolbar>(form)[0]).Single(b => b.Text == "L");
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(line, new object[] { EventArgs.Empty });
            shown = All<Chart>(form).Single(c => c.Visible);
            Assert.Equal(SeriesChartType.Line, shown.Series[0].ChartType);
            Assert.Equal(new[] { 1.0, 1.0, 2.0 }, shown.Series[0].Points.Select(p => p.YValues[0]));
        }
    }

    [Fact]
    public void AChartPictureIsPreviewedOnItsTemplate()
    {
        using (ReportPreviewForm preview = new ReportPreviewForm())
        {
            preview.ShowPreview(new Bitmap(300, 200), true, "Chart");
            Assert.NotNull(((FastReport.PictureObject)preview.PreparedReport.FindObject("PGalerideIstenen")).Image);
        }
    }
    [Fact]
    public void AChartsSortOrderSetToDescendingOrdersItsBars()
    {
        string order = "<Columns><Column ID=\"1\" Field=\"Appointments.Title\" State=\"ASC\" /></Columns>";
        int id = Definition("Charts", "ChartType, XColumn, YColumn, SortOrder", "0, 'Appointments.Title', 'COUNT(Appointments.ID)', '" + order + "'");
        Node("tbChartNode", id, "By title", 0, 2, 0);
        using (ChartEditorDialog dialog = new ChartEditorDialog { recordId = id })
        {
            dialog.nameBox.Text = "By title";
            dialog.Show();
            ItemListEditor sortOrder = TestReflection.Field<ItemListEditor>(dialog, "itemListEditor");
            TestReflection.Field<ListBox>(sortOrder, "rightListBox").SelectedIndex = 0;
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(TestReflection.Field<ImageButton2>(sortOrder, "stateButton"), new object[] { EventArgs.Empty });
            Assert.Equal("Title (Descending)", TestReflection.Field<ListBox>(sortOrder, "rightListBox").Items[0].ToString());
            TestReflection.Call(dialog, "OnOkClick", TestReflection.Field<ImageButton2>(dialog, "okButton"), EventArgs.Empty);
        }
        using (ReportForm form = OpenReports(EditMode.Chart))
        {
            TreeView tree = All<FlatTreeView>(form)[0];
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.Equal(new[] { "Meeting", "Gym", "Dentist" }, All<Chart>(form).Single(c => c.Visible).Series[0].Points.Select(p => p.AxisLabel));
        }
    }
}
