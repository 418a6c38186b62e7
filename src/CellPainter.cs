/// <summary>
/// Paints cells, header cells and edge images for a ModDataGridView from the arguments of a
/// cell-painting event. PaintCellWithSelection and PaintRowCell pick a color pair from the grid by
/// row parity and by whether the row is the first selected one. They pass that pair through
/// PaintCell to PaintCellBackground, which fills solid or with a vertical gradient depending on the
/// shared static Mode. PaintSelectedCell and PaintHeaderCell use fixed light colors and white lines
/// instead. The header also gets a sort arrow from the triangle helpers. DrawCellImages lays images
/// obtained through opi() along the grid's top, bottom, left and right edges.
/// </summary>
public static class CellPainter
{
	public enum PaintMode
	{
		Client,
		Office,
		Vista
	}

	/// <summary>
	/// Shared by every caller. Only Vista gives the gradient fill and the two-color choice in
	/// PaintRowCell; Client and Office take the same solid-fill path in this class.
	/// </summary>
	public static PaintMode Mode = PaintMode.Vista;

	/// <summary>
	/// Always requests the separator; whether it is drawn still depends on the selected-row test in
	/// PaintCellBackground.
	/// </summary>
	public static void PaintCell(System.Windows.Forms.DataGridViewCellPaintingEventArgs e, CustomGrid.ModDataGridView grid, System.Drawing.Color startColor, System.Drawing.Color endColor, bool highlightSelected)
	{
		PaintCellBackground(e, grid, startColor, endColor, true, highlightSelected);
	}

	public static void PaintCellBackground(System.Windows.Forms.DataGridViewCellPaintingEventArgs e, CustomGrid.ModDataGridView grid, System.Drawing.Color startColor, System.Drawing.Color endColor, bool drawSeparator, bool highlightSelected)
	{
		// The brush is built over this same rectangle, so the gradient runs exactly from the
		// cell's top edge to its bottom edge.
		System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);

		if (Mode != PaintMode.Vista)
		{
			// A solid fill uses startColor alone, so outside Vista mode endColor has no effect on
			// the result.
			e.Graphics.FillRectangle(new System.Drawing.SolidBrush(startColor), bounds);
		}
		else
		{
			e.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(bounds, startColor, endColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical), bounds);
		}

		// With no selected rows only the fill is drawn, and no separator appears on any cell.
		if (grid.SelectedRows.Count != 0)
		{
			// The separator is skipped only on the first selected row when highlighting is on. For
			// example, with row 3 selected and highlightSelected true, row 3 gets no line and row
			// 4 does.
			if (e.RowIndex != grid.SelectedRows[0].Index || highlightSelected == false)
			{
				if (drawSeparator)
				{
					System.Drawing.Pen separatorPen = new System.Drawing.Pen(System.Drawing.Color.Gainsboro, 1);
					separatorPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
					// The line sits on the last pixel column inside the cell and ends one pixel
					// above the bottom, so it stays within CellBounds. For example, a cell at Left
					// 100 with Width 80 gets its line at x = 179.
					e.Graphics.DrawLine(separatorPen, new System.Drawing.Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new System.Drawing.Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
				}
			}
		}
	}

	/// <summary>
	/// Same as PaintRowCell with highlighting turned on.
	/// </summary>
	public static void PaintCellWithSelection(System.Windows.Forms.DataGridViewCellPaintingEventArgs e, CustomGrid.ModDataGridView grid)
	{
		PaintRowCell(e, grid, true);
	}

	public static void PaintRowCell(System.Windows.Forms.DataGridViewCellPaintingEventArgs e, CustomGrid.ModDataGridView grid, bool highlightSelected)
	{
		// These defaults stay in place when no row is selected, so every row, odd or even, then
		// paints with lhz and lia.
		System.Drawing.Color startColor = grid.lhz;
		System.Drawing.Color endColor = grid.lia;

		if (grid.SelectedRows.Count != 0)
		{
			// Vista chooses a gradient pair: lid/lie for the first selected row, lib/lic for odd
			// row indexes, and lhz/lia otherwise.
			if (Mode == PaintMode.Vista)
			{
				if (e.RowIndex == grid.SelectedRows[0].Index && highlightSelected)
				{
					startColor = grid.lid;
					endColor = grid.lie;
				}
				else
				{
					// Odd indexes take the alternate pair. For example, with SelectedRows[0] at
					// index 2, rows 1 and 3 use lib/lic and row 0 keeps lhz/lia.
					if (e.RowIndex % 2 != 0)
					{
						startColor = grid.lib;
						endColor = grid.lic;
					}
				}
			}
			else
			{
				// Outside Vista only startColor decides the solid fill: lie for the selected row,
				// lia for odd rows, lhz for the rest. For example, unselected row 5 gets lia and
				// row 4 gets lhz.
				startColor = grid.lhz;
				if (e.RowIndex == grid.SelectedRows[0].Index && highlightSelected)
				{
					startColor = grid.lie;
				}
				else
				{
					if (e.RowIndex % 2 != 0)
						startColor = grid.lia;
				}
			}
		}
		// highlightSelected is passed on so that the separator is dropped on the same row that
		// received the highlight colors.
		PaintCell(e, grid, startColor, endColor, highlightSelected);
	}

	/// <summary>
	/// Builds a closed outline with the apex at the top middle and the base along the area's bottom
	/// edge. Integer division sets the apex at Width / 2, so a 6-wide area puts it 3 pixels in. The
	/// shape is filled first and outlined second, so the border lies over the fill.
	/// </summary>
	public static void DrawUpTriangle(System.Drawing.Graphics graphics, System.Drawing.Rectangle area, System.Drawing.Color fillColor, System.Drawing.Color borderColor)
	{
		System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
		path.Reset();
		path.AddLine(new System.Drawing.Point(area.Left + area.Width / 2, area.Top), new System.Drawing.Point(area.Left + area.Width, area.Top + area.Height));
		path.AddLine(new System.Drawing.Point(area.Left + area.Width, area.Top + area.Height), new System.Drawing.Point(area.Left, area.Top + area.Height));
		path.AddLine(new System.Drawing.Point(area.Left, area.Top + area.Height), new System.Drawing.Point(area.Left + area.Width / 2, area.Top));
		graphics.FillPath(new System.Drawing.SolidBrush(fillColor), path);
		graphics.DrawPath(new System.Drawing.Pen(borderColor), path);
	}

	public static void PaintSelectedCell(System.Windows.Forms.DataGridViewCellPaintingEventArgs e, CustomGrid.ModDataGridView grid)
	{
		System.Drawing.Color lineColor = System.Drawing.Color.White;
		// Both parities resolve to the same gray (240, 240, 240), so only selection changes the
		// background here, to (230, 230, 250).
		System.Drawing.Color baseRowColor = System.Drawing.Color.FromArgb(240, 240, 240);
		System.Drawing.Color selectedRowColor = System.Drawing.Color.FromArgb(230, 230, 250);
		System.Drawing.Color alternateRowColor = System.Drawing.Color.FromArgb(240, 240, 240);

		System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
		System.Drawing.Color backColor = baseRowColor; // если нечетная строка
		if (e.RowIndex % 2 != 0) backColor = alternateRowColor; // если четная строка
		// если выбрана строка
		bool rowSelected = false;
		// Selection coloring needs oph() to return true as well as a selected row, and only the
		// first selected row is matched.
		if (grid.oph())
			if (grid.SelectedRows.Count != 0)
				if (e.RowIndex == grid.SelectedRows[0].Index) { backColor = selectedRowColor; rowSelected = true; }
		// если строка не выбрана и ячейка не последняя - нарисовать линию справа
		bool drawRightLine = false;
		// The right line is drawn unless the cell is in the last visible column or its row is
		// selected, so a selected row shows no vertical dividers. The bottom line is always
		// requested.
		if (!(e.ColumnIndex == DataGridViewHelper.GetLastVisibleColumnIndex(grid) || rowSelected == true)) drawRightLine = true;

		DrawCellBorders(e.Graphics, bounds, backColor, lineColor, drawRightLine, true);
	}

	public static void PaintHeaderCell(System.Windows.Forms.DataGridViewCellPaintingEventArgs e, CustomGrid.ModDataGridView grid)
	{
		System.Drawing.Color lineColor = System.Drawing.Color.White;   // цвет линий
		System.Drawing.Color headerColor = System.Drawing.Color.FromArgb(230, 230, 230);  // цвет фона
		System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);

		e.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.White), bounds);
		System.Drawing.Color backColor = headerColor;
		e.Graphics.FillRectangle(new System.Drawing.SolidBrush(backColor), bounds);

		// линии в колонках
		if (e.ColumnIndex != DataGridViewHelper.GetLastVisibleColumnIndex(grid)) e.Graphics.DrawLine(new System.Drawing.Pen(lineColor, 1), new System.Drawing.Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new System.Drawing.Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
		// The bottom line is drawn on every header cell, including the last column, unlike the
		// right line above.
		e.Graphics.DrawLine(new System.Drawing.Pen(lineColor, 1), new System.Drawing.Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1), new System.Drawing.Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));

		// если это шапка таблицы и сортируемая колонка есть
		if (grid.Columns[e.ColumnIndex].SortMode != System.Windows.Forms.DataGridViewColumnSortMode.NotSortable)
			if (grid.Columns[e.ColumnIndex] == grid.SortedColumn)
			{

				System.Drawing.Point arrowLocation;
				System.Drawing.Size arrowSize;

				// The arrow box is 6x3 pixels, placed 10 pixels left of the right edge and 6
				// pixels above the bottom. For example, a header at Left 0, Top 0, Width 100,
				// Height 24 puts the box at (90, 18).
				arrowLocation = new System.Drawing.Point(e.CellBounds.Left + e.CellBounds.Width - 10, e.CellBounds.Top + e.CellBounds.Height - 6);
				arrowSize = new System.Drawing.Size(6, 3);
				// High-quality smoothing applies only to the arrow and is set to None afterward,
				// so later drawing on this Graphics is unsmoothed.
				e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				// The fill is translucent black (alpha 100) with a nearly transparent white border
				// (alpha 10). A SortOrder of None draws no arrow even on the sorted column.
				if (grid.SortOrder == System.Windows.Forms.SortOrder.Ascending)
				{
					DrawUpTriangle(e.Graphics, new System.Drawing.Rectangle(arrowLocation.X, arrowLocation.Y, arrowSize.Width, arrowSize.Height), System.Drawing.Color.FromArgb(100, 0, 0, 0), System.Drawing.Color.FromArgb(10, 255, 255, 255));
				}
				else
					if (grid.SortOrder == System.Windows.Forms.SortOrder.Descending)
				{
					DrawDownTriangle(e.Graphics, new System.Drawing.Rectangle(arrowLocation.X, arrowLocation.Y, arrowSize.Width, arrowSize.Height), System.Drawing.Color.FromArgb(100, 0, 0, 0), System.Drawing.Color.FromArgb(10, 255, 255, 255));
				}
				e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
			}
	}
	/// <summary>
	/// Mirror of DrawUpTriangle: the base runs along the area's top edge and the apex sits at the
	/// bottom middle, at Left + Width / 2.
	/// </summary>
	public static void DrawDownTriangle(System.Drawing.Graphics graphics, System.Drawing.Rectangle area, System.Drawing.Color fillColor, System.Drawing.Color borderColor)
	{
		System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
		path.Reset();
		path.AddLine(new System.Drawing.Point(area.Left, area.Top), new System.Drawing.Point(area.Left + area.Width, area.Top));
		path.AddLine(new System.Drawing.Point(area.Left + area.Width, area.Top), new System.Drawing.Point(area.Left + area.Width / 2, area.Top + area.Height));
		path.AddLine(new System.Drawing.Point(area.Left + area.Width / 2, area.Top + area.Height), new System.Drawing.Point(area.Left, area.Top));
		graphics.FillPath(new System.Drawing.SolidBrush(fillColor), path);
		graphics.DrawPath(new System.Drawing.Pen(borderColor), path);
	}

	/// <summary>
	/// Paints white and then backColor over the whole area, so a translucent backColor blends with
	/// white rather than with earlier pixels. Both lines sit on the last pixel column or row inside
	/// the area.
	/// </summary>
	public static void DrawCellBorders(System.Drawing.Graphics graphics, System.Drawing.Rectangle area, System.Drawing.Color backColor, System.Drawing.Color lineColor, bool drawRightLine, bool drawBottomLine)
	{
		graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.White), area);
		graphics.FillRectangle(new System.Drawing.SolidBrush(backColor), area);
		if (drawRightLine) graphics.DrawLine(new System.Drawing.Pen(lineColor, 1), new System.Drawing.Point(area.Left + area.Width - 1, area.Top), new System.Drawing.Point(area.Left + area.Width - 1, area.Top + area.Height - 1));
		if (drawBottomLine) graphics.DrawLine(new System.Drawing.Pen(lineColor, 1), new System.Drawing.Point(area.Left, area.Top + area.Height - 1), new System.Drawing.Point(area.Left + area.Width - 1, area.Top + area.Height - 1));
	}

	/// <summary>
	/// Runs four independent passes, each gated by a flag from opi(): top, bottom, left and right
	/// edges. Each pass draws an optional start image and an optional end image, then repeats a
	/// filler image at one-pixel steps across the span between them. Top and bottom images go
	/// through ImageProcessor.OffsetRgbChannels when opn() or opr() is nonzero; side images are
	/// drawn unchanged.
	/// </summary>
	public static void DrawCellImages(System.Drawing.Graphics graphics, CustomGrid.ModDataGridView grid)
	{
		int position;
		int left = 0;
		// The top pass spans the DisplayRectangle width; the bottom pass later resets right to
		// grid.Width.
		int right = grid.DisplayRectangle.Width;
		int top = 0;
		int bottom = grid.Height;

		// The top strip starts at the Top of opj(), not at 0.
		top = grid.opj().Top;
		if (grid.opi().opm() == true)
		{
			if (grid.opi().lir() != null)
			{
				// Each draw creates a shifted copy, and the using block disposes it immediately
				// after drawing.
				if (grid.opi().opn() != 0)
					using (System.Drawing.Image shifted = ImageProcessor.OffsetRgbChannels(grid.opi().lir(), grid.opi().opn()))
						graphics.DrawImage(shifted, new System.Drawing.Rectangle(left, top, grid.opi().lir().Width, grid.opi().lir().Height));
				else
					graphics.DrawImage(grid.opi().lir(), new System.Drawing.Rectangle(left, top, grid.opi().lir().Width, grid.opi().lir().Height));
				// The filler starts after the left image. For example, with a 12-wide left image
				// the filler starts at x = 12.
				left += grid.opi().lir().Width;
			}
			if (grid.opi().lis() != null)
			{
				if (grid.opi().opn() != 0)
					using (System.Drawing.Image shifted = ImageProcessor.OffsetRgbChannels(grid.opi().lis(), grid.opi().opn()))
						graphics.DrawImage(shifted, new System.Drawing.Rectangle(right - grid.opi().lis().Width, top, grid.opi().lis().Width, grid.opi().lis().Height));
				else
					graphics.DrawImage(grid.opi().lis(), new System.Drawing.Rectangle(right - grid.opi().lis().Width, top, grid.opi().lis().Width, grid.opi().lis().Height));
				// The extra 1 makes the filler's last start position fall one pixel short of the
				// right image. For example, with right 500 and a 12-wide image, the image is drawn
				// at 488 and the filler stops at 487.
				right -= grid.opi().lis().Width + 1;
			}
			if (grid.opi().liq() != null)
			{
				// The filler is drawn at every x from left to right inclusive, so copies wider
				// than one pixel overlap.
				for (position = left; position <= right; position++)
				{
					if (grid.opi().opn() != 0)
						using (System.Drawing.Image shifted = ImageProcessor.OffsetRgbChannels(grid.opi().liq(), grid.opi().opn()))
							graphics.DrawImage(shifted, new System.Drawing.Rectangle(position, top, grid.opi().liq().Width, grid.opi().liq().Height));
					else
						graphics.DrawImage(grid.opi().liq(), new System.Drawing.Rectangle(position, top, grid.opi().liq().Width, grid.opi().liq().Height));
				}
			}
		}

		left = 0;
		right = grid.Width;
		if (grid.opi().opq() == true)
		{
			if (grid.opi().lix() != null)
			{
				// Each bottom image computes its own top so that its lower edge meets the grid's
				// bottom.
				top = grid.Height - grid.opi().lix().Height;
				if (grid.opi().opr() != 0)
					using (System.Drawing.Image shifted = ImageProcessor.OffsetRgbChannels(grid.opi().lix(), grid.opi().opr()))
						graphics.DrawImage(shifted, new System.Drawing.Rectangle(grid.Left, top, grid.opi().lix().Width, grid.opi().lix().Height));
				else
					graphics.DrawImage(grid.opi().lix(), new System.Drawing.Rectangle(grid.Left, top, grid.opi().lix().Width, grid.opi().lix().Height));
				left += grid.opi().lix().Width;
			}
			if (grid.opi().liy() != null)
			{
				top = grid.Height - grid.opi().liy().Height;
				if (grid.opi().opr() != 0)
					using (System.Drawing.Image shifted = ImageProcessor.OffsetRgbChannels(grid.opi().liy(), grid.opi().opr()))
						graphics.DrawImage(shifted, new System.Drawing.Rectangle(right - grid.opi().liy().Width, top, grid.opi().liy().Width, grid.opi().liy().Height));
				else
					graphics.DrawImage(grid.opi().liy(), new System.Drawing.Rectangle(right - grid.opi().liy().Width, top, grid.opi().liy().Width, grid.opi().liy().Height));
				right -= grid.opi().liy().Width + 1;
			}
			if (grid.opi().liw() != null)
			{
				top = grid.Height - grid.opi().liw().Height;
				for (position = left; position <= right; position++)
				{
					if (grid.opi().opr() != 0)
						using (System.Drawing.Image shifted = ImageProcessor.OffsetRgbChannels(grid.opi().liw(), grid.opi().opr()))
							graphics.DrawImage(shifted, new System.Drawing.Rectangle(position, top, grid.opi().liw().Width, grid.opi().liw().Height));
					else
						graphics.DrawImage(grid.opi().liw(), new System.Drawing.Rectangle(position, top, grid.opi().liw().Width, grid.opi().liw().Height));
				}
			}
		}

		// The side passes count vertically from 0 to grid.Height and do not apply the opn() or
		// opr() channel offset.
		top = 0;
		bottom = grid.Height;
		if (grid.opi().lin() == true)
		{
			if (grid.opi().lio() != null)
			{
				graphics.DrawImage(grid.opi().lio(), new System.Drawing.Rectangle(grid.Left, grid.Top, grid.opi().lio().Width, grid.opi().lio().Height));
				top += grid.opi().lio().Height;
			}
			if (grid.opi().lip() != null)
			{
				graphics.DrawImage(grid.opi().lip(), new System.Drawing.Rectangle(grid.Left, grid.Top + grid.Height - grid.opi().lip().Height, grid.opi().lip().Width, grid.opi().lip().Height));
				// Same one-pixel trim as the horizontal passes. For example, Height 300 with a
				// 20-tall bottom image stops the filler at 279.
				bottom -= grid.opi().lip().Height + 1;
			}
			if (grid.opi().opl() != null)
			{
				for (position = top; position <= bottom; position++)
				{
					graphics.DrawImage(grid.opi().opl(), new System.Drawing.Rectangle(grid.Left, position, grid.opi().opl().Width, grid.opi().opl().Height));
				}
			}
		}

		top = 0;
		bottom = grid.Height;
		if (grid.opi().opo() == true)
		{
			if (grid.opi().liu() != null)
			{
				// Right-side images are aligned by subtracting their own width from grid.Width.
				graphics.DrawImage(grid.opi().liu(), new System.Drawing.Rectangle(grid.Width - grid.opi().liu().Width, grid.Top, grid.opi().liu().Width, grid.opi().liu().Height));
				top += grid.opi().liu().Height;
			}
			if (grid.opi().liv() != null)
			{
				graphics.DrawImage(grid.opi().liv(), new System.Drawing.Rectangle(grid.Width - grid.opi().liv().Width, grid.Height - grid.opi().liv().Height, grid.opi().liv().Width, grid.opi().liv().Height));
				bottom -= grid.opi().liv().Height + 1;
			}
			if (grid.opi().lit() != null)
			{
				for (position = top; position <= bottom; position++)
				{
					graphics.DrawImage(grid.opi().lit(), new System.Drawing.Rectangle(grid.Width - grid.opi().lit().Width, position, grid.opi().lit().Width, grid.opi().lit().Height));
				}
			}
		}
	}
}
