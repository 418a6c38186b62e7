/*
 * A Windows Forms panel that draws its whole surface itself. It fills a gradient over the area
 * left after reserving an ArrowSize-wide strip on the right and bottom. When all five frame
 * bitmaps are set, it draws tiled textures and corner images in those strips, then a filled and
 * bordered inner rectangle. Optional text and an image are drawn last. Appearance values live in
 * private fields behind paired getter and setter methods, and most setters call Refresh so OnPaint
 * redraws at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using UITypeEditor = System.Drawing.Design.UITypeEditor;

public sealed class FramedImagePanel : Panel {
  Color innerColor;
  Color borderColor;
  /// <summary>
  /// Width in pixels of the right and bottom strips left outside the gradient; with 5 on a 100x100
  /// panel the gradient covers 95x95.
  /// </summary>
  int arrowSize = 5;
  /// <summary>
  /// Pixel offset that moves the textured strips and corner images away from the top and left
  /// edges.
  /// </summary>
  int itemSpacing = 2;
  Bitmap bottomRightImage = null;
  Bitmap bottomLeftImage = null;
  Bitmap bottomTexture = null;
  Bitmap rightTexture = null;
  Bitmap topRightImage = null;

  Color gradientStartColor = Color.Gainsboro;
  Color gradientEndColor = Color.White;
  LinearGradientMode gradientMode = LinearGradientMode.Vertical;

  /// <summary>
  /// Left and Top place the text; OnPaint subtracts Width and Bottom as margins instead of using
  /// them as a size.
  /// </summary>
  Rectangle textBounds = new Rectangle(50, 5, 5, 5);
  Font textFont = new Font(ResourceStrings.kzw(825007787), 8.0f, FontStyle.Bold);
  Color textColor = Color.Black;
  Color shadowColor = Color.FromArgb(40, 0, 0, 0);
  int shadowOffset = 1;
  ContentAlignment textAlignment = ContentAlignment.MiddleLeft;
  System.Drawing.Text.TextRenderingHint textRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
  StringTrimming textTrimming = StringTrimming.EllipsisCharacter;

  Image image = null;
  Rectangle imageBounds = new Rectangle(26, 3, 48, 48);

  public FramedImagePanel() {
    // UserPaint with AllPaintingInWmPaint sends all drawing through OnPaint, double buffering
    // avoids flicker, and SupportsTransparentBackColor permits the Transparent BackColor set
    // below.
    SetStyle(ControlStyles.AllPaintingInWmPaint, true);
    SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
    SetStyle(ControlStyles.DoubleBuffer, true);
    SetStyle(ControlStyles.ResizeRedraw, true);
    SetStyle(ControlStyles.Selectable, true);
    SetStyle(ControlStyles.SupportsTransparentBackColor, true);
    SetStyle(ControlStyles.UserPaint, true);

    SuspendLayout();
    BackColor = Color.Transparent;
    Name = ResourceStrings.kzw(825087801);
    Size = new Size(100, 100);
    ResumeLayout(false);

    // Selectable is set, but the panel stays out of the tab order.
    TabStop = false;
  }

  /// <summary>
  /// Unlike most setters here, InnerColor and BorderColor do not call Refresh, so a change appears
  /// only on the next repaint.
  /// </summary>
  public Color InnerColor() { return innerColor; } public void InnerColor(Color e) { innerColor = e; }

  public Color BorderColor() { return borderColor; } public void BorderColor(Color e) { borderColor = e; }

  public int ArrowSize() { return arrowSize; } public void ArrowSize(int e) { arrowSize = e; Refresh(); }
  public int ItemSpacing() { return itemSpacing; } public void ItemSpacing(int e) { itemSpacing = e; Refresh(); }

  public Bitmap BottomRightImage() { return bottomRightImage; } public void BottomRightImage(Bitmap e) { bottomRightImage = e; Refresh(); }

  public Bitmap BottomLeftImage() { return bottomLeftImage; } public void BottomLeftImage(Bitmap e) { bottomLeftImage = e; Refresh(); }

  public Bitmap BottomTexture() { return bottomTexture; } public void BottomTexture(Bitmap e) { bottomTexture = e; Refresh(); }

  public Bitmap RightTexture() { return rightTexture; } public void RightTexture(Bitmap e) { rightTexture = e; Refresh(); }

  public Bitmap TopRightImage() { return topRightImage; } public void TopRightImage(Bitmap e) { topRightImage = e; Refresh(); }

  public Color GradientStartColor() { return gradientStartColor; } public void GradientStartColor(Color e) { gradientStartColor = e; Refresh(); }

  public Color GradientEndColor() { return gradientEndColor; } public void GradientEndColor(Color e) { gradientEndColor = e; Refresh(); }

  public LinearGradientMode GradientMode() { return gradientMode; } public void GradientMode(LinearGradientMode e) { gradientMode = e; Refresh(); }

  /// <summary>
  /// Shows Text in the property grid with a multiline editor and keeps it in designer
  /// serialization; the setter repaints.
  /// </summary>
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  [Browsable(true)]
  [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(UITypeEditor))]
  public override string Text {
    get { return base.Text; }
    set { base.Text = value; Refresh(); }
  }

  public Rectangle TextBounds() { return textBounds; } public void TextBounds(Rectangle e) { textBounds = e; Refresh(); }

  public Font TextFont() { return textFont; } public void TextFont(Font e) { textFont = e; Refresh(); }

  public Color TextColor() { return textColor; } public void TextColor(Color e) { textColor = e; Refresh(); }

  public Color ShadowColor() { return shadowColor; } public void ShadowColor(Color e) { shadowColor = e; Refresh(); }

  public int ShadowOffset() { return shadowOffset; } public void ShadowOffset(int e) { shadowOffset = e; Refresh(); }

  public ContentAlignment TextAlignment() { return textAlignment; } public void TextAlignment(ContentAlignment e) { textAlignment = e; Refresh(); }

  public System.Drawing.Text.TextRenderingHint TextRendering() { return textRendering; } public void TextRendering(System.Drawing.Text.TextRenderingHint e) { textRendering = e; Refresh(); }

  public StringTrimming TextTrimming() { return textTrimming; } public void TextTrimming(StringTrimming e) { textTrimming = e; Refresh(); }

  public Image Image() { return image; } public void Image(Image e) { image = e; Refresh(); }

  public Rectangle ImageBounds() { return imageBounds; } public void ImageBounds(Rectangle e) { imageBounds = e; Refresh(); }

  protected override void OnPaint(PaintEventArgs e) {
    base.OnPaint(e);

    // With Width 100, Height 80 and ArrowSize 5 this is (0,0,95,75).
    Rectangle outerRect = new Rectangle(0, 0, Width - ArrowSize(), Height - ArrowSize());
    e.Graphics.FillRectangle(new LinearGradientBrush(outerRect, GradientStartColor(), GradientEndColor(), GradientMode()), outerRect);

    // If any of the five bitmaps is null, the frame and inner rectangle are skipped and only the
    // gradient stays.
    if (! (BottomRightImage() == null || BottomLeftImage() == null || BottomTexture() == null || RightTexture() == null || TopRightImage() == null)) {
      Graphics g = e.Graphics;
      TextureBrush rightBrush = new TextureBrush(RightTexture(), System.Drawing.Drawing2D.WrapMode.Tile);
      TextureBrush bottomBrush = new TextureBrush(BottomTexture(), System.Drawing.Drawing2D.WrapMode.Tile);
      // Moves the tile origin to the strip's own edge, so tiling starts there and not at the
      // control's corner.
      bottomBrush.TranslateTransform(0, Height - ArrowSize());
      rightBrush.TranslateTransform(Width - ArrowSize(), 0);

      // For 100x100, ArrowSize 5 and ItemSpacing 2: hr is (7,95,88,5) and vr is (95,7,5,88),
      // ending at the corner images.
      Rectangle hr = new Rectangle(ArrowSize() + ItemSpacing(), Height - ArrowSize(), Width - (ArrowSize() * 2 + ItemSpacing()), ArrowSize());
      Rectangle vr = new Rectangle(Width - ArrowSize(), ArrowSize() + ItemSpacing(), ArrowSize(), Height - (ArrowSize() * 2 + ItemSpacing()));

      g.FillRectangle(bottomBrush, hr);
      g.FillRectangle(rightBrush, vr);
      // For 100x100 the corners land at (95,2), (95,95) and (2,95), each 5x5.
      g.DrawImage(TopRightImage(), new Rectangle(Width - ArrowSize(), ItemSpacing(), ArrowSize(), ArrowSize()));
      g.DrawImage(BottomRightImage(), new Rectangle(Width - ArrowSize(), Height - ArrowSize(), ArrowSize(), ArrowSize()));
      g.DrawImage(BottomLeftImage(), new Rectangle(ItemSpacing(), Height - ArrowSize(), ArrowSize(), ArrowSize()));
      // For 100x100 this is (1,1,93,93); its fill hides most of the gradient, leaving only an edge
      // of it visible.
      Rectangle innerRect = new Rectangle(1, 1, Width - (ArrowSize() + 2), Height - (ArrowSize() + 2));

      SolidBrush b = new SolidBrush(innerColor);
      g.FillRectangle(b, innerRect);

      Pen p = new Pen(BorderColor());
      g.DrawRectangle(p, innerRect);

      bottomBrush.Dispose();
      rightBrush.Dispose();
      bottomBrush = null;
      rightBrush = null;
    }

    // Set after the frame is drawn, so these quality settings affect only the text and image
    // below.
    e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
    e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

    // An empty Text skips text drawing altogether.
    if (Text != string.Empty) {
      // With default bounds (50,5,5,5) on 100x100, Bottom is 10, so the text area is (50,5,40,80).
      DrawingHelper.DrawContentText(e.Graphics,
          Text,
          TextFont(),
          TextColor(),
          ShadowColor(),
          ShadowOffset(),
          new Rectangle(TextBounds().Left, TextBounds().Top, Width - (ArrowSize() + TextBounds().Left + TextBounds().Width), Height - (ArrowSize() + TextBounds().Top + TextBounds().Bottom)),
          TextAlignment(),
          TextRendering(),
          TextTrimming());
    }

    if (Image() != null) {
      // The image is scaled into ImageBounds, a fixed rectangle that does not follow the panel's
      // size.
      e.Graphics.DrawImage(Image(), ImageBounds().Left, ImageBounds().Top, ImageBounds().Width, ImageBounds().Height);
    }
  }

  protected override void OnResize(EventArgs e) {
    // Strip and corner positions depend on Width and Height, so the whole surface is marked for
    // repaint.
    Invalidate();
    base.OnResize(e);
  }
}
