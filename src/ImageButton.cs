using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

// Image button of the control library (Ctrls): a normal, hover and pressed image (each with its own place, size,
// brightness and grey look), a background and a shadow image, and a shadowed text.
public sealed class ImageButton : Control
{
    #region Fields
    private Image backImage;
    private bool blink;
    private Image blinkImage;
    private int disabledBrightness = -100;
    private bool disabledGrayscale = true;
    private Image image;
    private int imageBrightness;
    private bool imageGrayscale;
    private int imageFadeTime = 700;
    private bool imageFlipped;
    private int imageContrast;
    private Point imageOffset = Point.Empty;
    private int imageRotation;
    private int imageShadowDepth;
    private Size imageSize = new Size(-1, -1);
    private Image hoverImage;
    private int hoverBrightness;
    private bool hoverGrayscale;
    private int hoverContrast;
    private Point hoverOffset = Point.Empty;
    private int hoverRotation;
    private int hoverShadowDepth;
    private Size hoverSize = new Size(-1, -1);
    private Image pressedImage;
    private int pressedBrightness;
    private bool pressedGrayscale;
    private int pressedContrast;
    private Point pressedOffset = Point.Empty;
    private int pressedRotation;
    private int pressedShadowDepth;
    private Size pressedSize = new Size(-1, -1);
    private Image shadowImage;
    private bool shadowEnabled;
    private int shadowFadeTime = 700;
    private Rectangle shadowBounds = Rectangle.Empty;
    private bool smoothImage = true;
    private bool stretchImage = true;
    private ContentAlignment textAlign = ContentAlignment.MiddleCenter;
    private bool textAutoSize;
    private int textFadeTime = 700;
    private Color textColor = Color.Black;
    private Font textFont;
    private Rectangle textBounds = Rectangle.Empty;
    private TextRenderingHint textRenderingHint = TextRenderingHint.ClearTypeGridFit;
    private Color textShadowColor = Color.FromArgb(50, 0, 0, 0);
    private int textShadowDepth = 1;
    private bool textShadow = true;
    private Color textHoverColor = Color.Red;
    private Color textHoverShadowColor = Color.FromArgb(50, 0, 0, 0);
    private int textHoverShadowDepth = 1;
    private StringTrimming textTrimming = StringTrimming.EllipsisCharacter;

    private bool hovered;
    private bool pressed;
    #endregion

    public ImageButton()
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        textFont = Font;
    }

    #region Properties
    public Image BackImage { get { return backImage; } set { backImage = value; Invalidate(); } }
    public bool Blink { get { return blink; } set { blink = value; } }
    public Image BlinkImage { get { return blinkImage; } set { blinkImage = value; } }
    public int DisabledBrightness { get { return disabledBrightness; } set { disabledBrightness = value; Invalidate(); } }
    public bool DisabledGrayscale { get { return disabledGrayscale; } set { disabledGrayscale = value; Invalidate(); } }
    public Image Image { get { return image; } set { image = value; Invalidate(); } }
    public int ImageBrightness { get { return imageBrightness; } set { imageBrightness = value; Invalidate(); } }
    public bool ImageGrayscale { get { return imageGrayscale; } set { imageGrayscale = value; Invalidate(); } }
    public int ImageFadeTime { get { return imageFadeTime; } set { imageFadeTime = value; } }
    public bool ImageFlipped { get { return imageFlipped; } set { imageFlipped = value; Invalidate(); } }
    public int ImageContrast { get { return imageContrast; } set { imageContrast = value; } }
    public Point ImageOffset { get { return imageOffset; } set { imageOffset = value; Invalidate(); } }
    public int ImageRotation { get { return imageRotation; } set { imageRotation = value; } }
    public int ImageShadowDepth { get { return imageShadowDepth; } set { imageShadowDepth = value; } }
    public Size ImageSize { get { return imageSize; } set { imageSize = value; Invalidate(); } }
    public Image HoverImage { get { return hoverImage; } set { hoverImage = value; Invalidate(); } }
    public int HoverBrightness { get { return hoverBrightness; } set { hoverBrightness = value; Invalidate(); } }
    public bool HoverGrayscale { get { return hoverGrayscale; } set { hoverGrayscale = value; Invalidate(); } }
    public int HoverContrast { get { return hoverContrast; } set { hoverContrast = value; } }
    public Point HoverOffset { get { return hoverOffset; } set { hoverOffset = value; Invalidate(); } }
    public int HoverRotation { get { return hoverRotation; } set { hoverRotation = value; } }
    public int HoverShadowDepth { get { return hoverShadowDepth; } set { hoverShadowDepth = value; } }
    public Size HoverSize { get { return hoverSize; } set { hoverSize = value; Invalidate(); } }
    public Image PressedImage { get { return pressedImage; } set { pressedImage = value; Invalidate(); } }
    public int PressedBrightness { get { return pressedBrightness; } set { pressedBrightness = value; Invalidate(); } }
    public bool PressedGrayscale { get { return pressedGrayscale; } set { pressedGrayscale = value; Invalidate(); } }
    public int PressedContrast { get { return pressedContrast; } set { pressedContrast = value; } }
    public Point PressedOffset { get { return pressedOffset; } set { pressedOffset = value; Invalidate(); } }
    public int PressedRotation { get { return pressedRotation; } set { pressedRotation = value; } }
    public int PressedShadowDepth { get { return pressedShadowDepth; } set { pressedShadowDepth = value; } }
    public Size PressedSize { get { return pressedSize; } set { pressedSize = value; Invalidate(); } }
    public Image ShadowImage { get { return shadowImage; } set { shadowImage = value; Invalidate(); } }
    public bool ShadowEnabled { get { return shadowEnabled; } set { shadowEnabled = value; Invalidate(); } }
    public int ShadowFadeTime { get { return shadowFadeTime; } set { shadowFadeTime = value; } }
    public Rectangle ShadowBounds { get { return shadowBounds; } set { shadowBounds = value; Invalidate(); } }
    public bool SmoothImage { get { return smoothImage; } set { smoothImage = value; Invalidate(); } }
    public bool StretchImage { get { return stretchImage; } set { stretchImage = value; Invalidate(); } }
    public ContentAlignment TextAlign { get { return textAlign; } set { textAlign = value; Invalidate(); } }
    public bool TextAutoSize { get { return textAutoSize; } set { textAutoSize = value; } }
    public int TextFadeTime { get { return textFadeTime; } set { textFadeTime = value; } }
    public Color TextColor { get { return textColor; } set { textColor = value; Invalidate(); } }
    public Font TextFont { get { return textFont; } set { textFont = value ?? Font; Invalidate(); } }
    public Rectangle TextBounds { get { return textBounds; } set { textBounds = value; Invalidate(); } }
    public TextRenderingHint TextRenderingHint { get { return textRenderingHint; } set { textRenderingHint = value; Invalidate(); } }
    public Color TextShadowColor { get { return textShadowColor; } set { textShadowColor = value; Invalidate(); } }
    public int TextShadowDepth { get { return textShadowDepth; } set { textShadowDepth = value; Invalidate(); } }
    public bool TextShadow { get { return textShadow; } set { textShadow = value; Invalidate(); } }
    public Color TextHoverColor { get { return textHoverColor; } set { textHoverColor = value; Invalidate(); } }
    public Color TextHoverShadowColor { get { return textHoverShadowColor; } set { textHoverShadowColor = value; Invalidate(); } }
    public int TextHoverShadowDepth { get { return textHoverShadowDepth; } set { textHoverShadowDepth = value; Invalidate(); } }
    public StringTrimming TextTrimming { get { return textTrimming; } set { textTrimming = value; Invalidate(); } }
    #endregion

    #region Caller names
    public bool AutoSizeImage { get { return Blink; } set { Blink = value; } }
    public Image BackImageOver { get { return BackImage; } set { BackImage = value; } }
    public bool BackImageStretch { get { return Blink; } set { Blink = value; } }
    public Image BackgroundBitmap { get { return BlinkImage; } set { BlinkImage = value; } }
    public Rectangle BadgeBounds { get { return TextBounds; } set { TextBounds = value; } }
    public Color BadgeColor { get { return TextHoverColor; } set { TextHoverColor = value; } }
    public Font BadgeFont { get { return TextFont; } set { TextFont = value; } }
    public Image BadgeImage { get { return BackImage; } set { BackImage = value; } }
    public Color BadgeShadowColor { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public int BadgeShadowDepth { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public bool BadgeVisible { get { return TextShadow; } set { TextShadow = value; } }
    public Image BgLeftImage { get { return BackImage; } set { BackImage = value; } }
    public bool BgLeftImageEnabled { get { return Blink; } set { Blink = value; } }
    public Image BgRightImage { get { return BlinkImage; } set { BlinkImage = value; } }
    public Image BorderBitmap { get { return BlinkImage; } set { BlinkImage = value; } }
    public Image ButtonImage { get { return Image; } set { Image = value; } }
    public Point ButtonLocation { get { return ImageOffset; } set { ImageOffset = value; } }
    public int ButtonOffset { get { return ImageShadowDepth; } set { ImageShadowDepth = value; } }
    public ContentAlignment CaptionAlignment { get { return TextAlign; } set { TextAlign = value; } }
    public Rectangle CaptionBounds { get { return TextBounds; } set { TextBounds = value; } }
    public Color CaptionColor { get { return TextColor; } set { TextColor = value; } }
    public Font CaptionFont { get { return TextFont; } set { TextFont = value; } }
    public TextRenderingHint CaptionRenderingHint { get { return TextRenderingHint; } set { TextRenderingHint = value; } }
    public bool CaptionShadow { get { return TextAutoSize; } set { TextAutoSize = value; } }
    public Color CaptionShadowColor { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public int CaptionShadowDepth { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public StringTrimming CaptionTrimming { get { return TextTrimming; } set { TextTrimming = value; } }
    public bool Checked { get { return Blink; } set { Blink = value; } }
    public Image CheckedImage { get { return BlinkImage; } set { BlinkImage = value; } }
    public int ControlRadius { get { return ImageRotation; } set { ImageRotation = value; } }
    public Image DisabledImage { get { return BackImage; } set { BackImage = value; } }
    public bool DisabledShadow { get { return DisabledGrayscale; } set { DisabledGrayscale = value; } }
    public bool DrawFocus { get { return DisabledGrayscale; } set { DisabledGrayscale = value; } }
    public int EffectBgDistance { get { return DisabledBrightness; } set { DisabledBrightness = value; } }
    public bool EffectBgEnabled { get { return DisabledGrayscale; } set { DisabledGrayscale = value; } }
    public bool EffectVisible { get { return DisabledGrayscale; } set { DisabledGrayscale = value; } }
    public bool FadeEnabled { get { return DisabledGrayscale; } set { DisabledGrayscale = value; } }
    public int FocusFadeTime { get { return ShadowFadeTime; } set { ShadowFadeTime = value; } }
    public Image FocusImage { get { return ShadowImage; } set { ShadowImage = value; } }
    public bool FocusShadow { get { return ShadowEnabled; } set { ShadowEnabled = value; } }
    public int HoverAnimationTime { get { return ShadowFadeTime; } set { ShadowFadeTime = value; } }
    public Point HoverImageOffset { get { return HoverOffset; } set { HoverOffset = value; } }
    public Size HoverImageSize { get { return HoverSize; } set { HoverSize = value; } }
    public int HoverSaturation { get { return HoverShadowDepth; } set { HoverShadowDepth = value; } }
    public int HoverScale { get { return HoverShadowDepth; } set { HoverShadowDepth = value; } }
    public bool HoverShadow { get { return HoverGrayscale; } set { HoverGrayscale = value; } }
    public int HoverShadowAlpha { get { return HoverContrast; } set { HoverContrast = value; } }
    public Rectangle ImageBounds { get { return ShadowBounds; } set { ShadowBounds = value; } }
    public int ImageFadeDuration { get { return ImageFadeTime; } set { ImageFadeTime = value; } }
    public bool ImageGlow { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public int ImageGlowSize { get { return ImageFadeTime; } set { ImageFadeTime = value; } }
    public bool ImageGray { get { return ImageFlipped; } set { ImageFlipped = value; } }
    public bool ImageGrayed { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public bool ImageGrow { get { return ImageFlipped; } set { ImageFlipped = value; } }
    public int ImageHoverShift { get { return ImageContrast; } set { ImageContrast = value; } }
    public int ImageHue { get { return ImageContrast; } set { ImageContrast = value; } }
    public int ImageIndex { get { return ImageBrightness; } set { ImageBrightness = value; } }
    public int ImageIndexHover { get { return ImageFadeTime; } set { ImageFadeTime = value; } }
    public Point ImageLocation { get { return ImageOffset; } set { ImageOffset = value; } }
    public int ImageMapIndex { get { return HoverBrightness; } set { HoverBrightness = value; } }
    public bool ImageMapOverBrighness { get { return SmoothImage; } set { SmoothImage = value; } }
    public bool ImageMapOverImageOriSize { get { return TextShadow; } set { TextShadow = value; } }
    public bool ImageMapStill { get { return ShadowEnabled; } set { ShadowEnabled = value; } }
    public int ImageOpacity { get { return ImageContrast; } set { ImageContrast = value; } }
    public int ImagePressedShift { get { return ImageRotation; } set { ImageRotation = value; } }
    public int ImageSaturation { get { return ImageRotation; } set { ImageRotation = value; } }
    public int ImageScale { get { return ImageShadowDepth; } set { ImageShadowDepth = value; } }
    public int ImageShadowAlpha { get { return ImageContrast; } set { ImageContrast = value; } }
    public int ImageShadowBrightness { get { return ImageRotation; } set { ImageRotation = value; } }
    public Size ImageSizeAdjust { get { return ImageSize; } set { ImageSize = value; } }
    public Rectangle ImageSourceRect { get { return ShadowBounds; } set { ShadowBounds = value; } }
    public bool KeepAspectRatio { get { return SmoothImage; } set { SmoothImage = value; } }
    public Image LeftImage { get { return HoverImage; } set { HoverImage = value; } }
    public int LeftImageHoverShift { get { return HoverContrast; } set { HoverContrast = value; } }
    public int LeftImageIndex { get { return HoverBrightness; } set { HoverBrightness = value; } }
    public Point LeftImageLocation { get { return HoverOffset; } set { HoverOffset = value; } }
    public int LeftImagePressedShift { get { return HoverRotation; } set { HoverRotation = value; } }
    public int LeftImageScale { get { return HoverShadowDepth; } set { HoverShadowDepth = value; } }
    public Size LeftImageSize { get { return HoverSize; } set { HoverSize = value; } }
    public bool LeftImageVisible { get { return HoverGrayscale; } set { HoverGrayscale = value; } }
    public Image MouseDownImage { get { return PressedImage; } set { PressedImage = value; } }
    public Image MouseOverImage { get { return Image; } set { Image = value; } }
    public int NormalAnimationTime { get { return ImageFadeTime; } set { ImageFadeTime = value; } }
    public int NormalBrightness { get { return ImageBrightness; } set { ImageBrightness = value; } }
    public int NormalContrast { get { return ImageRotation; } set { ImageRotation = value; } }
    public int NormalFadeTime { get { return ImageFadeTime; } set { ImageFadeTime = value; } }
    public bool NormalGrayscale { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public Image NormalImage { get { return BackImage; } set { BackImage = value; } }
    public Point NormalImageOffset { get { return ImageOffset; } set { ImageOffset = value; } }
    public Size NormalImageSize { get { return ImageSize; } set { ImageSize = value; } }
    public Point NormalOffset { get { return ImageOffset; } set { ImageOffset = value; } }
    public int NormalSaturation { get { return ImageShadowDepth; } set { ImageShadowDepth = value; } }
    public int NormalScale { get { return ImageShadowDepth; } set { ImageShadowDepth = value; } }
    public bool NormalShadow { get { return ImageFlipped; } set { ImageFlipped = value; } }
    public int NormalShadowAlpha { get { return ImageContrast; } set { ImageContrast = value; } }
    public int NormalShadowDepth { get { return ImageContrast; } set { ImageContrast = value; } }
    public int OverBrightness { get { return HoverBrightness; } set { HoverBrightness = value; } }
    public bool OverGlow { get { return HoverGrayscale; } set { HoverGrayscale = value; } }
    public int OverHue { get { return HoverContrast; } set { HoverContrast = value; } }
    public Image OverImage { get { return HoverImage; } set { HoverImage = value; } }
    public int OverImageBrightness { get { return HoverBrightness; } set { HoverBrightness = value; } }
    public bool OverImageGrayscale { get { return HoverGrayscale; } set { HoverGrayscale = value; } }
    public Point OverImageOffset { get { return HoverOffset; } set { HoverOffset = value; } }
    public int OverImageShadowAlpha { get { return HoverContrast; } set { HoverContrast = value; } }
    public int OverImageShadowBrightness { get { return HoverRotation; } set { HoverRotation = value; } }
    public int OverImageShadowDepth { get { return HoverShadowDepth; } set { HoverShadowDepth = value; } }
    public Size OverImageSize { get { return HoverSize; } set { HoverSize = value; } }
    public Point OverOffset { get { return HoverOffset; } set { HoverOffset = value; } }
    public int OverSaturation { get { return HoverRotation; } set { HoverRotation = value; } }
    public int OverScale { get { return HoverShadowDepth; } set { HoverShadowDepth = value; } }
    public Size OverSizeAdjust { get { return HoverSize; } set { HoverSize = value; } }
    public bool PaintBehindText { get { return TextAutoSize; } set { TextAutoSize = value; } }
    public int PaintStyle { get { return ImageBrightness; } set { ImageBrightness = value; } }
    public int PressedAnimationTime { get { return TextFadeTime; } set { TextFadeTime = value; } }
    public bool PressedGlow { get { return PressedGrayscale; } set { PressedGrayscale = value; } }
    public int PressedHue { get { return PressedContrast; } set { PressedContrast = value; } }
    public int PressedImageBrightness { get { return PressedBrightness; } set { PressedBrightness = value; } }
    public bool PressedImageGrayscale { get { return PressedGrayscale; } set { PressedGrayscale = value; } }
    public Point PressedImageOffset { get { return PressedOffset; } set { PressedOffset = value; } }
    public int PressedImageShadowAlpha { get { return PressedContrast; } set { PressedContrast = value; } }
    public int PressedImageShadowBrightness { get { return PressedRotation; } set { PressedRotation = value; } }
    public int PressedImageShadowDepth { get { return PressedShadowDepth; } set { PressedShadowDepth = value; } }
    public Size PressedImageSize { get { return PressedSize; } set { PressedSize = value; } }
    public int PressedMapIndex { get { return PressedBrightness; } set { PressedBrightness = value; } }
    public Point PressedMapLocation { get { return PressedOffset; } set { PressedOffset = value; } }
    public int PressedMapX { get { return PressedShadowDepth; } set { PressedShadowDepth = value; } }
    public int PressedMapY { get { return PressedRotation; } set { PressedRotation = value; } }
    public int PressedOpacity { get { return HoverContrast; } set { HoverContrast = value; } }
    public int PressedSaturation { get { return PressedRotation; } set { PressedRotation = value; } }
    public int PressedScale { get { return PressedShadowDepth; } set { PressedShadowDepth = value; } }
    public bool PressedShadow { get { return PressedGrayscale; } set { PressedGrayscale = value; } }
    public int PressedShadowAlpha { get { return PressedContrast; } set { PressedContrast = value; } }
    public Size PressedSizeAdjust { get { return PressedSize; } set { PressedSize = value; } }
    public Image RightImage { get { return PressedImage; } set { PressedImage = value; } }
    public int RightImageHoverShift { get { return PressedContrast; } set { PressedContrast = value; } }
    public int RightImageIndex { get { return PressedBrightness; } set { PressedBrightness = value; } }
    public Point RightImageLocation { get { return PressedOffset; } set { PressedOffset = value; } }
    public int RightImagePressedShift { get { return PressedRotation; } set { PressedRotation = value; } }
    public int RightImageScale { get { return PressedShadowDepth; } set { PressedShadowDepth = value; } }
    public Size RightImageSize { get { return PressedSize; } set { PressedSize = value; } }
    public bool RightImageVisible { get { return PressedGrayscale; } set { PressedGrayscale = value; } }
    public Rectangle RippleBounds { get { return ShadowBounds; } set { ShadowBounds = value; } }
    public int RippleDuration { get { return ShadowFadeTime; } set { ShadowFadeTime = value; } }
    public bool RippleEnabled { get { return ShadowEnabled; } set { ShadowEnabled = value; } }
    public Image RippleImage { get { return ShadowImage; } set { ShadowImage = value; } }
    public bool Selected { get { return ShadowEnabled; } set { ShadowEnabled = value; } }
    public int SelectedBrightness { get { return PressedBrightness; } set { PressedBrightness = value; } }
    public int SelectedContrast { get { return PressedRotation; } set { PressedRotation = value; } }
    public bool SelectedGlow { get { return ShadowEnabled; } set { ShadowEnabled = value; } }
    public int SelectedGlowSize { get { return ShadowFadeTime; } set { ShadowFadeTime = value; } }
    public bool SelectedGrayscale { get { return PressedGrayscale; } set { PressedGrayscale = value; } }
    public Image SelectedImage { get { return ShadowImage; } set { ShadowImage = value; } }
    public int SelectedImageIndex { get { return ShadowFadeTime; } set { ShadowFadeTime = value; } }
    public Point SelectedOffset { get { return PressedOffset; } set { PressedOffset = value; } }
    public int SelectedOpacity { get { return PressedContrast; } set { PressedContrast = value; } }
    public int SelectedShadowDepth { get { return PressedShadowDepth; } set { PressedShadowDepth = value; } }
    public Size SelectedSize { get { return PressedSize; } set { PressedSize = value; } }
    public void SetAnimate(bool value) { Blink = value; }
    public void SetAnimated(bool value) { SmoothImage = value; }
    public void SetBackImage(Image value) { BackImage = value; }
    public void SetBackgroundImage(Image value) { BlinkImage = value; }
    public void SetBadgeBackColor(Color value) { TextHoverColor = value; }
    public void SetBadgeBounds(Rectangle value) { TextBounds = value; }
    public void SetBadgeFont(Font value) { TextFont = value; }
    public void SetBadgeImage(Image value) { BackImage = value; }
    public void SetBadgeShadowColor(Color value) { TextShadowColor = value; }
    public void SetBadgeShadowOffset(int value) { TextShadowDepth = value; }
    public void SetBadgeTextColor(Color value) { TextColor = value; }
    public void SetBadgeTextHint(TextRenderingHint value) { TextRenderingHint = value; }
    public void SetBadgeVisible(bool value) { Blink = value; }
    public void SetBlink(bool value) { Blink = value; }
    public void SetBlinkImage(Image value) { BlinkImage = value; }
    public void SetBorderVisible(bool value) { Blink = value; }
    public void SetBorderWidth(int value) { ImageFadeTime = value; }
    public void SetCheckable(bool value) { Blink = value; }
    public void SetChecked(bool value) { Blink = value; }
    public void SetCheckedImage(Image value) { BlinkImage = value; }
    public void SetContrast(int value) { DisabledBrightness = value; }
    public void SetCornerRadius(int value) { ImageContrast = value; }
    public void SetDisabledBrightness(int value) { DisabledBrightness = value; }
    public void SetDisabledGrayed(bool value) { DisabledGrayscale = value; }
    public void SetDisabledGrayscale(bool value) { DisabledGrayscale = value; }
    public void SetDisabledImage(Image value) { ShadowImage = value; }
    public void SetDrawFocus(bool value) { DisabledGrayscale = value; }
    public void SetFadeInDuration(int value) { ShadowFadeTime = value; }
    public void SetFadeOutDuration(int value) { TextFadeTime = value; }
    public void SetGlowBounds(Rectangle value) { ShadowBounds = value; }
    public void SetHoverBorderWidth(int value) { HoverBrightness = value; }
    public void SetHoverBrightness(int value) { ImageBrightness = value; }
    public void SetHoverBrightness(Image value) { Image = value; }
    public void SetHoverContrast(int value) { ImageContrast = value; }
    public void SetHoverCornerRadius(int value) { HoverContrast = value; }
    public void SetHoverDuration(int value) { ImageFadeTime = value; }
    public void SetHoverEnabled(bool value) { ImageGrayscale = value; }
    public void SetHoverFade(bool value) { PressedGrayscale = value; }
    public void SetHoverFadeTime(int value) { ImageFadeTime = value; }
    public void SetHoverGlow(bool value) { ImageGrayscale = value; }
    public void SetHoverGlowLevel(int value) { PressedContrast = value; }
    public void SetHoverGrayscale(bool value) { HoverGrayscale = value; }
    public void SetHoverHue(int value) { HoverContrast = value; }
    public void SetHoverImage(Image value) { HoverImage = value; }
    public void SetHoverImage(Point value) { ImageOffset = value; }
    public void SetHoverImageBrightness(int value) { HoverBrightness = value; }
    public void SetHoverImageContrast(int value) { HoverContrast = value; }
    public void SetHoverImageGrayscale(bool value) { HoverGrayscale = value; }
    public void SetHoverImageOffset(Point value) { HoverOffset = value; }
    public void SetHoverImageOffset(int value) { ImageShadowDepth = value; }
    public void SetHoverImageRotation(int value) { HoverRotation = value; }
    public void SetHoverImageShadowDepth(int value) { HoverShadowDepth = value; }
    public void SetHoverImageSize(Size value) { HoverSize = value; }
    public void SetHoverLighten(int value) { ImageRotation = value; }
    public void SetHoverOffset(Point value) { ImageOffset = value; }
    public void SetHoverSaturation(int value) { ImageRotation = value; }
    public void SetHoverScale(int value) { ImageShadowDepth = value; }
    public void SetHoverShadow(bool value) { ImageFlipped = value; }
    public void SetHoverShadowDepth(int value) { ImageShadowDepth = value; }
    public void SetHoverShadowLevel(int value) { PressedRotation = value; }
    public void SetHoverSize(Size value) { ImageSize = value; }
    public void SetHoverTextColor(Color value) { TextHoverColor = value; }
    public void SetHoverTextShadowColor(Color value) { TextHoverShadowColor = value; }
    public void SetHoverTextShadowDepth(int value) { TextHoverShadowDepth = value; }
    public void SetImage(Image value) { Image = value; }
    public void SetImage(bool value) { DisabledGrayscale = value; }
    public void SetImageAlign(ContentAlignment value) { TextAlign = value; }
    public void SetImageBounds(Rectangle value) { ShadowBounds = value; }
    public void SetImageBrightness(int value) { ImageBrightness = value; }
    public void SetImageContrast(int value) { ImageContrast = value; }
    public void SetImageFade(bool value) { ImageGrayscale = value; }
    public void SetImageFadeDuration(int value) { ImageFadeTime = value; }
    public void SetImageFadeTime(int value) { ImageFadeTime = value; }
    public void SetImageFlipped(bool value) { ImageFlipped = value; }
    public void SetImageGlow(bool value) { ImageFlipped = value; }
    public void SetImageGlowLevel(int value) { ImageContrast = value; }
    public void SetImageGrayscale(bool value) { ImageFlipped = value; }
    public void SetImageHighlight(int value) { ImageContrast = value; }
    public void SetImageHue(int value) { ImageContrast = value; }
    public void SetImageOffset(Point value) { ImageOffset = value; }
    public void SetImageOffset(int value) { ImageBrightness = value; }
    public void SetImageRotation(int value) { ImageRotation = value; }
    public void SetImageSaturation(int value) { ImageRotation = value; }
    public void SetImageShade(int value) { ImageRotation = value; }
    public void SetImageShadowDepth(int value) { ImageShadowDepth = value; }
    public void SetImageShadowLevel(int value) { ImageRotation = value; }
    public void SetImageSize(Size value) { ImageSize = value; }
    public void SetNormalBrightness(int value) { HoverBrightness = value; }
    public void SetNormalContrast(int value) { HoverContrast = value; }
    public void SetNormalGlow(bool value) { HoverGrayscale = value; }
    public void SetNormalGrayscale(bool value) { HoverGrayscale = value; }
    public void SetNormalImage(Image value) { HoverImage = value; }
    public void SetNormalOffset(Point value) { HoverOffset = value; }
    public void SetNormalSaturation(int value) { HoverRotation = value; }
    public void SetNormalScale(int value) { HoverShadowDepth = value; }
    public void SetNormalShadowDepth(int value) { HoverShadowDepth = value; }
    public void SetNormalSize(Size value) { HoverSize = value; }
    public void SetOverBrightness(int value) { HoverBrightness = value; }
    public void SetOverGrayscale(bool value) { HoverGrayscale = value; }
    public void SetOverHighlight(int value) { HoverContrast = value; }
    public void SetOverImage(Image value) { HoverImage = value; }
    public void SetOverOffset(Point value) { HoverOffset = value; }
    public void SetOverShade(int value) { HoverRotation = value; }
    public void SetOverShadowDepth(int value) { HoverShadowDepth = value; }
    public void SetOverSize(Size value) { HoverSize = value; }
    public void SetPressedBorderWidth(int value) { PressedBrightness = value; }
    public void SetPressedBrightness(int value) { PressedBrightness = value; }
    public void SetPressedContrast(int value) { PressedContrast = value; }
    public void SetPressedCornerRadius(int value) { PressedContrast = value; }
    public void SetPressedFade(bool value) { HoverGrayscale = value; }
    public void SetPressedGlow(bool value) { PressedGrayscale = value; }
    public void SetPressedGlowLevel(int value) { HoverContrast = value; }
    public void SetPressedGrayscale(bool value) { PressedGrayscale = value; }
    public void SetPressedHighlight(int value) { PressedContrast = value; }
    public void SetPressedHue(int value) { PressedContrast = value; }
    public void SetPressedImage(Image value) { PressedImage = value; }
    public void SetPressedImage(Point value) { HoverOffset = value; }
    public void SetPressedImageBrightness(int value) { PressedBrightness = value; }
    public void SetPressedImageContrast(int value) { PressedContrast = value; }
    public void SetPressedImageGrayscale(bool value) { PressedGrayscale = value; }
    public void SetPressedImageOffset(Point value) { PressedOffset = value; }
    public void SetPressedImageOffset(int value) { HoverShadowDepth = value; }
    public void SetPressedImageRotation(int value) { PressedRotation = value; }
    public void SetPressedImageShadowDepth(int value) { PressedShadowDepth = value; }
    public void SetPressedImageSize(Size value) { PressedSize = value; }
    public void SetPressedLighten(int value) { HoverRotation = value; }
    public void SetPressedOffset(Point value) { PressedOffset = value; }
    public void SetPressedSaturation(int value) { PressedRotation = value; }
    public void SetPressedScale(int value) { PressedShadowDepth = value; }
    public void SetPressedShade(int value) { PressedRotation = value; }
    public void SetPressedShadowDepth(int value) { PressedShadowDepth = value; }
    public void SetPressedShadowLevel(int value) { HoverRotation = value; }
    public void SetPressedSize(Size value) { PressedSize = value; }
    public void SetSecondImage(Image value) { ShadowImage = value; }
    public void SetSecondImageBounds(Rectangle value) { ShadowBounds = value; }
    public void SetSecondImageDelay(int value) { ShadowFadeTime = value; }
    public void SetSecondImageVisible(bool value) { ShadowEnabled = value; }
    public void SetSelectedFade(bool value) { ShadowEnabled = value; }
    public void SetSelectedFadeTime(int value) { ShadowFadeTime = value; }
    public void SetSelectedImage(Image value) { ShadowImage = value; }
    public void SetShadowBounds(Rectangle value) { ShadowBounds = value; }
    public void SetShadowDuration(int value) { ShadowFadeTime = value; }
    public void SetShadowEnabled(bool value) { ShadowEnabled = value; }
    public void SetShadowFadeTime(int value) { ShadowFadeTime = value; }
    public void SetShadowImage(Image value) { ShadowImage = value; }
    public void SetShadowVisible(bool value) { ShadowEnabled = value; }
    public void SetShine(bool value) { ShadowEnabled = value; }
    public void SetShineArea(Rectangle value) { ShadowBounds = value; }
    public void SetShineDuration(int value) { ShadowFadeTime = value; }
    public void SetShowBadge(bool value) { ShadowEnabled = value; }
    public void SetShowFocus(bool value) { SmoothImage = value; }
    public void SetShowImage(bool value) { SmoothImage = value; }
    public void SetShowShadow(bool value) { ShadowEnabled = value; }
    public void SetShowText(bool value) { TextAutoSize = value; }
    public void SetSmoothImage(bool value) { SmoothImage = value; }
    public void SetSoundEnabled(bool value) { StretchImage = value; }
    public void SetStretch(bool value) { StretchImage = value; }
    public void SetStretchImage(bool value) { StretchImage = value; }
    public void SetTextAlign(ContentAlignment value) { TextAlign = value; }
    public void SetTextAlignment(ContentAlignment value) { TextAlign = value; }
    public void SetTextAnimate(bool value) { TextAutoSize = value; }
    public void SetTextAutoSize(bool value) { TextAutoSize = value; }
    public void SetTextBlink(bool value) { TextAutoSize = value; }
    public void SetTextBlinkColor(Color value) { TextHoverColor = value; }
    public void SetTextBlinkInterval(int value) { TextFadeTime = value; }
    public void SetTextBounds(Rectangle value) { TextBounds = value; }
    public void SetTextColor(Color value) { TextColor = value; }
    public void SetTextDuration(int value) { TextFadeTime = value; }
    public void SetTextFade(bool value) { TextAutoSize = value; }
    public void SetTextFadeDuration(int value) { TextFadeTime = value; }
    public void SetTextFadeTime(int value) { TextFadeTime = value; }
    public void SetTextFont(Font value) { TextFont = value; }
    public void SetTextForeColor(Color value) { TextColor = value; }
    public void SetTextGlowColor(Color value) { TextHoverShadowColor = value; }
    public void SetTextGlowDepth(int value) { TextHoverShadowDepth = value; }
    public void SetTextGlowSize(int value) { TextHoverShadowDepth = value; }
    public void SetTextHoverColor(Color value) { TextHoverColor = value; }
    public void SetTextHoverShadowColor(Color value) { TextHoverShadowColor = value; }
    public void SetTextHoverShadowDepth(int value) { TextHoverShadowDepth = value; }
    public void SetTextRect(Rectangle value) { TextBounds = value; }
    public void SetTextRenderingHint(TextRenderingHint value) { TextRenderingHint = value; }
    public void SetTextShadow(bool value) { TextShadow = value; }
    public void SetTextShadowColor(Color value) { TextShadowColor = value; }
    public void SetTextShadowDepth(int value) { TextShadowDepth = value; }
    public void SetTextShadowOffset(int value) { TextHoverShadowDepth = value; }
    public void SetTextShadowVisible(bool value) { TextShadow = value; }
    public void SetTextTrimming(StringTrimming value) { TextTrimming = value; }
    public void SetTintColor(Color value) { TextHoverColor = value; }
    public void SetTintHoverColor(Color value) { TextHoverShadowColor = value; }
    public void SetTintOpacity(int value) { TextHoverShadowDepth = value; }
    public void SetToggle(bool value) { StretchImage = value; }
    public void SetTrimming(StringTrimming value) { TextTrimming = value; }
    public void SetUseTextShadow(bool value) { TextShadow = value; }
    public bool ShadowVisible { get { return SmoothImage; } set { SmoothImage = value; } }
    public Rectangle ShineBounds { get { return ShadowBounds; } set { ShadowBounds = value; } }
    public int ShineDuration { get { return ShadowFadeTime; } set { ShadowFadeTime = value; } }
    public bool ShineEnabled { get { return ShadowEnabled; } set { ShadowEnabled = value; } }
    public bool ShowBackground { get { return Blink; } set { Blink = value; } }
    public bool ShowFocusCue { get { return SmoothImage; } set { SmoothImage = value; } }
    public bool ShowImage { get { return SmoothImage; } set { SmoothImage = value; } }
    public bool ShowTextShadow { get { return TextShadow; } set { TextShadow = value; } }
    public bool Sticky { get { return StretchImage; } set { StretchImage = value; } }
    public bool Stretch { get { return StretchImage; } set { StretchImage = value; } }
    public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
    public bool TextAnimate { get { return TextAutoSize; } set { TextAutoSize = value; } }
    public bool TextAnimated { get { return TextAutoSize; } set { TextAutoSize = value; } }
    public int TextAnimationTime { get { return TextFadeTime; } set { TextFadeTime = value; } }
    public bool TextAutoEllipsis { get { return TextAutoSize; } set { TextAutoSize = value; } }
    public Color TextColorOver { get { return TextHoverColor; } set { TextHoverColor = value; } }
    public bool TextEllipsis { get { return TextAutoSize; } set { TextAutoSize = value; } }
    public bool TextFade { get { return TextAutoSize; } set { TextAutoSize = value; } }
    public int TextFadeDuration { get { return TextFadeTime; } set { TextFadeTime = value; } }
    public Color TextGlowColor { get { return TextHoverShadowColor; } set { TextHoverShadowColor = value; } }
    public Color TextGlowShadowColor { get { return TextHoverShadowColor; } set { TextHoverShadowColor = value; } }
    public int TextGlowSize { get { return TextHoverShadowDepth; } set { TextHoverShadowDepth = value; } }
    public int TextGlowWidth { get { return TextHoverShadowDepth; } set { TextHoverShadowDepth = value; } }
    public Color TextHoverForeColor { get { return TextColor; } set { TextColor = value; } }
    public int TextHoverIndex { get { return TextFadeTime; } set { TextFadeTime = value; } }
    public Rectangle TextMargins { get { return TextBounds; } set { TextBounds = value; } }
    public StringTrimming TextOverflow { get { return TextTrimming; } set { TextTrimming = value; } }
    public TextRenderingHint TextRendering { get { return TextRenderingHint; } set { TextRenderingHint = value; } }
    public bool TextShadowVisible { get { return TextShadow; } set { TextShadow = value; } }
    public bool TextVisible { get { return StretchImage; } set { StretchImage = value; } }
    public int TextWeight { get { return TextFadeTime; } set { TextFadeTime = value; } }
    public bool UnderLine { get { return StretchImage; } set { StretchImage = value; } }
    public Image VButtonImage { get { return ShadowImage; } set { ShadowImage = value; } }
    public Point VIMageMapLocation { get { return HoverOffset; } set { HoverOffset = value; } }
    public int VImageMap { get { return DisabledBrightness; } set { DisabledBrightness = value; } }
    public int VImageMapX { get { return HoverShadowDepth; } set { HoverShadowDepth = value; } }
    public int VImageMapY { get { return HoverRotation; } set { HoverRotation = value; } }
    public int VImageMapZoom { get { return ShadowFadeTime; } set { ShadowFadeTime = value; } }
    public int VMouseEnterZoom { get { return TextFadeTime; } set { TextFadeTime = value; } }
    public Color VOverFillColor { get { return TextHoverShadowColor; } set { TextHoverShadowColor = value; } }
    public Color VOverForeColor { get { return TextHoverColor; } set { TextHoverColor = value; } }
    public Rectangle VSourceRects { get { return TextBounds; } set { TextBounds = value; } }
    public ContentAlignment VTextAlign { get { return TextAlign; } set { TextAlign = value; } }
    public Color VTextColor { get { return TextColor; } set { TextColor = value; } }
    public Font VTextFont { get { return TextFont; } set { TextFont = value; } }
    public TextRenderingHint VTextRenderingMode { get { return TextRenderingHint; } set { TextRenderingHint = value; } }
    public Color VUnderLineColor { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public int VUnderLineTickness { get { return TextHoverShadowDepth; } set { TextHoverShadowDepth = value; } }
    public int VUnderLineWidth { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public void jmb(bool value) { Blink = value; }
    public void jmb(Image value) { BlinkImage = value; }
    public void jmb(Point value) { ImageOffset = value; }
    public void jmb(int value) { ImageShadowDepth = value; }
    public void jmb(Size value) { ImageSize = value; }
    public void jmb(Rectangle value) { ShadowBounds = value; }
    public void jmb(ContentAlignment value) { TextAlign = value; }
    public void jmb(Color value) { TextColor = value; }
    public void jmb(Font value) { TextFont = value; }
    public void jmb(TextRenderingHint value) { TextRenderingHint = value; }
    public void jmb(StringTrimming value) { TextTrimming = value; }
    public void jmc(Image value) { Image = value; }
    public void jmc(bool value) { ImageFlipped = value; }
    public void jmc(int value) { ImageRotation = value; }
    public void jmc(Point value) { HoverOffset = value; }
    public void jmc(Size value) { HoverSize = value; }
    public void jmc(Rectangle value) { TextBounds = value; }
    public void jmc(Color value) { TextShadowColor = value; }
    public void jmd(Image value) { BackImage = value; }
    public void jmd(int value) { ImageBrightness = value; }
    public void jmd(bool value) { ImageGrayscale = value; }
    public void jmd(Point value) { PressedOffset = value; }
    public void jmd(Size value) { PressedSize = value; }
    public void jmd(Color value) { TextHoverColor = value; }
    public void jme(int value) { ImageContrast = value; }
    public void jme(Image value) { HoverImage = value; }
    public void jme(bool value) { HoverGrayscale = value; }
    public void jme(Color value) { TextHoverShadowColor = value; }
    public void jmf(int value) { ImageFadeTime = value; }
    public void jmf(Image value) { PressedImage = value; }
    public void jmf(bool value) { PressedGrayscale = value; }
    public void jmg(int value) { HoverShadowDepth = value; }
    public void jmg(Image value) { ShadowImage = value; }
    public void jmg(bool value) { SmoothImage = value; }
    public void jmh(int value) { HoverRotation = value; }
    public void jmh(bool value) { ShadowEnabled = value; }
    public void jmi(int value) { HoverBrightness = value; }
    public void jmi(bool value) { StretchImage = value; }
    public void jmj(int value) { HoverContrast = value; }
    public void jmj(bool value) { TextAutoSize = value; }
    public void jmk(int value) { PressedShadowDepth = value; }
    public void jmk(bool value) { TextShadow = value; }
    public void jml(bool value) { DisabledGrayscale = value; }
    public void jml(int value) { PressedRotation = value; }
    public void jmm(int value) { PressedBrightness = value; }
    public void jmn(int value) { PressedContrast = value; }
    public void jmo(int value) { ShadowFadeTime = value; }
    public void jmp(int value) { DisabledBrightness = value; }
    public void jmq(int value) { TextShadowDepth = value; }
    public void jmr(int value) { TextFadeTime = value; }
    public void jms(int value) { TextHoverShadowDepth = value; }
    #endregion

    #region Mouse
    protected override void OnMouseEnter(EventArgs e)
    {
        base.OnMouseEnter(e);
        hovered = true;
        Invalidate();
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);
        hovered = false;
        pressed = false;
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

    protected override void OnEnabledChanged(EventArgs e)
    {
        base.OnEnabledChanged(e);
        Invalidate();
    }

    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        Invalidate();
    }
    #endregion

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        Graphics g = e.Graphics;
        g.InterpolationMode = smoothImage ? InterpolationMode.HighQualityBicubic : InterpolationMode.NearestNeighbor;
        g.SmoothingMode = smoothImage ? SmoothingMode.AntiAlias : SmoothingMode.None;

        if (backImage != null)
            g.DrawImage(backImage, ClientRectangle);
        if (shadowEnabled && shadowImage != null)
            g.DrawImage(shadowImage, shadowBounds.IsEmpty ? ClientRectangle : shadowBounds);

        // The state's own image, place and look; hover and pressed fall back to the normal image.
        Image drawImage = image;
        Point offset = imageOffset;
        Size size = imageSize;
        int brightness = imageBrightness;
        bool gray = imageGrayscale;
        if (!Enabled)
        {
            brightness = disabledBrightness;
            gray = disabledGrayscale;
        }
        else if (pressed)
        {
            drawImage = pressedImage ?? image;
            offset = pressedOffset;
            size = pressedSize;
            brightness = pressedBrightness;
            gray = pressedGrayscale;
        }
        else if (hovered)
        {
            drawImage = hoverImage ?? image;
            offset = hoverOffset;
            size = hoverSize;
            brightness = hoverBrightness;
            gray = hoverGrayscale;
        }

        if (drawImage != null)
        {
            Rectangle bounds;
            if (stretchImage)
                bounds = new Rectangle(offset, new Size(Width - offset.X, Height - offset.Y));
            else
                bounds = new Rectangle(offset, size.Width < 0 || size.Height < 0 ? drawImage.Size : size);
            if (imageFlipped)
                bounds = new Rectangle(bounds.Right, bounds.Top, -bounds.Width, bounds.Height);
            ImageBox.DrawImageAdjusted(g, drawImage, bounds, brightness, gray, 1f);
        }

        if (!string.IsNullOrEmpty(Text))
        {
            bool hover = hovered && Enabled;
            Color color = hover ? textHoverColor : (Enabled ? textColor : SystemColors.GrayText);
            int depth = textShadow ? (hover ? textHoverShadowDepth : textShadowDepth) : 0;
            DrawingHelper.DrawContentText(g, Text, textFont ?? Font, color, hover ? textHoverShadowColor : textShadowColor, depth,
                textBounds.Width > 0 && textBounds.Height > 0 ? textBounds : ClientRectangle, textAlign, textRenderingHint, textTrimming);
        }
    }
}
