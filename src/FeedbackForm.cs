using System;
using System.Windows.Forms;

public sealed partial class FeedbackForm : Form
{
    public FeedbackForm()
    {
        InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        levelRadioButton1.Text = levelRadioButton1.Text.Replace("낯剈臵抩", AppSettings.UserEmail);
        levelRadioButton2.Text = levelRadioButton2.Text.Replace("낯剈臵抩", AppSettings.UserEmail);
        levelRadioButton3.Text = levelRadioButton3.Text.Replace("낯剈臵抩", AppSettings.UserEmail);
        memberNameTextBox.Text = string.Empty;
        naverIdTextBox.Text = string.Empty;
        gmailIdTextBox.Text = string.Empty;
        phoneTextBox.Text = string.Empty;
        occupationTextBox.Text = string.Empty;
        companyTextBox.Text = string.Empty;
        workPhoneTextBox.Text = string.Empty;
        payMailTextBox.Text = string.Empty;
    }

    private void OnFormActivated(object sender, EventArgs e)
    {
        memberNameTextBox.Focus();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    private string GetSelectedLevel()
    {
        string level = string.Empty;

        if (levelRadioButton1.Checked)
        {
            level = levelRadioButton1.Text;
        }
        else if (levelRadioButton2.Checked)
        {
            level = levelRadioButton2.Text;
        }
        else
        {
            level = levelRadioButton3.Text;
        }
        return level;
    }

    private void OnSaveClick(object sender, EventArgs e)
    {
        string fileName = "about.xml";
        XmlBuilder builder = new XmlBuilder();
        builder.AddEntry("SYSTEM");
        builder.AppendValue("SYSTEM", "USERNAME", fileName, string.Empty);
        builder.AppendValue("SYSTEM", "BASE", "FACE", memberNameTextBox.Text);
        builder.AppendValue("SYSTEM", "BASE", "WORK", naverIdTextBox.Text);
        builder.AppendValue("SYSTEM", "BASE", "OCCUPATION", gmailIdTextBox.Text);
        builder.AppendValue("SYSTEM", "BASE", "PHONE", phoneTextBox.Text);
        builder.AppendValue("SYSTEM", "BASE", "PAY", occupationTextBox.Text);
        builder.AppendValue("SYSTEM", "BASE", "ETC", companyTextBox.Text);
        builder.AppendValue("SYSTEM", "BASE", "COMPANY", workPhoneTextBox.Text);
        builder.AppendValue("SYSTEM", "BASE", "MAIL", payMailTextBox.Text);
        builder.AppendValue("SYSTEM", "BASE", "GRAD", GetSelectedLevel());                       //의식 정도
        builder.AppendValue("SYSTEM", "BASE", "SHOW", AppSettings.UserEmail);
        builder.AppendValue("SYSTEM", "BASE", "SHOW_DESC", AppSettings.UserName);
        builder.AppendValue("SYSTEM", "BASE", "PLAY_SOUND", AppSettings.UserCompany);
        builder.AppendValue("SYSTEM", "BASE", "PLAY", "N");
        string xml = builder.GetXml();
        builder.Dispose();
        ReportDialogs.ShowTextPreview("SYSTEM", xml);
    }
}
