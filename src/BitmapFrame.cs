/*
 * A custom-painted WinForms control draws a filled, bordered panel with bitmap edges along its
 * bottom and right sides, like a drop shadow. Paired get/set methods hold two colors, an edge
 * size, a gap and five bitmaps. The setters for size, gap and bitmaps call Refresh so the panel
 * repaints at once. OnPaint draws nothing of its own until all five bitmaps are set. It then tiles
 * two edge strips, stamps three corner squares, and finally fills and outlines the inner
 * rectangle. Resizing invalidates the control, so every shape is recomputed from the current Width
 * and Height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class BitmapFrame : UserControl
{
    private Color m_FillColor;
    private Color m_BorderColor;
    /// <summary>
    /// Thickness in pixels of the edge strips and corner squares, and the margin the inner
    /// rectangle leaves on the right and bottom.
    /// </summary>
    private int m_Padding = 5;
    /// <summary>
    /// Inset of the strips and the top-right and bottom-left corners from the control's top and
    /// left edges.
    /// </summary>
    private int m_Space = 2;
    private Bitmap m_LowerRightBitmap = null;
    private Bitmap m_LowerLeftBitmap = null;
    private Bitmap m_BottomTile = null;
    private Bitmap m_RightTile = null;
    private Bitmap m_UpperRightBitmap = null;
    public BitmapFrame()
    {
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        // Must be set before BackColor becomes Transparent below, because WinForms rejects a
        // transparent back color without this style.
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        
        SuspendLayout();
        BackColor = Color.Transparent;
        this.Name = ResourceStrings.kzw(825087801);
        this.Size = new Size(100, 100);
        ResumeLayout(false);

        TabStop = false;
    }
    
    public Color FillColor()
    {
        return m_FillColor;
    }
    
    public void FillColor(Color e)
    {
        m_FillColor = e;
    }
    
    public Color BorderColor()
    {
        return m_BorderColor;
    }
    
    public void BorderColor(Color e)
    {
        m_BorderColor = e;
    }
    
    public int EdgeSize()
    {
        return m_Padding;
    }
    
    public void EdgeSize(int e)
    {
        m_Padding = e;
        Refresh();
    }
    
    public int EdgeGap()
    {
        return m_Space;
    }
    
    public void EdgeGap(int e)
    {
        m_Space = e;
        Refresh();
    }
    
    public Bitmap BottomRightImage()
    {
        return m_LowerRightBitmap;
    }
    
    public void BottomRightImage(Bitmap e)
    {
        m_LowerRightBitmap = e;
        Refresh();
    }
    
    public Bitmap BottomLeftImage()
    {
        return m_LowerLeftBitmap;
    }
    
    public void BottomLeftImage(Bitmap e)
    {
        m_LowerLeftBitmap = e;
        Refresh();
    }
    
    public Bitmap BottomTile()
    {
        return m_BottomTile;
    }
    
    public void BottomTile(Bitmap e)
    {
        m_BottomTile = e;
        Refresh();
    }
    
    public Bitmap RightTile()
    {
        return m_RightTile;
    }
    
    public void RightTile(Bitmap e)
    {
        m_RightTile = e;
        Refresh();
    }
    
    public Bitmap TopRightImage()
    {
        return m_UpperRightBitmap;
    }
    
    public void TopRightImage(Bitmap e)
    {
        m_UpperRightBitmap = e;
        Refresh();
    }
    
    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);

        if (!(BottomRightImage() == null || BottomLeftImage() == null || BottomTile() == null || RightTile() == null || TopRightImage() == null))
        {
            Graphics graphics = e.Graphics;

            TextureBrush rightBrush = new TextureBrush(RightTile(), System.Drawing.Drawing2D.WrapMode.Tile);
            TextureBrush bottomBrush = new TextureBrush(BottomTile(), System.Drawing.Drawing2D.WrapMode.Tile);
            // Moves each tile pattern's origin onto its strip, so the bitmap's rows (bottom) or
            // columns (right) start at the strip edge whatever the control size.
            bottomBrush.TranslateTransform(0, Height - EdgeSize());
            rightBrush.TranslateTransform(Width - EdgeSize(), 0);

            // At 100x100 with size 5 and gap 2: the bottom strip is (7,95,88,5) and the right
            // strip is (95,7,5,88). Both end where the bottom-right corner square at (95,95)
            // begins.
            Rectangle bottomArea = new Rectangle(EdgeSize() + EdgeGap(), Height - EdgeSize(), Width - (EdgeSize() * 2 + EdgeGap()), EdgeSize());
            Rectangle rightArea = new Rectangle(Width - EdgeSize(), EdgeSize() + EdgeGap(), EdgeSize(), Height - (EdgeSize() * 2 + EdgeGap()));

            graphics.FillRectangle(bottomBrush, bottomArea);
            graphics.FillRectangle(rightBrush, rightArea);

            graphics.DrawImage(TopRightImage(), new Rectangle(Width - EdgeSize(), EdgeGap(), EdgeSize(), EdgeSize()));
            graphics.DrawImage(BottomRightImage(), new Rectangle(Width - EdgeSize(), Height - EdgeSize(), EdgeSize(), EdgeSize()));
            graphics.DrawImage(BottomLeftImage(), new Rectangle(EdgeGap(), Height - EdgeSize(), EdgeSize(), EdgeSize()));

            // Stops one pixel short of the strips. With the same numbers the frame is (1,1,93,93),
            // and its outline's far edges land at x and y 94, just inside the strip at 95.
            Rectangle frame = new Rectangle(1, 1, Width - (EdgeSize() + 2), Height - (EdgeSize() + 2));

            SolidBrush fillBrush = new SolidBrush(m_FillColor);
            graphics.FillRectangle(fillBrush, frame);

            Pen borderPen = new Pen(BorderColor());
            graphics.DrawRectangle(borderPen, frame);

            bottomBrush.Dispose();
            rightBrush.Dispose();
            bottomBrush = null;
            rightBrush = null;
        }
    }
    
    protected override void OnResize(EventArgs e)
    {
        Invalidate();
        base.OnResize(e);
    }
}
