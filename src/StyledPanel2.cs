/*
 * A container control that is configured once for double-buffered custom painting and then keeps
 * its look as plain stored values. The constructor first registers the instance with the given
 * component container and only then runs InitializeComponent. That sets the paint styles and a 50
 * by 50 default size, and copies Name into Text. No property setter validates or repaints.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Permissions;
using System.Windows.Forms;

[Designer(typeof(LockedParentDesigner))]
public sealed class StyledPanel2 : ContainerControl
{
    private IContainer components;

    /// <summary>
    /// PanelCollection.Add sets this to the collection's container, and Remove sets it back to
    /// null.
    /// </summary>
    internal UIContainer owner = null;
    private Color _BackColor = Color.White;
    private string _BackImage = string.Empty;
    private Font _BackHeaderFont = new Font("Verdana", 14);
    private Color _BackHeaderForeColor = Color.Black;

    private bool _HeaderVisible = true;
    private string _HeaderImage = string.Empty;
    private bool _HeaderImageEntire = true;
    private bool _HeaderHasCloseButton = true;
    private string _HeaderCloseButtonImage = string.Empty;
    private bool _HeaderHasMinimizeButton = true;
    private bool _HeaderHasMaximizeButton = true;
    private string _BottomImage = string.Empty;
    private bool _BottomImageVisible = true;
    private Color _HeaderColor1 = Color.White;
    private Color _HeaderColor2 = Color.White;
    private Bitmap _maximizelogo = null;
    private Bitmap _minimizelogo = null;
    private bool _resizable = false;

    /// <summary>
    /// A null container throws on this first line, before InitializeComponent runs.
    /// </summary>
    public StyledPanel2(IContainer container)
    {
        // Required for Windows.Forms Class Composition Designer support
        container.Add(this);

        InitializeComponent();
    }

    #region Data Properties

    /// <summary>
    /// BackColor, Text, Font, ForeColor and BackgroundImage hide the inherited Control members of
    /// the same names. Through a StyledPanel2 reference they read and write only these private
    /// fields and leave the base control's own values unchanged. Code that holds the panel as a
    /// Control sees the base values instead.
    /// </summary>
    public Color BackColor
    {
        get { return _BackColor; }
        set { _BackColor = value; }
    }
    public string Text
    {
        get { return _BackImage; }
        set { _BackImage = value; }
    }
    public Font Font
    {
        get { return _BackHeaderFont; }
        set { _BackHeaderFont = value; }
    }
    public Color ForeColor
    {
        get { return _BackHeaderForeColor; }
        set { _BackHeaderForeColor = value; }
    }
    public bool ShowBorder
    {
        get { return _HeaderVisible; }
        set { _HeaderVisible = value; }
    }
    public string Subtitle
    {
        get { return _HeaderImage; }
        set { _HeaderImage = value; }
    }
    public bool ShowShadow
    {
        get { return _HeaderImageEntire; }
        set { _HeaderImageEntire = value; }
    }
    public bool ShowIcon
    {
        get { return _HeaderHasCloseButton; }
        set { _HeaderHasCloseButton = value; }
    }
    public string Caption
    {
        get { return _HeaderCloseButtonImage; }
        set { _HeaderCloseButtonImage = value; }
    }
    public bool ShowGrid
    {
        get { return _HeaderHasMinimizeButton; }
        set { _HeaderHasMinimizeButton = value; }
    }
    public bool Animated
    {
        get { return _HeaderHasMaximizeButton; }
        set { _HeaderHasMaximizeButton = value; }
    }
    public Color BorderColor
    {
        get { return _HeaderColor1; }
        set { _HeaderColor1 = value; }
    }
    public Color HighlightColor
    {
        get { return _HeaderColor2; }
        set { _HeaderColor2 = value; }
    }
    public string Tooltip
    {
        get { return _BottomImage; }
        set { _BottomImage = value; }
    }
    public bool Rounded
    {
        get { return _BottomImageVisible; }
        set { _BottomImageVisible = value; }
    }
    /// <summary>
    /// The bitmap is stored as the given reference and is not disposed here, so the caller keeps
    /// the image alive while the panel uses it.
    /// </summary>
    public Bitmap Image
    {
        get { return _maximizelogo; }
        set { _maximizelogo = value; }
    }
    public Bitmap BackgroundImage
    {
        get { return _minimizelogo; }
        set { _minimizelogo = value; }
    }
    public bool Selected
    {
        get { return _resizable; }
        set { _resizable = value; }
    }

    #endregion

    /// <summary>
    /// UserPaint combined with AllPaintingInWmPaint and double buffering sends all drawing through
    /// OnPaint into an off-screen buffer. ResizeRedraw repaints the whole control on every size
    /// change, and Selectable false keeps it out of focus. Text is assigned last, after the size,
    /// and it goes to the hiding Text property.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();

        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, false);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.SetStyle(ControlStyles.UserMouse, false);
        this.Width = 50;
        this.Height = 50;

        this.Text = this.Name;
    }


}
