using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ctrls.Properties;

// Container of the control library (Ctrls): gradient back, a frame of 12 images (drawn by NineSlicePanel),
// per-side borders and a shadow line along the top.
public class FooterPanel : Panel
{
    public enum FooterAlignment
    {
        Bottom,
        Center,
        Left,
        Right,
        Top,
        Scope,
        SystemDefault
    }

    public enum FooterMode
    {
        Normal,
        None,
        Layout
    }

    #region Fields
    private FooterAlignment alignment = FooterAlignment.Bottom;
    private bool autoHeight;
    private readonly BorderSides borders;
    private Color borderColor = Color.Silver;
    private CompositingQuality compositingQuality = CompositingQuality.HighQuality;
    private readonly GradientFill gradient;
    // Holds the 12 frame images and 3 of the 4 frame indices, and paints them; made on the first image or index set.
    private NineSlicePanel frame;
    private int bottomFrameIndex;
    private Color shadowColor = Color.White;
    private bool showShadow;
    private Color shineColor = Color.White;
    private int shadowDepth = 1;
    private FooterMode mode = FooterMode.Normal;
    private SmoothingMode smoothingMode = SmoothingMode.AntiAlias;
    private Color topLineColor = Color.White;
    #endregion

    public FooterPanel()
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        borders = new BorderSides(this);
        gradient = new GradientFill(this);
    }

    #region Properties
    public FooterAlignment Alignment { get { return alignment; } set { alignment = value; } }
    public bool AutoHeight { get { return autoHeight; } set { autoHeight = value; } }
    public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
    public CompositingQuality CompositingQuality { get { return compositingQuality; } set { compositingQuality = value; Invalidate(); } }
    public Image BottomImage { get { return frame == null ? null : frame.GetBottomFillImage(); } set { if (value != null || frame != null) FrameImages.SetBottomFillImage(value as Bitmap); Invalidate(); } }
    public int BottomFrameIndex { get { return bottomFrameIndex; } set { bottomFrameIndex = value; } }
    public Image BottomLeftImage { get { return frame == null ? null : frame.GetBottomStartImage(); } set { if (value != null || frame != null) FrameImages.SetBottomStartImage(value as Bitmap); Invalidate(); } }
    public Image BottomRightImage { get { return frame == null ? null : frame.GetBottomEndImage(); } set { if (value != null || frame != null) FrameImages.SetBottomEndImage(value as Bitmap); Invalidate(); } }
    public Image LeftImage { get { return frame == null ? null : frame.GetLeftFillImage(); } set { if (value != null || frame != null) FrameImages.SetLeftFillImage(value as Bitmap); Invalidate(); } }
    public Image LeftBottomImage { get { return frame == null ? null : frame.GetLeftEndImage(); } set { if (value != null || frame != null) FrameImages.SetLeftEndImage(value as Bitmap); Invalidate(); } }
    public int LeftFrameIndex { get { return frame == null ? 0 : frame.GetLeftFrameIndex(); } set { if (value != 0 || frame != null) FrameImages.SetLeftFrameIndex(value); Invalidate(); } }
    public Image LeftTopImage { get { return frame == null ? null : frame.GetLeftStartImage(); } set { if (value != null || frame != null) FrameImages.SetLeftStartImage(value as Bitmap); Invalidate(); } }
    public Image RightImage { get { return frame == null ? null : frame.GetRightFillImage(); } set { if (value != null || frame != null) FrameImages.SetRightFillImage(value as Bitmap); Invalidate(); } }
    public Image RightBottomImage { get { return frame == null ? null : frame.GetRightEndImage(); } set { if (value != null || frame != null) FrameImages.SetRightEndImage(value as Bitmap); Invalidate(); } }
    public int RightFrameIndex { get { return frame == null ? 0 : frame.GetRightFrameIndex(); } set { if (value != 0 || frame != null) FrameImages.SetRightFrameIndex(value); Invalidate(); } }
    public Image RightTopImage { get { return frame == null ? null : frame.GetRightStartImage(); } set { if (value != null || frame != null) FrameImages.SetRightStartImage(value as Bitmap); Invalidate(); } }
    public Image TopImage { get { return frame == null ? null : frame.GetTopFillImage(); } set { if (value != null || frame != null) FrameImages.SetTopFillImage(value as Bitmap); Invalidate(); } }
    public int TopFrameIndex { get { return frame == null ? 0 : frame.GetFrameIndex(); } set { if (value != 0 || frame != null) FrameImages.SetFrameIndex(value); Invalidate(); } }
    public Image TopLeftImage { get { return frame == null ? null : frame.GetTopStartImage(); } set { if (value != null || frame != null) FrameImages.SetTopStartImage(value as Bitmap); Invalidate(); } }
    public Image TopRightImage { get { return frame == null ? null : frame.GetTopEndImage(); } set { if (value != null || frame != null) FrameImages.SetTopEndImage(value as Bitmap); Invalidate(); } }
    public Color ShadowColor { get { return shadowColor; } set { shadowColor = value; Invalidate(); } }
    public bool ShowShadow { get { return showShadow; } set { showShadow = value; Invalidate(); } }
    public Color ShineColor { get { return shineColor; } set { shineColor = value; Invalidate(); } }
    public int ShadowDepth { get { return shadowDepth; } set { shadowDepth = value; Invalidate(); } }
    public FooterMode Mode { get { return mode; } set { mode = value; Invalidate(); } }
    public SmoothingMode SmoothingMode { get { return smoothingMode; } set { smoothingMode = value; Invalidate(); } }
    public Color TopLineColor { get { return topLineColor; } set { topLineColor = value; Invalidate(); } }
    #endregion

    #region Caller names
    public BorderSides Border { get { return borders; } }
    public BorderSides Borders { get { return borders; } }
    public BorderSides Frame { get { return borders; } }
    public BorderSides GetBorder() { return borders; }
    public BorderSides GetBorders() { return borders; }
    public BorderSides Outline { get { return borders; } }
    public BorderSides oky() { return borders; }
    public GradientFill Background { get { return gradient; } }
    public GradientFill FormBgGradient { get { return gradient; } }
    public GradientFill GetGradient() { return gradient; }
    public GradientFill Gradient { get { return gradient; } }
    public GradientFill GradientBackground { get { return gradient; } }
    public GradientFill okx() { return gradient; }
    public bool ActiveOut { get { return AutoHeight; } set { AutoHeight = value; } }
    public bool Animated { get { return AutoHeight; } set { AutoHeight = value; } }
    public bool AutoArrange { get { return AutoHeight; } set { AutoHeight = value; } }
    public bool AutoGradient { get { return AutoHeight; } set { AutoHeight = value; } }
    public bool BackColorMixerBrush { get { return AutoHeight; } set { AutoHeight = value; } }
    public Image BackImage { get { return TopImage; } set { TopImage = value; } }
    public int BackOpacity { get { return TopFrameIndex; } set { TopFrameIndex = value; } }
    public int BorderWidth { get { return ShadowDepth; } set { ShadowDepth = value; } }
    public Color BottomLineColor { get { return BorderColor; } set { BorderColor = value; } }
    public int BottomSliceHeight { get { return LeftFrameIndex; } set { LeftFrameIndex = value; } }
    public Image CenterImage { get { return BottomLeftImage; } set { BottomLeftImage = value; } }
    public FooterMode DisplayMode { get { return Mode; } set { Mode = value; } }
    public Image FormBgImage { get { return TopLeftImage; } set { TopLeftImage = value; } }
    public Color GlowColor { get { return TopLineColor; } set { TopLineColor = value; } }
    public Color HighlightColor { get { return ShineColor; } set { ShineColor = value; } }
    public Image IconImage { get { return RightBottomImage; } set { RightBottomImage = value; } }
    public Image ImageCenter { get { return BottomImage; } set { BottomImage = value; } }
    public Image ImageCenterHover { get { return BottomLeftImage; } set { BottomLeftImage = value; } }
    public Image ImageCenterPressed { get { return BottomRightImage; } set { BottomRightImage = value; } }
    public Image ImageFill { get { return RightBottomImage; } set { RightBottomImage = value; } }
    public Image ImageFillHover { get { return RightTopImage; } set { RightTopImage = value; } }
    public Image ImageFillPressed { get { return RightImage; } set { RightImage = value; } }
    public Image ImageLeft { get { return TopImage; } set { TopImage = value; } }
    public Image ImageLeftHover { get { return TopLeftImage; } set { TopLeftImage = value; } }
    public Image ImageLeftPressed { get { return TopRightImage; } set { TopRightImage = value; } }
    public int ImageMargin { get { return RightFrameIndex; } set { RightFrameIndex = value; } }
    public int ImageOffset { get { return TopFrameIndex; } set { TopFrameIndex = value; } }
    public Image ImageRight { get { return LeftBottomImage; } set { LeftBottomImage = value; } }
    public Image ImageRightHover { get { return LeftTopImage; } set { LeftTopImage = value; } }
    public Image ImageRightPressed { get { return LeftImage; } set { LeftImage = value; } }
    public int ImageSpacing { get { return LeftFrameIndex; } set { LeftFrameIndex = value; } }
    public Color InnerBorderColor { get { return ShadowColor; } set { ShadowColor = value; } }
    public int LeftSliceWidth { get { return BottomFrameIndex; } set { BottomFrameIndex = value; } }
    public Color LightLineColor { get { return TopLineColor; } set { TopLineColor = value; } }
    public Color LineColor { get { return BorderColor; } set { BorderColor = value; } }
    public Color MenuButtonColor { get { return BorderColor; } set { BorderColor = value; } }
    public Image OverlayImage { get { return TopRightImage; } set { TopRightImage = value; } }
    public Image PanelImage { get { return BottomImage; } set { BottomImage = value; } }
    public int PanelImageAlpha { get { return BottomFrameIndex; } set { BottomFrameIndex = value; } }
    public Image PanelImageBottom { get { return RightBottomImage; } set { RightBottomImage = value; } }
    public Image PanelImageBottomLeft { get { return RightImage; } set { RightImage = value; } }
    public int PanelImageBottomOffset { get { return RightFrameIndex; } set { RightFrameIndex = value; } }
    public Image PanelImageBottomRight { get { return RightTopImage; } set { RightTopImage = value; } }
    public Image PanelImageCenter { get { return LeftBottomImage; } set { LeftBottomImage = value; } }
    public Image PanelImageLeft { get { return LeftImage; } set { LeftImage = value; } }
    public int PanelImageMargin { get { return LeftFrameIndex; } set { LeftFrameIndex = value; } }
    public int PanelImageMiddleOffset { get { return LeftFrameIndex; } set { LeftFrameIndex = value; } }
    public Image PanelImageRight { get { return LeftTopImage; } set { LeftTopImage = value; } }
    public Image PanelImageTop { get { return BottomLeftImage; } set { BottomLeftImage = value; } }
    public Image PanelImageTopLeft { get { return BottomImage; } set { BottomImage = value; } }
    public int PanelImageTopMargin { get { return RightFrameIndex; } set { RightFrameIndex = value; } }
    public int PanelImageTopOffset { get { return BottomFrameIndex; } set { BottomFrameIndex = value; } }
    public Image PanelImageTopRight { get { return BottomRightImage; } set { BottomRightImage = value; } }
    public int PanelOpacity { get { return BottomFrameIndex; } set { BottomFrameIndex = value; } }
    public Image PictureBackground { get { return TopImage; } set { TopImage = value; } }
    public Image PictureBottom { get { return BottomImage; } set { BottomImage = value; } }
    public int PictureBottomHeight { get { return BottomFrameIndex; } set { BottomFrameIndex = value; } }
    public Image PictureBottomLeft { get { return BottomLeftImage; } set { BottomLeftImage = value; } }
    public Image PictureBottomRight { get { return BottomRightImage; } set { BottomRightImage = value; } }
    public Image PictureCenter { get { return LeftImage; } set { LeftImage = value; } }
    public Image PictureLeft { get { return LeftBottomImage; } set { LeftBottomImage = value; } }
    public int PictureLeftWidth { get { return LeftFrameIndex; } set { LeftFrameIndex = value; } }
    public Image PictureMiddle { get { return LeftTopImage; } set { LeftTopImage = value; } }
    public Image PictureMiddleLeft { get { return RightImage; } set { RightImage = value; } }
    public Image PictureMiddleRight { get { return RightBottomImage; } set { RightBottomImage = value; } }
    public Image PictureOverlay { get { return TopLeftImage; } set { TopLeftImage = value; } }
    public Image PictureRight { get { return LeftTopImage; } set { LeftTopImage = value; } }
    public Image PictureRightShadow { get { return RightImage; } set { RightImage = value; } }
    public int PictureRightWidth { get { return RightFrameIndex; } set { RightFrameIndex = value; } }
    public Image PictureShadow { get { return RightBottomImage; } set { RightBottomImage = value; } }
    public int PictureShadowSize { get { return RightFrameIndex; } set { RightFrameIndex = value; } }
    public Image PictureTop { get { return TopImage; } set { TopImage = value; } }
    public int PictureTopHeight { get { return TopFrameIndex; } set { TopFrameIndex = value; } }
    public Image PictureTopLeft { get { return TopLeftImage; } set { TopLeftImage = value; } }
    public Image PictureTopRight { get { return TopRightImage; } set { TopRightImage = value; } }
    public int PictureTopSize { get { return TopFrameIndex; } set { TopFrameIndex = value; } }
    public Image PictureWatermark { get { return TopRightImage; } set { TopRightImage = value; } }
    public Image PressedImage { get { return TopImage; } set { TopImage = value; } }
    public int PressedImageAlpha { get { return TopFrameIndex; } set { TopFrameIndex = value; } }
    public Image PressedImageLeft { get { return TopLeftImage; } set { TopLeftImage = value; } }
    public Image PressedImageRight { get { return TopRightImage; } set { TopRightImage = value; } }
    public int Radius { get { return BottomFrameIndex; } set { BottomFrameIndex = value; } }
    public CompositingQuality RenderQuality { get { return CompositingQuality; } set { CompositingQuality = value; } }
    public int RightSliceWidth { get { return RightFrameIndex; } set { RightFrameIndex = value; } }
    public Color SeparatorColor { get { return ShadowColor; } set { ShadowColor = value; } }
    public Image SeparatorHoverImage { get { return TopRightImage; } set { TopRightImage = value; } }
    public Image SeparatorImage { get { return TopLeftImage; } set { TopLeftImage = value; } }
    public bool SeparatorVisible { get { return ShowShadow; } set { ShowShadow = value; } }
    public int SeparatorWidth { get { return ShadowDepth; } set { ShadowDepth = value; } }
    public void SetAlignment(FooterAlignment value) { Alignment = value; }
    public void SetAnimated(bool value) { AutoHeight = value; }
    public void SetAutoFit(bool value) { AutoHeight = value; }
    public void SetAutoHeight(bool value) { AutoHeight = value; }
    public void SetAutoHide(bool value) { AutoHeight = value; }
    public void SetBackImage(Image value) { TopImage = value; }
    public void SetBackgroundImage(Image value) { TopImage = value; }
    public void SetBorderColor(Color value) { BorderColor = value; }
    public void SetBottomImage(Image value) { BottomImage = value; }
    public void SetBottomImageHeight(int value) { BottomFrameIndex = value; }
    public void SetBottomLeftImage(Image value) { BottomLeftImage = value; }
    public void SetBottomOffset(int value) { BottomFrameIndex = value; }
    public void SetBottomRightImage(Image value) { BottomRightImage = value; }
    public void SetCenterImage(Image value) { LeftImage = value; }
    public void SetCompositingQuality(CompositingQuality value) { CompositingQuality = value; }
    public void SetDisabledImage(Image value) { TopRightImage = value; }
    public void SetFooterAlignment(FooterAlignment value) { Alignment = value; }
    public void SetFooterMode(FooterMode value) { Mode = value; }
    public void SetGlowColor(Color value) { ShadowColor = value; }
    public void SetGlowEnabled(bool value) { ShowShadow = value; }
    public void SetHighlightColor(Color value) { ShineColor = value; }
    public void SetHighlightWidth(int value) { ShadowDepth = value; }
    public void SetHoverImage(Image value) { TopLeftImage = value; }
    public void SetInnerBorderColor(Color value) { ShadowColor = value; }
    public void SetLeftImage(Image value) { LeftBottomImage = value; }
    public void SetLeftImageWidth(int value) { LeftFrameIndex = value; }
    public void SetLeftOffset(int value) { LeftFrameIndex = value; }
    public void SetLineColor(Color value) { ShadowColor = value; }
    public void SetLineWidth(int value) { ShadowDepth = value; }
    public void SetMode(FooterMode value) { Mode = value; }
    public void SetOverlayImage(Image value) { TopImage = value; }
    public void SetPressedImage(Image value) { TopRightImage = value; }
    public void SetPrimaryHoverImage(Image value) { BottomLeftImage = value; }
    public void SetPrimaryImage(Image value) { BottomImage = value; }
    public void SetPrimaryImageOffset(int value) { BottomFrameIndex = value; }
    public void SetPrimaryPressedImage(Image value) { BottomRightImage = value; }
    public void SetRightImage(Image value) { LeftTopImage = value; }
    public void SetRightImageWidth(int value) { RightFrameIndex = value; }
    public void SetRightOffset(int value) { RightFrameIndex = value; }
    public void SetRoundCorners(bool value) { AutoHeight = value; }
    public void SetSecondaryHoverImage(Image value) { LeftBottomImage = value; }
    public void SetSecondaryImage(Image value) { LeftImage = value; }
    public void SetSecondaryImageOffset(int value) { LeftFrameIndex = value; }
    public void SetSecondaryPressedImage(Image value) { LeftTopImage = value; }
    public void SetSeparatorColor(Color value) { ShineColor = value; }
    public void SetSeparatorHoverImage(Image value) { TopLeftImage = value; }
    public void SetSeparatorImage(Image value) { TopImage = value; }
    public void SetSeparatorLeftImage(Image value) { TopLeftImage = value; }
    public void SetSeparatorOffset(int value) { TopFrameIndex = value; }
    public void SetSeparatorPressedImage(Image value) { TopRightImage = value; }
    public void SetSeparatorRightImage(Image value) { TopRightImage = value; }
    public void SetShadeColor(Color value) { ShadowColor = value; }
    public void SetShadeWidth(int value) { ShadowDepth = value; }
    public void SetShadowColor(Color value) { ShadowColor = value; }
    public void SetShadowDepth(int value) { ShadowDepth = value; }
    public void SetShadowVisible(bool value) { ShowShadow = value; }
    public void SetShineColor(Color value) { ShineColor = value; }
    public void SetShowHighlight(bool value) { ShowShadow = value; }
    public void SetShowLine(bool value) { ShowShadow = value; }
    public void SetShowSeparator(bool value) { ShowShadow = value; }
    public void SetShowShadow(bool value) { ShowShadow = value; }
    public void SetSkinBottom(Image value) { BottomImage = value; }
    public void SetSkinBottomHeight(int value) { BottomFrameIndex = value; }
    public void SetSkinBottomLeft(Image value) { BottomLeftImage = value; }
    public void SetSkinBottomRight(Image value) { BottomRightImage = value; }
    public void SetSkinCenter(Image value) { LeftImage = value; }
    public void SetSkinLeft(Image value) { LeftBottomImage = value; }
    public void SetSkinLeftWidth(int value) { LeftFrameIndex = value; }
    public void SetSkinOverlay(Image value) { RightImage = value; }
    public void SetSkinRight(Image value) { LeftTopImage = value; }
    public void SetSkinRightBottom(Image value) { RightImage = value; }
    public void SetSkinRightCap(Image value) { RightBottomImage = value; }
    public void SetSkinRightTop(Image value) { RightBottomImage = value; }
    public void SetSkinRightWidth(int value) { RightFrameIndex = value; }
    public void SetSkinTop(Image value) { RightTopImage = value; }
    public void SetSkinTopCap(Image value) { TopImage = value; }
    public void SetSkinTopCenter(Image value) { TopImage = value; }
    public void SetSkinTopHeight(int value) { TopFrameIndex = value; }
    public void SetSkinTopLeft(Image value) { TopLeftImage = value; }
    public void SetSkinTopRight(Image value) { TopRightImage = value; }
    public void SetSmoothingMode(SmoothingMode value) { SmoothingMode = value; }
    public void SetTertiaryHoverImage(Image value) { RightBottomImage = value; }
    public void SetTertiaryImage(Image value) { RightImage = value; }
    public void SetTertiaryImageOffset(int value) { RightFrameIndex = value; }
    public void SetTertiaryPressedImage(Image value) { RightTopImage = value; }
    public void SetTextColor(Color value) { TopLineColor = value; }
    public void SetTextShadowColor(Color value) { TopLineColor = value; }
    public void SetTopImage(Image value) { RightImage = value; }
    public void SetTopImageHeight(int value) { TopFrameIndex = value; }
    public void SetTopLeftImage(Image value) { RightBottomImage = value; }
    public void SetTopLineColor(Color value) { TopLineColor = value; }
    public void SetTopOffset(int value) { TopFrameIndex = value; }
    public void SetTopRightImage(Image value) { RightTopImage = value; }
    public Color ShadeColor { get { return ShadowColor; } set { ShadowColor = value; } }
    public bool ShadeEnabled { get { return ShowShadow; } set { ShowShadow = value; } }
    public Color ShadeEndColor { get { return ShineColor; } set { ShineColor = value; } }
    public int ShadeSize { get { return ShadowDepth; } set { ShadowDepth = value; } }
    public bool ShadeVisible { get { return ShowShadow; } set { ShowShadow = value; } }
    public Image ShadowBottomEndImage { get { return BottomRightImage; } set { BottomRightImage = value; } }
    public Image ShadowBottomImage { get { return BottomImage; } set { BottomImage = value; } }
    public Image ShadowBottomLeftImage { get { return BottomRightImage; } set { BottomRightImage = value; } }
    public Image ShadowBottomRightImage { get { return LeftImage; } set { LeftImage = value; } }
    public int ShadowBottomSize { get { return BottomFrameIndex; } set { BottomFrameIndex = value; } }
    public Image ShadowBottomStartImage { get { return BottomLeftImage; } set { BottomLeftImage = value; } }
    public Color ShadowHighlight { get { return ShineColor; } set { ShineColor = value; } }
    public Image ShadowImage { get { return TopImage; } set { TopImage = value; } }
    public Image ShadowImageLeft { get { return TopLeftImage; } set { TopLeftImage = value; } }
    public Image ShadowImageRight { get { return TopRightImage; } set { TopRightImage = value; } }
    public Image ShadowLeftEndImage { get { return LeftTopImage; } set { LeftTopImage = value; } }
    public Image ShadowLeftImage { get { return LeftImage; } set { LeftImage = value; } }
    public int ShadowLeftSize { get { return LeftFrameIndex; } set { LeftFrameIndex = value; } }
    public Image ShadowLeftStartImage { get { return LeftBottomImage; } set { LeftBottomImage = value; } }
    public int ShadowOffset { get { return LeftFrameIndex; } set { LeftFrameIndex = value; } }
    public CompositingQuality ShadowQuality { get { return CompositingQuality; } set { CompositingQuality = value; } }
    public Image ShadowRightEndImage { get { return RightTopImage; } set { RightTopImage = value; } }
    public Image ShadowRightImage { get { return RightImage; } set { RightImage = value; } }
    public int ShadowRightSize { get { return RightFrameIndex; } set { RightFrameIndex = value; } }
    public Image ShadowRightStartImage { get { return RightBottomImage; } set { RightBottomImage = value; } }
    public int ShadowSize { get { return RightFrameIndex; } set { RightFrameIndex = value; } }
    public Image ShadowTopEndImage { get { return TopRightImage; } set { TopRightImage = value; } }
    public Image ShadowTopImage { get { return TopImage; } set { TopImage = value; } }
    public Image ShadowTopLeftImage { get { return RightBottomImage; } set { RightBottomImage = value; } }
    public Image ShadowTopRightImage { get { return RightTopImage; } set { RightTopImage = value; } }
    public int ShadowTopSize { get { return TopFrameIndex; } set { TopFrameIndex = value; } }
    public Image ShadowTopStartImage { get { return TopLeftImage; } set { TopLeftImage = value; } }
    public bool ShadowVisible { get { return ShowShadow; } set { ShowShadow = value; } }
    public int ShadowWidth { get { return ShadowDepth; } set { ShadowDepth = value; } }
    public FooterMode ShapeMode { get { return Mode; } set { Mode = value; } }
    public int ShineDepth { get { return ShadowDepth; } set { ShadowDepth = value; } }
    public Color ShineEndColor { get { return ShineColor; } set { ShineColor = value; } }
    public FooterMode ShineMode { get { return Mode; } set { Mode = value; } }
    public int ShineWidth { get { return ShadowDepth; } set { ShadowDepth = value; } }
    public bool ShowGlow { get { return AutoHeight; } set { AutoHeight = value; } }
    public bool ShowInnerBorder { get { return ShowShadow; } set { ShowShadow = value; } }
    public FooterMode ShowMode { get { return Mode; } set { Mode = value; } }
    public bool ShowSeparators { get { return ShowShadow; } set { ShowShadow = value; } }
    public bool ShowShine { get { return ShowShadow; } set { ShowShadow = value; } }
    public Image SkinBottom { get { return BottomImage; } set { BottomImage = value; } }
    public int SkinBottomHeight { get { return BottomFrameIndex; } set { BottomFrameIndex = value; } }
    public Image SkinBottomLeft { get { return BottomLeftImage; } set { BottomLeftImage = value; } }
    public Image SkinBottomRight { get { return BottomRightImage; } set { BottomRightImage = value; } }
    public Image SkinCenter { get { return LeftImage; } set { LeftImage = value; } }
    public Image SkinLeft { get { return LeftBottomImage; } set { LeftBottomImage = value; } }
    public int SkinLeftWidth { get { return LeftFrameIndex; } set { LeftFrameIndex = value; } }
    public Image SkinRight { get { return LeftTopImage; } set { LeftTopImage = value; } }
    public Image SkinTop { get { return RightImage; } set { RightImage = value; } }
    public int SkinTopHeight { get { return RightFrameIndex; } set { RightFrameIndex = value; } }
    public Image SkinTopLeft { get { return RightBottomImage; } set { RightBottomImage = value; } }
    public Image SkinTopRight { get { return RightTopImage; } set { RightTopImage = value; } }
    public SmoothingMode Smoothing { get { return SmoothingMode; } set { SmoothingMode = value; } }
    public int TopSliceHeight { get { return TopFrameIndex; } set { TopFrameIndex = value; } }
    public Color TransColor { get { return TopLineColor; } set { TopLineColor = value; } }
    public Color TrasparentColor { get { return TopLineColor; } set { TopLineColor = value; } }
    public bool UseStandardBackColor { get { return AutoHeight; } set { AutoHeight = value; } }
    public Image WatermarkImage { get { return RightImage; } set { RightImage = value; } }
    public void lbb(Image value) { TopImage = value; }
    public void lbb(FooterAlignment value) { Alignment = value; }
    public void lbb(bool value) { AutoHeight = value; }
    public void lbb(CompositingQuality value) { CompositingQuality = value; }
    public void lbb(int value) { TopFrameIndex = value; }
    public void lbb(FooterMode value) { Mode = value; }
    public void lbb(SmoothingMode value) { SmoothingMode = value; }
    public void lbb(Color value) { TopLineColor = value; }
    public void lbc(Image value) { TopLeftImage = value; }
    public void lbc(Color value) { BorderColor = value; }
    public void lbc(int value) { BottomFrameIndex = value; }
    public void lbc(bool value) { ShowShadow = value; }
    public void lbd(Image value) { TopRightImage = value; }
    public void lbd(int value) { LeftFrameIndex = value; }
    public void lbd(Color value) { ShineColor = value; }
    public void lbe(Image value) { BottomImage = value; }
    public void lbe(int value) { RightFrameIndex = value; }
    public void lbe(Color value) { ShadowColor = value; }
    public void lbf(Image value) { BottomLeftImage = value; }
    public void lbf(int value) { ShadowDepth = value; }
    public void lbg(Image value) { BottomRightImage = value; }
    public void lbh(Image value) { LeftBottomImage = value; }
    public void lbi(Image value) { LeftTopImage = value; }
    public void lbj(Image value) { LeftImage = value; }
    public void lbk(Image value) { RightBottomImage = value; }
    public void lbl(Image value) { RightTopImage = value; }
    public void lbm(Image value) { RightImage = value; }
    #endregion

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (Width <= 0 || Height <= 0 || mode == FooterMode.None)
            return;
        Graphics g = e.Graphics;
        g.CompositingQuality = compositingQuality;
        g.SmoothingMode = smoothingMode;
        gradient.Paint(g, ClientRectangle);
        PaintFrame(g);
        borders.Paint(g, ClientRectangle);
        if (showShadow && shadowDepth > 0)
        {
            using (SolidBrush shadow = new SolidBrush(shadowColor))
                g.FillRectangle(shadow, 0, 0, Width, shadowDepth);
            using (Pen shine = new Pen(shineColor))
                g.DrawLine(shine, 0, shadowDepth, Width, shadowDepth);
        }
    }

    private NineSlicePanel FrameImages
    {
        get
        {
            if (frame == null)
            {
                frame = new NineSlicePanel();
                frame.BackColor = Color.Transparent;
            }
            return frame;
        }
    }

    // Lets the NineSlicePanel paint the frame images at this panel's size, then copies its picture.
    private void PaintFrame(Graphics g)
    {
        if (frame == null)
            return;
        if (frame.GetTopFillImage() == null && frame.GetTopStartImage() == null && frame.GetTopEndImage() == null
            && frame.GetBottomFillImage() == null && frame.GetBottomStartImage() == null && frame.GetBottomEndImage() == null
            && frame.GetLeftFillImage() == null && frame.GetLeftStartImage() == null && frame.GetLeftEndImage() == null
            && frame.GetRightFillImage() == null && frame.GetRightStartImage() == null && frame.GetRightEndImage() == null)
            return;
        frame.Size = ClientSize;
        frame.Padding = Padding;
        frame.SetCompositingQuality(compositingQuality);
        frame.SetSmoothingMode(smoothingMode);
        using (Bitmap picture = new Bitmap(Width, Height))
        {
            frame.DrawToBitmap(picture, new Rectangle(0, 0, Width, Height));
            g.DrawImage(picture, 0, 0);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && frame != null)
            frame.Dispose();
        base.Dispose(disposing);
    }
}
