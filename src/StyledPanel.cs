using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

// Painted container of the control library (Ctrls): the glass look of ImageButton2 with a caption, drawn by ButtonRenderer.
public class StyledPanel : Panel
{
    public enum PaintMode
    {
        Normal
    }

    #region Fields
    private ButtonShape shape = ButtonShape.Rectangle;
    private PaintMode paintStyle = PaintMode.Normal;
    private Color glossTopColor = Color.FromArgb(100, 255, 255, 255);
    private Color glossBottomColor = Color.FromArgb(100, 255, 255, 255);
    private int innerBorderWidth;
    private int cornerRadius = 5;
    private Color innerBorderTopColor = Color.FromArgb(218, 242, 252);
    private Color innerBorderBottomColor = Color.FromArgb(218, 242, 252);
    private int borderWidth;
    private Color borderColor = Color.Silver;
    private Color borderHoverColor = Color.Gainsboro;
    private bool drawBorder = true;
    private CompositingQuality compositingQuality = CompositingQuality.HighQuality;
    private int contentPadding;
    private Image image;
    private int imageSpacing;
    private bool imageGrayscale;
    private int fadeInDuration = 700;
    private ImageLayout2 imageLayout = ImageLayout2.None;
    private SmoothingMode smoothingMode = SmoothingMode.AntiAlias;
    private TextAlignmentMode textAlignment = TextAlignmentMode.Left;
    private string caption = string.Empty;
    private Color captionColor = Color.Black;
    private Font captionFont;
    private int captionIndent;
    private bool captionShadow;
    private int fadeOutDuration = 700;
    private TextImageRelation textImageRelation = TextImageRelation.ImageBeforeText;
    private TextRenderingHint textRenderingHint = TextRenderingHint.ClearTypeGridFit;
    private Color textShadowColor = Color.FromArgb(50, 0, 0, 0);
    private int textShadowDepth;
    private Color gradientTopColor = Color.WhiteSmoke;
    private Color gradientBottomColor = Color.LightGray;
    private bool useGradient = true;
    #endregion

    public StyledPanel()
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        captionFont = Font;
    }

    #region Properties
    public ButtonShape Shape { get { return shape; } set { shape = value; Invalidate(); } }
    public PaintMode PaintStyle { get { return paintStyle; } set { paintStyle = value; Invalidate(); } }
    public Color GlossTopColor { get { return glossTopColor; } set { glossTopColor = value; Invalidate(); } }
    public Color GlossBottomColor { get { return glossBottomColor; } set { glossBottomColor = value; Invalidate(); } }
    public int InnerBorderWidth { get { return innerBorderWidth; } set { innerBorderWidth = value; Invalidate(); } }
    public int CornerRadius { get { return cornerRadius; } set { cornerRadius = value; Invalidate(); } }
    public Color InnerBorderTopColor { get { return innerBorderTopColor; } set { innerBorderTopColor = value; Invalidate(); } }
    public Color InnerBorderBottomColor { get { return innerBorderBottomColor; } set { innerBorderBottomColor = value; Invalidate(); } }
    public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Invalidate(); } }
    public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
    public Color BorderHoverColor { get { return borderHoverColor; } set { borderHoverColor = value; Invalidate(); } }
    public bool DrawBorder { get { return drawBorder; } set { drawBorder = value; Invalidate(); } }
    public CompositingQuality CompositingQuality { get { return compositingQuality; } set { compositingQuality = value; Invalidate(); } }
    public int ContentPadding { get { return contentPadding; } set { contentPadding = value; Invalidate(); } }
    public Image Image { get { return image; } set { image = value; Invalidate(); } }
    public int ImageSpacing { get { return imageSpacing; } set { imageSpacing = value; Invalidate(); } }
    public bool ImageGrayscale { get { return imageGrayscale; } set { imageGrayscale = value; Invalidate(); } }
    public int FadeInDuration { get { return fadeInDuration; } set { fadeInDuration = value; } }
    public ImageLayout2 ImageLayout { get { return imageLayout; } set { imageLayout = value; Invalidate(); } }
    public SmoothingMode SmoothingMode { get { return smoothingMode; } set { smoothingMode = value; Invalidate(); } }
    public TextAlignmentMode TextAlignment { get { return textAlignment; } set { textAlignment = value; Invalidate(); } }
    public string Caption { get { return caption; } set { caption = value ?? string.Empty; Invalidate(); } }
    public Color CaptionColor { get { return captionColor; } set { captionColor = value; Invalidate(); } }
    public Font CaptionFont { get { return captionFont; } set { captionFont = value ?? Font; Invalidate(); } }
    public int CaptionIndent { get { return captionIndent; } set { captionIndent = value; Invalidate(); } }
    public bool CaptionShadow { get { return captionShadow; } set { captionShadow = value; Invalidate(); } }
    public int FadeOutDuration { get { return fadeOutDuration; } set { fadeOutDuration = value; } }
    public TextImageRelation TextImageRelation { get { return textImageRelation; } set { textImageRelation = value; Invalidate(); } }
    public TextRenderingHint TextRenderingHint { get { return textRenderingHint; } set { textRenderingHint = value; Invalidate(); } }
    public Color TextShadowColor { get { return textShadowColor; } set { textShadowColor = value; Invalidate(); } }
    public int TextShadowDepth { get { return textShadowDepth; } set { textShadowDepth = value; Invalidate(); } }
    public Color GradientTopColor { get { return gradientTopColor; } set { gradientTopColor = value; Invalidate(); } }
    public Color GradientBottomColor { get { return gradientBottomColor; } set { gradientBottomColor = value; Invalidate(); } }
    public bool UseGradient { get { return useGradient; } set { useGradient = value; Invalidate(); } }
    #endregion

    #region Caller names
    public TextAlignmentMode AlignmentMode { get { return TextAlignment; } set { TextAlignment = value; } }
    public int Arrow { get { return ContentPadding; } set { ContentPadding = value; } }
    public Color BorderColor1 { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public int BorderInset { get { return InnerBorderWidth; } set { InnerBorderWidth = value; } }
    public int BorderSize { get { return InnerBorderWidth; } set { InnerBorderWidth = value; } }
    public Color BrightnessColor { get { return GlossTopColor; } set { GlossTopColor = value; } }
    public Color ButtonBorderColor { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public int ButtonBorderWidth { get { return InnerBorderWidth; } set { InnerBorderWidth = value; } }
    public Color ButtonColor { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public Color ButtonColor1 { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public Image ButtonImage { get { return Image; } set { Image = value; } }
    public int ButtonRadius { get { return CornerRadius; } set { CornerRadius = value; } }
    public int ButtonSize { get { return BorderWidth; } set { BorderWidth = value; } }
    public Color CloseColor { get { return BorderColor; } set { BorderColor = value; } }
    public Color CloseColor1 { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public Color ColorBase { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public Color ColorBaseStroke { get { return BorderColor; } set { BorderColor = value; } }
    public Color ColorOn { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public Color ColorOnStroke { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public Color ColorPress { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public Color DarknessColor { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public int DownImageGap { get { return BorderWidth; } set { BorderWidth = value; } }
    public bool EnableHover { get { return UseGradient; } set { UseGradient = value; } }
    public Color GlowColor { get { return GlossTopColor; } set { GlossTopColor = value; } }
    public Color GradientEndColor { get { return GradientBottomColor; } set { GradientBottomColor = value; } }
    public Color HighlightBottomColor { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public Color HighlightTopColor { get { return GlossTopColor; } set { GlossTopColor = value; } }
    public Color HoverGradientBottomColor { get { return GradientBottomColor; } set { GradientBottomColor = value; } }
    public Color HoverGradientTopColor { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public int HoverZoom { get { return FadeInDuration; } set { FadeInDuration = value; } }
    public int IconOffset { get { return ImageSpacing; } set { ImageSpacing = value; } }
    public int ImageGap { get { return ImageSpacing; } set { ImageSpacing = value; } }
    public int ImageOffset { get { return ImageSpacing; } set { ImageSpacing = value; } }
    public TextImageRelation ImageTextRelation { get { return TextImageRelation; } set { TextImageRelation = value; } }
    public Font InfoFont { get { return CaptionFont; } set { CaptionFont = value; } }
    public string InfoText { get { return Caption; } set { Caption = value; } }
    public bool IsTextCentered { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public bool KeepPress { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public int LinearAngle { get { return FadeInDuration; } set { FadeInDuration = value; } }
    public int MaxImageWidth { get { return FadeInDuration; } set { FadeInDuration = value; } }
    public int MaxTextWidth { get { return FadeOutDuration; } set { FadeOutDuration = value; } }
    public Color NormalBorderColor { get { return BorderColor; } set { BorderColor = value; } }
    public Color NormalGradientHighColor { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public Color NormalGradientLowColor { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public int PressZoom { get { return FadeOutDuration; } set { FadeOutDuration = value; } }
    public int Radius { get { return CornerRadius; } set { CornerRadius = value; } }
    public void SetBackBottomColor(Color value) { GradientBottomColor = value; }
    public void SetBackTopColor(Color value) { GradientTopColor = value; }
    public void SetBorderColor(Color value) { BorderColor = value; }
    public void SetBorderDarkColor(Color value) { GlossBottomColor = value; }
    public void SetBorderLightColor(Color value) { GlossTopColor = value; }
    public void SetBorderWidth(int value) { InnerBorderWidth = value; }
    public void SetCaption(string value) { Caption = value; }
    public void SetCaptionColor(Color value) { CaptionColor = value; }
    public void SetCaptionFont(Font value) { CaptionFont = value; }
    public void SetCaptionIndent(int value) { CaptionIndent = value; }
    public void SetCaptionShadow(bool value) { CaptionShadow = value; }
    public void SetCaptionShadowColor(Color value) { TextShadowColor = value; }
    public void SetCaptionShadowOffset(int value) { CaptionIndent = value; }
    public void SetCompositingQuality(CompositingQuality value) { CompositingQuality = value; }
    public void SetCornerRadius(int value) { CornerRadius = value; }
    public void SetDarkColor(Color value) { InnerBorderBottomColor = value; }
    public void SetDrawBorder(bool value) { DrawBorder = value; }
    public void SetFadeInDuration(int value) { FadeInDuration = value; }
    public void SetFadeInTime(int value) { FadeInDuration = value; }
    public void SetFadeOutDuration(int value) { FadeOutDuration = value; }
    public void SetFadeOutTime(int value) { FadeOutDuration = value; }
    public void SetGlowColor(Color value) { GlossTopColor = value; }
    public void SetGlowColor2(Color value) { GlossBottomColor = value; }
    public void SetGradientAngle(int value) { ContentPadding = value; }
    public void SetGradientBottomColor(Color value) { InnerBorderBottomColor = value; }
    public void SetGradientEnabled(bool value) { UseGradient = value; }
    public void SetGradientEndColor(Color value) { GradientBottomColor = value; }
    public void SetGradientStartColor(Color value) { GradientTopColor = value; }
    public void SetGradientTopColor(Color value) { InnerBorderTopColor = value; }
    public void SetImage(Image value) { Image = value; }
    public void SetImageLayout(ImageLayout2 value) { ImageLayout = value; }
    public void SetImagePadding(int value) { ImageSpacing = value; }
    public void SetImageSpacing(int value) { ImageSpacing = value; }
    public void SetImageStretch(bool value) { ImageGrayscale = value; }
    public void SetInnerBorderColor(Color value) { BorderHoverColor = value; }
    public void SetInnerOutlineColor(Color value) { BorderHoverColor = value; }
    public void SetLightColor(Color value) { InnerBorderTopColor = value; }
    public void SetOffset(int value) { ContentPadding = value; }
    public void SetOuterBorderWidth(int value) { BorderWidth = value; }
    public void SetOutlineColor(Color value) { BorderColor = value; }
    public void SetOutlineWidth(int value) { BorderWidth = value; }
    public void SetPaintMode(PaintMode value) { PaintStyle = value; }
    public void SetRadius(int value) { CornerRadius = value; }
    public void SetShadowColor(Color value) { TextShadowColor = value; }
    public void SetShadowDepth(int value) { TextShadowDepth = value; }
    public void SetShadowOffset(int value) { TextShadowDepth = value; }
    public void SetShape(ButtonShape value) { Shape = value; }
    public void SetShowCaption(bool value) { CaptionShadow = value; }
    public void SetShowImage(bool value) { ImageGrayscale = value; }
    public void SetShowOutline(bool value) { DrawBorder = value; }
    public void SetSmoothingMode(SmoothingMode value) { SmoothingMode = value; }
    public void SetTextAlignmentMode(TextAlignmentMode value) { TextAlignment = value; }
    public void SetTextImageRelation(TextImageRelation value) { TextImageRelation = value; }
    public void SetTextRenderingHint(TextRenderingHint value) { TextRenderingHint = value; }
    public void SetUseGradient(bool value) { UseGradient = value; }
    public int ShadeSize { get { return CornerRadius; } set { CornerRadius = value; } }
    public Color ShadowColor { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public int ShadowDepth { get { return InnerBorderWidth; } set { InnerBorderWidth = value; } }
    public int ShadowGap { get { return ContentPadding; } set { ContentPadding = value; } }
    public int ShadowOffset { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public Color ShineColor { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public bool ShowBase { get { return DrawBorder; } set { DrawBorder = value; } }
    public bool ShowShadow { get { return CaptionShadow; } set { CaptionShadow = value; } }
    public bool SplitButton { get { return CaptionShadow; } set { CaptionShadow = value; } }
    public Color TextColor { get { return CaptionColor; } set { CaptionColor = value; } }
    public Font TextFont { get { return CaptionFont; } set { CaptionFont = value; } }
    public string TextHint { get { return Caption; } set { Caption = value; } }
    public Color TextHintColor { get { return CaptionColor; } set { CaptionColor = value; } }
    public Font TextHintFont { get { return CaptionFont; } set { CaptionFont = value; } }
    public int TextOffset { get { return CaptionIndent; } set { CaptionIndent = value; } }
    public bool TextOverflow { get { return CaptionShadow; } set { CaptionShadow = value; } }
    public int TextPadding { get { return CaptionIndent; } set { CaptionIndent = value; } }
    public Color TextShadow { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public int TextShadowOffset { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public int TextShadowRender { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public int TextWidth { get { return FadeOutDuration; } set { FadeOutDuration = value; } }
    public Color TrackColor1 { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public Color TrackColor2 { get { return GradientBottomColor; } set { GradientBottomColor = value; } }
    public Color UpHoverColor { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public Color UpHoverDarkColor { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public bool UseImageMap { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public void cae(ButtonShape value) { Shape = value; }
    public void cae(CompositingQuality value) { CompositingQuality = value; }
    public void cae(int value) { ContentPadding = value; }
    public void cae(Image value) { Image = value; }
    public void cae(ImageLayout2 value) { ImageLayout = value; }
    public void cae(SmoothingMode value) { SmoothingMode = value; }
    public void cae(TextAlignmentMode value) { TextAlignment = value; }
    public void cae(string value) { Caption = value; }
    public void cae(Font value) { CaptionFont = value; }
    public void cae(bool value) { CaptionShadow = value; }
    public void cae(TextImageRelation value) { TextImageRelation = value; }
    public void cae(TextRenderingHint value) { TextRenderingHint = value; }
    public void cae(Color value) { GradientTopColor = value; }
    public void cae(PaintMode value) { PaintStyle = value; }
    public void caf(int value) { BorderWidth = value; }
    public void caf(bool value) { ImageGrayscale = value; }
    public void caf(Color value) { GradientBottomColor = value; }
    public void cag(int value) { InnerBorderWidth = value; }
    public void cag(Color value) { BorderColor = value; }
    public void cag(bool value) { UseGradient = value; }
    public void cah(int value) { CornerRadius = value; }
    public void cah(Color value) { BorderHoverColor = value; }
    public void cah(bool value) { DrawBorder = value; }
    public void cai(Color value) { GlossTopColor = value; }
    public void cai(int value) { ImageSpacing = value; }
    public void caj(Color value) { GlossBottomColor = value; }
    public void caj(int value) { CaptionIndent = value; }
    public void cak(Color value) { InnerBorderTopColor = value; }
    public void cak(int value) { TextShadowDepth = value; }
    public void cal(Color value) { InnerBorderBottomColor = value; }
    public void cal(int value) { FadeOutDuration = value; }
    public void cam(int value) { FadeInDuration = value; }
    public void cam(Color value) { CaptionColor = value; }
    public void can(Color value) { TextShadowColor = value; }
    #endregion

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (Width <= 0 || Height <= 0)
            return;
        bool round = shape != ButtonShape.Rectangle;
        Color bottomStart = useGradient ? gradientTopColor : BackColor;
        Color bottomEnd = useGradient ? gradientBottomColor : BackColor;
        Padding inner = new Padding(contentPadding + captionIndent);

        // The caption is the sub text under an empty main text.
        ButtonRenderer.RenderButton(e.Graphics, ClientSize, string.Empty, captionFont ?? Font, textShadowColor, 0, image, Enabled,
            round, round, cornerRadius, drawBorder ? borderWidth : 0, innerBorderWidth, imageSpacing, inner.Left,
            BackColor, captionColor, BackColor, glossTopColor, glossBottomColor, bottomStart, bottomEnd,
            borderColor, borderColor, innerBorderTopColor, innerBorderBottomColor,
            GradientStyle2.Horizontal, textImageRelation, ImageButton2.ContentPlace(shape == ButtonShape.Rectangle ? ButtonShape.MiddleLeft : shape), imageLayout,
            caption, captionFont ?? Font, captionColor, 0, textShadowColor, captionShadow ? textShadowDepth : 0,
            ButtonState.Normal, ButtonFlatStyle.Flat, compositingQuality, smoothingMode, textRenderingHint, -1,
            false, TextEffect.Normal, imageGrayscale, TextEffect.Dimmed);
    }
}
