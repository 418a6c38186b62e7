using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

// The Options menu of the main window: settings, small dialogs, mail, activation and trial status.
public partial class MainForm
{
    private const string TipKey = "StartTip";

    // OptionsDialog3 and SettingsDialog (MainForm.Settings.cs, when they are in the build).
    partial void AddSettingsItems(ToolStripMenuItem menu);

    private void InitializeOptionsMenu()
    {
        ToolStripMenuItem menu = new ToolStripMenuItem("&Options") { Name = "optionsMenuItem" };
        AddSettingsItems(menu);
        menu.DropDownItems.Add("&Value list...", null, delegate { ShowListEditor(); });
        menu.DropDownItems.Add("&Enabled items...", null, delegate { ShowEnabledItems(); });
        menu.DropDownItems.Add("&Name labels...", null, delegate { using (OptionsDialog form = new OptionsDialog()) form.ShowDialog(this); });
        menu.DropDownItems.Add("&Tip of the day", null, delegate { ShowTip(true); });
        menu.DropDownItems.Add("&Profile...", null, delegate { DialogLauncher.ShowOptionsForm(); });
        menu.DropDownItems.Add(new ToolStripSeparator());
        menu.DropDownItems.Add("&Mail server...", null, delegate { ShowMailServerSettings(); });
        menu.DropDownItems.Add("&Send by e-mail...", null, delegate { SendByMail(); });
        menu.DropDownItems.Add(new ToolStripSeparator());
        menu.DropDownItems.Add("&Activation...", null, delegate { DialogLauncher.ShowFirstPanel(); });
        menu.DropDownItems.Add("T&rial status...", null, delegate { DialogLauncher.ShowSecondPanel(); });
        mainMenu.Items.Add(menu);
        Shown += delegate { BeginInvoke(new MethodInvoker(delegate { ShowTip(false); })); };
    }

    // The two-column list editor on the list kept in the configuration folder.
    private void ShowListEditor()
    {
        using (SettingsDialog2 form = new SettingsDialog2())
        {
            form.title = "List";
            form.basePath = AppDirectories.ConfigDirectory();
            form.ShowDialog(this);
        }
    }

    // Ticks the main menu's entries that are enabled; the ticks are kept in the settings.
    private void ShowEnabledItems()
    {
        string xml = EnabledItemsXml();
        using (SettingsForm form = new SettingsForm())
        {
            form.SectionName = xml;
            form.SelectedCount = ValueStore.GetIntValue(AppConfig.FirstIndex, "EnabledItems", "Count", 1);
            form.CheckedByDefault = ValueStore.GetBoolValue(AppConfig.FirstIndex, "EnabledItems", "Default", true);
            if (form.ShowDialog(this) != DialogResult.OK)
                return;
            ValueStore.SetStringValue(AppConfig.FirstIndex, "EnabledItems", "Xml", form.SectionName);
            ValueStore.SetIntValue(AppConfig.FirstIndex, "EnabledItems", "Count", form.SelectedCount);
            ValueStore.SetBoolValue(AppConfig.FirstIndex, "EnabledItems", "Default", form.CheckedByDefault);
        }
        ApplyEnabledItems();
    }

    // The kept ticks (at first all of the main menu's entries, ticked).
    private string EnabledItemsXml()
    {
        string xml = "<Items>";
        foreach (ToolStripItem item in mainMenu.Items)
            xml += "<Item name=\"" + item.Name + "\"><Title>" + item.Text.Replace("&", string.Empty) + "</Title><Checked>True</Checked></Item>";
        return ValueStore.GetStringValue(AppConfig.FirstIndex, "EnabledItems", "Xml", xml + "</Items>");
    }

    // Shows the main menu's entries ticked in Enabled items and hides those unticked (at start and after OK).
    private void ApplyEnabledItems()
    {
        string xml = EnabledItemsXml();
        foreach (ToolStripItem item in mainMenu.Items)
            item.Visible = XmlValueHelper.GetValue("Items", "Item", xml, item.Name, "Checked") != "False";
    }

    // The tip (beside the window, not blocking it) shown at start until "don't show again" is ticked; always from the menu.
    private void ShowTip(bool always)
    {
        if (!always && RegistryStore.ReadValue(AppConfig.DefaultRoot + @"\setting.ini", TipKey, false))
            return;
        TipDialog form = new TipDialog();
        form.formTitle = "Tip of the day";
        form.messageText = "In the week view, right-click an hour and choose New to add an appointment; in the half-year view, double-click a day to see its week. The Options menu holds the settings.";
        form.settingKey = TipKey;
        form.Show(this);
    }

    // The SMTP server that MailHelper sends through, kept where MailHelper reads it.
    private void ShowMailServerSettings()
    {
        string section = ResourceStrings.GetString(825095058);
        string host = ValueStore.GetStringValue(AppConfig.FirstIndex, section, ResourceStrings.GetString(825095143), string.Empty);
        string port = ValueStore.GetIntValue(AppConfig.FirstIndex, section, ResourceStrings.GetString(825095164), 25).ToString();
        string user = ValueStore.GetStringValue(AppConfig.FirstIndex, section, ResourceStrings.GetString(825095153), string.Empty);
        int portNumber;
        if (!DialogHelper2.PromptForText("SMTP host:", ref host) || !DialogHelper2.PromptForText("SMTP port:", ref port)
            || !int.TryParse(port, out portNumber) || !DialogHelper2.PromptForText("User name (your e-mail address):", ref user))
            return;
        using (PasswordDialog form = new PasswordDialog())
        {
            if (form.ShowDialog(this) != DialogResult.OK)
                return;
            ValueStore.SetStringValue(AppConfig.FirstIndex, section, ResourceStrings.GetString(825095106), form.PasswordBox.Text);
        }
        ValueStore.SetStringValue(AppConfig.FirstIndex, section, ResourceStrings.GetString(825095143), host);
        ValueStore.SetIntValue(AppConfig.FirstIndex, section, ResourceStrings.GetString(825095164), portNumber);
        ValueStore.SetStringValue(AppConfig.FirstIndex, section, ResourceStrings.GetString(825095153), user);
    }

    // Writes a mail with a picture of the calendar window; the mail goes through MailHelper.
    private void SendByMail()
    {
        string folder = AppDirectories.TempDirectory();
        Directory.CreateDirectory(folder);
        string picture = "Calendar.png";
        using (Bitmap bitmap = new Bitmap(Width, Height))
        {
            Application.DoEvents(); // the menu that opened this closes first
            using (Graphics graphics = Graphics.FromImage(bitmap))
                graphics.CopyFromScreen(Location, Point.Empty, Size); // the window as seen (Mono's DrawToBitmap draws no child controls)
            bitmap.Save(folder + picture, System.Drawing.Imaging.ImageFormat.Png);
        }
        string from = ValueStore.GetStringValue(AppConfig.FirstIndex, ResourceStrings.GetString(825095058), ResourceStrings.GetString(825095153), string.Empty);
        StringCollection files = new StringCollection();
        MailHelper.SendMailWithAttachments(from, string.Empty, AppInfo.ProductName, string.Empty, ref files, folder, picture, picture, picture, this);
    }
}
