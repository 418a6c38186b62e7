using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Ctrls.Properties;

// Label of the control library (Ctrls): gradient back, frame and per-side borders, image, shadowed text and a hover look.
public class GradientLabel : Control
{
    #region Fields
    private bool autoFade;
    private int fadeInterval = 200;
    private int fadeStep = 10;
    private Color borderColor = Color.Transparent;
    private readonly BorderSides borders;
    private int borderWidth = 1;
    private bool checkOnClick;
    private bool isChecked;
    private string description = string.Empty;
    private string displayFormat = string.Empty;
    private readonly GradientFill gradient;
    private Image image;
    private int imagePadding;
    private bool imageGrayscale;
    private int imageFadeTime = 700;
    private bool hoverEnabled;
    private Font hoverFont;
    private Color hoverForeColor = Color.Gold;
    private bool roundCorners;
    private bool showBorder;
    private bool showGradient = true;
    private bool showHover = true;
    private bool showShadow = true;
    private ContentAlignment textAlign = ContentAlignment.MiddleLeft;
    private bool textAutoWrap;
    private int textFadeDuration = 700;
    private TextImageRelation textImageRelation = TextImageRelation.ImageBeforeText;
    private Padding textPadding = Padding.Empty;
    private TextRenderingHint textRenderingHint = TextRenderingHint.ClearTypeGridFit;
    private Color textShadowColor = Color.FromArgb(30, 0, 0, 0);
    private int textShadowDepth = 1;
    private StringTrimming textTrimming = StringTrimming.EllipsisCharacter;
    private string toolTipText = string.Empty;

    private bool hovered;
    private ToolTip toolTip;
    #endregion

    public GradientLabel()
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        borders = new BorderSides(this);
        gradient = new GradientFill(this);
    }

    #region Properties
    public bool AutoFade { get { return autoFade; } set { autoFade = value; } }
    public int FadeInterval { get { return fadeInterval; } set { fadeInterval = value; } }
    public int FadeStep { get { return fadeStep; } set { fadeStep = value; } }
    public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
    public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Invalidate(); } }
    public bool CheckOnClick { get { return checkOnClick; } set { checkOnClick = value; } }
    public bool Checked { get { return isChecked; } set { isChecked = value; Invalidate(); } }
    public string Description { get { return description; } set { description = value; } }
    public string DisplayFormat { get { return displayFormat; } set { displayFormat = value; } }
    public Image Image { get { return image; } set { image = value; Invalidate(); } }
    public int ImagePadding { get { return imagePadding; } set { imagePadding = value; Invalidate(); } }
    public bool ImageGrayscale { get { return imageGrayscale; } set { imageGrayscale = value; Invalidate(); } }
    public int ImageFadeTime { get { return imageFadeTime; } set { imageFadeTime = value; } }
    public bool HoverEnabled { get { return hoverEnabled; } set { hoverEnabled = value; Invalidate(); } }
    public Font HoverFont { get { return hoverFont; } set { hoverFont = value; Invalidate(); } }
    public Color HoverForeColor { get { return hoverForeColor; } set { hoverForeColor = value; Invalidate(); } }
    public bool RoundCorners { get { return roundCorners; } set { roundCorners = value; Invalidate(); } }
    public bool ShowBorder { get { return showBorder; } set { showBorder = value; Invalidate(); } }
    public bool ShowGradient { get { return showGradient; } set { showGradient = value; Invalidate(); } }
    public bool ShowHover { get { return showHover; } set { showHover = value; Invalidate(); } }
    public bool ShowShadow { get { return showShadow; } set { showShadow = value; Invalidate(); } }
    public ContentAlignment TextAlign { get { return textAlign; } set { textAlign = value; Invalidate(); } }
    public bool TextAutoWrap { get { return textAutoWrap; } set { textAutoWrap = value; Invalidate(); } }
    public int TextFadeDuration { get { return textFadeDuration; } set { textFadeDuration = value; } }
    public TextImageRelation TextImageRelation { get { return textImageRelation; } set { textImageRelation = value; Invalidate(); } }
    public Padding TextPadding { get { return textPadding; } set { textPadding = value; Invalidate(); } }
    public TextRenderingHint TextRenderingHint { get { return textRenderingHint; } set { textRenderingHint = value; Invalidate(); } }
    public Color TextShadowColor { get { return textShadowColor; } set { textShadowColor = value; Invalidate(); } }
    public int TextShadowDepth { get { return textShadowDepth; } set { textShadowDepth = value; Invalidate(); } }
    public StringTrimming TextTrimming { get { return textTrimming; } set { textTrimming = value; Invalidate(); } }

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

    #region Caller names
    public BorderSides Borders { get { return borders; } }
    public BorderSides GetBorder() { return borders; }
    public BorderSides GetBorders() { return borders; }
    public BorderSides lul() { return borders; }
    public GradientFill GetGradient() { return gradient; }
    public GradientFill Gradient { get { return gradient; } }
    public GradientFill GradientBackground { get { return gradient; } }
    public GradientFill lut() { return gradient; }
    public bool AllowFocus { get { return AutoFade; } set { AutoFade = value; } }
    public bool AllowTextAnimation { get { return AutoFade; } set { AutoFade = value; } }
    public bool Animate { get { return AutoFade; } set { AutoFade = value; } }
    public bool Animated { get { return AutoFade; } set { AutoFade = value; } }
    public int AnimationDelay { get { return FadeInterval; } set { FadeInterval = value; } }
    public int AnimationInterval { get { return FadeInterval; } set { FadeInterval = value; } }
    public int AnimationStep { get { return FadeStep; } set { FadeStep = value; } }
    public int AnimationSteps { get { return FadeStep; } set { FadeStep = value; } }
    public Color BlinkColor { get { return BorderColor; } set { BorderColor = value; } }
    public int BorderThekness { get { return BorderWidth; } set { BorderWidth = value; } }
    public Color ButtonColor { get { return BorderColor; } set { BorderColor = value; } }
    public int ButtonSize { get { return BorderWidth; } set { BorderWidth = value; } }
    public bool CaptionVisible { get { return CheckOnClick; } set { CheckOnClick = value; } }
    public bool Clickable { get { return CheckOnClick; } set { CheckOnClick = value; } }
    public bool CloseButtonVisible { get { return Checked; } set { Checked = value; } }
    public bool Collapsed { get { return Checked; } set { Checked = value; } }
    public bool CopyOnClick { get { return Checked; } set { Checked = value; } }
    public Image Glyph { get { return Image; } set { Image = value; } }
    public int GlyphIndent { get { return ImagePadding; } set { ImagePadding = value; } }
    public bool GlyphShadow { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public bool HasHeader { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public Font HeaderFont { get { return HoverFont; } set { HoverFont = value; } }
    public Color HighlightColor { get { return HoverForeColor; } set { HoverForeColor = value; } }
    public int HighlightDelay { get { return ImageFadeTime; } set { ImageFadeTime = value; } }
    public Font HighlightFont { get { return HoverFont; } set { HoverFont = value; } }
    public bool HighlightOnHover { get { return HoverEnabled; } set { HoverEnabled = value; } }
    public Color HoverColor { get { return HoverForeColor; } set { HoverForeColor = value; } }
    public int HoverFadeTime { get { return ImageFadeTime; } set { ImageFadeTime = value; } }
    public Color HoverTextColor { get { return HoverForeColor; } set { HoverForeColor = value; } }
    public string ImageFileName { get { return DisplayFormat; } set { DisplayFormat = value; } }
    public string ImageKey { get { return Description; } set { Description = value; } }
    public int ImageOffset { get { return ImagePadding; } set { ImagePadding = value; } }
    public bool MultiLine { get { return RoundCorners; } set { RoundCorners = value; } }
    public bool PasswordChar { get { return CheckOnClick; } set { CheckOnClick = value; } }
    public bool PressEnabled { get { return RoundCorners; } set { RoundCorners = value; } }
    public bool ReadOnly { get { return Checked; } set { Checked = value; } }
    public bool ReadOnlyBorderColor { get { return ImageGrayscale; } set { ImageGrayscale = value; } }
    public bool ReadOnlyColor { get { return HoverEnabled; } set { HoverEnabled = value; } }
    public bool ReflectionEnabled { get { return ShowBorder; } set { ShowBorder = value; } }
    public bool Rounded { get { return RoundCorners; } set { RoundCorners = value; } }
    public bool RoundedCorners { get { return RoundCorners; } set { RoundCorners = value; } }
    public bool Selectable { get { return ShowBorder; } set { ShowBorder = value; } }
    public bool Selected { get { return ShowGradient; } set { ShowGradient = value; } }
    public void SetAnimate(bool value) { AutoFade = value; }
    public void SetAnimated(bool value) { TextAutoWrap = value; }
    public void SetAnimationDuration(int value) { FadeInterval = value; }
    public void SetAnimationInterval(int value) { FadeInterval = value; }
    public void SetAnimationStep(int value) { FadeStep = value; }
    public void SetAutoEllipsis(bool value) { AutoFade = value; }
    public void SetAutoFade(bool value) { AutoFade = value; }
    public void SetAutoFit(bool value) { ShowBorder = value; }
    public void SetBadgeColor(Color value) { HoverForeColor = value; }
    public void SetBadgeFont(Font value) { HoverFont = value; }
    public void SetBlink(bool value) { ShowHover = value; }
    public void SetBold(bool value) { ShowBorder = value; }
    public void SetBorderColor(Color value) { BorderColor = value; }
    public void SetBorderEnabled(bool value) { ShowGradient = value; }
    public void SetBorderVisible(bool value) { CheckOnClick = value; }
    public void SetBorderWidth(int value) { BorderWidth = value; }
    public void SetCaption(string value) { Description = value; }
    public void SetCheckable(bool value) { CheckOnClick = value; }
    public void SetChecked(bool value) { Checked = value; }
    public void SetClickable(bool value) { Checked = value; }
    public void SetDescription(string value) { Description = value; }
    public void SetDisplayFormat(string value) { DisplayFormat = value; }
    public void SetFadeDuration(int value) { TextFadeDuration = value; }
    public void SetFadeInTime(int value) { ImageFadeTime = value; }
    public void SetFadeInterval(int value) { FadeInterval = value; }
    public void SetFadeOutTime(int value) { TextFadeDuration = value; }
    public void SetFadeStep(int value) { FadeStep = value; }
    public void SetFontWeight(int value) { TextFadeDuration = value; }
    public void SetHighlightOnHover(bool value) { ImageGrayscale = value; }
    public void SetHint(string value) { DisplayFormat = value; }
    public void SetHoverColor(Color value) { HoverForeColor = value; }
    public void SetHoverColorEnabled(bool value) { ShowHover = value; }
    public void SetHoverEffect(bool value) { HoverEnabled = value; }
    public void SetHoverEnabled(bool value) { ImageGrayscale = value; }
    public void SetHoverFont(Font value) { HoverFont = value; }
    public void SetHoverForeColor(Color value) { HoverForeColor = value; }
    public void SetImage(Image value) { Image = value; }
    public void SetImageBrightness(int value) { ImagePadding = value; }
    public void SetImageFade(bool value) { HoverEnabled = value; }
    public void SetImageFadeTime(int value) { ImageFadeTime = value; }
    public void SetImageGrayscale(bool value) { ImageGrayscale = value; }
    public void SetImagePadding(int value) { ImagePadding = value; }
    public void SetImageStretch(bool value) { ImageGrayscale = value; }
    public void SetItalic(bool value) { TextAutoWrap = value; }
    public void SetLinkColor(Color value) { HoverForeColor = value; }
    public void SetLinkFont(Font value) { HoverFont = value; }
    public void SetMaxWidth(int value) { FadeInterval = value; }
    public void SetMinWidth(int value) { FadeStep = value; }
    public void SetMultiline(bool value) { RoundCorners = value; }
    public void SetRadioStyle(bool value) { RoundCorners = value; }
    public void SetRoundCorners(bool value) { RoundCorners = value; }
    public void SetRoundedCorners(bool value) { ShowBorder = value; }
    public void SetSelected(bool value) { ShowGradient = value; }
    public void SetShadowColor(Color value) { TextShadowColor = value; }
    public void SetShadowEnabled(bool value) { ShowBorder = value; }
    public void SetShadowOffset(int value) { TextShadowDepth = value; }
    public void SetShowBadge(bool value) { RoundCorners = value; }
    public void SetShowBorder(bool value) { ShowBorder = value; }
    public void SetShowFocusCue(bool value) { ShowHover = value; }
    public void SetShowGlow(bool value) { Checked = value; }
    public void SetShowGradient(bool value) { ShowGradient = value; }
    public void SetShowHover(bool value) { ShowHover = value; }
    public void SetShowImage(bool value) { ShowGradient = value; }
    public void SetShowLink(bool value) { ShowHover = value; }
    public void SetShowShadow(bool value) { ShowShadow = value; }
    public void SetStrikeout(bool value) { ShowShadow = value; }
    public void SetSubtitle(string value) { Description = value; }
    public void SetSubtitleFont(Font value) { HoverFont = value; }
    public void SetTextAlign(ContentAlignment value) { TextAlign = value; }
    public void SetTextAlign(bool value) { ShowShadow = value; }
    public void SetTextAlignment(ContentAlignment value) { TextAlign = value; }
    public void SetTextAutoWrap(bool value) { TextAutoWrap = value; }
    public void SetTextFade(bool value) { TextAutoWrap = value; }
    public void SetTextFadeDuration(int value) { TextFadeDuration = value; }
    public void SetTextFadeTime(int value) { TextFadeDuration = value; }
    public void SetTextGlow(bool value) { TextAutoWrap = value; }
    public void SetTextGlowDelay(int value) { TextFadeDuration = value; }
    public void SetTextImageRelation(TextImageRelation value) { TextImageRelation = value; }
    public void SetTextPadding(Padding value) { TextPadding = value; }
    public void SetTextRendering(TextRenderingHint value) { TextRenderingHint = value; }
    public void SetTextRenderingHint(TextRenderingHint value) { TextRenderingHint = value; }
    public void SetTextShadowColor(Color value) { TextShadowColor = value; }
    public void SetTextShadowDepth(int value) { TextShadowDepth = value; }
    public void SetTextTrimming(StringTrimming value) { TextTrimming = value; }
    public void SetToolTipText(string value) { ToolTipText = value; }
    public void SetTooltipText(string value) { ToolTipText = value; }
    public void SetTrimming(StringTrimming value) { TextTrimming = value; }
    public void SetUnderline(bool value) { ShowGradient = value; }
    public void SetUnderlineOnHover(bool value) { RoundCorners = value; }
    public void SetWordWrap(bool value) { CheckOnClick = value; }
    public Color ShadowColor { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public bool ShadowEnabled { get { return ShowGradient; } set { ShowGradient = value; } }
    public int ShadowOffsetDistance { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public bool Shorten { get { return ShowBorder; } set { ShowBorder = value; } }
    public bool ShowFocus { get { return ShowHover; } set { ShowHover = value; } }
    public bool ShowGlow { get { return ShowHover; } set { ShowHover = value; } }
    public StringTrimming StringTrimming { get { return TextTrimming; } set { TextTrimming = value; } }
    public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
    public bool TextAnimate { get { return TextAutoWrap; } set { TextAutoWrap = value; } }
    public bool TextAnimated { get { return TextAutoWrap; } set { TextAutoWrap = value; } }
    public int TextAnimationInterval { get { return TextFadeDuration; } set { TextFadeDuration = value; } }
    public int TextFadeTime { get { return TextFadeDuration; } set { TextFadeDuration = value; } }
    public TextImageRelation TextImageLayout { get { return TextImageRelation; } set { TextImageRelation = value; } }
    public bool TextMarqueeEnabled { get { return TextAutoWrap; } set { TextAutoWrap = value; } }
    public int TextMarqueeInterval { get { return TextFadeDuration; } set { TextFadeDuration = value; } }
    public bool TextMultiLine { get { return TextAutoWrap; } set { TextAutoWrap = value; } }
    public StringTrimming TextOverflow { get { return TextTrimming; } set { TextTrimming = value; } }
    public Color TextShadow { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public int TextShadowOffset { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public int TextShadowRender { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public int TextSpace { get { return TextFadeDuration; } set { TextFadeDuration = value; } }
    public StringTrimming Trimming { get { return TextTrimming; } set { TextTrimming = value; } }
    public bool VAcceptBorderMouseBG { get { return ShowGradient; } set { ShowGradient = value; } }
    public int VBG_Zoom { get { return TextFadeDuration; } set { TextFadeDuration = value; } }
    public Color VBorderColor { get { return BorderColor; } set { BorderColor = value; } }
    public bool VBorderMouseBG { get { return TextAutoWrap; } set { TextAutoWrap = value; } }
    public int VBorderWidth { get { return BorderWidth; } set { BorderWidth = value; } }
    public bool VImageTransparent { get { return CheckOnClick; } set { CheckOnClick = value; } }
    public bool VPaintBehindText { get { return RoundCorners; } set { RoundCorners = value; } }
    public int VPaintShadowBehindText { get { return TextShadowDepth; } set { TextShadowDepth = value; } }
    public bool VShadowAcceptBorderMouseBG { get { return ShowHover; } set { ShowHover = value; } }
    public Font VShadowFont { get { return HoverFont; } set { HoverFont = value; } }
    public bool VShadowText { get { return ShowBorder; } set { ShowBorder = value; } }
    public Color VShadowTextColor { get { return HoverForeColor; } set { HoverForeColor = value; } }
    public ContentAlignment VTextAlign { get { return TextAlign; } set { TextAlign = value; } }
    public TextRenderingHint VTextRenderingMode { get { return TextRenderingHint; } set { TextRenderingHint = value; } }
    public Color VTextShadow { get { return TextShadowColor; } set { TextShadowColor = value; } }
    public string Watermark { get { return ToolTipText; } set { ToolTipText = value; } }
    public void aph(Font value) { HoverFont = value; }
    public void aph(bool value) { ShowGradient = value; }
    public void aph(ContentAlignment value) { TextAlign = value; }
    public void aph(TextRenderingHint value) { TextRenderingHint = value; }
    public void aph(Color value) { TextShadowColor = value; }
    public void aph(int value) { TextShadowDepth = value; }
    public void aph(StringTrimming value) { TextTrimming = value; }
    public void aph(string value) { Description = value; }
    public void aph(Image value) { Image = value; }
    public void aph(TextImageRelation value) { TextImageRelation = value; }
    public void aph(Padding value) { TextPadding = value; }
    public void api(Color value) { BorderColor = value; }
    public void api(int value) { BorderWidth = value; }
    public void api(bool value) { ShowHover = value; }
    public void api(string value) { DisplayFormat = value; }
    public void apj(Color value) { HoverForeColor = value; }
    public void apj(bool value) { ShowShadow = value; }
    public void apj(int value) { FadeInterval = value; }
    public void apj(string value) { ToolTipText = value; }
    public void apk(bool value) { ShowBorder = value; }
    public void apk(int value) { FadeStep = value; }
    public void apl(int value) { TextFadeDuration = value; }
    public void apl(bool value) { AutoFade = value; }
    public void apm(bool value) { TextAutoWrap = value; }
    public void apm(int value) { ImageFadeTime = value; }
    public void apn(bool value) { HoverEnabled = value; }
    public void apn(int value) { ImagePadding = value; }
    public void apo(bool value) { CheckOnClick = value; }
    public void app(bool value) { Checked = value; }
    public void apq(bool value) { ImageGrayscale = value; }
    public void apr(bool value) { RoundCorners = value; }
    #endregion

    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        Invalidate();
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        base.OnMouseEnter(e);
        hovered = true;
        if (hoverEnabled)
            Invalidate();
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);
        hovered = false;
        if (hoverEnabled)
            Invalidate();
    }

    protected override void OnClick(EventArgs e)
    {
        if (checkOnClick)
            Checked = !isChecked;
        base.OnClick(e);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && toolTip != null)
            toolTip.Dispose();
        base.Dispose(disposing);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        Graphics g = e.Graphics;
        Rectangle bounds = ClientRectangle;
        gradient.Paint(g, bounds);

        Rectangle textRect = new Rectangle(bounds.Left + textPadding.Left, bounds.Top + textPadding.Top,
            bounds.Width - textPadding.Horizontal, bounds.Height - textPadding.Vertical);
        if (image != null)
        {
            Rectangle imageRect = new Rectangle(bounds.Left + imagePadding, bounds.Top + (bounds.Height - image.Height) / 2, image.Width, image.Height);
            ImageBox.DrawImageAdjusted(g, image, imageRect, 0, imageGrayscale || !Enabled, 1f);
            if (textImageRelation == TextImageRelation.ImageBeforeText)
            {
                int shift = imageRect.Right + imagePadding - textRect.Left;
                textRect.X += shift;
                textRect.Width -= shift;
            }
        }

        bool hover = hoverEnabled && showHover && hovered;
        Font font = hover && hoverFont != null ? hoverFont : Font;
        Color color = hover ? hoverForeColor : (Enabled ? ForeColor : SystemColors.GrayText);
        if (textRect.Width > 0 && textRect.Height > 0 && !string.IsNullOrEmpty(Text))
            DrawingHelper.DrawContentText(g, Text, font, color, textShadowColor, showShadow ? textShadowDepth : 0, textRect, textAlign, textRenderingHint, textTrimming);

        if (showBorder && borderWidth > 0)
        {
            Rectangle frame = new Rectangle(bounds.Left, bounds.Top, bounds.Width, bounds.Height);
            using (Pen pen = new Pen(borderColor, borderWidth))
                DrawingHelper.DrawRoundedRectangle(g, frame, roundCorners ? 3 : 0, pen, CornerStyle.All);
        }
        borders.Paint(g, bounds);
    }
}
