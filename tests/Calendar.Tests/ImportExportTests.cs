using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static TestReflection;

// Importing delimited files into the appointments (ColumnMappingDialog, then MainForm.ImportRows as the File
// menu does) and exporting them (ExportDialog), driven as a user would: a timer acts in each modal window.
public class ImportExportTests
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N"));

    public ImportExportTests()
    {
        TestDatabase.Open();
        Directory.CreateDirectory(folder);
    }

    // Shows a window and runs the acts one after the other, each on the modal window that is on top when it comes (after the
    // tick: Mono fires no tick while one runs); gives the
    // texts of the message boxes met on the way (a question answered Yes, the others OK).
    private static List<string> Drive(Action show, params Action<Form>[] acts)
    {
        List<string> messages = new List<string>();
        int next = 0;
        Form done = null;
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && f.IsHandleCreated);
            if (top == null || top == done) return;
            if (top.GetType().Name == "MessageBoxForm")
            {
                messages.Add(Field<string>(top, "msgbox_text"));
                top.DialogResult = messages.Last().EndsWith("?") ? DialogResult.Yes : DialogResult.OK;
                done = top;
            }
            else if (next < acts.Length)
            {
                done = top;
                Action<Form> act = acts[next++];
                top.BeginInvoke(act, top);
            }
        };
        timer.Start();
        try { show(); }
        finally { timer.Dispose(); }
        return messages;
    }

    // Answers a file dialog with a file (Save / Open), or cancels it when file is null.
    private static void ChooseFile(Form form, string file)
    {
        if (file == null) { form.DialogResult = DialogResult.Cancel; return; }
        Descendants(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
        ((Button)form.AcceptButton).PerformClick();
    }

    private static DataTable Rows(string sql)
    {
        DataTable table = new DataTable();
        new System.Data.SQLite.SQLiteDataAdapter(sql, DatabaseInitializer.ConnectionHolder.Connection).Fill(table);
        return table;
    }

    // Maps the file in ColumnMappingDialog (setup acts on it once loaded), confirms and imports as the File menu does.
    private int Import(string file, Action<ColumnMappingDialog> setup)
    {
        using (ColumnMappingDialog dialog = new ColumnMappingDialog())
        {
            dialog.SourcePath = file;
            dialog.MappingXml = MainForm.AppointmentColumns();
            Drive(() => Assert.Equal(DialogResult.OK, dialog.ShowDialog()), form =>
            {
                setup(dialog);
                Call(dialog, "PreExportConfirm", dialog, EventArgs.Empty);
                Call(dialog, "cmdOk_Click", Field<Control>(dialog, "cmdOk"), EventArgs.Empty);
            });
            return MainForm.ImportRows(dialog.theImportRows, dialog.Delimiter, dialog.HasHeader, dialog.MappingSpec);
        }
    }

    [Fact]
    public void ACsvFileWithAHeaderRowBecomesAppointmentsOfTheOpenCalendar()
    {
        string file = Path.Combine(folder, "a.csv");
        File.WriteAllText(file, "Title;Start;End;Notes\nDentist;2026-12-14 09:00:00;2026-12-14 10:00:00;bring card\nGym;2026-12-15 18:00:00;2026-12-15 19:00:00;\n");

        Assert.Equal(2, Import(file, dialog => { }));

        DataTable rows = Rows("SELECT Title, StartTime, EndTime, Notes FROM Appointments WHERE FileID = " + AppConfig.FirstIndex + " ORDER BY StartTime");
        Assert.Equal(2, rows.Rows.Count);
        Assert.Equal(new object[] { "Dentist", new DateTime(2026, 12, 14, 9, 0, 0), new DateTime(2026, 12, 14, 10, 0, 0), "bring card" }, rows.Rows[0].ItemArray);
        Assert.Equal("Gym", rows.Rows[1]["Title"]);
    }

    [Fact]
    public void AnEmptyFileOpensWithNothingToMapAndIsCancelled()
    {
        string file = Path.Combine(folder, "empty.csv");
        File.WriteAllText(file, string.Empty);
        using (ColumnMappingDialog dialog = new ColumnMappingDialog())
        {
            dialog.SourcePath = file;
            dialog.MappingXml = MainForm.AppointmentColumns();
            bool canImport = true;
            Drive(() => Assert.Equal(DialogResult.Cancel, dialog.ShowDialog()), form =>
            {
                canImport = Field<Control>(dialog, "cmdOk").Enabled;
                Call(dialog, "cmdCancel_Click", Field<Control>(dialog, "cmdCancel"), EventArgs.Empty);
            });
            Assert.False(canImport);
        }
    }

    // The titles of the week view's appointments in the week of monday that start with tag.
    private static string[] WeekTitles(MainForm main, DateTime monday, string tag)
    {
        main.weekView.SetWeek(monday);
        return Enumerable.Range(1, 7).SelectMany(day => Field<TimelineControl.TimelineItemList>(main.weekView.Controls.Find("dayTimeline" + day, true)[0], "items"))
            .Select(item => item.Title).Where(title => title.StartsWith(tag)).ToArray();
    }

    [Fact]
    public void FileImportInTheRunningProgramShowsTheRowsInTheWeekViewAndAfterARestart()
    {
        string file = Path.Combine(folder, "week.csv"), tag = Guid.NewGuid().ToString("N");
        DateTime monday = new DateTime(2031, 3, 10);
        File.WriteAllLines(file, new[] { "Title;Start;End" }.Concat(Enumerable.Range(0, 3).Select(day =>
            tag + day + ";" + monday.AddDays(day).AddHours(9).ToString("yyyy-MM-dd HH:mm:ss") + ";" + monday.AddDays(day).AddHours(10).ToString("yyyy-MM-dd HH:mm:ss"))));
        string[] imported = null, restarted = null;

        StartTests.RunProgram(main =>
        {
            Drive(Field<ToolStripMenuItem>(main, "fileMenuItem").DropDownItems["importMenuItem"].PerformClick, form => ChooseFile(form, file), form =>
            {
                Call(form, "PreExportConfirm", form, EventArgs.Empty);
                Call(form, "cmdOk_Click", Field<Control>(form, "cmdOk"), EventArgs.Empty);
            });
            imported = WeekTitles(main, monday, tag);
        });
        StartTests.RunProgram(main => restarted = WeekTitles(main, monday, tag));

        Assert.Equal(new[] { tag + "0", tag + "1", tag + "2" }, imported);
        Assert.Equal(imported, restarted);
    }

    [Fact]
    public void ATabSeparatedUtf16FileImportsOnceItsCodePageAndSeparatorAreChosen()
    {
        string file = Path.Combine(folder, "b.txt");
        File.WriteAllBytes(file, Encoding.Unicode.GetBytes("Title\tStart\tNotes\nCafé\t2026-12-16 12:00:00\tlunch; dessert\n"));

        int count = Import(file, dialog =>
        {
            Field<ComboBox>(dialog, "cboCodPg").SelectedIndex = 1;
            Field<ComboBox>(dialog, "cboSep").SelectedIndex = 0;
            Assert.Equal(3, dialog.mappedList.Items.Count);
        });

        Assert.Equal(1, count);
        DataTable rows = Rows("SELECT Title, Notes FROM Appointments WHERE FileID = " + AppConfig.FirstIndex);
        Assert.Equal(new object[] { "Café", "lunch; dessert" }, rows.Rows[0].ItemArray);
    }

    [Fact]
    public void HeadersMatchingAColumnTitleAreMappedAndTheRestWaitToBeMappedByHand()
    {
        string file = Path.Combine(folder, "c.csv");
        File.WriteAllText(file, "Title;Start;notes;Room\nGym;2026-12-15 18:00:00;bring towel;B2\n");
        string spec = null;

        Import(file, dialog =>
        {
            ListBox headers = Field<ListBox>(dialog, "lstColHeaders"), columns = Field<ListBox>(dialog, "lstAvbCols");
            Assert.Equal(new[] { "Title -> Title", "Start -> Start" }, dialog.mappedList.Items.Cast<object>().Select(i => i.ToString()));
            Assert.Equal(new[] { "notes", "Room" }, headers.Items.Cast<object>().Select(i => i.ToString()));
            headers.SelectedIndex = 0;
            columns.SelectedIndex = columns.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Notes");
            Call(dialog, "UpdateTheMappings", dialog, EventArgs.Empty);
            spec = (string)Call(dialog, "BuildMappingSpec");
        });

        Assert.Equal("<Columns><Column ID=\"1\" Field=\"Title\" Header=\"Title\" /><Column ID=\"2\" Field=\"StartTime\" Header=\"Start\" />"
            + "<Column ID=\"3\" Field=\"Notes\" Header=\"notes\" /></Columns>", spec);
        Assert.Equal(new object[] { "Gym", "bring towel" }, Rows("SELECT Title, Notes FROM Appointments").Rows[0].ItemArray);
    }

    [Fact]
    public void RowsAreSplitAtTheSeparatorOnlyQuotesAndAll()
    {
        string spec = "<Columns><Column ID=\"1\" Field=\"Title\" Header=\"Gym\" /><Column ID=\"2\" Field=\"Notes\" Header=\"x\" /></Columns>";
        // No header row: the first row is imported too; a short row leaves the rest unset; a quoted
        // separator splits the row into more values than headers, and it is left out as in the preview.
        int count = MainForm.ImportRows(new[] { "Gym,x", "\"Pool\",\"y\"", "Run", "\"Smith, John\",z" }, ",", false, spec);

        Assert.Equal(3, count);
        DataTable rows = Rows("SELECT Title, Notes FROM Appointments ORDER BY ID");
        Assert.Equal(new object[] { "Gym", "x", "\"Pool\"", "\"y\"", "Run", DBNull.Value }, rows.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
    }

    // Opens ExportDialog as the File menu does, chooses the columns in order and the separator, and answers the file dialog.
    private static List<string> Export(string[] columns, int separator, string file)
    {
        using (ExportDialog dialog = new ExportDialog())
        {
            dialog.SourceKey = MainForm.AppointmentColumns();
            dialog.HeaderLine = "Appointments.ID";
            dialog.FirstField = "FROM Appointments";
            dialog.SecondField = "WHERE Appointments.FileID = " + AppConfig.FirstIndex;
            dialog.ThirdField = "ORDER BY Appointments.StartTime";
            return Drive(() => dialog.ShowDialog(), form =>
            {
                ListTransferPanel panel = Field<ListTransferPanel>(dialog, "transferPanel");
                ListBox selected = Field<ListBox>(panel, "selectedList");
                // Back to the available list all that is not chosen, then up in the chosen order.
                for (int i = selected.Items.Count - 1; i >= 0; i--)
                {
                    if (!columns.Contains(((ListTransferPanel.ListEntry)selected.Items[i]).bom()))
                    {
                        selected.SelectedIndex = i;
                        Call(panel, "RemoveButton_Click", panel, EventArgs.Empty);
                    }
                }
                foreach (string column in Enumerable.Reverse(columns))
                {
                    selected.SelectedIndex = Enumerable.Range(0, selected.Items.Count).First(i => ((ListTransferPanel.ListEntry)selected.Items[i]).bom() == column);
                    while (selected.SelectedIndex > 0) Call(panel, "MoveUpButton_Click", panel, EventArgs.Empty);
                }
                Field<ComboBox>(dialog, "formatComboBox").SelectedIndex = separator;
                Call(dialog, "OkButton_Click", Field<Control>(dialog, "okButton"), EventArgs.Empty);
            }, form => ChooseFile(form, file));
        }
    }

    [Fact]
    public void ChosenColumnsAreWrittenInTheChosenOrderAndImportBack()
    {
        string file = Path.Combine(folder, "out.csv");
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Appointments (FileID, Title, Status, StartTime) VALUES (" + AppConfig.FirstIndex + ", 'Late', 2, '2026-12-15 10:00:00')");
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Appointments (FileID, Title, Status, StartTime) VALUES (" + AppConfig.FirstIndex + ", 'Early', 1, '2026-12-14 10:00:00')");
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Appointments (FileID, Title, Status, StartTime) VALUES (" + AppConfig.FirstIndex + ", 'Early', 1, '2026-12-14 11:00:00')");
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Appointments (FileID, Title, Status, StartTime) VALUES (" + (AppConfig.FirstIndex + 7) + ", 'Other calendar', 3, '2026-12-13 10:00:00')");
        DateTime[] starts = { new DateTime(2026, 12, 14, 10, 0, 0), new DateTime(2026, 12, 14, 11, 0, 0), new DateTime(2026, 12, 15, 10, 0, 0) };

        List<string> messages = Export(new[] { "Status", "Title", "StartTime" }, 1, file);

        // Only the open calendar's rows, by start; the same values twice stay two rows (the SELECT DISTINCT has the ID).
        Assert.Equal(new[] { "Exported 3 records." }, messages);
        Assert.Equal(new[] { "Status,Title,Start", "1,Early," + starts[0], "1,Early," + starts[1], "2,Late," + starts[2] }, File.ReadAllLines(file, Encoding.UTF8));

        // The file imports back, each value as its column's type; again with a row whose start is no date, which is left out.
        Assert.Equal(3, Import(file, dialog => Field<ComboBox>(dialog, "cboSep").SelectedIndex = 1));
        File.AppendAllText(file, "3,Bad,tomorrow\r\n", Encoding.UTF8);
        Assert.Equal(3, Import(file, dialog => Field<ComboBox>(dialog, "cboSep").SelectedIndex = 1));
        DataTable rows = Rows("SELECT Status, Title, StartTime FROM Appointments WHERE FileID = " + AppConfig.FirstIndex + " ORDER BY StartTime, ID");
        Assert.Equal(new object[] { 1L, "Early", starts[0], 1L, "Early", starts[0], 1L, "Early", starts[0], 1L, "Early", starts[1], 1L, "Early", starts[1], 1L, "Early", starts[1], 2L, "Late", starts[2], 2L, "Late", starts[2], 2L, "Late", starts[2] },
            rows.Rows.Cast<DataRow>().SelectMany(row => row.ItemArray));
    }

    [Fact]
    public void ExportingWithNoFileChosenSaysSoAndWritesNothing()
    {
        List<string> messages = Export(new[] { "Title" }, 2, null);

        Assert.Equal(new[] { "No file was selected. Nothing was exported." }, messages);
        Assert.Empty(Directory.GetFiles(folder));
    }
}
