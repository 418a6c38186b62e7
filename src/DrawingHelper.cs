/*
 * Paints rectangles, rounded outlines and shadowed text onto a caller's GDI+ Graphics through
 * static methods that share no state between calls. CreateRoundedPath builds the edge-and-arc
 * geometry that DrawRoundedRectangle and FillRoundedRectangle then stroke or fill. The text
 * methods each turn an alignment enum into a StringFormat, set the Graphics text rendering hint,
 * and draw an optional shadow copy first so the main text lands on top. Each text method leaves
 * the caller's Graphics with the new TextRenderingHint after it returns.
 */
using GfxLib;

public sealed class DrawingHelper
{
	public DrawingHelper()
	{
	}

	/// <summary>
	/// Wraps the fill colour in a new SolidBrush and hands it to the Brush overload, so both
	/// overloads share one outline-and-fill routine.
	/// </summary>
	public static void DrawBorderedRectangle(System.Drawing.Graphics graphics, System.Drawing.Rectangle rect, System.Drawing.Color fillColor, System.Drawing.Color borderColor, int borderWidth)
	{
		DrawingHelper.DrawBorderedRectangle(graphics, rect, new System.Drawing.SolidBrush(fillColor), borderColor, borderWidth);
	}

	/// <summary>
	/// Strokes the outline first and fills afterwards, so the fill covers any part of the pen that
	/// falls inside the adjusted fill rectangle.
	/// </summary>
	public static void DrawBorderedRectangle(System.Drawing.Graphics graphics, System.Drawing.Rectangle rect, System.Drawing.Brush fillBrush, System.Drawing.Color borderColor, int borderWidth)
	{
		// A width of zero or less draws no outline, leaving only the fill.
		if (borderWidth > 0)
		{
			graphics.DrawRectangle(new System.Drawing.Pen(borderColor, (float) borderWidth), rect);
		}
		// Only without anti-aliasing is the fill rectangle adjusted to whole pixels. DrawRectangle
		// covers one more pixel in width and height than FillRectangle does for the same
		// rectangle. With a border, rect (10,10,20,20) fills (11,11,19,19), just inside the
		// outline. Without a border it fills (10,10,21,21), which matches what an outline would
		// cover. Rectangle is a struct, so the caller's value is unchanged.
		if (graphics.SmoothingMode == System.Drawing.Drawing2D.SmoothingMode.None)
		{
			rect = new System.Drawing.Rectangle(rect.Left + ((borderWidth == 0) ? 0 : 1), rect.Top + ((borderWidth == 0) ? 0 : 1), rect.Width + ((borderWidth == 0) ? 1 : (-1)), rect.Height + ((borderWidth == 0) ? 1 : (-1)));
		}
		graphics.FillRectangle(fillBrush, rect);
	}

	/// <summary>
	/// Walks clockwise from the top edge: top line, top-right arc, right line, bottom-right arc,
	/// bottom line, bottom-left arc, left line, top-left arc. Each arc is added only when the style
	/// rounds that corner. The Right and Bottom edges use Right - 1 and Bottom - 1 so the path
	/// stays inside the pixel area. With rect (0,0,100,50), radius 5 and All, the top line runs
	/// from x 5 to 94 and the top-right arc sits in the 10x10 box at (89,0).
	/// </summary>
	public static System.Drawing.Drawing2D.GraphicsPath CreateRoundedPath(System.Drawing.Rectangle rect, int radius, CornerStyle style)
	{
		int diameter = radius * 2;
		System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
		path.Reset();
		// Before each edge, inset is set to 0 or radius according to the style, and that one value
		// is used at both ends of the edge.
		int inset = radius;
		if (style == CornerStyle.Bottom || style == CornerStyle.Right || style == CornerStyle.None)
		{
			inset = 0;
		}
		else
		{
			inset = radius;
		}
		// Consecutive AddLine and AddArc calls join into one figure, so each line's start links up
		// with the end of the arc before it.
		path.AddLine(rect.Left + inset, rect.Top, rect.Right - 1 - inset, rect.Top);
		if (style == CornerStyle.All || style == CornerStyle.Top || style == CornerStyle.Right)
		{
			// An arc box is diameter wide and starts at -90 degrees (straight up) with a 90-degree
			// sweep, which traces the top-right quarter circle.
			path.AddArc(rect.Right - 1 - diameter, rect.Top, diameter, diameter, -90f, 90f);
		}
		if (style == CornerStyle.Left || style == CornerStyle.None)
		{
			inset = 0;
		}
		else
		{
			inset = radius;
		}
		path.AddLine(rect.Right - 1, rect.Top + inset, rect.Right - 1, rect.Bottom - 1 - inset);
		if (style == CornerStyle.All || style == CornerStyle.Bottom || style == CornerStyle.Right)
		{
			path.AddArc(rect.Right - 1 - diameter, rect.Bottom - 1 - diameter, diameter, diameter, 0f, 90f);
		}
		if (style == CornerStyle.Top || style == CornerStyle.None)
		{
			inset = 0;
		}
		else
		{
			inset = radius;
		}
		path.AddLine(rect.Right - 1 - inset, rect.Bottom - 1, rect.Left + inset, rect.Bottom - 1);
		if (style == CornerStyle.All || style == CornerStyle.Bottom || style == CornerStyle.Left)
		{
			path.AddArc(rect.Left, rect.Bottom - 1 - diameter, diameter, diameter, 90f, 90f);
		}
		if (style == CornerStyle.Right || style == CornerStyle.None)
		{
			inset = 0;
		}
		else
		{
			inset = radius;
		}
		// The top end of the left edge uses its own check on Bottom and None rather than inset.
		// This lets that line meet either the top-left arc or the start of the top line.
		path.AddLine(rect.Left, rect.Bottom - 1 - inset, rect.Left, rect.Top + ((style == CornerStyle.Bottom || style == CornerStyle.None) ? 0 : radius));
		if (style == CornerStyle.All || style == CornerStyle.Top || style == CornerStyle.Left)
		{
			path.AddArc(rect.Left, rect.Top, diameter, diameter, 180f, 90f);
		}
		return path;
	}

	/// <summary>
	/// A radius of zero forces None, so the path has no arcs and no insets and comes out as a plain
	/// rectangle outline.
	/// </summary>
	public static void DrawRoundedRectangle(System.Drawing.Graphics graphics, System.Drawing.Rectangle rect, int radius, System.Drawing.Pen pen, CornerStyle style)
	{
		CornerStyle corners = style;
		if (radius == 0)
		{
			corners = CornerStyle.None;
		}
		graphics.DrawPath(pen, DrawingHelper.CreateRoundedPath(rect, radius, corners));
	}

	/// <summary>
	/// Uses the same zero-radius rule as DrawRoundedRectangle, so the filled shape matches the
	/// outline drawn for the same arguments.
	/// </summary>
	public static void FillRoundedRectangle(System.Drawing.Graphics graphics, System.Drawing.Rectangle rect, int radius, System.Drawing.Brush brush, CornerStyle style)
	{
		CornerStyle corners = style;
		if (radius == 0)
		{
			corners = CornerStyle.None;
		}
		graphics.FillPath(brush, DrawingHelper.CreateRoundedPath(rect, radius, corners));
	}

	/// <summary>
	/// Left, Center and Right map to Near, Center and Far. Any other enum value keeps the
	/// StringFormat default, Near.
	/// </summary>
	public static void DrawAlignedText(System.Drawing.Graphics graphics, string text, System.Drawing.Font font, System.Drawing.Color textColor, System.Drawing.Color shadowColor, int shadowOffset, System.Drawing.Rectangle bounds, TTextAligment alignment, System.Drawing.Text.TextRenderingHint renderingHint, System.Drawing.StringTrimming trimming)
	{
		System.Drawing.StringFormat format = new System.Drawing.StringFormat();
		switch (alignment)
		{
		case TTextAligment.Left:
			format.Alignment = System.Drawing.StringAlignment.Near;
			break;
		case TTextAligment.Center:
			format.Alignment = System.Drawing.StringAlignment.Center;
			break;
		case TTextAligment.Right:
			format.Alignment = System.Drawing.StringAlignment.Far;
			break;
		}
		format.Trimming = trimming;
		graphics.TextRenderingHint = renderingHint;
		// The shadow is drawn even when shadowOffset is 0, at the same place as the text. With
		// offset 2 and bounds at (10,10), the shadow box starts at (12,12) and keeps the same
		// size.
		System.Drawing.Rectangle shadowBounds = new System.Drawing.Rectangle(bounds.Left + shadowOffset, bounds.Top + shadowOffset, bounds.Width, bounds.Height);
		try
		{
			// If drawing the shadow throws, a message box shows its bounds, and the method still
			// goes on to draw the main text.
			graphics.DrawString(text, FontScaling.ScaleFont(graphics, font), new System.Drawing.SolidBrush(shadowColor), shadowBounds, format);
		}
		catch (System.Exception)
		{
			System.Windows.Forms.MessageBox.Show(shadowBounds.ToString());
		}
		System.Drawing.Rectangle textBounds = new System.Drawing.Rectangle(bounds.Left, bounds.Top, bounds.Width, bounds.Height);
		// Drawn after the shadow, so the text colour is painted over the shadow where they
		// overlap.
		graphics.DrawString(text, FontScaling.ScaleFont(graphics, font), new System.Drawing.SolidBrush(textColor), textBounds, format);
	}

	/// <summary>
	/// Each ContentAlignment value matches exactly one of the three column checks (Alignment) and
	/// one of the three row checks (LineAlignment). For example, MiddleRight gives Far horizontally
	/// and Center vertically.
	/// </summary>
	public static void DrawContentText(System.Drawing.Graphics graphics, string text, System.Drawing.Font font, System.Drawing.Color textColor, System.Drawing.Color shadowColor, int shadowOffset, System.Drawing.Rectangle bounds, System.Drawing.ContentAlignment alignment, System.Drawing.Text.TextRenderingHint renderingHint, System.Drawing.StringTrimming trimming)
	{
		System.Drawing.StringFormat format = new System.Drawing.StringFormat();
		if (alignment == System.Drawing.ContentAlignment.BottomLeft || alignment == System.Drawing.ContentAlignment.MiddleLeft || alignment == System.Drawing.ContentAlignment.TopLeft)
		{
			format.Alignment = System.Drawing.StringAlignment.Near;
		}
		if (alignment == System.Drawing.ContentAlignment.BottomCenter || alignment == System.Drawing.ContentAlignment.MiddleCenter || alignment == System.Drawing.ContentAlignment.TopCenter)
		{
			format.Alignment = System.Drawing.StringAlignment.Center;
		}
		if (alignment == System.Drawing.ContentAlignment.BottomRight || alignment == System.Drawing.ContentAlignment.MiddleRight || alignment == System.Drawing.ContentAlignment.TopRight)
		{
			format.Alignment = System.Drawing.StringAlignment.Far;
		}
		if (alignment == System.Drawing.ContentAlignment.TopLeft || alignment == System.Drawing.ContentAlignment.TopCenter || alignment == System.Drawing.ContentAlignment.TopRight)
		{
			format.LineAlignment = System.Drawing.StringAlignment.Near;
		}
		if (alignment == System.Drawing.ContentAlignment.MiddleLeft || alignment == System.Drawing.ContentAlignment.MiddleCenter || alignment == System.Drawing.ContentAlignment.MiddleRight)
		{
			format.LineAlignment = System.Drawing.StringAlignment.Center;
		}
		if (alignment == System.Drawing.ContentAlignment.BottomLeft || alignment == System.Drawing.ContentAlignment.BottomCenter || alignment == System.Drawing.ContentAlignment.BottomRight)
		{
			format.LineAlignment = System.Drawing.StringAlignment.Far;
		}
		format.Trimming = trimming;
		graphics.TextRenderingHint = renderingHint;
		// Unlike DrawAlignedText, a zero offset skips the shadow entirely.
		if (shadowOffset != 0)
		{
			System.Drawing.Rectangle shadowBounds = new System.Drawing.Rectangle(bounds.Left + shadowOffset, bounds.Top + shadowOffset, bounds.Width, bounds.Height);
			try
			{
				// Any exception from the shadow draw is swallowed, so the main text is still
				// drawn.
				graphics.DrawString(text, FontScaling.ScaleFont(graphics, font), new System.Drawing.SolidBrush(shadowColor), shadowBounds, format);
			}
			catch (System.Exception)
			{
			}
		}
		System.Drawing.Rectangle textBounds = new System.Drawing.Rectangle(bounds.Left, bounds.Top, bounds.Width, bounds.Height);
		graphics.DrawString(text, FontScaling.ScaleFont(graphics, font), new System.Drawing.SolidBrush(textColor), textBounds, format);
	}

	/// <summary>
	/// Takes the same alignment mapping as DrawContentText but anchors the text to a point instead
	/// of a box. With a point origin, Center and Far place the middle or end of the text at that
	/// point. Because no layout box is given, the trimming setting has no box to trim against.
	/// </summary>
	public static void DrawContentTextAtPoint(System.Drawing.Graphics graphics, string text, System.Drawing.Font font, System.Drawing.Color textColor, System.Drawing.Color shadowColor, int shadowOffset, System.Drawing.Point location, System.Drawing.ContentAlignment alignment, System.Drawing.Text.TextRenderingHint renderingHint, System.Drawing.StringTrimming trimming)
	{
		System.Drawing.StringFormat format = new System.Drawing.StringFormat();
		if (alignment == System.Drawing.ContentAlignment.BottomLeft || alignment == System.Drawing.ContentAlignment.MiddleLeft || alignment == System.Drawing.ContentAlignment.TopLeft)
		{
			format.Alignment = System.Drawing.StringAlignment.Near;
		}
		if (alignment == System.Drawing.ContentAlignment.BottomCenter || alignment == System.Drawing.ContentAlignment.MiddleCenter || alignment == System.Drawing.ContentAlignment.TopCenter)
		{
			format.Alignment = System.Drawing.StringAlignment.Center;
		}
		if (alignment == System.Drawing.ContentAlignment.BottomRight || alignment == System.Drawing.ContentAlignment.MiddleRight || alignment == System.Drawing.ContentAlignment.TopRight)
		{
			format.Alignment = System.Drawing.StringAlignment.Far;
		}
		if (alignment == System.Drawing.ContentAlignment.TopLeft || alignment == System.Drawing.ContentAlignment.TopCenter || alignment == System.Drawing.ContentAlignment.TopRight)
		{
			format.LineAlignment = System.Drawing.StringAlignment.Near;
		}
		if (alignment == System.Drawing.ContentAlignment.MiddleLeft || alignment == System.Drawing.ContentAlignment.MiddleCenter || alignment == System.Drawing.ContentAlignment.MiddleRight)
		{
			format.LineAlignment = System.Drawing.StringAlignment.Center;
		}
		if (alignment == System.Drawing.ContentAlignment.BottomLeft || alignment == System.Drawing.ContentAlignment.BottomCenter || alignment == System.Drawing.ContentAlignment.BottomRight)
		{
			format.LineAlignment = System.Drawing.StringAlignment.Far;
		}
		format.Trimming = trimming;
		graphics.TextRenderingHint = renderingHint;
		if (shadowOffset != 0)
		{
			System.Drawing.Point shadowLocation = new System.Drawing.Point(location.X + shadowOffset, location.Y + shadowOffset);
			try
			{
				graphics.DrawString(text, FontScaling.ScaleFont(graphics, font), new System.Drawing.SolidBrush(shadowColor), shadowLocation, format);
			}
			catch (System.Exception)
			{
				// A failed shadow draw shows the shadow point in a message box, and the main text
				// is still drawn afterwards.
				System.Windows.Forms.MessageBox.Show(shadowLocation.ToString());
			}
		}
		System.Drawing.Point textLocation = new System.Drawing.Point(location.X, location.Y);
		graphics.DrawString(text, FontScaling.ScaleFont(graphics, font), new System.Drawing.SolidBrush(textColor), textLocation, format);
	}

	/// <summary>
	/// Despite its name, it honours all three TTextAligment values in the same way as
	/// DrawAlignedText, and it draws no shadow.
	/// </summary>
	public static void DrawLeftAlignedText(System.Drawing.Graphics graphics, string text, System.Drawing.Font font, System.Drawing.Color textColor, System.Drawing.Rectangle bounds, TTextAligment alignment, System.Drawing.Text.TextRenderingHint renderingHint, System.Drawing.StringTrimming trimming)
	{
		System.Drawing.StringFormat format = new System.Drawing.StringFormat();
		switch (alignment)
		{
		case TTextAligment.Left:
			format.Alignment = System.Drawing.StringAlignment.Near;
			break;
		case TTextAligment.Center:
			format.Alignment = System.Drawing.StringAlignment.Center;
			break;
		case TTextAligment.Right:
			format.Alignment = System.Drawing.StringAlignment.Far;
			break;
		}
		format.Trimming = trimming;
		graphics.TextRenderingHint = renderingHint;
		System.Drawing.Rectangle textBounds = new System.Drawing.Rectangle(bounds.Left, bounds.Top, bounds.Width, bounds.Height);
		graphics.DrawString(text, FontScaling.ScaleFont(graphics, font), new System.Drawing.SolidBrush(textColor), textBounds, format);
	}

	/// <summary>
	/// Turns the text into glyph outlines with GraphicsPath.AddString and fills them rather than
	/// calling DrawString, so the text can be rotated by a Matrix. It uses font.Size as the em size
	/// and casts the FontStyle flags to int for AddString.
	/// </summary>
	public static void DrawRotatedOutlinedText(System.Drawing.Graphics graphics, string text, int angle, System.Drawing.Font font, System.Drawing.Color textColor, System.Drawing.Color shadowColor, int shadowOffset, System.Drawing.Point location, TTextAligment alignment, System.Drawing.Text.TextRenderingHint renderingHint, System.Drawing.StringTrimming trimming)
	{
		System.Drawing.StringFormat format = new System.Drawing.StringFormat();
		switch (alignment)
		{
		case TTextAligment.Left:
			format.Alignment = System.Drawing.StringAlignment.Near;
			break;
		case TTextAligment.Center:
			format.Alignment = System.Drawing.StringAlignment.Center;
			break;
		case TTextAligment.Right:
			format.Alignment = System.Drawing.StringAlignment.Far;
			break;
		}
		format.Trimming = trimming;
		graphics.TextRenderingHint = renderingHint;
		// The shadow path is laid out at the offset point, but it is rotated about the unshifted
		// location. This means the offset turns with the text: at 90 degrees, an offset of (2,2)
		// ends up as (-2,2).
		System.Drawing.Point origin = new System.Drawing.Point(location.X + shadowOffset, location.Y + shadowOffset);
		if (shadowOffset != 0)
		{
			System.Drawing.Drawing2D.GraphicsPath shadowPath = new System.Drawing.Drawing2D.GraphicsPath();
			shadowPath.AddString(text, font.FontFamily, (int) font.Style, font.Size, origin, format);
			// An angle of 0 skips building a matrix, and the path is filled as laid out.
			if (angle != 0)
			{
				System.Drawing.Drawing2D.Matrix shadowMatrix = new System.Drawing.Drawing2D.Matrix();
				// RotateAt takes degrees and turns about location. Append applies the rotation
				// after any transform already in the matrix, and a new matrix starts as the
				// identity.
				shadowMatrix.RotateAt((float) angle, location, System.Drawing.Drawing2D.MatrixOrder.Append);
				shadowPath.Transform(shadowMatrix);
				shadowMatrix.Dispose();
			}
			graphics.FillPath(new System.Drawing.SolidBrush(shadowColor), shadowPath);
		}
		// Resets the origin to the unshifted location so the main text sits exactly at the
		// requested point, on top of the shadow filled just before.
		origin = location;
		System.Drawing.Drawing2D.GraphicsPath textPath = new System.Drawing.Drawing2D.GraphicsPath();
		textPath.AddString(text, font.FontFamily, (int) font.Style, font.Size, origin, format);
		if (angle != 0)
		{
			System.Drawing.Drawing2D.Matrix textMatrix = new System.Drawing.Drawing2D.Matrix();
			textMatrix.RotateAt((float) angle, location, System.Drawing.Drawing2D.MatrixOrder.Append);
			textPath.Transform(textMatrix);
			textMatrix.Dispose();
		}
		graphics.FillPath(new System.Drawing.SolidBrush(textColor), textPath);
		textPath.Dispose();
	}
}
