using System;
using System.Windows.Forms;

// The chart and table reports (ReportForm): the "Reports" menu.
public partial class MainForm
{
    private void AddReportMenu()
    {
        ToolStripMenuItem menu = new ToolStripMenuItem("&Reports");
        menu.Name = "reportsMenuItem";
        menu.DropDownItems.Add("&Charts...", null, delegate { ShowReports(EditMode.Chart); });
        menu.DropDownItems.Add("&Tables...", null, delegate { ShowReports(EditMode.Grid); });
        mainMenu.Items.Add(menu);
    }

    private void ShowReports(EditMode mode)
    {
        using (ReportForm form = new ReportForm())
        {
            form.viewMode = mode;
            form.ShowDialog(this);
        }
    }
}
