using System;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class TooltipPanel: ImageBox
{
    private ToolTip rttRecordTooltip = new ToolTip();
    private DateTime drFormDS = DateTime.Now;
    public TooltipPanel()
    {
        InitializeComponent();
    }
    private void InitializeComponent()
    {
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, false);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        this.SuspendLayout();

        this.ResumeLayout(false);
    }

    public DateTime LastUpdated()
    {
        return drFormDS;
    }

    public void SetLastUpdated(DateTime dtS)
    {
        drFormDS = dtS;
    }

    public void RefreshTooltipFor(DateTime dtS)
    {
        SetLastUpdated(dtS);
        RefreshTooltip();
    }

    public void RefreshTooltip()
    {
        // In design mode or without a connection nothing changes: the previous tooltip text and
        // Enabled state stay as they were.
        bool blnShowToolTip = this.DesignMode || !DatabaseInitializer.ConnectionHolder.IsConnected();
        if (!blnShowToolTip)
        {
            if (AppHost.LabelRepository.HasLabels(LastUpdated()))
            {

                rttRecordTooltip.SetToolTip(this, AppHost.LabelRepository.GetTooltipText(LastUpdated()));
                this.Enabled = true;
                
            }
            else
            {
                // The earlier tooltip text is not cleared here; only the control is disabled.
                this.Enabled = false;
            }
        }
    }
}

internal static class Program
{
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        AppEdition.Current = AppEdition.Kind.Calendar;
        // Must run first, because the remaining startup code reads AppInfo. Command-line argument
        // 0 is the executable path used for the file version.
        AppInfo.Initialize(ResourceStrings.Get(825013509), ResourceStrings.Get(825013528), ResourceStrings.Get(825013629), ResourceStrings.Get(825013595), ResourceStrings.Get(825013416), string.Empty, FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]).FileVersion, ResourceStrings.Get(825013435), string.Empty, string.Empty, LicenseType.Freeware, ResourceStrings.Get(825013391), ResourceStrings.Get(825013484));
	
        Application.EnableVisualStyles();
        // Must be called before any window is created, or WinForms throws
        // InvalidOperationException.
        Application.SetCompatibleTextRenderingDefault(false);
        
        StartupScreen.SetSplashType(typeof(CommonForm.Splash));

        Application.Run(new MainForm());
    }

}

public sealed class DateTitleForm: GradientLabel
{

    private DateTime myDate = DateTime.Now;
    private string myDateFormat = ResourceStrings.Get(825007812);


    public DateTitleForm()
    {
        InitializeComponent();
    }
    private void InitializeComponent()
    {
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, false);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        this.SuspendLayout();

        this.ResumeLayout(false);
    }

    public DateTime CurrentDate()
    {
        return myDate;
    }

    public void SetCurrentDate(DateTime dt)
    {
        myDate = dt;
 	UpdateTitle();
    }

    public string TitleTemplate()
    {
        return myDateFormat;
    }

    /// <summary>
    /// Does not refresh the text; the new template appears only after the next SetCurrentDate.
    /// </summary>
    public void SetTitleTemplate(string S)
    {
        myDateFormat = S;
    }
    public void SetDateAndRefresh(DateTime dt)
    {
        SetCurrentDate(dt);
    }
    public void UpdateTitle()
    {
        string W = CurrentDate().DayOfYear.ToString();
        // Weeks start on Monday, and week 1 is the first week with at least four days in the year.
        // The day of year is 1-based, so the 32nd day gives W = "32".
        string D = System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(CurrentDate(), System.Globalization.CalendarWeekRule.FirstFourDayWeek, System.DayOfWeek.Monday).ToString();
        // Two different tokens are both replaced with the week number D.
        Text = TitleTemplate().Replace(ResourceStrings.Get(825007659), D).Replace(ResourceStrings.Get(825007677), D).Replace(ResourceStrings.Get(825007664), W);
    }
}
