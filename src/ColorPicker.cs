using System;
using System.Drawing;
using System.Windows.Forms;

// A captioned drop-down of the appointment colours (AppHost.StatusPalette.NamedColor), each drawn with its swatch.
public sealed class ColorPicker : UserControl
{
    private Label captionLabel = new Label();
    private ComboBox colorBox = new ComboBox();

    public ColorPicker()
    {
        captionLabel.Dock = DockStyle.Top;
        captionLabel.Height = 15;
        colorBox.Dock = DockStyle.Top;
        colorBox.DropDownStyle = ComboBoxStyle.DropDownList;
        colorBox.DrawMode = DrawMode.OwnerDrawFixed;
        foreach (AppHost.StatusPalette.NamedColor c in Enum.GetValues(typeof(AppHost.StatusPalette.NamedColor)))
            colorBox.Items.Add(c);
        colorBox.DrawItem += DrawColorItem;
        colorBox.SelectedIndex = 0;
        Controls.Add(colorBox);
        Controls.Add(captionLabel);
    }

    private void DrawColorItem(object sender, DrawItemEventArgs e)
    {
        e.DrawBackground();
        if (e.Index < 0) return;
        AppHost.StatusPalette.NamedColor c = (AppHost.StatusPalette.NamedColor)colorBox.Items[e.Index];
        Rectangle swatch = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 14, e.Bounds.Height - 4);
        using (Brush b = new SolidBrush(AppHost.StatusPalette.msi(c))) e.Graphics.FillRectangle(b, swatch);
        e.Graphics.DrawRectangle(Pens.Gray, swatch);
        TextRenderer.DrawText(e.Graphics, c.ToString(), e.Font, new Point(swatch.Right + 4, e.Bounds.Y + 1), e.ForeColor);
    }

    public AppHost.StatusPalette.NamedColor SelectedColor
    {
        get { return (AppHost.StatusPalette.NamedColor)colorBox.SelectedItem; }
        set { colorBox.SelectedItem = value; }
    }

    public string Caption { get { return captionLabel.Text; } set { captionLabel.Text = value; } }
    public bool CaptionHidden { get { return !captionLabel.Visible; } set { captionLabel.Visible = !value; } }
    public Font ItemFont { get { return colorBox.Font; } set { colorBox.Font = value; } }
    public bool Editing { get { return !colorBox.Enabled; } set { colorBox.Enabled = !value; } }
}
