using System;
using System.Drawing;
using System.Windows.Forms;

// The text and the image of a tree node: click the picture to load another image from a file. OK stays off
// until there is a picture, as the callers add it to their image list.
public sealed class ImageChooserForm : Form
{
    public TextBox PathTextBox = new TextBox();
    public PictureBox PreviewBox = new PictureBox();
    private Button okButton = new Button();
    private Button cancelButton = new Button();

    public ImageChooserForm()
    {
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(300, 90);
        PreviewBox.SetBounds(10, 10, 32, 32);
        PreviewBox.BorderStyle = BorderStyle.FixedSingle;
        PreviewBox.SizeMode = PictureBoxSizeMode.Zoom;
        PreviewBox.Cursor = Cursors.Hand;
        PreviewBox.Click += new EventHandler(OnPreviewClick);
        PathTextBox.SetBounds(52, 16, 238, 20);
        okButton.SetBounds(130, 58, 75, 23);
        okButton.Text = ResourceStrings.Get(825004829);
        okButton.DialogResult = DialogResult.OK;
        okButton.Enabled = false;
        cancelButton.SetBounds(215, 58, 75, 23);
        cancelButton.Text = ResourceStrings.Get(825004876);
        cancelButton.DialogResult = DialogResult.Cancel;
        AcceptButton = okButton;
        CancelButton = cancelButton;
        Controls.AddRange(new Control[] { PreviewBox, PathTextBox, okButton, cancelButton });
        Load += delegate { okButton.Enabled = PreviewBox.Image != null; };
    }

    private void OnPreviewClick(object sender, EventArgs e)
    {
        using (OpenFileDialog dialog = new OpenFileDialog())
        {
            dialog.Filter = "Images|*.png;*.bmp;*.gif;*.jpg;*.jpeg;*.ico|*.*|*.*";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                PreviewBox.Image = Image.FromFile(dialog.FileName);
                okButton.Enabled = true;
            }
        }
    }
}
