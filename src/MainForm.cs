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
        AddCalendarsMenu();
    }

    private void InitializeComponent()
    {
        this.mainMenu = new MenuStrip();
        this.fileMenuItem = new ToolStripMenuItem();
        this.exitMenuItem = new ToolStripMenuItem();
        this.mainMenu.SuspendLayout();
        this.SuspendLayout();
        // mainMenu
        this.mainMenu.Items.AddRange(new ToolStripItem[] { this.fileMenuItem });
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
        this.Controls.Add(this.mainMenu);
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

    private MenuStrip mainMenu;
    private ToolStripMenuItem fileMenuItem;
    private ToolStripMenuItem exitMenuItem;
}
