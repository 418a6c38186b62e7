using System.Windows.Forms;

// The program's common small dialogs.
public static class DialogHelper2
{
    // Asks a Yes/No question; defaultYes makes Yes the default button.
    public static bool ConfirmYesNo(string title, string message, bool defaultYes)
    {
        return MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultYes ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2) == DialogResult.Yes;
    }
}
