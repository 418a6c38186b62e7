using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Calendar files (ReportHelper), backup (PresetFileManager/ArchiveService) and update scripts (BraceParser).
public class CalendarFileTests
{
    static readonly string Calendars = ResourceStrings.Get(825025265);
    static readonly string[] OwnedTables = { "Variables", "Categories", "Images", "Contacts", "Labels" };

    static int NewCalendar(string password)
    {
        int id = ReportHelper.CreateRecord();
        if (password != null)
            DatabaseInitializer.ReaderHelper.SetValue(Calendars, ResourceStrings.Get(825024961), id, StringCipher.EncodeChars(password));
        return id;
    }

    // Answers the password prompt with the text and closes the message box that may follow.
    static bool Open(int id, string answer)
    {
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (form is PasswordDialog dialog)
                {
                    dialog.PasswordBox.Text = answer;
                    dialog.DialogResult = DialogResult.OK;
                }
                else if (form.Modal)
                    form.Close();
            }
        };
        timer.Start();
        try { return ReportHelper.SelectPrinter(id); }
        finally { timer.Dispose(); }
    }

    [Fact]
    public void OpeningACalendarChecksItsPasswordAndSetsTheOpenCalendar()
    {
        TestDatabase.Open();
        int plain = NewCalendar(null);
        int locked = NewCalendar("secret");
        AppConfig.FirstIndex = -1;

        Assert.True(ReportHelper.SelectPrinter(plain));
        Assert.Equal(plain, AppConfig.FirstIndex);
        Assert.False(Open(locked, "wrong"));
        Assert.Equal(plain, AppConfig.FirstIndex);
        Assert.True(Open(locked, "secret"));
        Assert.Equal(locked, AppConfig.FirstIndex);
    }

    [Fact]
    public void DeletingACalendarRemovesOnlyItsOwnRows()
    {
        TestDatabase.Open();
        int gone = NewCalendar(null);
        int kept = NewCalendar(null);
        foreach (string table in OwnedTables)
            foreach (int owner in new[] { gone, kept })
                DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO " + table + " (FileID) VALUES (" + owner + ")");

        ReportHelper.FinishExport(gone, false);

        Assert.Equal(kept, DatabaseInitializer.SqliteExecutor.FindId(Calendars, string.Empty));
        Assert.Equal(1, DatabaseInitializer.SqliteExecutor.CountRows(Calendars, string.Empty));
        foreach (string table in OwnedTables)
        {
            Assert.Equal(0, DatabaseInitializer.SqliteExecutor.CountRows(table, "FileID = " + gone));
            Assert.Equal(1, DatabaseInitializer.SqliteExecutor.CountRows(table, "FileID = " + kept));
        }
    }

    [Fact]
    public void TheBackupZipHoldsTheDataFilesAsTheyWere()
    {
        DisplayMode mode = DatabaseInitializer.InitState;
        DatabaseInitializer.InitState = DisplayMode.Secure;
        string data = AppDirectories.DataDirectory() + "roundtrip.db";
        string zip = Path.Combine(Path.GetTempPath(), "calendar-backup-" + Guid.NewGuid().ToString("N") + ".zip");
        string folder = Path.Combine(Path.GetTempPath(), "calendar-restore-" + Guid.NewGuid().ToString("N"));
        byte[] bytes = Guid.NewGuid().ToByteArray();
        try
        {
            Directory.CreateDirectory(AppDirectories.DataDirectory());
            File.WriteAllBytes(data, bytes);
            Assert.True(PresetFileManager.ExportWithDialog(zip, false, true));
            Assert.True(ArchiveService.ExtractArchive(zip, folder, false));
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(folder, "roundtrip.db")));
        }
        finally
        {
            DatabaseInitializer.InitState = mode;
            File.Delete(data);
        }
        Assert.False(ArchiveService.ExtractArchive(zip + ".missing", folder, false));
    }

    [Fact]
    public void APendingUpdateScriptRunsOnceAndIsLogged()
    {
        TestDatabase.Open();
        string script = PathHelper.GetDataDirectory() + ResourceStrings.Get(824993202);
        string log = PathHelper.GetDataDirectory() + ResourceStrings.Get(825007286) + ResourceStrings.Get(824993900);
        string probe = "Probe" + Guid.NewGuid().ToString("N");
        File.WriteAllLines(script, new[]
        {
            "IFNOTTABLE(" + probe + ")", "SQL{CREATE TABLE " + probe + " (ID INTEGER)}", "ENDIF",
            "SQL{INSERT INTO " + probe + " (ID) VALUES (1)}"
        });

        BraceParser.RunPendingScripts();
        BraceParser.RunPendingScripts();

        Assert.False(File.Exists(script));
        Assert.True(DatabaseInitializer.SqliteQueries.ContainsTable(probe));
        Assert.Equal(1, DatabaseInitializer.SqliteExecutor.CountRows(probe, string.Empty));
        Assert.Equal(1, File.ReadAllLines(log).Count(line => line.Contains("CREATE TABLE " + probe + " ")));
    }
}
