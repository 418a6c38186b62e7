using System.Drawing;
using System.Windows.Forms;

// An entry box with a small picture before it (OptionsDialog's name-part labels): Text is the
// entry's text, the picture is set and read through SetImage/GetImage.
public sealed class LabeledImageBox : UserControl
{
    private readonly PictureBox picture = new PictureBox();
    private readonly TextBox textBox = new TextBox();
    private readonly ToolTip hint = new ToolTip();
    private string imageKey = string.Empty;
    private string imageSource = string.Empty;

    public LabeledImageBox()
    {
        picture.Dock = DockStyle.Left;
        picture.Width = 24;
        picture.SizeMode = PictureBoxSizeMode.CenterImage;
        textBox.Dock = DockStyle.Fill;
        Controls.Add(textBox);
        Controls.Add(picture);
    }

    public override string Text
    {
        get { return textBox.Text; }
        set { textBox.Text = value; }
    }

    public void SetImage(Bitmap image) { picture.Image = image; }
    public Bitmap GetImage() { return picture.Image as Bitmap; }
    public void SetImageKey(string key) { imageKey = key; }
    public void SetImageSource(string source) { imageSource = source; }
    public void SetHintText(string text) { hint.SetToolTip(textBox, text); }

    protected override void OnGotFocus(System.EventArgs e)
    {
        base.OnGotFocus(e);
        textBox.Focus();
    }
}
