using System;
using System.Windows.Forms;

// A multi-line text value with a caption above it (EntryEditor's memo fields).
public sealed class ValueEditor : UserControl
{
    public delegate void ValueChangedHandler(object sender, EventArgs e);
    public event ValueChangedHandler ValueChanged;
    private Label caption = new Label();
    private TextBox text = new TextBox();

    public ValueEditor()
    {
        caption.Dock = DockStyle.Top;
        text.Dock = DockStyle.Fill;
        text.Multiline = true;
        text.ScrollBars = ScrollBars.Vertical;
        text.TextChanged += delegate(object sender, EventArgs e) { if (ValueChanged != null) ValueChanged(this, e); };
        Controls.Add(text);
        Controls.Add(caption);
    }

    public string Label { get { return caption.Text; } set { caption.Text = value; } }
    public bool LabelVisible { get { return caption.Visible; } set { caption.Visible = value; } }
    public string Value { get { return text.Text; } set { text.Text = value; } }

    // The caret position in the text, -1 for none.
    public int SelectedIndex
    {
        get { return text.SelectionLength > 0 ? text.SelectionStart : -1; }
        set { if (value >= 0) text.Select(value, 0); else text.SelectionLength = 0; }
    }
}
