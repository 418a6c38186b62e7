using System.Windows.Forms;

// The program's common small dialogs.
public static class DialogHelper2
{
    // Asks a Yes/No question; defaultYes makes Yes the default button.
    public static bool ConfirmYesNo(string title, string message, bool defaultYes)
    {
        return MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultYes ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2) == DialogResult.Yes;
    }

    // The folder the file dialogs open in when the caller names none.
    public static string DefaultDirectory = string.Empty;

    public static bool ConfirmAction(string title, string message)
    {
        return ConfirmYesNo(title, message, true);
    }

    // A Yes/No question with a second line (e.g. what the deletion takes with it).
    public static bool ConfirmWithPath(string title, string message, string detail)
    {
        return ConfirmYesNo(title, message + "\n\n" + detail, false);
    }

    public static DialogResult ShowYesNoResult(string title, string message, bool defaultYes, bool warning)
    {
        return MessageBox.Show(message, title, MessageBoxButtons.YesNo, warning ? MessageBoxIcon.Warning : MessageBoxIcon.Question, defaultYes ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2);
    }

    // Asks for a text, starting with text; true and the new text on OK.
    public static bool PromptForText(string prompt, ref string text)
    {
        using (Form form = new Form())
        {
            Label label = new Label { Text = prompt, Left = 10, Top = 10, Width = 300 };
            TextBox box = new TextBox { Text = text, Left = 10, Top = 35, Width = 300 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 154, Top = 65 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 235, Top = 65 };
            form.Text = prompt;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = form.MaximizeBox = false;
            form.ClientSize = new System.Drawing.Size(320, 100);
            form.Controls.AddRange(new Control[] { label, box, ok, cancel });
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            if (form.ShowDialog() != DialogResult.OK)
                return false;
            text = box.Text;
            return true;
        }
    }

    // Shows the message with one button per option; the number (from 1) of the option chosen, 0 when closed.
    public static int ChooseFromList(string title, string message, string[] options)
    {
        using (Form form = new Form())
        {
            int choice = 0;
            form.Text = title;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = form.MaximizeBox = false;
            form.ClientSize = new System.Drawing.Size(320, 60 + 30 * options.Length);
            form.Controls.Add(new Label { Text = message, Left = 10, Top = 10, Width = 300, Height = 40 });
            for (int i = 0; i < options.Length; i++)
            {
                int number = i + 1;
                Button button = new Button { Text = options[i], Left = 10, Top = 55 + 30 * i, Width = 300 };
                button.Click += delegate { choice = number; form.Close(); };
                form.Controls.Add(button);
            }
            form.ShowDialog();
            return choice;
        }
    }

    // The file chosen to open, "" on cancel.
    public static string ShowOpenFileDialog(string title, string filter, string initialDirectory)
    {
        using (OpenFileDialog dialog = new OpenFileDialog())
        {
            dialog.Title = title;
            dialog.Filter = filter.Length > 0 ? filter : PictureFilter;
            dialog.InitialDirectory = initialDirectory.Length > 0 ? initialDirectory : DefaultDirectory;
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
        }
    }

    // The file chosen to save to, "" on cancel.
    public static string ShowSaveFileDialog(string title, string filter, string initialDirectory, string fileName)
    {
        using (SaveFileDialog dialog = new SaveFileDialog())
        {
            dialog.Title = title;
            dialog.Filter = filter;
            dialog.InitialDirectory = initialDirectory.Length > 0 ? initialDirectory : DefaultDirectory;
            dialog.FileName = fileName;
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
        }
    }

    public static string ShowSaveFileAs(string fileName)
    {
        return ShowSaveFileDialog(string.Empty, "All files (*.*)|*.*", string.Empty, fileName);
    }

    public static string ShowSavePictureDialog(string fileName)
    {
        return ShowSaveFileDialog(string.Empty, PictureFilter, string.Empty, fileName);
    }

    private const string PictureFilter = "Pictures (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files (*.*)|*.*";
}
