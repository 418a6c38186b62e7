/*
 * Static helpers that custom-draw DataGridView cells inside a CellPainting handler, drawing
 * straight onto e.Graphics with colors the caller supplies. Two methods paint a padded, bordered
 * highlight box and return whether the painted row is the selected one. Another paints zebra
 * stripes, with the current row taking priority. The last two draw text and a framed, shadowed
 * image at caller-given offsets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class DataGridCellPainter
{
    public static bool PaintCellByRowIndex(DataGridViewCellPaintingEventArgs e, int rowIndex, Color backColor, Color selectedFillColor, Color selectedBorderColor, int padding)
    {
        bool isSelected = false;
        SolidBrush fillBrush = new SolidBrush(backColor);
        Pen borderPen = new Pen(backColor);
        bool result;
        // The highlight colors apply only when the painted row equals the rowIndex argument; every
        // other row gets backColor for both the fill and the border.
        bool notSelected = e.RowIndex != rowIndex;
        if (!notSelected)
        {
            fillBrush.Color = selectedFillColor;
            borderPen.Color = selectedBorderColor;
            isSelected = true;
        }
        // The whole cell is cleared to backColor first, so the padding margin around the inset box
        // shows the plain background. For a 100x20 cell at (0,0) with padding 2, the box is
        // (2,2,96,16).
        e.Graphics.FillRectangle(new SolidBrush(backColor), e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
        e.Graphics.FillRectangle(fillBrush, e.CellBounds.Left + padding, e.CellBounds.Top + padding, e.CellBounds.Width - (padding * 2), e.CellBounds.Height - (padding * 2));
        e.Graphics.DrawRectangle(borderPen, e.CellBounds.Left + padding, e.CellBounds.Top + padding, e.CellBounds.Width - (padding * 2), e.CellBounds.Height - (padding * 2));
        fillBrush.Dispose();
        borderPen.Dispose();
        result = isSelected;
        return result;
    }

    public static bool PaintCellByCurrentRow(DataGridViewCellPaintingEventArgs e, DataGridView grid, Color backColor, Color selectedFillColor, Color selectedBorderColor, int padding)
    {
        bool isSelected = false;
        SolidBrush fillBrush = new SolidBrush(backColor);
        Pen borderPen = new Pen(backColor);
        Rectangle rowBounds;
        bool result;
        bool notSelected = e.RowIndex != grid.CurrentRow.Index;
        if (!notSelected)
        {
            fillBrush.Color = selectedFillColor;
            borderPen.Color = selectedBorderColor;
            isSelected = true;
        }
        // The box spans the grid's display width instead of one cell, so each cell in the row
        // repaints one full-row bar. The width is reduced by 1 because DrawRectangle draws one
        // pixel beyond its width.
        rowBounds = new Rectangle(grid.DisplayRectangle.Left, e.CellBounds.Top, grid.DisplayRectangle.Width - 1, e.CellBounds.Height);
        e.Graphics.FillRectangle(new SolidBrush(backColor), rowBounds.Left, rowBounds.Top, rowBounds.Width, rowBounds.Height);
        e.Graphics.FillRectangle(fillBrush, rowBounds.Left + padding, rowBounds.Top + padding, rowBounds.Width - (padding * 2), rowBounds.Height - (padding * 2));
        e.Graphics.DrawRectangle(borderPen, rowBounds.Left + padding, rowBounds.Top + padding, rowBounds.Width - (padding * 2), rowBounds.Height - (padding * 2));
        fillBrush.Dispose();
        borderPen.Dispose();
        result = isSelected;
        return result;
    }

    public static void PaintStripedCell(DataGridViewCellPaintingEventArgs e, DataGridView grid, Color oddRowColor, Color evenRowColor, Color currentRowColor)
    {
        Color cellColor = oddRowColor;
        Rectangle cellBounds;
        // Row 0 and other even rows get evenRowColor. The current-row check comes afterwards, so
        // it overrides the stripe color.
        bool condition = e.RowIndex % 2 != 0;
        if (!condition)
        {
            cellColor = evenRowColor;
        }
        condition = e.RowIndex != grid.CurrentRow.Index;
        if (!condition)
        {
            cellColor = currentRowColor;
        }
        cellBounds = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
        e.Graphics.FillRectangle(new SolidBrush(cellColor), cellBounds);
        // The outline uses the fill color, so it does not show as a separate border.
        e.Graphics.DrawRectangle(new Pen(cellColor), cellBounds);
    }

    public static void PaintCellText(DataGridViewCellPaintingEventArgs e, string text, Font font, Color textColor, int x, int y)
    {
        // Height is measured with the unscaled font, while drawing uses the scaled font. The
        // layout width runs from x to the cell width plus 5; for example, width 100 and x 10 give
        // 95.
        SizeF textSize = e.Graphics.MeasureString(text, font);
        e.Graphics.DrawString(text, FontScaling.ScaleFont(e.Graphics, font), new SolidBrush(textColor), new RectangleF((float) x, (float) y, (float) ((e.CellBounds.Width - x) + 5), textSize.Height));
    }

    public static void PaintCellImageWithBorder(DataGridViewCellPaintingEventArgs e, Image image, int x, int y, int padding, Color borderColor)
    {
        // The frame sits 3 pixels in from x,y to leave room for the shadow. For a 16x16 image with
        // padding 2, the frame is 21x21 at x+3, the shadow is 23x23 at x+1, and the image lands at
        // x+6.
        int frameX = x + 3;
        int frameY = y + 3;
        int frameWidth = (image.Width + (padding * 2)) + 1;
        int frameHeight = (image.Height + (padding * 2)) + 1;
        e.Graphics.DrawImage(ShadowRenderer.CreateShadowImage(Color.Gray, new Size(3, 3), frameWidth + 2, frameHeight + 2), x + 1, y + 1);
        e.Graphics.DrawRectangle(new Pen(borderColor, 1f), frameX, frameY, frameWidth, frameHeight);
        e.Graphics.DrawRectangle(new Pen(Color.White, 1f), frameX + 1, frameY + 1, frameWidth - 2, frameHeight - 2);
        e.Graphics.DrawImage(image, (frameX + padding) + 1, (frameY + padding) + 1);
    }
}
