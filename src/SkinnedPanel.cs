/// <summary>
/// A transparent, double-buffered panel that paints itself from two image sheets. A 200×200 cell,
/// chosen by column, is stretched nine-slice style to fill the area inside the content padding. A
/// 48×48 cell, chosen by frame index, is drawn at the image location and size. Every setter stores
/// its value and invalidates, so each OnPaint reloads and recuts both cells from their paths and
/// disposes them after drawing. A layer whose bitmap comes back null is skipped.
/// </summary>
public sealed class SkinnedPanel : System.Windows.Forms.Panel
{
  /// <summary>
  /// Which 200-pixel-wide cell of the background sheet to use; cell n starts at x = n × 200.
  /// </summary>
  private int column = 1;
  /// <summary>
  /// Index into the frame sheet, read as 17 cells per row; see LoadFrameTile.
  /// </summary>
  private int frame = 1;
  private string imagePath = ResourceStrings.kzw(825087747);
  /// <summary>
  /// Inset of the background rectangle from the panel edges.
  /// </summary>
  private System.Windows.Forms.Padding contentPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
  private string framePath = ResourceStrings.kzw(825087862);
  /// <summary>
  /// Top-left point where the frame tile is drawn.
  /// </summary>
  private System.Drawing.Point imageLocation = new System.Drawing.Point(100, 10);
  /// <summary>
  /// Target size of the frame tile; the default matches the 48×48 cell, so it is drawn unscaled.
  /// </summary>
  private System.Drawing.Size imageSize = new System.Drawing.Size(48, 48);
  /// <summary>
  /// When true, OnPaint draws the frame tile over the background; when false, only the background
  /// is painted.
  /// </summary>
  private bool suppressFrame = true;

  public SkinnedPanel() => this.InitializeComponent();

  /// <summary>
  /// UserPaint with AllPaintingInWmPaint and double buffering routes all drawing through OnPaint
  /// without flicker, and ResizeRedraw repaints the whole nine-slice on every size change.
  /// SupportsTransparentBackColor is set before BackColor becomes Transparent, because WinForms
  /// rejects a transparent back color without that style.
  /// </summary>
  private void InitializeComponent()
  {
    this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
    this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
    this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
    this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
    this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
    this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
    this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
    this.SuspendLayout();
    this.BackColor = System.Drawing.Color.Transparent;
    this.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
    this.Name = ResourceStrings.kzw(825087824);
    this.Size = new System.Drawing.Size(200, 200);
    this.ResumeLayout(false);
    this.TabStop = false;
  }

  public int GetColumn()
  {
    return this.column;
  }

  /// <summary>
  /// Setters do no range checks; Invalidate queues a repaint, so the new value takes effect on the
  /// next OnPaint.
  /// </summary>
  public void SetColumn(int value)
  {
    this.column = value;
    this.Invalidate();
  }

  public int GetFrame()
  {
    return this.frame;
  }

  public void SetFrame(int value)
  {
    this.frame = value;
    this.Invalidate();
  }

  public string GetImagePath()
  {
    return this.imagePath;
  }

  public void SetImagePath(string value)
  {
    this.imagePath = value;
    this.Invalidate();
  }

  public System.Windows.Forms.Padding GetContentPadding()
  {
    return this.contentPadding;
  }

  public void SetContentPadding(System.Windows.Forms.Padding value)
  {
    this.contentPadding = value;
    this.Invalidate();
  }

  public string GetFramePath()
  {
    return this.framePath;
  }

  public void SetFramePath(string value)
  {
    this.framePath = value;
    this.Invalidate();
  }

  public System.Drawing.Point GetImageLocation()
  {
    return this.imageLocation;
  }

  public void SetImageLocation(System.Drawing.Point value)
  {
    this.imageLocation = value;
    this.Invalidate();
  }

  public System.Drawing.Size GetImageSize()
  {
    return this.imageSize;
  }

  public void SetImageSize(System.Drawing.Size value)
  {
    this.imageSize = value;
    this.Invalidate();
  }

  public bool GetSuppressFrame()
  {
    return this.suppressFrame;
  }

  public void SetSuppressFrame(bool value)
  {
    this.suppressFrame = value;
    this.Invalidate();
  }

  protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
  {
    this.SuspendLayout();
    e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
    e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
    // The background is painted first so that the frame tile lands on top of it.
    this.DrawBackground(e.Graphics);
    if (this.GetSuppressFrame())
      this.DrawFrame(e.Graphics);
    this.ResumeLayout(true);
  }

  /// <summary>
  /// Draws the cut frame cell into the rectangle from GetImageLocation and GetImageSize, scaling it
  /// when that size is not 48×48; nothing is drawn when LoadFrameTile returns null.
  /// </summary>
  private void DrawFrame(System.Drawing.Graphics graphics)
  {
    System.Drawing.Bitmap frameTile = this.LoadFrameTile(this.GetFrame());
    if (frameTile == null)
      return;
    System.Drawing.Rectangle rect = new System.Drawing.Rectangle(this.GetImageLocation().X, this.GetImageLocation().Y, this.GetImageSize().Width, this.GetImageSize().Height);
    graphics.DrawImage(frameTile, rect);
    frameTile.Dispose();
  }

  private void DrawBackground(System.Drawing.Graphics graphics)
  {
    System.Drawing.Bitmap tile = this.LoadBackgroundTile(this.GetColumn());
    if (tile == null)
      return;
    // The target is the client area minus the padding, e.g. a 300×250 panel with padding 10 on
    // every side gives (10, 10, 280, 230).
    System.Drawing.Rectangle rect = new System.Drawing.Rectangle(this.GetContentPadding().Left, this.GetContentPadding().Top, this.Width - this.GetContentPadding().Left - this.GetContentPadding().Right, this.Height - this.GetContentPadding().Top - this.GetContentPadding().Bottom);
    int x = 0;
    int y = 0;
    int num1 = tile.Width;
    int num2 = tile.Height;
    // Half the tile in each direction: for the 200×200 cell each corner is 100×100, and the
    // stretchable middle is the single row and column at 100.
    int num3 = num1 / 2;
    int num4 = num2 / 2;
    // The four quadrants of the tile are copied unscaled into the four corners of the target; if
    // the target is narrower or shorter than the tile, the corners overlap.
    graphics.DrawImage(tile, new System.Drawing.Rectangle(rect.Left, rect.Top, num3, num4), new System.Drawing.Rectangle(x, y, num3, num4), System.Drawing.GraphicsUnit.Pixel);
    graphics.DrawImage(tile, new System.Drawing.Rectangle(rect.Right - num3, rect.Top, num3, num4), new System.Drawing.Rectangle(x + num1 - num3, y, num3, num4), System.Drawing.GraphicsUnit.Pixel);
    graphics.DrawImage(tile, new System.Drawing.Rectangle(rect.Left, rect.Bottom - num4, num3, num4), new System.Drawing.Rectangle(x, num2 - num4, y + num3, num4), System.Drawing.GraphicsUnit.Pixel);
    graphics.DrawImage(tile, new System.Drawing.Rectangle(rect.Right - num3, rect.Bottom - num4, num3, num4), new System.Drawing.Rectangle(x + num1 - num3, y + num2 - num4, num3, num4), System.Drawing.GraphicsUnit.Pixel);
    // Top and bottom edges are filled with one-pixel strips of the tile's middle column, from Left
    // + half to Right − half inclusive. For a 300-wide target at 0 that is x = 100 to 200, 101
    // strips. The loop does not run when the target is narrower than the tile.
    for (int left = rect.Left + num3; left <= rect.Right - num3; ++left)
    {
      graphics.DrawImage(tile, new System.Drawing.Rectangle(left, rect.Top, 1, num4), new System.Drawing.Rectangle(x + num3, y, 1, num4), System.Drawing.GraphicsUnit.Pixel);
      graphics.DrawImage(tile, new System.Drawing.Rectangle(left, rect.Bottom - num4, 1, num4), new System.Drawing.Rectangle(x + num3, y + num2 - num4, 1, num4), System.Drawing.GraphicsUnit.Pixel);
    }
    // Left and right edges are filled the same way with one-pixel-tall strips of the tile's middle
    // row.
    for (int top = rect.Top + num4; top <= rect.Bottom - num4; ++top)
    {
      graphics.DrawImage(tile, new System.Drawing.Rectangle(rect.Left, top, num3, 1), new System.Drawing.Rectangle(x, y + num4, num3, 1), System.Drawing.GraphicsUnit.Pixel);
      graphics.DrawImage(tile, new System.Drawing.Rectangle(rect.Right - num3, top, num3, 1), new System.Drawing.Rectangle(x + num1 - num3, y + num4, num3, 1), System.Drawing.GraphicsUnit.Pixel);
    }
    // The centre is not stretched from the image but flooded with the single colour at the tile's
    // centre pixel.
    System.Drawing.Color pixel = tile.GetPixel(x + num3, y + num4);
    // The fill starts one pixel before the half-way point so it meets the edge strips; for a
    // 300×250 target at (0, 0) it is (99, 99, 101, 51).
    graphics.FillRectangle(new System.Drawing.SolidBrush(pixel), new System.Drawing.Rectangle(rect.Left + num3 - 1, rect.Top + num4 - 1, rect.Right - num3 - (rect.Left + num3) + 1, rect.Bottom - num4 - (rect.Top + num4) + 1));
    tile.Dispose();
  }

  /// <summary>
  /// Cuts one 200×200 cell from the sheet at GetImagePath, taking cells left to right along the top
  /// row. Returns null when ResourceImages.nms returns true for the path or when the cell runs past
  /// the sheet's width. The caller disposes the result.
  /// </summary>
  private System.Drawing.Bitmap LoadBackgroundTile(int columnIndex)
  {
    System.Drawing.Bitmap bitmap1 = (System.Drawing.Bitmap) null;
    System.Drawing.Size size = new System.Drawing.Size(200, 200);
    if (!ResourceImages.nms(this.GetImagePath()))
    {
      System.Drawing.Bitmap bitmap2 = new System.Drawing.Bitmap(ResourceImages.GetImage(this.GetImagePath()));
      System.Drawing.Bitmap bitmap3 = new System.Drawing.Bitmap(size.Width, size.Height);
      // Column 2 starts at x = 400 and needs a sheet at least 600 pixels wide.
      int num = columnIndex * size.Width;
      if (num + size.Width <= bitmap2.Width)
      {
        using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap3))
        {
          graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
          graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
          graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
          graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
          graphics.DrawImage(bitmap2, new System.Drawing.RectangleF(0.0f, 0.0f, (float) size.Width, (float) size.Height), new System.Drawing.RectangleF((float) num, 0.0f, (float) size.Width, (float) size.Height), System.Drawing.GraphicsUnit.Pixel);
        }
        bitmap1 = bitmap3;
      }
      // The full sheet is released here; only the cut cell leaves the method.
      bitmap2.Dispose();
    }
    return bitmap1;
  }

  /// <summary>
  /// Cuts one 48×48 cell from the sheet at GetFramePath, read row by row as a grid 17 cells wide.
  /// Null results follow LoadBackgroundTile's rules, with both width and height checked.
  /// </summary>
  private System.Drawing.Bitmap LoadFrameTile(int frameIndex)
  {
    System.Drawing.Bitmap bitmap1 = (System.Drawing.Bitmap) null;
    System.Drawing.Size size = new System.Drawing.Size(48, 48);
    if (!ResourceImages.nms(this.GetFramePath()))
    {
      System.Drawing.Bitmap bitmap2 = new System.Drawing.Bitmap(ResourceImages.GetImage(this.GetFramePath()));
      System.Drawing.Bitmap bitmap3 = new System.Drawing.Bitmap(size.Width, size.Height);
      // Row and column come from dividing by 17: frame 40 gives row 2, column 6, so the cell
      // starts at (288, 96) and needs a sheet at least 336×144.
      int num1 = frameIndex / 17;
      int num2 = frameIndex - num1 * 17;
      int num3 = num2 * size.Width;
      int num4 = num1 * size.Height;
      if (num3 + size.Width <= bitmap2.Width && num4 + size.Height <= bitmap2.Height)
      {
        using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap3))
        {
          graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
          graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
          graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
          graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
          graphics.DrawImage(bitmap2, new System.Drawing.RectangleF(0.0f, 0.0f, (float) size.Width, (float) size.Height), new System.Drawing.RectangleF((float) num3, (float) num4, (float) size.Width, (float) size.Height), System.Drawing.GraphicsUnit.Pixel);
        }
        bitmap1 = bitmap3;
      }
      bitmap2.Dispose();
    }
    return bitmap1;
  }
}

public sealed class EmptyHost
{
  public EmptyHost()
  {
  }

  public sealed class EmptyHostChild
  {
    public enum EntryFieldKind
    {
      None,
      Restrict,
      Nullify,
      Cascade,
      Text
    }

    public EmptyHostChild()
    {
    }
  }
}
