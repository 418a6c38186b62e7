using System;
using System.Drawing;
using System.Windows.Forms;

// Edits the size of ImageViewer's picture: ucPhotoSizer1 shows it and gives it back at the width chosen
// (the height keeps the picture's proportions).
public sealed class ImageEditDialog : Form
{
    public sealed class PhotoSizer : UserControl
    {
        private readonly PictureBox preview = new PictureBox();
        private readonly NumericUpDown widthBox = new NumericUpDown();
        private Bitmap original;

        public PhotoSizer()
        {
            preview.Dock = DockStyle.Fill;
            preview.SizeMode = PictureBoxSizeMode.Zoom;
            widthBox.Dock = DockStyle.Bottom;
            widthBox.Minimum = 1;
            widthBox.Maximum = 10000;
            Controls.Add(preview);
            Controls.Add(widthBox);
        }

        public Bitmap Image
        {
            get
            {
                if (original == null || (int)widthBox.Value == original.Width)
                    return original;
                int width = (int)widthBox.Value;
                return new Bitmap(original, width, Math.Max(1, original.Height * width / original.Width));
            }
            set
            {
                original = value;
                preview.Image = value;
                if (value != null)
                    widthBox.Value = Math.Min(widthBox.Maximum, value.Width);
            }
        }

    }

    public PhotoSizer ucPhotoSizer1 = new PhotoSizer();

    public ImageEditDialog()
    {
        Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
        Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
        ucPhotoSizer1.Dock = DockStyle.Fill;
        Controls.Add(ucPhotoSizer1);
        Controls.Add(ok);
        Controls.Add(cancel);
        AcceptButton = ok;
        CancelButton = cancel;
        ClientSize = new Size(400, 400);
        StartPosition = FormStartPosition.CenterParent;
        Text = "Picture size";
    }
}
