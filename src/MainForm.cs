using System;
using System.Windows.Forms;

// The program's main window: later parts join it through its menu and its client area.
public partial class MainForm : Form
{
    public MainForm()
    {
        InitializeStartup();
        DatabaseInitializer.InitState = DisplayMode.Secure;
        DatabaseInitializer.Initialize();
        BraceParser.RunPendingScripts();
        InitializeComponent();
        InitializeOptionsMenu();
        AddEditorMenu();
        AddPicturesMenu();
        AddWeekView();
        AddCalendarsMenu();
        AddReportMenu();
        AddHalfYearView();
        AddImportExportMenu();
        ApplyEnabledItems();
        AppHost.MainWindow.Current = this;
    }

    private void InitializeComponent()
    {
        this.mainMenu = new MenuStrip();
        this.fileMenuItem = new ToolStripMenuItem();
        this.exitMenuItem = new ToolStripMenuItem();
        this.calendarMenuItem = new ToolStripMenuItem(ResourceStrings.Get(824974950));
        this.statusesMenuItem = new ToolStripMenuItem(ResourceStrings.Get(825032838));
        this.locationsMenuItem = new ToolStripMenuItem(ResourceStrings.Get(825032935));
        this.contactsMenuItem = new ToolStripMenuItem(ResourceStrings.Get(825032898));
        this.reloadMenuItem = new ToolStripMenuItem(ResourceStrings.Get(825048111));
        this.calendarShortcuts = new ContextMenuStrip();
        this.locationsShortcutItem = new ToolStripMenuItem(ResourceStrings.Get(825032935));
        this.contactsShortcutItem = new ToolStripMenuItem(ResourceStrings.Get(825032898));
        this.reloadShortcutItem = new ToolStripMenuItem(ResourceStrings.Get(825048111));
        this.calendarToolbar = new ToolStrip();
        this.contactsToolbarItem = new ToolStripMenuItem(ResourceStrings.Get(825032898));
        this.reloadToolbarItem = new ToolStripMenuItem(ResourceStrings.Get(825048111));
        this.mainMenu.SuspendLayout();
        this.SuspendLayout();
        // mainMenu
        this.mainMenu.Items.AddRange(new ToolStripItem[] { this.fileMenuItem, this.calendarMenuItem });
        // calendarMenuItem, calendarShortcuts, calendarToolbar: the week view binds its commands to these items
        this.calendarMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.statusesMenuItem, this.locationsMenuItem, this.contactsMenuItem, this.reloadMenuItem });
        this.calendarMenuItem.Name = "calendarMenuItem";
        this.calendarShortcuts.Items.AddRange(new ToolStripItem[] { this.locationsShortcutItem, this.contactsShortcutItem, this.reloadShortcutItem });
        this.calendarToolbar.Items.AddRange(new ToolStripItem[] { this.contactsToolbarItem, this.reloadToolbarItem });
        this.mainMenu.Name = "mainMenu";
        // fileMenuItem
        this.fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.exitMenuItem });
        this.fileMenuItem.Name = "fileMenuItem";
        this.fileMenuItem.Text = "&File";
        // exitMenuItem
        this.exitMenuItem.Name = "exitMenuItem";
        this.exitMenuItem.Text = "E&xit";
        this.exitMenuItem.Click += new EventHandler(this.ExitClicked);
        // MainForm
        this.ClientSize = new System.Drawing.Size(1000, 700);
        this.Controls.Add(this.calendarToolbar);
        this.Controls.Add(this.mainMenu);
        this.ContextMenuStrip = this.calendarShortcuts;
        this.MainMenuStrip = this.mainMenu;
        this.Name = "MainForm";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = AppInfo.ProductName;
        this.mainMenu.ResumeLayout(false);
        this.mainMenu.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    protected override void OnShown(EventArgs e)
    {
        base.OnShown(e);
        StartupScreen.Close();
    }

    private void ExitClicked(object sender, EventArgs e)
    {
        Close();
    }

    // File > Exit and the window's close ask first while "Confirm before closing the program" (OptionsDialog3) is ticked.
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        base.OnFormClosing(e);
        if (!e.Cancel && !RegistryStore.ReadValue(AppConfig.DefaultRoot + @"\Messages", "HideExitConfirmation", false)
            && MessageBox.Show(this, "Close the program?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            e.Cancel = true;
    }

    private MenuStrip mainMenu;
    private ToolStripMenuItem fileMenuItem;
    private ToolStripMenuItem exitMenuItem;
    private ToolStripMenuItem calendarMenuItem;
    internal ToolStripMenuItem statusesMenuItem;
    internal ToolStripMenuItem locationsMenuItem;
    internal ToolStripMenuItem contactsMenuItem;
    internal ToolStripMenuItem reloadMenuItem;
    private ContextMenuStrip calendarShortcuts;
    internal ToolStripMenuItem locationsShortcutItem;
    internal ToolStripMenuItem contactsShortcutItem;
    internal ToolStripMenuItem reloadShortcutItem;
    private ToolStrip calendarToolbar;
    internal ToolStripMenuItem contactsToolbarItem;
    internal ToolStripMenuItem reloadToolbarItem;
}
