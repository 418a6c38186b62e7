using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

// Picture of the control library (Ctrls): draws its image stretched over the control with a brightness,
// an opacity and an optional fade-in when the image changes.
public class ImageBox : Control
{
    #region Fields
    private int brightness;
    private int shade;
    private Image image;
    private bool fade;
    private int fadeTime = 700;
    private int opacity = 100;

    private float fadeLevel = 1f;
    private readonly Timer fadeTimer = new Timer();
    #endregion

    public ImageBox()
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        fadeTimer.Interval = 30;
        fadeTimer.Tick += FadeTimer_Tick;
    }

    #region Properties
    public int Brightness { get { return brightness; } set { brightness = value; Invalidate(); } }
    public int Shade { get { return shade; } set { shade = value; } }
    public bool Fade { get { return fade; } set { fade = value; } }
    public int FadeTime { get { return fadeTime; } set { fadeTime = value; } }
    public int Opacity { get { return opacity; } set { opacity = Math.Max(0, Math.Min(100, value)); Invalidate(); } }

    public Image Image
    {
        get { return image; }
        set
        {
            image = value;
            if (fade && fadeTime > 0 && image != null)
            {
                fadeLevel = 0f;
                fadeTimer.Start();
            }
            Invalidate();
        }
    }
    #endregion

    #region Caller names
    public void ami(int value) { Brightness = value; }
    public void amh(int value) { Shade = value; }
    public void amg(Image value) { Image = value; }
    public void amg(bool value) { Fade = value; }
    public void amg(int value) { FadeTime = value; }
    public void amj(int value) { Opacity = value; }
    public void SetBrightness(int value) { Brightness = value; }
    public void SetGlowLevel(int value) { Brightness = value; }
    public void SetShade(int value) { Shade = value; }
    public void SetShadowLevel(int value) { Shade = value; }
    public void SetImage(Image value) { Image = value; }
    public void SetFade(bool value) { Fade = value; }
    public void SetImageFade(bool value) { Fade = value; }
    public void SetFadeTime(int value) { FadeTime = value; }
    public void SetImageFadeDuration(int value) { FadeTime = value; }
    public void SetOpacity(int value) { Opacity = value; }
    public int BaseSizeSkewX { get { return Brightness; } set { Brightness = value; } }
    public int BaseSizeSkewY { get { return Shade; } set { Shade = value; } }
    public bool isEmptyPassShow { get { return Fade; } set { Fade = value; } }
    public int OpacityBg { get { return FadeTime; } set { FadeTime = value; } }
    public int OpacityImage { get { return Opacity; } set { Opacity = value; } }
    public int HighlightWidth { get { return Brightness; } set { Brightness = value; } }
    public int PressWidth { get { return Shade; } set { Shade = value; } }
    public bool ImageEnabled { get { return Fade; } set { Fade = value; } }
    public int ImageHighlight { get { return FadeTime; } set { FadeTime = value; } }
    public int ImagePadding { get { return Opacity; } set { Opacity = value; } }
    #endregion

    private void FadeTimer_Tick(object sender, EventArgs e)
    {
        fadeLevel = Math.Min(1f, fadeLevel + (float) fadeTimer.Interval / Math.Max(1, fadeTime));
        if (fadeLevel >= 1f)
            fadeTimer.Stop();
        Invalidate();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
            fadeTimer.Dispose();
        base.Dispose(disposing);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (image != null)
            DrawImageAdjusted(e.Graphics, image, ClientRectangle, 0, false, opacity / 100f * fadeLevel);
    }

    // Draws an image with a brightness offset (-255..255), optionally in grey, at an alpha of 0..1.
    internal static void DrawImageAdjusted(Graphics g, Image image, Rectangle bounds, int brightness, bool grayscale, float alpha)
    {
        float b = brightness / 255f;
        float[][] matrix;
        if (grayscale)
            matrix = new float[][] {
                new float[] { 0.3f, 0.3f, 0.3f, 0, 0 },
                new float[] { 0.59f, 0.59f, 0.59f, 0, 0 },
                new float[] { 0.11f, 0.11f, 0.11f, 0, 0 },
                new float[] { 0, 0, 0, alpha, 0 },
                new float[] { b, b, b, 0, 1 } };
        else
            matrix = new float[][] {
                new float[] { 1, 0, 0, 0, 0 },
                new float[] { 0, 1, 0, 0, 0 },
                new float[] { 0, 0, 1, 0, 0 },
                new float[] { 0, 0, 0, alpha, 0 },
                new float[] { b, b, b, 0, 1 } };
        using (ImageAttributes attributes = new ImageAttributes())
        {
            attributes.SetColorMatrix(new ColorMatrix(matrix));
            g.DrawImage(image, bounds, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
        }
    }
}
