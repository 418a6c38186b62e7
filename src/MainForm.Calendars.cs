using System;
using System.Windows.Forms;

// The start-up settings, the Calendars menu (calendar files: ReportHelper) and backup/restore (PresetFileManager).
public partial class MainForm
{
    private ToolStripMenuItem openCalendarMenuItem;

    // Read before the database opens: the licence limits, where the data is kept, data left by an older version.
    internal static void InitializeStartup()
    {
        ConfigInitializer.InitializeSettings();
        AppConfig.Location = PathHelper.ReadLocation(AppConfig.Location);
        FileMigrator.MigrateLegacyData();
    }

    private void AddCalendarsMenu()
    {
        ToolStripMenuItem calendars = new ToolStripMenuItem("&Calendars") { Name = "calendarsMenuItem" };
        openCalendarMenuItem = new ToolStripMenuItem("&Open") { Name = "openCalendarMenuItem" };
        calendars.DropDownItems.Add(openCalendarMenuItem);
        calendars.DropDownItems.Add(new ToolStripMenuItem("&New calendar...", null, NewCalendarClicked) { Name = "newCalendarMenuItem" });
        calendars.DropDownItems.Add(new ToolStripMenuItem("&Delete calendar...", null, DeleteCalendarClicked) { Name = "deleteCalendarMenuItem" });
        calendars.DropDownItems.Add(new ToolStripSeparator());
        calendars.DropDownItems.Add(new ToolStripMenuItem("&Back up data...", null, BackupClicked) { Name = "backupMenuItem" });
        calendars.DropDownItems.Add(new ToolStripMenuItem("&Restore data...", null, RestoreClicked) { Name = "restoreMenuItem" });
        mainMenu.Items.Insert(1, calendars);
        OpenActiveCalendar();
    }

    // Opens the calendar marked active (the first one when none is; a new one when there is none).
    private void OpenActiveCalendar()
    {
        string table = ResourceStrings.Get(825025265);
        if (!DatabaseInitializer.SqliteQueries.ContainsTable(table))
            return; // a database without the update script's tables (the tests' start)
        if (ReportHelper.ReadDefaultCount() == -1)
            DatabaseInitializer.ReaderHelper.SetValue(table, ResourceStrings.Get(825025008), ReportHelper.CreateRecord(), true);
        int id = DatabaseInitializer.SqliteExecutor.FindId(table, ResourceStrings.Get(825025008) + " = 1");
        if (id == -1)
            id = DatabaseInitializer.SqliteExecutor.FindId(table, string.Empty);
        AppConfig.FirstIndex = -1;
        ReportHelper.SelectPrinter(id);
        ShowCalendars();
    }

    private void ShowCalendars()
    {
        ReportHelper.BuildMenu(openCalendarMenuItem, CalendarClicked);
        foreach (ToolStripMenuItem item in openCalendarMenuItem.DropDownItems)
            item.Checked = Convert.ToInt32(item.Name) == AppConfig.FirstIndex;
        if (weekView != null)
        {
            weekView.SetWeek(weekView.CurrentDate()); // the view's week (this week at start), read for the calendar now open
            weekView.RefreshAllSlots(); // with today's list and count
        }
        if (halfYearView != null)
        {
            halfYearView.RefreshAll();
            ShowDayAppointments();
        }
    }

    private void CalendarClicked(object sender, EventArgs e)
    {
        if (ReportHelper.SelectPrinter(Convert.ToInt32(((ToolStripMenuItem)sender).Name)) && !ReportHelper.ReadFlag(AppConfig.FirstIndex))
            ReportHelper.ToggleMenuItem(sender);
        ShowCalendars();
    }

    private void NewCalendarClicked(object sender, EventArgs e)
    {
        string name = ResourceStrings.Get(824986055);
        if (!DialogHelper2.PromptForText("Calendar name", ref name))
            return;
        int id = ReportHelper.CreateRecord();
        DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(825025265), ResourceStrings.Get(825020242), id, name);
        string password = DialogHelpers.TextByIdPrompt.GetTextById(id);
        if (password != string.Empty)
            DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(825025265), ResourceStrings.Get(825024961), id, StringCipher.EncodeChars(password));
        ShowCalendars();
    }

    // Deletes the open calendar and its rows (after a backup); another one is opened.
    private void DeleteCalendarClicked(object sender, EventArgs e)
    {
        if (AppConfig.FirstIndex == -1 || ReportHelper.ReadCount() < 2 || !DialogHelper2.ConfirmYesNo(ResourceStrings.Get(824985044), "Delete the calendar \"" + ReportHelper.ReadText(AppConfig.FirstIndex) + "\" and all its rows?", false))
            return;
        ReportHelper.Run(AppConfig.FirstIndex);
        OpenActiveCalendar();
    }

    private void BackupClicked(object sender, EventArgs e)
    {
        PresetFileManager.ExportDefault(TextHelper.Clean(AppInfo.ProductName).Replace(' ', '_') + "_" + DateTime.Now.ToString("yyyy-MM-dd") + ".zip");
    }

    private void RestoreClicked(object sender, EventArgs e)
    {
        if (!PresetFileManager.ImportWithDialog())
            return;
        DatabaseInitializer.Initialize();
        OpenActiveCalendar();
    }
}
