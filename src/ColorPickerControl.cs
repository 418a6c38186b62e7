using System;
using System.Drawing;
using System.Windows.Forms;

// A caption, a colour swatch and a button that opens the colour dialog.
public sealed class ColorPickerControl : UserControl
{
    private Label caption = new Label();
    private Panel swatch = new Panel();
    private Button button = new Button();
    private Color color = Color.Black;
    private EventHandler colorChanged;

    public ColorPickerControl()
    {
        caption.Dock = DockStyle.Fill;
        caption.TextAlign = ContentAlignment.MiddleLeft;
        swatch.Dock = DockStyle.Right;
        swatch.BorderStyle = BorderStyle.FixedSingle;
        swatch.Width = 20;
        button.Dock = DockStyle.Right;
        button.Click += new EventHandler(OnButtonClick);
        Controls.Add(caption);
        Controls.Add(swatch);
        Controls.Add(button);
        SetColor(color);
    }

    public Color GetColor() { return color; }

    public void SetColor(Color value)
    {
        color = value;
        swatch.BackColor = value;
        if (colorChanged != null) colorChanged(this, EventArgs.Empty);
    }

    public void SetCaption(string value) { caption.Text = value; }
    public void SetCaptionVisible(bool value) { caption.Visible = value; }
    public void SetButtonText(string value) { button.Text = value; }
    public void SetButtonImage(Image value) { button.Image = value; }
    public void SetButtonWidth(int value) { button.Width = value; }
    public void SetSwatchWidth(int value) { swatch.Width = value; }
    public void SetSwatchesEnabled(bool value) { swatch.Visible = value; }
    public void AddColorChangedHandler(EventHandler handler) { colorChanged += handler; }

    private void OnButtonClick(object sender, EventArgs e)
    {
        using (ColorDialog dialog = new ColorDialog())
        {
            dialog.Color = color;
            if (dialog.ShowDialog(this) == DialogResult.OK) SetColor(dialog.Color);
        }
    }
}
