using System.Windows.Forms;

public static partial class DialogHelpers
{
    // Asks for the password of the calendar file with the id; empty when cancelled.
    public sealed class TextByIdPrompt
    {
        public static string GetTextById(int id)
        {
            using (PasswordDialog form = new PasswordDialog())
            {
                form.SelectedIndex = id;
                return form.ShowDialog() == DialogResult.OK ? form.PasswordBox.Text : string.Empty;
            }
        }
    }
}
