using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

// Painted button of the control library (Ctrls): glass gradient, borders, image, text and sub text,
// drawn by ButtonRenderer; fades its hover gradient in and out.
public class ImageButton2 : Control
{
    public enum ButtonMode
    {
        Normal,
        Push,
        Standard,
        Button,
        Toolbar,
        ImageText,
        Dialog,
        Custom,
        Color,
        Glass,
        Horizontal,
        ImageAndText
    }

    public delegate void ClickHandler(object sender, EventArgs e);

    #region Fields
    private ButtonShape shape = ButtonShape.RoundedRectangle;
    private ButtonMode mode = ButtonMode.Normal;
    private Color glossTopColor = Color.FromArgb(100, 255, 255, 255);
    private Color glossBottomColor = Color.FromArgb(100, 255, 255, 255);
    private int innerBorderWidth;
    private int cornerRadius = 5;
    private Color innerBorderTopColor = Color.White;
    private Color innerBorderBottomColor = Color.Silver;
    private int borderWidth = 1;
    private Color borderColor = Color.Silver;
    private Color borderHoverColor = Color.Gainsboro;
    private bool drawBorder = true;
    private bool isChecked;
    private string description = string.Empty;
    private CompositingQuality compositingQuality = CompositingQuality.HighQuality;
    private int contentPadding = 2;
    private ButtonState state = ButtonState.Normal;
    private Image disabledImage;
    private Color glowColor = Color.AliceBlue;
    private Image image;
    private int imageSpacing = 2;
    private bool imageGrayscale;
    private int fadeInDuration = 700;
    private ImageLayout2 imageLayout = ImageLayout2.Center;
    private ButtonFlatStyle flatStyle = ButtonFlatStyle.Flat;
    private SmoothingMode smoothingMode = SmoothingMode.AntiAlias;
    private TextAlignmentMode textAlignment = TextAlignmentMode.Default;
    private string subText = string.Empty;
    private Color subTextColor = Color.Black;
    private Font subTextFont;
    private Color subTextShadowColor = Color.FromArgb(50, 0, 0, 0);
    private int subTextShadowOffset;
    private int subTextSpacing;
    private bool textShadow;
    private int fadeOutDuration = 700;
    private TextImageRelation textImageRelation = TextImageRelation.ImageBeforeText;
    private TextRenderingHint textRenderingHint = TextRenderingHint.ClearTypeGridFit;
    private Color textShadowColor = Color.FromArgb(50, 0, 0, 0);
    private int textShadowDepth;
    private Color gradientTopColor = Color.WhiteSmoke;
    private Color gradientBottomColor = Color.LightGray;
    private bool useGradient = true;
    private string toolTipText = string.Empty;
    private Image pressedImage;

    private bool hovered;
    private bool pressed;
    private int fadeAlpha;
    private readonly Timer fadeTimer = new Timer();
    private ToolTip toolTip;
    #endregion

    public ImageButton2()
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        subTextFont = Font;
        fadeTimer.Interval = 30;
        fadeTimer.Tick += FadeTimer_Tick;
    }

    #region Properties
    public ButtonShape Shape { get { return shape; } set { shape = value; Invalidate(); } }
    public ButtonMode Mode { get { return mode; } set { mode = value; Invalidate(); } }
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
    public bool Checked { get { return isChecked; } set { isChecked = value; Invalidate(); } }
    public string Description { get { return description; } set { description = value; } }
    public CompositingQuality CompositingQuality { get { return compositingQuality; } set { compositingQuality = value; Invalidate(); } }
    public int ContentPadding { get { return contentPadding; } set { contentPadding = value; Invalidate(); } }
    public ButtonState State { get { return state; } set { state = value; Invalidate(); } }
    public Image DisabledImage { get { return disabledImage; } set { disabledImage = value; Invalidate(); } }
    public Color GlowColor { get { return glowColor; } set { glowColor = value; Invalidate(); } }
    public Image Image { get { return image; } set { image = value; Invalidate(); } }
    public int ImageSpacing { get { return imageSpacing; } set { imageSpacing = value; Invalidate(); } }
    public bool ImageGrayscale { get { return imageGrayscale; } set { imageGrayscale = value; Invalidate(); } }
    public int FadeInDuration { get { return fadeInDuration; } set { fadeInDuration = value; } }
    public ImageLayout2 ImageLayout { get { return imageLayout; } set { imageLayout = value; Invalidate(); } }
    public ButtonFlatStyle FlatStyle { get { return flatStyle; } set { flatStyle = value; Invalidate(); } }
    public SmoothingMode SmoothingMode { get { return smoothingMode; } set { smoothingMode = value; Invalidate(); } }
    public TextAlignmentMode TextAlignment { get { return textAlignment; } set { textAlignment = value; Invalidate(); } }
    public string SubText { get { return subText; } set { subText = value ?? string.Empty; Invalidate(); } }
    public Color SubTextColor { get { return subTextColor; } set { subTextColor = value; Invalidate(); } }
    public Font SubTextFont { get { return subTextFont; } set { subTextFont = value ?? Font; Invalidate(); } }
    public Color SubTextShadowColor { get { return subTextShadowColor; } set { subTextShadowColor = value; Invalidate(); } }
    public int SubTextShadowOffset { get { return subTextShadowOffset; } set { subTextShadowOffset = value; Invalidate(); } }
    public int SubTextSpacing { get { return subTextSpacing; } set { subTextSpacing = value; Invalidate(); } }
    public bool ShowTextShadow { get { return textShadow; } set { textShadow = value; Invalidate(); } }
    public int FadeOutDuration { get { return fadeOutDuration; } set { fadeOutDuration = value; } }
    public TextImageRelation TextImageRelation { get { return textImageRelation; } set { textImageRelation = value; Invalidate(); } }
    public TextRenderingHint TextRenderingHint { get { return textRenderingHint; } set { textRenderingHint = value; Invalidate(); } }
    public Color TextShadowColor { get { return textShadowColor; } set { textShadowColor = value; Invalidate(); } }
    public int TextShadowDepth { get { return textShadowDepth; } set { textShadowDepth = value; Invalidate(); } }
    public Color GradientTopColor { get { return gradientTopColor; } set { gradientTopColor = value; Invalidate(); } }
    public Color GradientBottomColor { get { return gradientBottomColor; } set { gradientBottomColor = value; Invalidate(); } }
    public bool UseGradient { get { return useGradient; } set { useGradient = value; Invalidate(); } }
    public Image PressedImage { get { return pressedImage; } set { pressedImage = value; Invalidate(); } }

    public string ToolTipText
    {
        get { return toolTipText; }
        set
        {
            toolTipText = value ?? string.Empty;
            if (toolTip == null && toolTipText.Length > 0)
                toolTip = new ToolTip();
            if (toolTip != null)
                toolTip.SetToolTip(this, toolTipText);
        }
    }
    #endregion

    public bool IsChecked()
    {
        return isChecked;
    }

    public void AddClickHandler(ClickHandler handler)
    {
        Click += (sender, e) => handler(sender, e);
    }

    #region Caller names
    public TextAlignmentMode AlignmentMode { get { return TextAlignment; } set { TextAlignment = value; } }
    public int AnimationDuration { get { return FadeInDuration; } set { FadeInDuration = value; } }
    public int AnimationInterval { get { return FadeInDuration; } set { FadeInDuration = value; } }
    public int Arrow { get { return ContentPadding; } set { ContentPadding = value; } }
    public Color BackColor2 { get { return GlossTopColor; } set { GlossTopColor = value; } }
    public Color BackGlossColor { get { return GlossTopColor; } set { GlossTopColor = value; } }
    public Color BackGlossColor2 { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public int BackGlossOffset { get { return InnerBorderWidth; } set { InnerBorderWidth = value; } }
    public Color BackGlowColor1 { get { return GlossTopColor; } set { GlossTopColor = value; } }
    public Color BackGlowColor2 { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public Color BackHighlightColor { get { return GlossTopColor; } set { GlossTopColor = value; } }
    public Color BackShineColor { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public Color BarHighlightColor { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public int BarShowDelay { get { return InnerBorderWidth; } set { InnerBorderWidth = value; } }
    public int BarSize { get { return CornerRadius; } set { CornerRadius = value; } }
    public int BevelDepth { get { return InnerBorderWidth; } set { InnerBorderWidth = value; } }
    public Color BezelColor { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public Color BezelHighlightColor { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public bool BezelHighlighted { get { return DrawBorder; } set { DrawBorder = value; } }
    public int BezelWidth { get { return BorderWidth; } set { BorderWidth = value; } }
    public Color BgColor { get { return GlossTopColor; } set { GlossTopColor = value; } }
    public Color BgColorOver { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public int BlurDepth { get { return InnerBorderWidth; } set { InnerBorderWidth = value; } }
    public Color BorderColor1 { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public Color BorderColor2 { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public Color BorderColorInner { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public Color BorderColorOuter { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public Color BorderDarkColor { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public Color BorderHighlightColor { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public int BorderInset { get { return InnerBorderWidth; } set { InnerBorderWidth = value; } }
    public Color BorderLightColor { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public int BorderOffset { get { return InnerBorderWidth; } set { InnerBorderWidth = value; } }
    public Color BorderPressedColor { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public int BorderRadius { get { return CornerRadius; } set { CornerRadius = value; } }
    public int BorderSize { get { return BorderWidth; } set { BorderWidth = value; } }
    public Color BottomColor { get { return GradientBottomColor; } set { GradientBottomColor = value; } }
    public Color BrightnessColor { get { return GlossTopColor; } set { GlossTopColor = value; } }
    public Color ButtonBorderColor { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public int ButtonBorderWidth { get { return InnerBorderWidth; } set { InnerBorderWidth = value; } }
    public Color ButtonColor { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public Color ButtonColor1 { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public Color ButtonColor2 { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public bool ButtonGradient { get { return DrawBorder; } set { DrawBorder = value; } }
    public Image ButtonImage { get { return Image; } set { Image = value; } }
    public int ButtonRadius { get { return CornerRadius; } set { CornerRadius = value; } }
    public ButtonShape ButtonShape { get { return Shape; } set { Shape = value; } }
    public bool ButtonShine { get { return Checked; } set { Checked = value; } }
    public int ButtonSize { get { return BorderWidth; } set { BorderWidth = value; } }
    public ButtonState ButtonState { get { return State; } set { State = value; } }
    public ButtonFlatStyle ButtonStyle { get { return FlatStyle; } set { FlatStyle = value; } }
    public string Caption { get { return SubText; } set { SubText = value; } }
    public Font CaptionFont { get { return SubTextFont; } set { SubTextFont = value; } }
    public Color CheckedBorderColor { get { return BorderColor; } set { BorderColor = value; } }
    public Color CheckedColor { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public bool ClickAnimation { get { return DrawBorder; } set { DrawBorder = value; } }
    public int ClickDelay { get { return FadeOutDuration; } set { FadeOutDuration = value; } }
    public bool ClickFeedback { get { return Checked; } set { Checked = value; } }
    public string ClickSoundFile { get { return Description; } set { Description = value; } }
    public Color CloseColor { get { return BorderColor; } set { BorderColor = value; } }
    public Color CloseColor1 { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public Color ColorBase { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public Color ColorBaseStroke { get { return BorderColor; } set { BorderColor = value; } }
    public Color ColorBottom { get { return BorderColor; } set { BorderColor = value; } }
    public bool ColorGradient { get { return DrawBorder; } set { DrawBorder = value; } }
    public Color ColorOn { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public Color ColorOnStroke { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public Color ColorPress { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public Color ColorTop { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public string CommandKey { get { return Description; } set { Description = value; } }
    public int ContentSpacing { get { return ContentPadding; } set { ContentPadding = value; } }
    public bool CornerRound { get { return Checked; } set { Checked = value; } }
    public int CornerSegments { get { return ContentPadding; } set { ContentPadding = value; } }
    public int CornerSize { get { return ContentPadding; } set { ContentPadding = value; } }
    public string CornerSpec { get { return Description; } set { Description = value; } }
    public Color DarknessColor { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public ButtonState DefaultState { get { return State; } set { State = value; } }
    public Color DescriptionColor { get { return SubTextColor; } set { SubTextColor = value; } }
    public Font DescriptionFont { get { return SubTextFont; } set { SubTextFont = value; } }
    public Color DownColor { get { return GradientBottomColor; } set { GradientBottomColor = value; } }
    public int DownImageGap { get { return BorderWidth; } set { BorderWidth = value; } }
    public bool DrawFocusRectangle { get { return ShowTextShadow; } set { ShowTextShadow = value; } }
    public bool DrawGradient { get { return Checked; } set { Checked = value; } }
    public bool EnableHover { get { return UseGradient; } set { UseGradient = value; } }
    public bool FadeEnabled { get { return Checked; } set { Checked = value; } }
    public int FadeInterval { get { return FadeInDuration; } set { FadeInDuration = value; } }
    public int FadeOutTime { get { return FadeOutDuration; } set { FadeOutDuration = value; } }
    public Color FillColor { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public Color FillColorDown { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public Color FillEndColor { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public Color FillStartColor { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public bool FixedImageSize { get { return Checked; } set { Checked = value; } }
    public bool FixedSize { get { return DrawBorder; } set { DrawBorder = value; } }
    public ButtonFlatStyle FlatMode { get { return FlatStyle; } set { FlatStyle = value; } }
    public Color FocusColor { get { return GlowColor; } set { GlowColor = value; } }
    public Color GlowColor2 { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public Color GlowColorBottom { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public Color GlowColorTop { get { return GlossTopColor; } set { GlossTopColor = value; } }
    public Color GlowHoverColor { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public int GlowOffset { get { return InnerBorderWidth; } set { InnerBorderWidth = value; } }
    public int GlowSize { get { return CornerRadius; } set { CornerRadius = value; } }
    public int GradientAngle { get { return BorderWidth; } set { BorderWidth = value; } }
    public Color GradientBottom { get { return GradientBottomColor; } set { GradientBottomColor = value; } }
    public Color GradientColor { get { return BorderColor; } set { BorderColor = value; } }
    public Color GradientColor1 { get { return GlowColor; } set { GlowColor = value; } }
    public Color GradientColor2 { get { return GradientBottomColor; } set { GradientBottomColor = value; } }
    public Color GradientColorDown { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public Color GradientEndColor { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public Color GradientHighlightColor { get { return GlowColor; } set { GlowColor = value; } }
    public Color GradientStartColor { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public Color GradientTop { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public bool GrayscaleDisabledImage { get { return UseGradient; } set { UseGradient = value; } }
    public bool GrayscaleImage { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public string GroupName { get { return Description; } set { Description = value; } }
    public Color HighlightBottomColor { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public Color HighlightColor { get { return GlowColor; } set { GlowColor = value; } }
    public Color HighlightColor2 { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public Image HighlightImage { get { return PressedImage; } set { PressedImage = value; } }
    public Color HighlightTopColor { get { return GlossTopColor; } set { GlossTopColor = value; } }
    public bool Highlighted { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public string HintText { get { return Description; } set { Description = value; } }
    public Color HoverBackColor { get { return GlowColor; } set { GlowColor = value; } }
    public Color HoverBorderColor { get { return GradientBottomColor; } set { GradientBottomColor = value; } }
    public Color HoverColor { get { return GlowColor; } set { GlowColor = value; } }
    public Color HoverColorBottom { get { return InnerBorderBottomColor; } set { InnerBorderBottomColor = value; } }
    public Color HoverColorTop { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public Color HoverEndColor { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public int HoverFadeTime { get { return FadeInDuration; } set { FadeInDuration = value; } }
    public Color HoverFillColor { get { return GlowColor; } set { GlowColor = value; } }
    public Color HoverGlowColor { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public Color HoverGradientBottomColor { get { return GradientBottomColor; } set { GradientBottomColor = value; } }
    public Color HoverGradientTopColor { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public Image HoverImage { get { return PressedImage; } set { PressedImage = value; } }
    public string HoverSoundFile { get { return SubText; } set { SubText = value; } }
    public Color HoverStartColor { get { return BorderColor; } set { BorderColor = value; } }
    public string HoverText { get { return Description; } set { Description = value; } }
    public int HoverZoom { get { return FadeInDuration; } set { FadeInDuration = value; } }
    public Image IconImage { get { return DisabledImage; } set { DisabledImage = value; } }
    public ImageLayout2 ImageAlignment { get { return ImageLayout; } set { ImageLayout = value; } }
    public int ImageFadeDuration { get { return FadeInDuration; } set { FadeInDuration = value; } }
    public int ImageFadeTime { get { return FadeInDuration; } set { FadeInDuration = value; } }
    public int ImageGap { get { return ImageSpacing; } set { ImageSpacing = value; } }
    public bool ImageGrayed { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public int ImageIndent { get { return ImageSpacing; } set { ImageSpacing = value; } }
    public int ImageIndex { get { return ContentPadding; } set { ContentPadding = value; } }
    public ImageLayout2 ImageLayoutMode { get { return ImageLayout; } set { ImageLayout = value; } }
    public int ImageMargin { get { return ImageSpacing; } set { ImageSpacing = value; } }
    public int ImageOffset { get { return ImageSpacing; } set { ImageSpacing = value; } }
    public ImageLayout2 ImageOrientation { get { return ImageLayout; } set { ImageLayout = value; } }
    public int ImagePadding { get { return ImageSpacing; } set { ImageSpacing = value; } }
    public ImageLayout2 ImagePlacement { get { return ImageLayout; } set { ImageLayout = value; } }
    public string ImageResourceName { get { return Description; } set { Description = value; } }
    public bool ImageShadow { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public Color ImageShadowColor { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public int ImageShadowDepth { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public string ImageText { get { return SubText; } set { SubText = value; } }
    public Color ImageTextColor { get { return SubTextColor; } set { SubTextColor = value; } }
    public Font ImageTextFont { get { return SubTextFont; } set { SubTextFont = value; } }
    public TextImageRelation ImageTextRelation { get { return TextImageRelation; } set { TextImageRelation = value; } }
    public int ImageTextSpacing { get { return ContentPadding; } set { ContentPadding = value; } }
    public int Index { get { return ImageSpacing; } set { ImageSpacing = value; } }
    public int InflateDuration { get { return FadeInDuration; } set { FadeInDuration = value; } }
    public Font InfoFont { get { return SubTextFont; } set { SubTextFont = value; } }
    public string InfoText { get { return SubText; } set { SubText = value; } }
    public string InfoTitle { get { return Description; } set { Description = value; } }
    public bool IsTextCentered { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public bool IsToggle { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public bool KeepPress { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public int LinearAngle { get { return FadeInDuration; } set { FadeInDuration = value; } }
    public int MaxImageWidth { get { return FadeInDuration; } set { FadeInDuration = value; } }
    public int MaxTextWidth { get { return FadeOutDuration; } set { FadeOutDuration = value; } }
    public string Message { get { return Description; } set { Description = value; } }
    public Color NormalBorderColor { get { return BorderColor; } set { BorderColor = value; } }
    public Color NormalGradientHighColor { get { return InnerBorderTopColor; } set { InnerBorderTopColor = value; } }
    public Color NormalGradientLowColor { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public bool OffsetPressedContent { get { return UseGradient; } set { UseGradient = value; } }
    public ImageLayout2 Orientation { get { return ImageLayout; } set { ImageLayout = value; } }
    public Color OverBorderColor { get { return BorderHoverColor; } set { BorderHoverColor = value; } }
    public Image OverlayImage { get { return DisabledImage; } set { DisabledImage = value; } }
    public ButtonFlatStyle PaintStyle { get { return FlatStyle; } set { FlatStyle = value; } }
    public ImageLayout2 PictureLayout { get { return ImageLayout; } set { ImageLayout = value; } }
    public int PressZoom { get { return FadeOutDuration; } set { FadeOutDuration = value; } }
    public Color PressedBackColor { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public Color PressedBorderColor { get { return GradientBottomColor; } set { GradientBottomColor = value; } }
    public Color PressedColor { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public int PressedOffset { get { return ImageSpacing; } set { ImageSpacing = value; } }
    public string PressedText { get { return ToolTipText; } set { ToolTipText = value; } }
    public int Radius { get { return CornerRadius; } set { CornerRadius = value; } }
    public CompositingQuality RenderQuality { get { return CompositingQuality; } set { CompositingQuality = value; } }
    public string SecondaryText { get { return ToolTipText; } set { ToolTipText = value; } }
    public Color SelectedColor { get { return GlowColor; } set { GlowColor = value; } }
    public void SetBackBottomColor(Color value) { InnerBorderBottomColor = value; }
    public void SetBackColorGlossBottom(Color value) { GlossBottomColor = value; }
    public void SetBackColorGlossTop(Color value) { GlossTopColor = value; }
    public void SetBackColorVisible(bool value) { Checked = value; }
    public void SetBackGlowBottom(Color value) { GlossBottomColor = value; }
    public void SetBackGlowTop(Color value) { GlossTopColor = value; }
    public void SetBackGradientAngle(int value) { InnerBorderWidth = value; }
    public void SetBackGradientEnd(Color value) { GlossBottomColor = value; }
    public void SetBackGradientStart(Color value) { GlossTopColor = value; }
    public void SetBackTopColor(Color value) { InnerBorderTopColor = value; }
    public void SetBadgeText(string value) { Description = value; }
    public void SetBevelDepth(int value) { CornerRadius = value; }
    public void SetBlurRadius(int value) { InnerBorderWidth = value; }
    public void SetBorderColor(Color value) { BorderColor = value; }
    public void SetBorderColorHover(Color value) { BorderColor = value; }
    public void SetBorderColorInner(Color value) { InnerBorderTopColor = value; }
    public void SetBorderColorOuter(Color value) { InnerBorderBottomColor = value; }
    public void SetBorderColorPressed(Color value) { BorderHoverColor = value; }
    public void SetBorderDarkColor(Color value) { GlossBottomColor = value; }
    public void SetBorderHighlightColor(Color value) { InnerBorderTopColor = value; }
    public void SetBorderHoverColor(Color value) { InnerBorderBottomColor = value; }
    public void SetBorderInnerColor(Color value) { InnerBorderTopColor = value; }
    public void SetBorderInnerVisible(bool value) { Checked = value; }
    public void SetBorderInnerWidth(int value) { InnerBorderWidth = value; }
    public void SetBorderInset(int value) { InnerBorderWidth = value; }
    public void SetBorderLightColor(Color value) { GlossTopColor = value; }
    public void SetBorderOffset(int value) { InnerBorderWidth = value; }
    public void SetBorderPadding(int value) { CornerRadius = value; }
    public void SetBorderRadius(int value) { CornerRadius = value; }
    public void SetBorderShadeColor(Color value) { GlossBottomColor = value; }
    public void SetBorderShadowColor(Color value) { InnerBorderBottomColor = value; }
    public void SetBorderVisible(bool value) { DrawBorder = value; }
    public void SetBorderWidth(int value) { BorderWidth = value; }
    public void SetBottomColor(Color value) { BorderColor = value; }
    public void SetBottomHoverColor(Color value) { BorderHoverColor = value; }
    public void SetButtonMode(ButtonMode value) { Mode = value; }
    public void SetButtonState(ButtonState value) { State = value; }
    public void SetCaption(string value) { SubText = value; }
    public void SetCaptionColor(Color value) { SubTextColor = value; }
    public void SetCaptionFont(Font value) { SubTextFont = value; }
    public void SetCaptionIndent(int value) { SubTextSpacing = value; }
    public void SetCaptionShadow(bool value) { ShowTextShadow = value; }
    public void SetCaptionShadowColor(Color value) { SubTextShadowColor = value; }
    public void SetCaptionShadowOffset(int value) { SubTextShadowOffset = value; }
    public void SetChecked(bool value) { Checked = value; }
    public void SetCheckedColorBottom(Color value) { InnerBorderBottomColor = value; }
    public void SetCheckedColorTop(Color value) { InnerBorderTopColor = value; }
    public void SetCheckedText(string value) { Description = value; }
    public void SetClickColorBottom(Color value) { BorderHoverColor = value; }
    public void SetClickColorTop(Color value) { BorderColor = value; }
    public void SetClickEffect(bool value) { DrawBorder = value; }
    public void SetClickOffset(int value) { BorderWidth = value; }
    public void SetClickSound(string value) { Description = value; }
    public void SetColorTransition(bool value) { Checked = value; }
    public void SetCommandName(string value) { Description = value; }
    public void SetCommandText(string value) { Description = value; }
    public void SetCompositingQuality(CompositingQuality value) { CompositingQuality = value; }
    public void SetCornerRadius(int value) { ContentPadding = value; }
    public void SetCornerSize(int value) { ContentPadding = value; }
    public void SetCurrentState(ButtonState value) { State = value; }
    public void SetDarkColor(Color value) { InnerBorderBottomColor = value; }
    public void SetDescription(string value) { Description = value; }
    public void SetDisabledBackColor(Color value) { BorderHoverColor = value; }
    public void SetDisabledBorderColor(Color value) { BorderColor = value; }
    public void SetDisabledImage(Image value) { DisabledImage = value; }
    public void SetDrawBorder(bool value) { DrawBorder = value; }
    public void SetDrawGradient(bool value) { UseGradient = value; }
    public void SetDrawShadow(bool value) { ImageGrayscale = value; }
    public void SetDrawTextShadow(bool value) { ShowTextShadow = value; }
    public void SetFadeDuration(int value) { FadeInDuration = value; }
    public void SetFadeInDuration(int value) { FadeInDuration = value; }
    public void SetFadeInTime(int value) { FadeInDuration = value; }
    public void SetFadeOutDuration(int value) { FadeOutDuration = value; }
    public void SetFadeOutTime(int value) { FadeOutDuration = value; }
    public void SetFlatStyle(ButtonFlatStyle value) { FlatStyle = value; }
    public void SetFocusColor(Color value) { GlowColor = value; }
    public void SetFontWeight(int value) { FadeInDuration = value; }
    public void SetGlassColorBottom(Color value) { GlossBottomColor = value; }
    public void SetGlassColorTop(Color value) { GlossTopColor = value; }
    public void SetGlossColor(Color value) { GlossTopColor = value; }
    public void SetGlossColor1(Color value) { GlossTopColor = value; }
    public void SetGlossColor2(Color value) { GlossBottomColor = value; }
    public void SetGlowColor(Color value) { GlossTopColor = value; }
    public void SetGlowColor2(Color value) { GlossBottomColor = value; }
    public void SetGlowEnabled(bool value) { DrawBorder = value; }
    public void SetGradientColorBottom(Color value) { GradientBottomColor = value; }
    public void SetGradientColorTop(Color value) { GradientTopColor = value; }
    public void SetGradientEnabled(bool value) { Checked = value; }
    public void SetGradientEndColor(Color value) { GradientBottomColor = value; }
    public void SetGradientStartColor(Color value) { GradientTopColor = value; }
    public void SetHighlightColor(Color value) { GlossTopColor = value; }
    public void SetHighlightHoverColor(Color value) { GlossBottomColor = value; }
    public void SetHoverColor(Color value) { GlowColor = value; }
    public void SetHoverDelay(int value) { FadeInDuration = value; }
    public void SetHoverDuration(int value) { FadeInDuration = value; }
    public void SetHoverEffect(bool value) { Checked = value; }
    public void SetHoverFontWeight(int value) { FadeOutDuration = value; }
    public void SetHoverImage(Image value) { PressedImage = value; }
    public void SetHoverShadowColor(Color value) { TextShadowColor = value; }
    public void SetHoverShadowDepth(int value) { TextShadowDepth = value; }
    public void SetHoverText(string value) { Description = value; }
    public void SetImage(Image value) { Image = value; }
    public void SetImageAlignment(int value) { ContentPadding = value; }
    public void SetImageFadeDuration(int value) { FadeInDuration = value; }
    public void SetImageFadeTime(int value) { FadeInDuration = value; }
    public void SetImageGrayed(bool value) { ImageGrayscale = value; }
    public void SetImageGrayscale(bool value) { ImageGrayscale = value; }
    public void SetImageIndex(int value) { ImageSpacing = value; }
    public void SetImageLayout(ImageLayout2 value) { ImageLayout = value; }
    public void SetImageMargin(int value) { ImageSpacing = value; }
    public void SetImageOffsetX(int value) { InnerBorderWidth = value; }
    public void SetImageOffsetY(int value) { CornerRadius = value; }
    public void SetImagePadding(int value) { ImageSpacing = value; }
    public void SetImageShadow(bool value) { ImageGrayscale = value; }
    public void SetImageSpacing(int value) { ImageSpacing = value; }
    public void SetImageStretch(bool value) { ImageGrayscale = value; }
    public void SetInitialState(ButtonState value) { State = value; }
    public void SetInnerBorderColor(Color value) { BorderHoverColor = value; }
    public void SetIsToggle(bool value) { ImageGrayscale = value; }
    public void SetLightColor(Color value) { InnerBorderTopColor = value; }
    public void SetMode(ButtonMode value) { Mode = value; }
    public void SetOffset(int value) { ContentPadding = value; }
    public void SetOuterBorderWidth(int value) { BorderWidth = value; }
    public void SetPressedColorBottom(Color value) { GradientBottomColor = value; }
    public void SetPressedColorTop(Color value) { GradientTopColor = value; }
    public void SetPressedImage(Image value) { PressedImage = value; }
    public void SetPressedText(string value) { ToolTipText = value; }
    public void SetRadius(int value) { CornerRadius = value; }
    public void SetShadowColor(Color value) { SubTextShadowColor = value; }
    public void SetShadowDepth(int value) { SubTextShadowOffset = value; }
    public void SetShadowOffset(int value) { TextShadowDepth = value; }
    public void SetShadowSize(int value) { ContentPadding = value; }
    public void SetShape(ButtonShape value) { Shape = value; }
    public void SetShortcutColor(Color value) { SubTextColor = value; }
    public void SetShortcutFont(Font value) { SubTextFont = value; }
    public void SetShortcutText(string value) { SubText = value; }
    public void SetShowBorder(bool value) { DrawBorder = value; }
    public void SetShowGlass(bool value) { Checked = value; }
    public void SetShowGloss(bool value) { Checked = value; }
    public void SetShowGlow(bool value) { Checked = value; }
    public void SetShowHighlight(bool value) { Checked = value; }
    public void SetSmoothingMode(SmoothingMode value) { SmoothingMode = value; }
    public void SetSoundFile(string value) { SubText = value; }
    public void SetState(ButtonState value) { State = value; }
    public void SetSubText(string value) { SubText = value; }
    public void SetSubTextColor(Color value) { SubTextColor = value; }
    public void SetSubTextFont(Font value) { SubTextFont = value; }
    public void SetSubTextShadowColor(Color value) { SubTextShadowColor = value; }
    public void SetSubTextShadowDepth(int value) { SubTextShadowOffset = value; }
    public void SetTextAlignment(TextAlignmentMode value) { TextAlignment = value; }
    public void SetTextAlignmentMode(TextAlignmentMode value) { TextAlignment = value; }
    public void SetTextAnimate(bool value) { ShowTextShadow = value; }
    public void SetTextColor(Color value) { SubTextColor = value; }
    public void SetTextDuration(int value) { FadeOutDuration = value; }
    public void SetTextFade(bool value) { ShowTextShadow = value; }
    public void SetTextFadeDelay(int value) { FadeOutDuration = value; }
    public void SetTextFadeDuration(int value) { FadeOutDuration = value; }
    public void SetTextFadeTime(int value) { FadeOutDuration = value; }
    public void SetTextFont(Font value) { SubTextFont = value; }
    public void SetTextGlowColor(Color value) { TextShadowColor = value; }
    public void SetTextGlowDepth(int value) { TextShadowDepth = value; }
    public void SetTextGlowSize(int value) { TextShadowDepth = value; }
    public void SetTextImageRelation(TextImageRelation value) { TextImageRelation = value; }
    public void SetTextOffset(int value) { SubTextSpacing = value; }
    public void SetTextOffsetX(int value) { ImageSpacing = value; }
    public void SetTextOffsetY(int value) { SubTextShadowOffset = value; }
    public void SetTextPadding(int value) { ImageSpacing = value; }
    public void SetTextRenderingHint(TextRenderingHint value) { TextRenderingHint = value; }
    public void SetTextShadow(bool value) { ShowTextShadow = value; }
    public void SetTextShadowColor(Color value) { SubTextShadowColor = value; }
    public void SetTextShadowDepth(int value) { SubTextShadowOffset = value; }
    public void SetTextShadowEnabled(bool value) { ShowTextShadow = value; }
    public void SetTextShadowOffset(int value) { SubTextShadowOffset = value; }
    public void SetToggle(bool value) { ShowTextShadow = value; }
    public void SetToggleBorderColor(Color value) { GradientBottomColor = value; }
    public void SetToggleColor(Color value) { GradientTopColor = value; }
    public void SetToggleImage(Image value) { PressedImage = value; }
    public void SetToolTipText(string value) { ToolTipText = value; }
    public void SetTopColor(Color value) { GradientTopColor = value; }
    public void SetTopHoverColor(Color value) { GradientBottomColor = value; }
    public void SetUncheckedImage(Image value) { PressedImage = value; }
    public void SetUncheckedText(string value) { ToolTipText = value; }
    public void SetUpColorEnd(Color value) { GradientBottomColor = value; }
    public void SetUpColorStart(Color value) { GradientTopColor = value; }
    public void SetUseGradient(bool value) { UseGradient = value; }
    public void SetUseTheme(bool value) { UseGradient = value; }
    public void SetUseThemeColors(bool value) { UseGradient = value; }
    public void SetUserText(string value) { ToolTipText = value; }
    public void SetValueText(string value) { ToolTipText = value; }
    public void SetWatermark(Image value) { PressedImage = value; }
    public void SetWatermarkImage(Image value) { PressedImage = value; }
    public int ShadeSize { get { return CornerRadius; } set { CornerRadius = value; } }
    public int ShadeStyle { get { return BorderWidth; } set { BorderWidth = value; } }
    public Color ShadowColor { get { return SubTextShadowColor; } set { SubTextShadowColor = value; } }
    public int ShadowDepth { get { return SubTextShadowOffset; } set { SubTextShadowOffset = value; } }
    public int ShadowGap { get { return ContentPadding; } set { ContentPadding = value; } }
    public int ShadowOffset { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public int ShadowRadius { get { return ContentPadding; } set { ContentPadding = value; } }
    public Color ShineColor { get { return GlossBottomColor; } set { GlossBottomColor = value; } }
    public string ShortcutText { get { return SubText; } set { SubText = value; } }
    public bool ShowBase { get { return DrawBorder; } set { DrawBorder = value; } }
    public bool ShowBorder { get { return DrawBorder; } set { DrawBorder = value; } }
    public bool ShowFocus { get { return ShowTextShadow; } set { ShowTextShadow = value; } }
    public bool ShowFocusRect { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public bool ShowGlow { get { return Checked; } set { Checked = value; } }
    public bool ShowGradient { get { return Checked; } set { Checked = value; } }
    public bool ShowShadow { get { return ShowTextShadow; } set { ShowTextShadow = value; } }
    public bool ShowShine { get { return Checked; } set { Checked = value; } }
    public SmoothingMode Smoothing { get { return SmoothingMode; } set { SmoothingMode = value; } }
    public bool SplitButton { get { return ShowTextShadow; } set { ShowTextShadow = value; } }
    public int SplitDistance { get { return SubTextShadowOffset; } set { SubTextShadowOffset = value; } }
    public ButtonFlatStyle Style { get { return FlatStyle; } set { FlatStyle = value; } }
    public int SubTextShadowDepth { get { return SubTextShadowOffset; } set { SubTextShadowOffset = value; } }
    public string Symbol { get { return SubText; } set { SubText = value; } }
    public Color SymbolColor { get { return SubTextColor; } set { SubTextColor = value; } }
    public Font SymbolFont { get { return SubTextFont; } set { SubTextFont = value; } }
    public int SymbolIndent { get { return SubTextShadowOffset; } set { SubTextShadowOffset = value; } }
    public Color SymbolShadowColor { get { return SubTextShadowColor; } set { SubTextShadowColor = value; } }
    public TextAlignmentMode TextAlignMode { get { return TextAlignment; } set { TextAlignment = value; } }
    public TextAlignmentMode TextAlignmentMode { get { return TextAlignment; } set { TextAlignment = value; } }
    public bool TextCenter { get { return ShowTextShadow; } set { ShowTextShadow = value; } }
    public Color TextColor { get { return SubTextColor; } set { SubTextColor = value; } }
    public Color TextColorOver { get { return GlowColor; } set { GlowColor = value; } }
    public int TextDepth { get { return SubTextSpacing; } set { SubTextSpacing = value; } }
    public int TextEffectOffset { get { return SubTextSpacing; } set { SubTextSpacing = value; } }
    public bool TextFade { get { return ShowTextShadow; } set { ShowTextShadow = value; } }
    public int TextFadeDuration { get { return FadeOutDuration; } set { FadeOutDuration = value; } }
    public int TextFadeTime { get { return FadeOutDuration; } set { FadeOutDuration = value; } }
    public Font TextFont { get { return SubTextFont; } set { SubTextFont = value; } }
    public string TextFormat { get { return SubText; } set { SubText = value; } }
    public bool TextGlow { get { return ShowTextShadow; } set { ShowTextShadow = value; } }
    public Color TextGlowColor { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public int TextGlowSize { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public string TextHint { get { return SubText; } set { SubText = value; } }
    public Color TextHintColor { get { return SubTextColor; } set { SubTextColor = value; } }
    public Font TextHintFont { get { return SubTextFont; } set { SubTextFont = value; } }
    public int TextHoverDelay { get { return FadeOutDuration; } set { FadeOutDuration = value; } }
    public Color TextHoverShadowColor { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public int TextHoverShadowDepth { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public TextImageRelation TextImageLayout { get { return TextImageRelation; } set { TextImageRelation = value; } }
    public int TextIndent { get { return SubTextSpacing; } set { SubTextSpacing = value; } }
    public bool TextItalic { get { return ShowTextShadow; } set { ShowTextShadow = value; } }
    public int TextMargin { get { return SubTextSpacing; } set { SubTextSpacing = value; } }
    public TextAlignmentMode TextMode { get { return TextAlignment; } set { TextAlignment = value; } }
    public int TextOffset { get { return SubTextSpacing; } set { SubTextSpacing = value; } }
    public int TextOffsetX { get { return SubTextSpacing; } set { SubTextSpacing = value; } }
    public bool TextOverflow { get { return ShowTextShadow; } set { ShowTextShadow = value; } }
    public int TextPadding { get { return SubTextShadowOffset; } set { SubTextShadowOffset = value; } }
    public TextRenderingHint TextRendering { get { return TextRenderingHint; } set { TextRenderingHint = value; } }
    public Color TextShadow { get { return SubTextShadowColor; } set { SubTextShadowColor = value; } }
    public int TextShadowOffset { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public int TextShadowRender { get { return SubTextShadowOffset; } set { SubTextShadowOffset = value; } }
    public int TextWeight { get { return FadeOutDuration; } set { FadeOutDuration = value; } }
    public int TextWidth { get { return FadeOutDuration; } set { FadeOutDuration = value; } }
    public Color ThemeColor { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public bool ThemeGradient { get { return UseGradient; } set { UseGradient = value; } }
    public Color ThemeHighlightColor { get { return GradientBottomColor; } set { GradientBottomColor = value; } }
    public string ThemeName { get { return ToolTipText; } set { ToolTipText = value; } }
    public Color ThickShadow { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public int ThickSize { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public string Title { get { return ToolTipText; } set { ToolTipText = value; } }
    public bool Toggle { get { return ShowTextShadow; } set { ShowTextShadow = value; } }
    public Color ToolTipColor { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public int ToolTipOffset { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public Color TopColor { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public Color TopGradientColor1 { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public Color TopGradientColor2 { get { return GradientBottomColor; } set { GradientBottomColor = value; } }
    public Color TrackColor1 { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public Color TrackColor2 { get { return GradientBottomColor; } set { GradientBottomColor = value; } }
    public Color UpColor { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public Color UpHoverColor { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public Color UpHoverDarkColor { get { return GradientTopColor; } set { GradientTopColor = value; } }
    public bool UseAnimation { get { return UseGradient; } set { UseGradient = value; } }
    public bool UseImageMap { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public bool UseThemeColors { get { return UseGradient; } set { UseGradient = value; } }
    public bool UseVisualEffects { get { return UseGradient; } set { UseGradient = value; } }
    public string ValueText { get { return ToolTipText; } set { ToolTipText = value; } }
    public Image WatermarkImage { get { return PressedImage; } set { PressedImage = value; } }
    public void bvf(int value) { ContentPadding = value; }
    public void bvf(ButtonShape value) { Shape = value; }
    public void bvf(CompositingQuality value) { CompositingQuality = value; }
    public void bvf(ButtonState value) { State = value; }
    public void bvf(Image value) { Image = value; }
    public void bvf(ImageLayout2 value) { ImageLayout = value; }
    public void bvf(ButtonFlatStyle value) { FlatStyle = value; }
    public void bvf(SmoothingMode value) { SmoothingMode = value; }
    public void bvf(TextAlignmentMode value) { TextAlignment = value; }
    public void bvf(string value) { SubText = value; }
    public void bvf(Font value) { SubTextFont = value; }
    public void bvf(bool value) { ShowTextShadow = value; }
    public void bvf(TextImageRelation value) { TextImageRelation = value; }
    public void bvf(TextRenderingHint value) { TextRenderingHint = value; }
    public void bvf(Color value) { GradientTopColor = value; }
    public void bvf(ButtonMode value) { Mode = value; }
    public void bvg(int value) { BorderWidth = value; }
    public void bvg(string value) { Description = value; }
    public void bvg(Image value) { DisabledImage = value; }
    public void bvg(bool value) { ImageGrayscale = value; }
    public void bvg(Color value) { GradientBottomColor = value; }
    public void bvh(int value) { InnerBorderWidth = value; }
    public void bvh(Color value) { BorderColor = value; }
    public void bvh(bool value) { UseGradient = value; }
    public void bvh(string value) { ToolTipText = value; }
    public void bvh(Image value) { PressedImage = value; }
    public void bvi(int value) { CornerRadius = value; }
    public void bvi(Color value) { BorderHoverColor = value; }
    public void bvi(bool value) { DrawBorder = value; }
    public void bvj(Color value) { GlossTopColor = value; }
    public void bvj(bool value) { Checked = value; }
    public void bvj(int value) { ImageSpacing = value; }
    public void bvk(Color value) { GlossBottomColor = value; }
    public void bvk(int value) { SubTextShadowOffset = value; }
    public void bvl(Color value) { InnerBorderTopColor = value; }
    public void bvl(int value) { SubTextSpacing = value; }
    public void bvm(Color value) { InnerBorderBottomColor = value; }
    public void bvm(int value) { FadeOutDuration = value; }
    public void bvn(Color value) { GlowColor = value; }
    public void bvn(int value) { FadeInDuration = value; }
    public void bvo(Color value) { SubTextColor = value; }
    public void bvo(int value) { TextShadowDepth = value; }
    public void bvp(Color value) { SubTextShadowColor = value; }
    public void bvq(Color value) { TextShadowColor = value; }
    #endregion

    #region Mouse and fade
    protected override void OnMouseEnter(EventArgs e)
    {
        base.OnMouseEnter(e);
        hovered = true;
        fadeTimer.Start();
        Invalidate();
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);
        hovered = false;
        pressed = false;
        fadeTimer.Start();
        Invalidate();
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            pressed = true;
            Invalidate();
        }
        base.OnMouseDown(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        pressed = false;
        Invalidate();
        base.OnMouseUp(e);
    }

    // A click toggles the checked state (the designers start the buttons checked) before the Click handlers read it.
    protected override void OnClick(EventArgs e)
    {
        Checked = !isChecked;
        base.OnClick(e);
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
        base.OnEnabledChanged(e);
        Invalidate();
    }

    // Steps the hover alpha towards 255 (hovered) or 0 over the fade-in/fade-out time.
    private void FadeTimer_Tick(object sender, EventArgs e)
    {
        int duration = hovered ? fadeInDuration : fadeOutDuration;
        int step = duration > 0 ? Math.Max(1, 255 * fadeTimer.Interval / duration) : 255;
        fadeAlpha = hovered ? Math.Min(255, fadeAlpha + step) : Math.Max(0, fadeAlpha - step);
        if (fadeAlpha == 0 || fadeAlpha == 255)
            fadeTimer.Stop();
        Invalidate();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            fadeTimer.Dispose();
            if (toolTip != null)
                toolTip.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (Width <= 0 || Height <= 0)
            return;

        ButtonState look = state;
        if (pressed)
            look = ButtonState.Pressed;
        else if (hovered)
            look = ButtonState.Hover;

        Image drawImage = image;
        if (!Enabled && disabledImage != null)
            drawImage = disabledImage;
        else if (pressed && pressedImage != null)
            drawImage = pressedImage;

        bool round = shape != ButtonShape.Rectangle;
        bool flat = flatStyle == ButtonFlatStyle.Flat || flatStyle == ButtonFlatStyle.FlatGlow;
        Color bottomStart = useGradient ? gradientTopColor : BackColor;
        Color bottomEnd = useGradient ? gradientBottomColor : BackColor;

        ButtonRenderer.RenderButton(e.Graphics, ClientSize, Text, Font, textShadowColor, textShadow ? textShadowDepth : 0, drawImage, Enabled,
            round, round, cornerRadius, drawBorder ? borderWidth : 0, innerBorderWidth, imageSpacing, contentPadding,
            BackColor, ForeColor, glowColor, glossTopColor, glossBottomColor, bottomStart, bottomEnd,
            borderColor, hovered ? borderHoverColor : borderColor, innerBorderTopColor, innerBorderBottomColor,
            pressed ? GradientStyle2.Diagonal : GradientStyle2.Horizontal, textImageRelation, ContentPlace(shape), imageLayout,
            subText, subTextFont ?? Font, subTextColor, subTextSpacing, subTextShadowColor, subTextShadowOffset,
            look, flatStyle, compositingQuality, smoothingMode, textRenderingHint, flat ? fadeAlpha : -1,
            false, TextEffect.Normal, imageGrayscale, TextEffect.Dimmed);
    }

    // ButtonRenderer places the content by the nine alignment values; the shapes centre it.
    internal static ButtonShape ContentPlace(ButtonShape shape)
    {
        return shape <= ButtonShape.BottomRight ? shape : ButtonShape.MiddleCenter;
    }
}
