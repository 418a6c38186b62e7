/*
 * A WinForms panel that draws all of its own visuals. It fills its interior with a solid color and
 * lays a radial glow over it that fades to transparent. It then frames the result with optional
 * bitmaps: four corners drawn at their native size and four edges tiled between them. Each setter
 * stores its value and calls Refresh, so the panel repaints at once after every change. OnPaint
 * reads all state through the getters, and any image left null simply skips its drawing step.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class GradientPanel2 : Panel
{
	public GradientPanel2()
	{
		this.Initialize();
	}

	/// <summary>
	/// UserPaint with AllPaintingInWmPaint puts all drawing in OnPaint. The double-buffer flags
	/// keep the layered fills from flickering. ResizeRedraw is needed because the glow ellipse and
	/// the tiled edges are computed from the current size. Selectable false keeps the panel from
	/// taking focus.
	/// </summary>
	private void Initialize()
	{
		this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		this.SetStyle(ControlStyles.DoubleBuffer, true);
		this.SetStyle(ControlStyles.ResizeRedraw, true);
		this.SetStyle(ControlStyles.Selectable, false);
		this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		this.SetStyle(ControlStyles.UserPaint, true);
		this.SuspendLayout();
		this.BackColor = Color.Silver;
		this.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.Name = ResourceStrings.kzw(825080813);
		this.Size = new Size(150, 250);
		this.ResumeLayout(false);
	}

	public Color GetFillColor()
	{
		return this.fillColor;
	}

	/// <summary>
	/// Refresh invalidates the panel and repaints it synchronously, so setting several properties
	/// in a row repaints once per call.
	/// </summary>
	public void SetFillColor(Color value)
	{
		this.fillColor = value;
		this.Refresh();
	}

	public Color GetGlowColor()
	{
		return this.glowColor;
	}

	public void SetGlowColor(Color value)
	{
		this.glowColor = value;
		this.Refresh();
	}

	public int GetArrowSize()
	{
		return this.arrowSize;
	}

	/// <summary>
	/// Only used for the triangle filled at the top-right corner, and only when a top-right image
	/// is set.
	/// </summary>
	public void SetArrowSize(int value)
	{
		this.arrowSize = value;
		this.Refresh();
	}

	public int GetBorderWidth()
	{
		return this.borderWidth;
	}

	/// <summary>
	/// Insets the interior fill, the corner images, the edge tiles and the background strips from
	/// the control's bounds.
	/// </summary>
	public void SetBorderWidth(int value)
	{
		this.borderWidth = value;
		this.Refresh();
	}

	public Bitmap GetTopLeftImage()
	{
		return this.topLeftImage;
	}

	public void SetTopLeftImage(Bitmap value)
	{
		this.topLeftImage = value;
		this.Refresh();
	}

	public Bitmap GetTopRightImage()
	{
		return this.topRightImage;
	}

	public void SetTopRightImage(Bitmap value)
	{
		this.topRightImage = value;
		this.Refresh();
	}

	public Bitmap GetBottomLeftImage()
	{
		return this.bottomLeftImage;
	}

	public void SetBottomLeftImage(Bitmap value)
	{
		this.bottomLeftImage = value;
		this.Refresh();
	}

	public Bitmap GetBottomRightImage()
	{
		return this.bottomRightImage;
	}

	public void SetBottomRightImage(Bitmap value)
	{
		this.bottomRightImage = value;
		this.Refresh();
	}

	public Bitmap GetTopEdgeImage()
	{
		return this.topEdgeImage;
	}

	public void SetTopEdgeImage(Bitmap value)
	{
		this.topEdgeImage = value;
		this.Refresh();
	}

	public Bitmap GetBottomEdgeImage()
	{
		return this.bottomEdgeImage;
	}

	public void SetBottomEdgeImage(Bitmap value)
	{
		this.bottomEdgeImage = value;
		this.Refresh();
	}

	public Bitmap GetLeftEdgeImage()
	{
		return this.leftEdgeImage;
	}

	public void SetLeftEdgeImage(Bitmap value)
	{
		this.leftEdgeImage = value;
		this.Refresh();
	}

	public Bitmap GetRightEdgeImage()
	{
		return this.rightEdgeImage;
	}

	public void SetRightEdgeImage(Bitmap value)
	{
		this.rightEdgeImage = value;
		this.Refresh();
	}

	/// <summary>
	/// The tile is repeated by filling an offscreen bitmap of the area's size with a TextureBrush,
	/// then drawing that bitmap at the area. This anchors the pattern to the area's top-left corner
	/// rather than the control's origin. An area with zero or negative width or height is skipped.
	/// That happens when corner sizes plus twice the border width reach the control's size.
	/// </summary>
	private void DrawTiled(Graphics target, Bitmap tile, Rectangle area)
	{
		bool flag = area.Width <= 0 || !(area.Height > 0);
		if (!flag)
		{
			Bitmap image = new Bitmap(area.Width, area.Height);
			Graphics graphics = Graphics.FromImage(image);
			graphics.FillRectangle(new TextureBrush(tile), new Rectangle(0, 0, area.Width, area.Height));
			target.DrawImage(image, area);
			image.Dispose();
			graphics.Dispose();
		}
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
		e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
		this.SuspendLayout();
		// The rectangle starts at (b, b) but keeps size Width-b by Height-b, so it runs to the
		// right and bottom edges. With Width 150 and b 50, x spans 50 to 150.
		e.Graphics.FillRectangle(new SolidBrush(this.GetFillColor()), new Rectangle(this.GetBorderWidth(), this.GetBorderWidth(), base.Width - this.GetBorderWidth(), base.Height - this.GetBorderWidth()));
		using (GraphicsPath path = new GraphicsPath())
		{
			// The bounding box is (-W/2, -H/2) with size 1.5W by 1.5H, using integer halves. For
			// 150×250 that is (-75, -125) sized 225×375, which centres the glow at (37.5, 62.5), a
			// quarter of the way in on each axis.
			path.AddEllipse(-(base.Width / 2), -(base.Height / 2), base.Width + base.Width / 2, base.Height + base.Height / 2);
			using (PathGradientBrush pathGradientBrush = new PathGradientBrush(path))
			{
				// The centre alpha is forced to 255 whatever the glow color's own alpha. The
				// surround is the fill color at alpha 0, so the glow fades to nothing at the
				// ellipse boundary.
				pathGradientBrush.CenterColor = Color.FromArgb(255, this.GetGlowColor());
				pathGradientBrush.SurroundColors = new Color[]
				{
					Color.FromArgb(0, this.GetFillColor())
				};
				e.Graphics.FillPath(pathGradientBrush, path);
			}
		}
		// Strips of BackColor are laid over the fill and glow wherever an edge image will sit.
		// Transparent pixels in the edge bitmaps then show BackColor instead of the glow. Each
		// strip is one pixel shorter than its image, plus the border width.
		bool flag = this.GetTopEdgeImage() != null;
		if (flag)
		{
			e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, 0, base.Width, this.GetTopEdgeImage().Height - 1 + this.GetBorderWidth()));
		}
		bool flag2 = this.GetBottomEdgeImage() != null;
		if (flag2)
		{
			e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, base.Height - (this.GetBottomEdgeImage().Height - 1) - this.GetBorderWidth(), base.Width, this.GetBottomEdgeImage().Height - 1 + this.GetBorderWidth()));
		}
		bool flag3 = this.GetLeftEdgeImage() != null;
		if (flag3)
		{
			e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, 0, this.GetLeftEdgeImage().Width - 1 + this.GetBorderWidth(), base.Height));
		}
		bool flag4 = this.GetRightEdgeImage() != null;
		if (flag4)
		{
			e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(base.Width - (this.GetRightEdgeImage().Width - 1) - this.GetBorderWidth(), 0, this.GetRightEdgeImage().Width + this.GetBorderWidth(), base.Height - 1));
		}
		// The four points form a right triangle with legs of arrowSize at the inner top-right
		// corner; the fourth point repeats the first. With Width 150, b 50 and arrowSize 50, the
		// points are (50,50), (100,50) and (100,100).
		bool flag5 = this.GetTopRightImage() != null;
		if (flag5)
		{
			PointF[] points = new PointF[]
			{
				new PointF((float)(base.Width - this.GetBorderWidth() - this.GetArrowSize()), (float)this.GetBorderWidth()),
				new PointF((float)(base.Width - this.GetBorderWidth()), (float)this.GetBorderWidth()),
				new PointF((float)(base.Width - this.GetBorderWidth()), (float)(this.GetArrowSize() + this.GetBorderWidth())),
				new PointF((float)(base.Width - this.GetBorderWidth() - this.GetArrowSize()), (float)this.GetBorderWidth())
			};
			e.Graphics.FillPolygon(new SolidBrush(this.BackColor), points);
		}
		bool flag6 = this.GetTopLeftImage() != null;
		if (flag6)
		{
			// Corners go on after the background strips so they stay visible above them, and
			// before the edges so the edge tiles can be sized to fit between them.
			e.Graphics.DrawImage(this.GetTopLeftImage(), this.GetBorderWidth(), this.GetBorderWidth(), this.GetTopLeftImage().Width, this.GetTopLeftImage().Height);
		}
		bool flag7 = this.GetTopRightImage() != null;
		if (flag7)
		{
			e.Graphics.DrawImage(this.GetTopRightImage(), base.Width - this.GetTopRightImage().Width - this.GetBorderWidth(), this.GetBorderWidth(), this.GetTopRightImage().Width, this.GetTopRightImage().Height);
		}
		bool flag8 = this.GetBottomLeftImage() != null;
		if (flag8)
		{
			e.Graphics.DrawImage(this.GetBottomLeftImage(), this.GetBorderWidth(), base.Height - this.GetBottomLeftImage().Height - this.GetBorderWidth(), this.GetBottomLeftImage().Width, this.GetBottomLeftImage().Height);
		}
		bool flag9 = this.GetBottomRightImage() != null;
		if (flag9)
		{
			e.Graphics.DrawImage(this.GetBottomRightImage(), base.Width - this.GetBottomRightImage().Width - this.GetBorderWidth(), base.Height - this.GetBottomRightImage().Height - this.GetBorderWidth(), this.GetBottomRightImage().Width, this.GetBottomRightImage().Height);
		}
		bool flag10 = this.GetLeftEdgeImage() != null;
		if (flag10)
		{
			// The left edge is tiled vertically from just below the top-left corner to just above
			// the bottom-left corner. With Height 250, b 50 and corners 20 high, it starts at y 70
			// with height 250-20-20-100 = 110, ending at 180.
			this.DrawTiled(e.Graphics, this.GetLeftEdgeImage(), new Rectangle(this.GetBorderWidth(), this.GetBorderWidth() + (this.GetTopLeftImage() != null ? this.GetTopLeftImage().Height : 0), this.GetLeftEdgeImage().Width, base.Height - (this.GetTopLeftImage() != null ? this.GetTopLeftImage().Height : 0) - (this.GetBottomLeftImage() != null ? this.GetBottomLeftImage().Height : 0) - this.GetBorderWidth() * 2));
		}
		bool flag11 = this.GetRightEdgeImage() != null;
		if (flag11)
		{
			this.DrawTiled(e.Graphics, this.GetRightEdgeImage(), new Rectangle(base.Width - this.GetRightEdgeImage().Width - this.GetBorderWidth(), this.GetBorderWidth() + (this.GetTopRightImage() != null ? this.GetTopRightImage().Height : 0), this.GetRightEdgeImage().Width, base.Height - (this.GetTopRightImage() != null ? this.GetTopRightImage().Height : 0) - (this.GetBottomRightImage() != null ? this.GetBottomRightImage().Height : 0) - this.GetBorderWidth() * 2));
		}
		bool flag12 = this.GetTopEdgeImage() != null;
		if (flag12)
		{
			// The top edge is tiled horizontally in the same way, between the widths of the
			// top-left and top-right corners, with twice the border width subtracted.
			this.DrawTiled(e.Graphics, this.GetTopEdgeImage(), new Rectangle(this.GetBorderWidth() + (this.GetTopLeftImage() != null ? this.GetTopLeftImage().Width : 0), this.GetBorderWidth(), base.Width - (this.GetTopLeftImage() != null ? this.GetTopLeftImage().Width : 0) - (this.GetTopRightImage() != null ? this.GetTopRightImage().Width : 0) - this.GetBorderWidth() * 2, this.GetTopEdgeImage().Height));
		}
		bool flag13 = this.GetBottomEdgeImage() != null;
		if (flag13)
		{
			this.DrawTiled(e.Graphics, this.GetBottomEdgeImage(), new Rectangle(this.GetBorderWidth() + (this.GetBottomLeftImage() != null ? this.GetBottomLeftImage().Width : 0), base.Height - this.GetBottomEdgeImage().Height - this.GetBorderWidth(), base.Width - (this.GetBottomLeftImage() != null ? this.GetBottomLeftImage().Width : 0) - (this.GetBottomRightImage() != null ? this.GetBottomRightImage().Width : 0) - this.GetBorderWidth() * 2, this.GetBottomEdgeImage().Height));
		}
		this.ResumeLayout(true);
	}

	private Color fillColor = Color.FromArgb(240, 240, 240);

	private Color glowColor = Color.FromArgb(255, 255, 255);

	private int arrowSize = 50;

	/// <summary>
	/// With a default of 50 pixels on each side, a 150-wide panel has only 50 pixels of horizontal
	/// room for corners and edges.
	/// </summary>
	private int borderWidth = 50;

	private Bitmap topLeftImage = null;

	private Bitmap topRightImage = null;

	private Bitmap bottomLeftImage = null;

	private Bitmap bottomRightImage = null;

	private Bitmap topEdgeImage = null;

	private Bitmap bottomEdgeImage = null;

	private Bitmap leftEdgeImage = null;

	private Bitmap rightEdgeImage = null;
}
