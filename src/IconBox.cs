using System;
using System.Drawing;
using System.Windows.Forms;

// Check icon of the control library (Ctrls): shows the icon image when checked and the unchecked image otherwise;
// a click toggles it when CheckOnClick is set.
public sealed class IconBox : Control
{
    #region Fields
    private bool checkOnClick = true;
    private bool isChecked;
    private string checkedToolTip = string.Empty;
    private Image disabledImage;
    private int highlightAmount;
    private Image iconImage;
    private Point imageOffset = Point.Empty;
    private bool showBorder;
    private bool stretch = true;
    private string toolTipText = string.Empty;
    private Image uncheckedImage;

    private bool hovered;
    private ToolTip toolTip;
    #endregion

    public event EventHandler CheckedChanged;

    public IconBox()
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
    }

    #region Properties
    public bool CheckOnClick { get { return checkOnClick; } set { checkOnClick = value; } }
    public string CheckedToolTip { get { return checkedToolTip; } set { checkedToolTip = value ?? string.Empty; UpdateToolTip(); } }
    public Image DisabledImage { get { return disabledImage; } set { disabledImage = value; Invalidate(); } }
    public int HighlightAmount { get { return highlightAmount; } set { highlightAmount = value; Invalidate(); } }
    public Image IconImage { get { return iconImage; } set { iconImage = value; Invalidate(); } }
    public Point ImageOffset { get { return imageOffset; } set { imageOffset = value; Invalidate(); } }
    public bool ShowBorder { get { return showBorder; } set { showBorder = value; Invalidate(); } }
    public bool Stretch { get { return stretch; } set { stretch = value; Invalidate(); } }
    public string ToolTipText { get { return toolTipText; } set { toolTipText = value ?? string.Empty; UpdateToolTip(); } }
    public Image UncheckedImage { get { return uncheckedImage; } set { uncheckedImage = value; Invalidate(); } }

    public bool Checked
    {
        get { return isChecked; }
        set
        {
            if (isChecked == value)
                return;
            isChecked = value;
            UpdateToolTip();
            Invalidate();
            if (CheckedChanged != null)
                CheckedChanged(this, EventArgs.Empty);
        }
    }
    #endregion

    #region Caller names
    public void gkz(bool value) { Checked = value; }
    public void gkx(string value) { CheckedToolTip = value; }
    public void gky(Image value) { DisabledImage = value; }
    public void gkx(int value) { HighlightAmount = value; }
    public void gkx(Image value) { IconImage = value; }
    public void gkx(Point value) { ImageOffset = value; }
    public void gky(bool value) { Stretch = value; }
    public void gky(string value) { ToolTipText = value; }
    public void gkz(Image value) { UncheckedImage = value; }
    public bool AutoZoom { get { return Checked; } set { Checked = value; } }
    public bool ShowCaption { get { return CheckOnClick; } set { CheckOnClick = value; } }
    public string Caption { get { return CheckedToolTip; } set { CheckedToolTip = value; } }
    public Image HoverImage { get { return DisabledImage; } set { DisabledImage = value; } }
    public int DimAmount { get { return HighlightAmount; } set { HighlightAmount = value; } }
    public int HoverZoom { get { return HighlightAmount; } set { HighlightAmount = value; } }
    public Image CheckImage { get { return IconImage; } set { IconImage = value; } }
    public Image Image { get { return IconImage; } set { IconImage = value; } }
    public Point CheckImageLocation { get { return ImageOffset; } set { ImageOffset = value; } }
    public Point ImagePosition { get { return ImageOffset; } set { ImageOffset = value; } }
    public bool ReadOnly { get { return ShowBorder; } set { ShowBorder = value; } }
    public bool UseImageMap { get { return ShowBorder; } set { ShowBorder = value; } }
    public bool DrawFocus { get { return Stretch; } set { Stretch = value; } }
    public bool KeepAspectRatio { get { return Stretch; } set { Stretch = value; } }
    public string ControlTag { get { return ToolTipText; } set { ToolTipText = value; } }
    public Image PressedImage { get { return UncheckedImage; } set { UncheckedImage = value; } }
    #endregion

    private void UpdateToolTip()
    {
        string text = isChecked && checkedToolTip.Length > 0 ? checkedToolTip : toolTipText;
        if (toolTip == null && text.Length > 0)
            toolTip = new ToolTip();
        if (toolTip != null)
            toolTip.SetToolTip(this, text);
    }

    protected override void OnClick(EventArgs e)
    {
        if (checkOnClick)
            Checked = !isChecked;
        base.OnClick(e);
    }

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
        Invalidate();
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
        base.OnEnabledChanged(e);
        Invalidate();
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
        Image image = isChecked ? iconImage : (uncheckedImage ?? iconImage);
        bool gray = !isChecked && uncheckedImage == null;
        if (!Enabled)
        {
            gray = disabledImage == null;
            image = disabledImage ?? image;
        }
        if (image != null)
        {
            Rectangle bounds = stretch
                ? new Rectangle(imageOffset.X, imageOffset.Y, Width - imageOffset.X, Height - imageOffset.Y)
                : new Rectangle(imageOffset, image.Size);
            ImageBox.DrawImageAdjusted(e.Graphics, image, bounds, hovered && Enabled ? highlightAmount : 0, gray, 1f);
        }
        if (showBorder)
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
    }
}
