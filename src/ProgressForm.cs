using System.Drawing;
using System.Windows.Forms;

// The progress window of the update scripts (BraceParser) and of backup and restore (PresetFileManager).
// BraceParser names its controls in camel case, PresetFileManager in Pascal case: the properties are
// PresetFileManager's names for the same controls.
public sealed class ProgressForm : Form
{
    public Panel progressPanel;
    public Label statusLabel;
    public Label waitLabel;
    public Label detailLabel;
    public Label fileLabel;
    public TextBox errorLabel;
    public ProgressBar progressBar;
    public Button okButton;
    public Button cancelButton;
    public Button closeButton;

    public ProgressForm()
    {
        InitializeComponent();
    }

    public Panel ProgressPanel { get { return progressPanel; } }
    public Label StatusLabel { get { return statusLabel; } }
    public Label PercentLabel { get { return waitLabel; } }
    public Label DetailLabel { get { return detailLabel; } }
    public Label FileLabel { get { return fileLabel; } }
    public TextBox LogTextBox { get { return errorLabel; } }
    public ProgressBar ProgressBar { get { return progressBar; } }
    public Button OkButton { get { return okButton; } }
    public Button AbortButton { get { return cancelButton; } }
    // The names the export forms give the same parts (their title and speed lines are the detail line).
    public Label InfoLabel { get { return waitLabel; } }
    public Label CountLabel { get { return fileLabel; } }
    public Label TitleLabel { get { return detailLabel; } }
    public Label SpeedLabel { get { return detailLabel; } }
    public Panel jxq { get { return ProgressPanel; } }
    public Label jxm { get { return StatusLabel; } }
    public Label jxn { get { return DetailLabel; } }
    public Label jxr { get { return InfoLabel; } }
    public Button jxs { get { return AbortButton; } }
    public Label jxl { get { return TitleLabel; } }
    public Label jxo { get { return CountLabel; } }
    public Label jxp { get { return SpeedLabel; } }
    public ProgressBar jxj { get { return ProgressBar; } }
    public readonly PictureBox IconBox = new PictureBox();
    public Button ButtonPanel { get { return okButton; } }

    private void InitializeComponent()
    {
        this.progressPanel = new Panel();
        this.statusLabel = new Label();
        this.waitLabel = new Label();
        this.detailLabel = new Label();
        this.fileLabel = new Label();
        this.errorLabel = new TextBox();
        this.progressBar = new ProgressBar();
        this.okButton = new Button();
        this.cancelButton = new Button();
        this.closeButton = new Button();
        this.progressPanel.SuspendLayout();
        this.SuspendLayout();
        // statusLabel
        this.statusLabel.AutoSize = true;
        this.statusLabel.Location = new Point(8, 8);
        this.statusLabel.Name = "statusLabel";
        this.statusLabel.Text = "Working...";
        // waitLabel
        this.waitLabel.AutoSize = true;
        this.waitLabel.Location = new Point(8, 28);
        this.waitLabel.Name = "waitLabel";
        this.waitLabel.Text = "Please wait.";
        // fileLabel
        this.fileLabel.AutoEllipsis = true;
        this.fileLabel.Location = new Point(8, 48);
        this.fileLabel.Name = "fileLabel";
        this.fileLabel.Size = new Size(384, 18);
        // detailLabel
        this.detailLabel.AutoSize = true;
        this.detailLabel.Location = new Point(8, 68);
        this.detailLabel.Name = "detailLabel";
        // progressBar
        this.progressBar.Location = new Point(8, 90);
        this.progressBar.Name = "progressBar";
        this.progressBar.Size = new Size(384, 20);
        // progressPanel
        this.progressPanel.Controls.Add(this.statusLabel);
        this.progressPanel.Controls.Add(this.waitLabel);
        this.progressPanel.Controls.Add(this.fileLabel);
        this.progressPanel.Controls.Add(this.detailLabel);
        this.progressPanel.Controls.Add(this.progressBar);
        this.progressPanel.Location = new Point(0, 0);
        this.progressPanel.Name = "progressPanel";
        this.progressPanel.Size = new Size(400, 120);
        // errorLabel
        this.errorLabel.Location = new Point(8, 124);
        this.errorLabel.Multiline = true;
        this.errorLabel.Name = "errorLabel";
        this.errorLabel.ReadOnly = true;
        this.errorLabel.ScrollBars = ScrollBars.Vertical;
        this.errorLabel.Size = new Size(384, 60);
        this.errorLabel.Visible = false;
        // okButton
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(152, 192);
        this.okButton.Name = "okButton";
        this.okButton.Text = "OK";
        // cancelButton
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(234, 192);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Text = "Cancel";
        // closeButton
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.Location = new Point(316, 192);
        this.closeButton.Name = "closeButton";
        this.closeButton.Text = "Close";
        // ProgressForm
        this.ClientSize = new Size(400, 224);
        this.Controls.Add(this.progressPanel);
        this.Controls.Add(this.errorLabel);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.closeButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ProgressForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.progressPanel.ResumeLayout(false);
        this.progressPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
