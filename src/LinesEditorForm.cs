using System.Drawing;
using System.Windows.Forms;

// The editor of a field's list of values (LineStore.ShowLinesDialog): one value a line.
public sealed class LinesEditorForm : Form
{
    public TextBox bdz;
    private Button okButton;
    private Button cancelButton;

    public LinesEditorForm()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.bdz = new TextBox();
        this.okButton = new Button();
        this.cancelButton = new Button();
        this.SuspendLayout();
        // bdz
        this.bdz.AcceptsReturn = true;
        this.bdz.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.bdz.Location = new Point(8, 8);
        this.bdz.Multiline = true;
        this.bdz.Name = "bdz";
        this.bdz.ScrollBars = ScrollBars.Vertical;
        this.bdz.Size = new Size(304, 240);
        // okButton
        this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(156, 256);
        this.okButton.Name = "okButton";
        this.okButton.Text = "OK";
        // cancelButton
        this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(237, 256);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Text = "Cancel";
        // LinesEditorForm
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(320, 288);
        this.Controls.Add(this.bdz);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.MinimizeBox = false;
        this.MaximizeBox = false;
        this.Name = "LinesEditorForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Edit list";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
