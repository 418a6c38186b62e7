using System.Windows.Forms;

// The Options menu's items for OptionsDialog3 and SettingsDialog, and the schedule settings in the views.
public partial class MainForm
{
    partial void AddSettingsItems(ToolStripMenuItem menu)
    {
        menu.DropDownItems.Add("&Schedule options...", null, delegate { using (OptionsDialog3 form = new OptionsDialog3(0)) if (form.ShowDialog(this) == DialogResult.OK) ApplySchedule(); });
        menu.DropDownItems.Add("&Alarm settings...", null, delegate { using (SettingsDialog form = new SettingsDialog()) form.ShowDialog(this); });
    }

    // The schedule settings (r.du.dy.dz, Options > Schedule options) in the views: the hours the week view and the
    // half-year view's time bar show, and the working hours they highlight in their colour (in the week view on the weekend too when asked).
    private void ApplySchedule()
    {
        weekView.DaysInView(r.du.dy.dz.eb.cbi());
        weekView.RowHeight(r.du.dy.dz.ee.cbl());
        weekView.LabelWidth(r.du.dy.dz.ec.cbj());
        weekView.LabelHeight(r.du.dy.dz.ed.cbk());
        weekView.ShowBorders(r.du.dy.dz.ef.cbm());
        weekView.ShowSaturday(!r.du.dy.dz.eg.cbn());
        weekView.ShowSunday(!r.du.dy.dz.eg.cbn());
        weekView.TextColor(r.du.dy.dz.eh.cbo());
        weekView.RefreshDayCells();
        dayTimeline.SetStartHour(r.du.dy.dz.eb.cbi());
        dayTimeline.SetEndHour(r.du.dy.dz.ee.cbl());
        dayTimeline.SetShadingStartHour(r.du.dy.dz.ec.cbj());
        dayTimeline.SetShadingEndHour(r.du.dy.dz.ed.cbk());
        dayTimeline.SetShadingColor(r.du.dy.dz.eh.cbo());
        dayTimeline.SetShowShading(r.du.dy.dz.ef.cbm());
    }
}
