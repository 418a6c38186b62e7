using System;
using System.Collections.Specialized;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static TestReflection;

public class OptionsTests
{
    public OptionsTests()
    {
        TestDatabase.Open();
    }

    static void Call(object form, string name)
    {
        form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
    }

    [Fact]
    public void TheListEditedInSettingsDialog2IsSavedAndLoadedAgain()
    {
        string folder = Path.Combine(Path.GetTempPath(), "calendar-list-" + Guid.NewGuid().ToString("N")) + "/";
        using (SettingsDialog2 form = new SettingsDialog2 { title = "Colours", basePath = folder })
        {
            form.Show();
            DataGridView grid = Field<ListControl>(form, "listControl").Grid;
            grid.Rows.Add("1", "Red");
            grid.Rows.Add("2", "Blue");
            grid.CurrentCell = grid.Rows[1].Cells[1];
            grid.BeginEdit(false);
            grid.EndEdit();
            Call(form, "CloseButton_Click");
        }
        Assert.Equal(new[] { "Red=1", "Blue=2" }, File.ReadAllLines(folder + "Colours.txt"));
        using (SettingsDialog2 form = new SettingsDialog2 { title = "Colours", basePath = folder })
        {
            form.Show();
            ListControl list = Field<ListControl>(form, "listControl");
            Assert.Equal(2, list.Grid.Rows.Count);
            Assert.Equal("Value\tTitle|1\tRed|2\tBlue|", list.GetText().Replace(Environment.NewLine, "|"));
        }
    }

    [Fact]
    public void EditStatusesOfTheCalendarMenuOpensTheListEditorOnceAndKeepsAnAddedRow()
    {
        string file = null;
        int opened = 0;
        EventHandler edit = (sender, e) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is SettingsDialog2 && form.Visible)
                {
                    ListControl list = Field<ListControl>(form, "listControl");
                    if (opened++ == 0)
                    {
                        list.AddRow();
                        list.Grid.EditingControl.Text = "Tentative";
                        list.SaveChanges();
                    }
                    form.Close();
                    return;
                }
            }
        };
        StartTests.RunProgram(main =>
        {
            file = AppDirectories.ConfigDirectory() + "Statuses/Edit statuses.txt";
            if (File.Exists(file)) File.Delete(file);
            Application.Idle += edit;
            main.statusesMenuItem.PerformClick();
            main.ShowHalfYear(false);
            main.statusesMenuItem.PerformClick();
            Application.Idle -= edit;
        });
        Assert.Equal(2, opened);
        Assert.Equal(new[] { "=Tentative" }, File.ReadAllLines(file));
    }

    [Fact]
    public void ScheduleOptionsTemplatesKeepTheLinesOfEachListedValueList()
    {
        Directory.CreateDirectory(PathHelper.GetTemplatesFolder());
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", "Notes.xml"), PathHelper.GetTemplatesFolder() + "Notes.xml", true);
        using (OptionsDialog3 form = new OptionsDialog3(0))
        {
            form.Show();
            ItemNotesEditor editor = Field<ItemNotesEditor>(form, "notesEditor");
            ListBox items = Field<ListBox>(editor, "lstItems");
            Assert.Equal(13, items.Items.Count);
            Field<TextBox>(editor, "txtNotes").Lines = new[] { "Dentist", "Gym" };
            items.SelectedIndex = 1;
        }
        Assert.Equal(new[] { "Dentist", "Gym" }, LineStore.LoadLines("AppointmentTitle", -1));
    }

    [Fact]
    public void ItemsUntickedInSettingsFormAreWrittenBackToItsXml()
    {
        using (SettingsForm form = new SettingsForm())
        {
            form.SectionName = "<Items><Item name=\"a\"><Title>First</Title><Checked>True</Checked></Item><Item name=\"b\"><Title>Second</Title><Checked>True</Checked></Item></Items>";
            form.Show();
            CheckedListBox list = Field<CheckedListBox>(form, "checkedListItems");
            Assert.Equal("Second", list.Items[1]);
            list.SetItemChecked(1, false);
            Call(form, "buttonOk_Click");
            Assert.Equal("True", XmlValueHelper.GetValue("Items", "Item", form.SectionName, "a", "Checked"));
            Assert.Equal("False", XmlValueHelper.GetValue("Items", "Item", form.SectionName, "b", "Checked"));
        }
    }

    [Fact]
    public void NameLabelsSetInOptionsDialogAreShownAfterARestart()
    {
        using (OptionsDialog form = new OptionsDialog())
        {
            form.Show();
            Field<LabeledImageBox>(form, "boxFirstName").Text = "Given name";
            Call(form, "btnOk_Click");
        }
        TestDatabase.Reopen();
        using (OptionsDialog form = new OptionsDialog())
        {
            form.Show();
            Assert.Equal("Given name", Field<LabeledImageBox>(form, "boxFirstName").Text);
            Assert.Equal("MidN", Field<LabeledImageBox>(form, "boxMiddleName").Text);
        }
    }

    [Fact]
    public void PasswordDialogAcceptsOnlyAnEnteredPassword()
    {
        using (PasswordDialog form = new PasswordDialog())
        {
            form.Show();
            Assert.False(Field<ImageButton2>(form, "okButton").Enabled);
            form.PasswordBox.Text = "secret";
            Assert.True(Field<ImageButton2>(form, "okButton").Enabled);
        }
    }

    [Fact]
    public void TheTipTurnedOffStaysOff()
    {
        string key = "Tip" + Guid.NewGuid().ToString("N");
        using (TipDialog form = new TipDialog { settingKey = key, messageText = "A tip" })
        {
            form.Show();
            Assert.False(Field<CheckBox>(form, "chkMessage").Checked);
            Field<CheckBox>(form, "chkMessage").Checked = true;
            Call(form, "btnClose_Click");
        }
        Assert.True(RegistryStore.ReadValue(AppConfig.DefaultRoot + @"\setting.ini", key, false));
    }

    [Fact]
    public void TheComposedMailIsTakenFromTheForm()
    {
        string picture = Path.GetTempFileName();
        new Bitmap(20, 10).Save(picture);
        using (ComposeMessageForm form = new ComposeMessageForm { FromAddress = "me@example.org", ToAddress = "you@example.org", Subject = "Hello", ImagePath = picture, Priority = MailPriority.Normal })
        {
            form.Show();
            Assert.Equal(new Size(20, 10), Field<ImageBox>(form, "fieldEdit").Size); // smaller than the preview: shown at its own size
            Assert.Equal("you@example.org", Field<TextBox>(form, "textBoxTo").Text);
            Assert.Equal("Normal", Field<ComboBox>(form, "comboBoxPriority").Text);
            Field<ComboBox>(form, "comboBoxPriority").Text = "Low";
            Field<TextBox>(form, "textBoxTo").Text = "other@example.org";
            Field<ListBox>(form, "listBoxAttachments").Items.Add(picture);
            Call(form, "buttonOk_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("other@example.org", form.ToAddress);
            Assert.Equal("me@example.org", form.FromAddress);
            Assert.Equal(new[] { picture }, form.Attachments);
            Assert.Equal(MailPriority.Low, form.Priority);
        }
    }

    [Fact]
    public void AMailWithAnAttachmentReachesTheLocalSmtpServer()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        string received = null;
        Thread server = new Thread(() => received = ServeOneMail(listener));
        server.Start();
        string attachment = Path.Combine(Path.GetTempPath(), "notes.txt");
        File.WriteAllText(attachment, "attached text");
        string errors = string.Empty;
        bool sent = MailHelper.SendMail("me@example.org", "you@example.org", string.Empty, string.Empty, false, MailPriority.Normal,
            "Week plan", "See the attachment.", new[] { attachment }, "127.0.0.1", port, "me", "pw", false, ref errors);
        server.Join(10000);
        listener.Stop();
        Assert.True(sent, errors);
        Assert.Contains("RCPT TO:<you@example.org>", received);
        Assert.Contains("Subject: Week plan", received);
        Assert.Contains("notes.txt", received);
    }

    // A minimal SMTP server on the loopback address: takes one message and returns the whole dialogue.
    static string ServeOneMail(TcpListener listener)
    {
        StringBuilder log = new StringBuilder();
        using (TcpClient client = listener.AcceptTcpClient())
        {
            client.ReceiveTimeout = 10000;
            StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
            StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
            writer.WriteLine("220 localhost");
            bool data = false;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                log.AppendLine(line);
                if (data)
                {
                    if (line == ".") { data = false; writer.WriteLine("250 OK"); }
                    continue;
                }
                string command = line.ToUpperInvariant();
                if (command.StartsWith("EHLO")) writer.WriteLine("250 localhost");
                else if (command.StartsWith("DATA")) { data = true; writer.WriteLine("354 go on"); }
                else if (command.StartsWith("QUIT")) { writer.WriteLine("221 bye"); break; }
                else writer.WriteLine("250 OK");
            }
        }
        return log.ToString();
    }

    [Fact]
    public void ActivationShowsTheMachineCodeAndRefusesAMadeUpKey()
    {
        string code = null, answer = null;
        EventHandler activate = null;
        activate = (sender, e) =>
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open.GetType().Name == "MessageBoxForm")
                {
                    Application.Idle -= activate;
                    answer = Field<string>(open, "msgbox_text");
                    open.DialogResult = DialogResult.OK;
                    return;
                }
                if (open is ActivationForm && open.Visible && code == null)
                {
                    code = Field<MaskedTextBox>(open, "txtMachineCode").Text;
                    Field<MaskedTextBox>(open, "txtActivationKey").Text = "ABCDEFGHIJKLMNOPQRSTUVW";
                    Call(open, "btnActivate_Click");
                    return;
                }
            }
        };
        StartTests.RunProgram(main =>
        {
            Application.Idle += activate;
            MenuItem(main, "&Options", "&Activation...").PerformClick();
        });
        Assert.NotEmpty(code);
        Assert.Equal("กรุณากรอกรหัสเปิดการใช้งาน !!!", answer);
    }

    [Fact]
    public void TheTrialStatusShowsTheMachineCodeAndNoTrialTimeWhateverAFileSays()
    {
        string key = null, status = null;
        EventHandler look = null;
        look = (sender, e) =>
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open is ProgressDialog && Field<Panel>(open, "activatePanel").Visible)
                {
                    Application.Idle -= look;
                    key = Field<Control>(open, "systemKeyLabel").Text;
                    status = Field<Control>(open, "userKeyLabel").Text;
                    open.DialogResult = DialogResult.Cancel;
                    return;
                }
            }
        };
        StartTests.RunProgram(main =>
        {
            Directory.CreateDirectory(AppDirectories.ConfigDirectory());
            File.WriteAllText(StateIo.aps(AppInfo.amk), "600");
            Application.Idle += look;
            MenuItem(main, "&Options", "T&rial status...").PerformClick();
        });
        Assert.Matches("^Код вашей системы: .", key);
        Assert.StartsWith("Вы можете ввести ключ", status);
    }

    static ToolStripMenuItem MenuItem(MainForm main, string menu, string item)
    {
        foreach (ToolStripMenuItem top in main.MainMenuStrip.Items)
            if (top.Text == menu)
                foreach (ToolStripItem entry in top.DropDownItems)
                    if (entry.Text == item)
                        return (ToolStripMenuItem)entry;
        return null;
    }

    [Fact]
    public void ScheduleHoursSetInScheduleOptionsAreTheWeekViewsHoursAfterARestart()
    {
        StartTests.RunProgram(main =>
        {
            HalfYearTests.OnDialog<OptionsDialog3>(form =>
            {
                Field<NumericUpDown>(form, "firstStartHourUpDown").Value = 8;
                Field<NumericUpDown>(form, "firstEndHourUpDown").Value = 18;
                Call(form, "OnOkClick");
            });
            MenuItem(main, "&Options", "&Schedule options...").PerformClick();
        });
        int[] hours = null;
        StartTests.RunProgram(main =>
        {
            TimelineControl day = Field<TimelineControl>(main.weekView, "dayLabelOne");
            hours = new[] { day.StartHour(), day.EndHour(), Field<DayTimelineControl2>(main.weekView, "calendarHeader").GetStartHour() };
        });
        Assert.Equal(new[] { 8, 18, 8 }, hours);
    }

    [Fact]
    public void ExitAsksFirstWhileConfirmBeforeClosingIsTicked()
    {
        bool asked = false, open = false;
        StartTests.RunProgram(main =>
        {
            HalfYearTests.OnDialog<OptionsDialog3>(form => { Field<CheckBox>(form, "messageCheckBox2").Checked = true; Call(form, "OnOkClick"); });
            MenuItem(main, "&Options", "&Schedule options...").PerformClick();
            HalfYearTests.OnDialog<Form>(box => { asked = true; box.DialogResult = DialogResult.No; }, "MessageBoxForm");
            MenuItem(main, "&File", "E&xit").PerformClick();
            open = main.Visible;
        });
        Assert.True(asked);
        Assert.True(open);
    }

    [Fact]
    public void AnItemUntickedInEnabledItemsIsGoneFromTheMenuAlsoAfterARestart()
    {
        Action<MainForm, bool> tick = (main, on) =>
        {
            HalfYearTests.OnDialog<SettingsForm>(form =>
            {
                CheckedListBox list = Field<CheckedListBox>(form, "checkedListItems");
                list.SetItemChecked(list.Items.IndexOf("Reports"), on);
                Call(form, "buttonOk_Click");
            });
            MenuItem(main, "&Options", "&Enabled items...").PerformClick();
        };
        bool[] shown = new bool[3];
        StartTests.RunProgram(main => { tick(main, false); shown[0] = main.MainMenuStrip.Items["reportsMenuItem"].Available; });
        StartTests.RunProgram(main => { shown[1] = main.MainMenuStrip.Items["reportsMenuItem"].Available; tick(main, true); shown[2] = main.MainMenuStrip.Items["reportsMenuItem"].Available; });
        Assert.Equal(new[] { false, false, true }, shown);
    }

    [Fact]
    public void SendByMailRefusesAnEmptyToThenReachesTwoToAddressesAndTheCc()
    {
        TestDatabase.Open();
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        string section = ResourceStrings.GetString(825095058);
        ValueStore.SetStringValue(AppConfig.FirstIndex, section, ResourceStrings.GetString(825095143), "127.0.0.1");
        ValueStore.SetIntValue(AppConfig.FirstIndex, section, ResourceStrings.GetString(825095164), ((IPEndPoint)listener.LocalEndpoint).Port);
        ValueStore.SetStringValue(AppConfig.FirstIndex, section, ResourceStrings.GetString(825095153), "me@example.org");
        ValueStore.SetStringValue(AppConfig.FirstIndex, section, ResourceStrings.GetString(825095106), "pw");
        string received = null;
        Thread server = new Thread(() => received = ServeOneMail(listener));
        server.Start();
        string folder = Path.GetTempPath(), picture = Guid.NewGuid().ToString("N") + ".png";
        new Bitmap(40, 30).Save(folder + picture);
        int boxes = 0;
        bool refused = false;
        System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 }, act = new System.Windows.Forms.Timer { Interval = 50 };
        closer.Tick += (s, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
            if (box != null) { boxes++; box.Close(); }
        };
        act.Tick += (s, e) =>
        {
            ComposeMessageForm compose = Application.OpenForms.OfType<ComposeMessageForm>().FirstOrDefault(f => f.Visible);
            if (compose == null) return;
            act.Dispose();
            Call(compose, "buttonOk_Click");
            refused = boxes == 1 && compose.DialogResult != DialogResult.OK;
            Field<TextBox>(compose, "textBoxTo").Text = "alice@example.org; bob@example.org";
            Field<TextBox>(compose, "textBoxCc").Text = "carol@example.org";
            Call(compose, "buttonOk_Click");
        };
        closer.Start();
        act.Start();
        StringCollection files = new StringCollection();
        bool sent = MailHelper.SendMailWithAttachments("me@example.org", string.Empty, "Plan", "Hello", ref files, folder, picture, picture, picture, null);
        closer.Dispose();
        server.Join(10000);
        listener.Stop();
        Assert.True(refused);
        Assert.True(sent);
        Assert.Contains("RCPT TO:<alice@example.org>", received);
        Assert.Contains("RCPT TO:<bob@example.org>", received);
        Assert.Contains("RCPT TO:<carol@example.org>", received);
        Assert.Contains("Cc: carol@example.org", received);
    }
}
