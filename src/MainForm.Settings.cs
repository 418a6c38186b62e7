using System.Windows.Forms;

// The Options menu's items for OptionsDialog3 and SettingsDialog.
public partial class MainForm
{
    partial void AddSettingsItems(ToolStripMenuItem menu)
    {
        menu.DropDownItems.Add("&Schedule options...", null, delegate { using (OptionsDialog3 form = new OptionsDialog3(0)) form.ShowDialog(this); });
        menu.DropDownItems.Add("&Alarm settings...", null, delegate { using (SettingsDialog form = new SettingsDialog()) form.ShowDialog(this); });
    }
}
