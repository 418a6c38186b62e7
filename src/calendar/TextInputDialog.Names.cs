namespace calendar
{
    // The text of the dialog under the names its other users read it by.
    public partial class TextInputDialog
    {
        public string InputText { get { return InputBox.Text; } set { InputBox.Text = value; } }
        public string strWord { get { return InputText; } set { InputText = value; } }
    }
}

// The same one-line text dialog, under the names OutlineEditorForm and TreeEditorDialog use.
public sealed class TextInputDialog3 : calendar.TextInputDialog { }
public sealed class NameInputDialog : calendar.TextInputDialog { }
