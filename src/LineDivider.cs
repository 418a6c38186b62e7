/*
 * Paints a divider as a pair of one-pixel lines, a dark primary line with a light secondary line
 * beside it, running either vertically or horizontally across a transparent control. Each property
 * setter stores its value in a field and triggers a repaint. OnPaint reads those properties back
 * to choose the line position from the alignment and to trim the line ends by the offsets.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

public sealed partial class LineDivider : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Backs TopOffset rather than a left margin; in the same way marginTop backs BottomOffset,
    /// marginRight backs LeftOffset and marginBottom backs RightOffset.
    /// </summary>
    private int marginLeft = 1;
    private int marginTop = 1;
    private int marginRight = 1;
    private int marginBottom = 1;

    /// <summary>
    /// Both defaults use alpha 50, giving a faint dark line next to a faint light line.
    /// </summary>
    private Color dividercolor = Color.FromArgb(50, 0, 0, 0);
    private Color dividerLightcolor = Color.FromArgb(50, 255, 255, 255);

    private ImageLayout2 orient = ImageLayout2.Vertical;
    private LineDivider.LineAlignment xPosition = LineAlignment.Center;
    private CompositingQuality quality = CompositingQuality.HighQuality;
    private SmoothingMode smoothing = SmoothingMode.AntiAlias;

    public LineDivider()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The styles make the control paint itself double-buffered over a transparent background and
    /// redraw whenever it is resized; it can be selected but is kept out of the tab order.
    /// </summary>
    private void InitializeComponent()
    {
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);

        this.SuspendLayout();

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.Name = "Divider";
        this.Size = new System.Drawing.Size(20, 16);

        this.ResumeLayout(false);

        this.TabStop = false;
    }

    public int TopOffset
    {
        get { return marginLeft; }
        set { marginLeft = value; Refresh(); }
    }

    public int BottomOffset
    {
        get { return marginTop; }
        set { marginTop = value; Refresh(); }
    }

    public int LeftOffset
    {
        get { return marginRight; }
        set { marginRight = value; Refresh(); }
    }

    public int RightOffset
    {
        get { return marginBottom; }
        set { marginBottom = value; Refresh(); }
    }

    public Color PrimaryColor
    {
        get { return dividercolor; }
        set { dividercolor = value; Refresh(); }
    }

    public Color SecondaryColor
    {
        get { return dividerLightcolor; }
        set { dividerLightcolor = value; Refresh(); }
    }

    public ImageLayout2 Orientation
    {
        get { return orient; }
        set { orient = value; Refresh(); }
    }

    public LineDivider.LineAlignment Alignment
    {
        get { return xPosition; }
        // Unlike the other setters, this one only queues a repaint instead of painting at once.
        set { xPosition = value; Invalidate(); }
    }

    public System.Drawing.Drawing2D.CompositingQuality RenderQuality
    {
        get { return quality; }
        set { quality = value; Refresh(); }
    }

    public System.Drawing.Drawing2D.SmoothingMode Smoothing
    {
        get { return smoothing; }
        set { smoothing = value; Refresh(); }
    }

    protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
    {
        e.Graphics.CompositingQuality = RenderQuality;
        e.Graphics.SmoothingMode = Smoothing;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        SuspendLayout();

        int xPos;
        int yPos;

        switch (Orientation)
        {
            case ImageLayout2.Vertical:
                xPos = 0;

                // Only Left, Center and Right move the line here; any other alignment leaves xPos
                // at 0.
                switch (Alignment)
                {
                    case LineAlignment.Left:
                        xPos = 0;
                        break;
                    case LineAlignment.Center:
                        xPos = Width / 2;
                        break;
                    case LineAlignment.Right:
                        // With the default Width of 20, Right places the dark line at x 18 and the
                        // light line at x 19, the last column, while Center gives 10 and 11.
                        xPos = Width - 2;
                        break;
                    default:
                        break;
                }

                // Spans from TopOffset to Height minus BottomOffset, so the default height of 16
                // with offsets of 1 draws from y 1 to y 15.
                e.Graphics.DrawLine(new System.Drawing.Pen(PrimaryColor, 1), new System.Drawing.Point(xPos, TopOffset), new System.Drawing.Point(xPos, Height - BottomOffset));
                e.Graphics.DrawLine(new System.Drawing.Pen(SecondaryColor, 1), new System.Drawing.Point(xPos + 1, TopOffset), new System.Drawing.Point(xPos + 1, Height - BottomOffset));

                break;

            case ImageLayout2.Horizontal:
                yPos = 0;

                // Only Top, Middle and Bottom apply in this orientation; other values keep yPos at
                // 0.
                switch (Alignment)
                {
                    case LineAlignment.Top:
                        yPos = 0;
                        break;
                    case LineAlignment.Middle:
                        yPos = Height / 2;
                        break;
                    case LineAlignment.Bottom:
                        yPos = Height - 2;
                        break;
                    default:
                        break;
                }

                // The light line is drawn one pixel below the dark one, and both run from
                // LeftOffset to Width minus RightOffset.
                e.Graphics.DrawLine(new System.Drawing.Pen(PrimaryColor, 1), new System.Drawing.Point(LeftOffset, yPos), new System.Drawing.Point(Width - RightOffset, yPos));
                e.Graphics.DrawLine(new System.Drawing.Pen(SecondaryColor, 1), new System.Drawing.Point(LeftOffset, yPos + 1), new System.Drawing.Point(Width - RightOffset, yPos + 1));
                break;
            default:
                break;
        }

        ResumeLayout(true);
    }
}
