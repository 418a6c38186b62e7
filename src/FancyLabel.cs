using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Ctrls.Properties;

// An image label of the control library (Ctrls), as DataComboPanel's designer sets it: a GradientLabel
// with a border set for each of its normal, hover and pressed looks (nla, nlz, nlt).
public class FancyLabel : GradientLabel
{
    private readonly BorderSides hoverBorders;
    private readonly BorderSides pressedBorders;
    private Image hoverImage;
    private Image pressedImage;
    private Point pressedOffset;
    private Color frameColor = Color.Black;
    private CompositingQuality compositingQuality = CompositingQuality.Default;
    private Point imageOffset;
    private Point textOffset;
    private int imageIndex = -1;
    private int brightness;
    private bool fade;
    private int fadeDuration;
    private Color hoverBackColor = Color.Transparent;
    private Color pressedBackColor = Color.Transparent;
    private Color disabledColor = Color.Silver;
    private InterpolationMode interpolationMode = InterpolationMode.Default;
    private SmoothingMode smoothingMode = SmoothingMode.Default;

    public FancyLabel()
    {
        hoverBorders = new BorderSides(this);
        pressedBorders = new BorderSides(this);
    }

    public BorderSides nla() { return Borders; }
    public BorderSides nlz() { return hoverBorders; }
    public BorderSides nlt() { return pressedBorders; }

    public void hbu(ContentAlignment value) { TextAlign = value; }
    public void hbu(bool value) { fade = value; }
    public void hbu(Color value) { disabledColor = value; }
    public void hbu(Bitmap value) { Image = value; }
    public void hbu(int value) { imageIndex = value; }
    public void hbu(InterpolationMode value) { interpolationMode = value; }
    public void hbu(SmoothingMode value) { smoothingMode = value; }
    public void hbu(TextImageRelation value) { TextImageRelation = value; }
    public void hbu(TextRenderingHint value) { TextRenderingHint = value; }
    public void hbv(bool value) { fade = value; }
    public void hbv(int value) { brightness = value; }
    public void hbv(Point value) { imageOffset = value; }
    public void hbv(Bitmap value) { hoverImage = value; }
    public void hbv(Color value) { TextShadowColor = value; }
    public void hbw(bool value) { ShowHover = value; }
    public void hbw(Point value) { textOffset = value; }
    public void hbw(Bitmap value) { pressedImage = value; }
    public void hbx(int value) { TextShadowDepth = value; }
    public void hby(Color value) { pressedBackColor = value; }
    public void hby(Point value) { pressedOffset = value; }
    public void hcb(Color value) { frameColor = value; }
    public void hbu(CompositingQuality value) { compositingQuality = value; }
    public void hbz(int value) { fadeDuration = value; }
    public void hbz(Color value) { HoverForeColor = value; }
    public void hca(Color value) { hoverBackColor = value; }
}
