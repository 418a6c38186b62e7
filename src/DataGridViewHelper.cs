/*
 * Static helpers for WinForms DataGridView grids: reading and selecting rows by an integer key
 * column, showing, ordering, sizing and sorting columns, styling headers, and painting cell
 * backgrounds from CellPainting handlers. GetSelectedRowKey and SelectRowByKey use the same column
 * name from the resource table, so a key read from the selected row can be passed back to select
 * that row again. ShowColumns first calls HideAllColumns, then reveals columns from a definition
 * list in array order. The painting methods only fill backgrounds and draw grid lines, leaving
 * content and args.Handled to the caller. No state is kept between calls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

sealed public class DataGridViewHelper
{
    /// <summary>  
    /// Value of the selected cell  
    /// </summary>  
    /// <param name="grid"></param>  
    /// <param name="columnName"></param>  
    /// <returns></returns>  
    static public Object GetCellValue(System.Windows.Forms.DataGridView grid, string columnName)
    {
        // Goes through the grid's binding context rather than its selection, so the result is the
        // data source's current position; the cast holds only when DataSource and DataMember
        // resolve to a list.
        CurrencyManager manager = (System.Windows.Forms.CurrencyManager)grid.BindingContext[grid.DataSource, grid.DataMember];
        // Current must be a DataRowView, so the grid has to be bound to a DataTable, a DataView or
        // a DataSet member; other list items make this cast throw.
        System.Data.DataRowView rowView = (System.Data.DataRowView)manager.Current;
        // Reads the underlying DataRow, so columnName is a DataTable column name rather than a
        // grid column name, and a DBNull comes back as is.
        return rowView.Row[columnName];
    }

    static public int GetSelectedRowKey(System.Windows.Forms.DataGridView grid)
    {
        // Returns -1 when no whole row is selected.
        return GetSelectedCellInt(grid, ResourceStrings.kzw(825008235));
    }

    /// <summary>  
    /// Integer value of the indicated cell in the selected row  
    /// </summary>  
    /// <param name="grid"></param>  
    /// <param name="columnName"></param>  
    /// <returns></returns>  
    static public int GetSelectedCellInt(System.Windows.Forms.DataGridView grid, string columnName)
    {
        // -1 means no key: it stays when SelectedRows is empty (for example in cell-selection
        // mode) or when the cell holds DBNull.
        int value = -1;
        int result;
        bool hasSelection = grid.SelectedRows.Count > 0;
        if (hasSelection)
        {
            // Only the first entry of SelectedRows is read. A null cell value passes this test,
            // and Convert.ToInt32 turns it into 0.
            bool hasValue = grid.SelectedRows[0].Cells[columnName].Value != System.DBNull.Value;
            if (hasValue)
            {
                value = Convert.ToInt32(grid.SelectedRows[0].Cells[columnName].Value);
            }
        }

        result = value;
        return result;
    }

    // Select the row corresponding to the indicated Id  
    static public bool SelectRowByKey(System.Windows.Forms.DataGridView grid, int key)
    {
        // Searches the same key column that GetSelectedRowKey reads.
        return SelectRowByKeyColumn(grid, ResourceStrings.kzw(825008235), key);
    }

    /// <summary>  
    /// Select the row corresponding to the indicated Id  
    /// </summary>  
    /// <param name="grid"></param>  
    /// <param name="columnName"></param>  
    /// <param name="key"></param>  
    static public bool SelectRowByKeyColumn(System.Windows.Forms.DataGridView grid, string columnName, int key)
    {
        bool found = false;
        int rowIndex = -1;

        // Advances rowIndex until it either reaches the last row (Rows.Count - 1) or finds a
        // match; the last row itself is only tested after the loop. Example: with keys 5, 7, 9 and
        // key 8, the loop stops at rowIndex 2 without comparing that row. An empty grid stops at 0
        // without reading any cell, because the first condition fails first.
        for (; ; )
        {
            rowIndex++;
            // Every row checked here must hold a value that Convert.ToInt32 accepts; DBNull or
            // non-numeric text throws.
            bool keepSearching = rowIndex < grid.Rows.Count - 1 && !(Convert.ToInt32(grid.Rows[rowIndex].Cells[columnName].Value) == key);
            if (!keepSearching)
            {
                break;
            }
        }

        // This is false only when the grid has no rows (0 compared against -1); the current cell
        // is then left alone and false is returned.
        bool check = rowIndex <= grid.Rows.Count - 1;
        if (check)
        {
            check = Convert.ToInt32(grid.Rows[rowIndex].Cells[columnName].Value) == key;
            if (check)
            {
                // Makes the row current at the first column of the scrolling area, which also
                // brings the row into view; with keys 5, 7, 9 and key 7 this is row 1.
                grid.CurrentCell = grid.Rows[rowIndex].Cells[grid.FirstDisplayedScrollingColumnIndex];
                found = true;
            }
            else
            {
                // On a miss the first row becomes current, so the caller sees row 0 selected
                // together with a false result.
                grid.CurrentCell = grid.Rows[0].Cells[grid.FirstDisplayedScrollingColumnIndex];
            }
        }

        return found;
    }

    /// <summary>  
    /// Return string the order in which the columns are sorted  
    /// </summary>  
    /// <param name="grid"></param>  
    /// <returns></returns>  
    static public string GetSortDirectionName(System.Windows.Forms.DataGridView grid)
    {
        string result;
        // Ascending and Descending each map to their own resource string; SortOrder.None gives an
        // empty string.
        bool check = grid.SortOrder == System.Windows.Forms.SortOrder.Ascending;
        if (check)
        {
            result = ResourceStrings.kzw(824997972);
        }
        else
        {
            check = grid.SortOrder == System.Windows.Forms.SortOrder.Descending;
            if (check)
            {
                result = ResourceStrings.kzw(824997801);
            }
            else
            {
                result = string.Empty;
            }
        }

        return result;
    }

    /// <summary>  
    /// Activar sorting de columns.  
    /// </summary>  
    /// <param name="grid"></param>  
    static public void EnableColumnSorting(System.Windows.Forms.DataGridView grid)
    {
        SetColumnsSortMode(grid, true);
    }

    static public void SetColumnsSortMode(System.Windows.Forms.DataGridView grid, bool sortable)
    {
        // Programmatic reserves room for a sort glyph, but a header click does not sort; code must
        // call Sort itself. NotSortable turns sorting off. Only columns present now are changed.
        foreach (System.Windows.Forms.DataGridViewColumn column in grid.Columns)
        {
            bool check = sortable;
            if (check)
            {
                column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            }
            else
            {
                column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
        }
    }

    static public void SetHeaderAlignment(System.Windows.Forms.DataGridView grid, System.Windows.Forms.DataGridViewContentAlignment alignment)
    {
        foreach (System.Windows.Forms.DataGridViewColumn column in grid.Columns)
        {
            column.HeaderCell.Style.Alignment = alignment;
        }
    }

    static public void SetHeaderFont(System.Windows.Forms.DataGridView grid, System.Drawing.Font font)
    {
        foreach (System.Windows.Forms.DataGridViewColumn column in grid.Columns)
        {
            // The same Font instance is assigned to every header style; it is neither copied nor
            // disposed here, so the caller keeps it alive while the grid uses it.
            column.HeaderCell.Style.Font = font;
        }
    }

    /// <summary>  
    /// Mostramos todas las columns  
    /// </summary>  
    /// <param name="grid"></param>  
    static public void ShowAllColumns(System.Windows.Forms.DataGridView grid)
    {
        foreach (System.Windows.Forms.DataGridViewColumn column in grid.Columns)
        {
            bool hidden = !column.Visible;
            if (hidden)
            {
                column.Visible = true;
            }
        }
    }

    /// <summary>  
    /// Hide all columns  
    /// </summary>  
    /// <param name="grid"></param>  
    static public void HideAllColumns(System.Windows.Forms.DataGridView grid)
    {
        // A null grid, or a grid without columns, is left untouched.
        bool check = grid != null;
        if (check)
        {
            check = grid.Columns.Count > 0;

            if (check)
            {
                // Defaults to 0; the loop replaces it with the Index of the leftmost displayed
                // column (DisplayIndex 0), because display order and Index can differ once columns
                // are reordered.
                int firstIndex = 0;
                // Display the first column  
                foreach (System.Windows.Forms.DataGridViewColumn column in grid.Columns)
                {
                    bool isFirst = column.DisplayIndex == 0;

                    if (isFirst)
                    {
                        firstIndex = column.Index;
                        break;
                    }
                }
                // The scroll happens before hiding because FirstDisplayedScrollingColumnIndex only
                // accepts a visible, non-frozen column; a frozen leftmost column skips the scroll.
                check = !grid.Columns[firstIndex].Frozen;
                if (check)
                {
                    grid.FirstDisplayedScrollingColumnIndex = firstIndex;
                }

                // Hide the columns  
                foreach (System.Windows.Forms.DataGridViewColumn column in grid.Columns)
                {
                    column.Visible = false;
                }
            }
        }
    }

    static public void SetHeaderFontDefault(System.Windows.Forms.DataGridView grid, System.Drawing.Font font)
    {
        // Passes keepHeaders false, so the font goes to every column's cells and the headers are
        // reset to a fixed 24-pixel height with the resource-named font at 9 points bold.
        ConfigureHeaders(grid, font, false);
    }

    /// <summary>  
    /// Change the default font of the cells  
    /// </summary>  
    /// <param name="grid"></param>  
    /// <param name="font"></param>  
    /// <param name="keepHeaders"></param>  
    static public void ConfigureHeaders(System.Windows.Forms.DataGridView grid, System.Drawing.Font font, bool keepHeaders)
    {
        foreach (System.Windows.Forms.DataGridViewColumn column in grid.Columns)
        {
            column.DefaultCellStyle.Font = font;
        }

        bool check = keepHeaders;
        if (!check)
        {
            // Resizing is disabled before the height is set so that automatic header sizing does
            // not replace the 24 pixels. A new header Font is created on each call.
            grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = 24;
            grid.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 9F, System.Drawing.FontStyle.Bold);
        }
    }

    static public void SetHeaderHeight(System.Windows.Forms.DataGridView grid, System.Drawing.Font font, int height)
    {
        // Same order as in ConfigureHeaders, so the given height is kept; unlike that method, the
        // cells' fonts are not touched.
        grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        grid.ColumnHeadersHeight = height;
        grid.ColumnHeadersDefaultCellStyle.Font = font;
    }

    /// <summary>  
    /// Index of the first visible column, in display order  
    /// </summary>  
    /// <param name="grid"></param>  
    /// <returns></returns>  
    static public int GetFirstVisibleColumnIndex(System.Windows.Forms.DataGridView grid)
    {
        // Stays -1 when no column is visible or when hdd rejects the picked value.
        int result = -1;
        LineFile lines = new LineFile();
        //-- Save order by index, column  
        for (int index = 0; index <= grid.Columns.Count - 1; index++)
        {
            bool visible = grid.Columns[index].Visible;
            if (visible)
            {
                // Each line starts with the column's DisplayIndex and ends with its Index, joined
                // by a resource separator. The lines are then sorted, the first one goes through
                // GetValueAt, and the result is converted only if hdd accepts it.
                lines.Lines.Add(grid.Columns[index].DisplayIndex.ToString() + ResourceStrings.kzw(825020962) + index.ToString());
            }
        }

        bool isNumber;
        if (lines.Lines.Count > 0)
        {
            lines.SortLines();
            string value = lines.GetValueAt(0);

            isNumber = TextHelper.hdd(value);
            if (isNumber)
            {
                result = Convert.ToInt32(value);
            }
        }

        // The LineFile is disposed after the value is read.
        lines.Dispose();
        return result;
    }

    /// <summary>  
    /// Index of the last visible column, in display order  
    /// </summary>  
    /// <param name="grid"></param>  
    /// <returns></returns>  
    static public int GetLastVisibleColumnIndex(System.Windows.Forms.DataGridView grid)
    {
        int result = -1;
        LineFile lines = new LineFile();
        //-- Save order by index, column  
        for (int index = 0; index <= grid.Columns.Count - 1; index++)
        {
            bool visible = grid.Columns[index].Visible;
            if (visible)
            {
                lines.Lines.Add(grid.Columns[index].DisplayIndex.ToString() + ResourceStrings.kzw(825020962) + index.ToString());
            }
        }

        bool isNumber;
        if (lines.Lines.Count > 0)
        {
            lines.SortLines();
            // Same as GetFirstVisibleColumnIndex except that the last sorted line is used; the
            // Count > 0 test keeps GetValueAt from being called with -1.
            string value = lines.GetValueAt(lines.Lines.Count - 1);

            isNumber = TextHelper.hdd(value);
            if (isNumber)
            {
                result = Convert.ToInt32(value);
            }
        }

        lines.Dispose();
        return result;
    }

    /// <summary>  
    /// sameDataSet identify visible columns, arrangement and width, using a string array  
    /// </summary>  
    /// <param name="grid"></param>  
    /// <param name="columns"></param>  
    static public void ShowColumns(System.Windows.Forms.DataGridView grid, string[] columns)
    {
        // Any exception, such as a width that Convert.ToInt32 cannot parse, is shown in a message
        // box with a resource caption and then swallowed; columns handled before it keep their new
        // state, and the rest stay hidden.
        try
        {
            // Hide all.  
            HideAllColumns(grid);
            // Redraw visible ones, in order and respecting size.  
            int displayIndex = 0;

            // HideAllColumns has already run, so every column not named in the array stays hidden,
            // and displayIndex hands out 0, 1, 2 and so on in array order.
            bool check = grid.Columns.Count > 0;
            if (check)
            {
                foreach (string item in columns)
                {
                    string definition = item;
                    string header = string.Empty;
                    // An entry may carry header text between two copies of a resource delimiter:
                    // the result of hdb becomes the header, and the delimiter, header and
                    // delimiter are then cut out of the definition.
                    check = definition.IndexOf(ResourceStrings.kzw(824990603)) > -1;
                    if (check)
                    {
                        header = TextHelper.hdb(definition, ResourceStrings.kzw(824990603));
                        definition = definition.Replace(ResourceStrings.kzw(824990603) + header + ResourceStrings.kzw(824990603), string.Empty);
                    }
                    string columnName = definition;
                    int width = -1;
                    // When the width marker is present, ':' becomes '=' and the text is given to
                    // hdz for the name and to hea for the width, which must convert to int.
                    // Without the marker the whole remaining text is the name, and width stays -1,
                    // which keeps the current width.
                    check = definition.IndexOf(ResourceStrings.kzw(824976143)) > -1;
                    if (check)
                    {
                        columnName = TextHelper.DisplayNameFormatter.hdz(definition.Replace(':', '='));
                        width = Convert.ToInt32(TextHelper.DisplayNameFormatter.hea(definition.Replace(':', '=')));
                    }

                    // Names the grid lacks are skipped without using a display index; for entries
                    // A, a missing X, and B, A gets DisplayIndex 0 and B gets 1.
                    check = grid.Columns.Contains(columnName);
                    if (check)
                    {
                        grid.Columns[columnName].Visible = true;
                        grid.Columns[columnName].DisplayIndex = displayIndex;
                        check = width != -1;
                        if (check)
                        {
                            grid.Columns[columnName].Width = width;
                        }

                        // An empty header leaves the column's existing HeaderText.
                        check = header != string.Empty;
                        if (check)
                        {
                            grid.Columns[columnName].HeaderText = header;
                        }

                        displayIndex++;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message, ResourceStrings.kzw(824976774), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>  
    /// Asigna el width de la columna indicada respecto del original, dejando entrever la correspondiente al formulario.  
    /// </summary>  
    /// <param name="grid">DataGrid que se utiliza.</param>  
    /// <param name="columnName">Nombre de la columna a modificar.</param>  
    static public void FitColumnWidth(System.Windows.Forms.DataGridView grid, string columnName)
    {
        // Does nothing while the grid is hidden.
        bool check = grid.Visible;
        if (check)
        {
            // Starts at 1, and the + 1 below cancels it, so the target is DisplayRectangle.Width
            // minus the widths of the other visible columns. Example: a 500-pixel area with other
            // columns at 120 and 80 gives otherWidths 201 and a width of 300, or 298 with a
            // FixedSingle border.
            int otherWidths = 1;
            // suma de los anchos de  
            // las demas columnas visibles  
            check = grid.Columns.Count > 0;
            if (check)
            {
                foreach (System.Windows.Forms.DataGridViewColumn column in grid.Columns)
                {
                    check = column.Name != columnName && column.Visible;
                    if (check)
                    {
                        otherWidths += column.Width;
                    }
                }

                // columnName must exist, since the indexer returns null otherwise, and the result
                // must not fall below the column's MinimumWidth or the Width setter throws; this
                // happens when the other columns already fill the area.
                grid.Columns[columnName].Width = grid.DisplayRectangle.Width - otherWidths + 1;

                check = grid.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle;
                if (check)
                {
                    grid.Columns[columnName].Width = grid.Columns[columnName].Width - 2;
                }
            }
        }
    }

    //-- Paint   
    // ColumnHeader  
    static public void PaintGradientCell(System.Windows.Forms.DataGridView grid, System.Windows.Forms.DataGridViewCellPaintingEventArgs args, Color topStart, Color topEnd, Color bottomStart, Color bottomEnd)
    {
        // Top half of the cell. With grid lines the width is one pixel short to leave room for the
        // right-hand line; with CellBorderStyle None it is one pixel wider than the cell. Example:
        // a 100x20 cell with grid lines gives 99x10 at Top.
        Rectangle topRect = new Rectangle(args.CellBounds.Left, args.CellBounds.Top, args.CellBounds.Width - (grid.CellBorderStyle != System.Windows.Forms.DataGridViewCellBorderStyle.None ? 1 : -1), args.CellBounds.Height / 2);
        // The bottom half starts at Top + Height / 2 and loses one more pixel for the bottom line
        // when lines are on; for the same cell this is 99x9 at Top + 10, leaving row Top + 19 for
        // the line.
        Rectangle bottomRect = new Rectangle(args.CellBounds.Left, args.CellBounds.Top + args.CellBounds.Height / 2, args.CellBounds.Width - (grid.CellBorderStyle != System.Windows.Forms.DataGridViewCellBorderStyle.None ? 1 : -1), args.CellBounds.Height / 2 - (grid.CellBorderStyle == System.Windows.Forms.DataGridViewCellBorderStyle.None ? 0 : 1));

        // Each half has its own vertical gradient, so the two colour pairs can differ and give a
        // split look. The brushes are created anew on each call.
        args.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(topRect, topStart, topEnd, System.Drawing.Drawing2D.LinearGradientMode.Vertical), topRect);
        args.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(bottomRect, bottomStart, bottomEnd, System.Drawing.Drawing2D.LinearGradientMode.Vertical), bottomRect);

        // Grid lines are drawn in GridColor along the right edge (x = Left + Width - 1) and the
        // bottom edge (y = Top + Height - 1). The method sets no args.Handled, so the caller
        // decides whether default painting still follows.
        bool hasBorder = grid.CellBorderStyle != System.Windows.Forms.DataGridViewCellBorderStyle.None;
        if (hasBorder)
        {
            args.Graphics.DrawLine(new System.Drawing.Pen(grid.GridColor), new System.Drawing.Point(args.CellBounds.Left + args.CellBounds.Width - 1, args.CellBounds.Top), new System.Drawing.Point(args.CellBounds.Left + args.CellBounds.Width - 1, args.CellBounds.Top + args.CellBounds.Height));
            args.Graphics.DrawLine(new System.Drawing.Pen(grid.GridColor), new System.Drawing.Point(args.CellBounds.Left, args.CellBounds.Top + args.CellBounds.Height - 1), new System.Drawing.Point(args.CellBounds.Left + args.CellBounds.Width - 1, args.CellBounds.Top + args.CellBounds.Height - 1));
        }
    }

    // Cells  
    static public void PaintCellBackground(System.Windows.Forms.DataGridView grid, System.Windows.Forms.DataGridViewCellPaintingEventArgs args, bool useSelectionColor, bool solidBackground)
    {
        System.Drawing.Color color = args.CellStyle.BackColor;
        bool isSelected = false;
        // The selection colour is used only when useSelectionColor is set and the painted row is
        // the first entry of SelectedRows.
        bool check = grid.SelectedRows.Count > 0 && useSelectionColor;
        if (check)
        {
            check = args.RowIndex == grid.SelectedRows[0].Index;
            if (check)
            {
                color = args.CellStyle.SelectionBackColor;
                isSelected = true;
            }
        }

        Rectangle fillRect = new Rectangle(args.CellBounds.Left, args.CellBounds.Top, args.CellBounds.Width - (grid.CellBorderStyle != System.Windows.Forms.DataGridViewCellBorderStyle.None ? 1 : -1), args.CellBounds.Height - (grid.CellBorderStyle == System.Windows.Forms.DataGridViewCellBorderStyle.None ? 0 : 1));
        // The brush area starts one pixel above the cell and is two pixels taller, so the fill
        // shows a slightly inner part of the colour ramp.
        Rectangle brushRect = new Rectangle(args.CellBounds.Left, args.CellBounds.Top - 1, args.CellBounds.Width - (grid.CellBorderStyle != System.Windows.Forms.DataGridViewCellBorderStyle.None ? 1 : -1), args.CellBounds.Height + 2);

        // A selected row always gets the gradient, and so does any row when solidBackground is
        // false; only an unselected row with solidBackground true gets a flat fill.
        check = solidBackground != false && isSelected == false;
        if (!check)
        {
            // The ramp runs from OffsetColorChannels(color, 30) at the top to
            // OffsetColorChannels(color, -50) at the bottom.
            args.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(brushRect, UiHelpers.OffsetColorChannels(color, 30), UiHelpers.OffsetColorChannels(color, -50), System.Drawing.Drawing2D.LinearGradientMode.Vertical), fillRect);
        }
        else
        {
            args.Graphics.FillRectangle(new System.Drawing.SolidBrush(color), fillRect);
        }

        check = grid.CellBorderStyle != System.Windows.Forms.DataGridViewCellBorderStyle.None;
        if (check)
        {
            args.Graphics.DrawLine(new System.Drawing.Pen(grid.GridColor), new System.Drawing.Point(args.CellBounds.Left + args.CellBounds.Width - 1, args.CellBounds.Top), new System.Drawing.Point(args.CellBounds.Left + args.CellBounds.Width - 1, args.CellBounds.Top + args.CellBounds.Height));
            args.Graphics.DrawLine(new System.Drawing.Pen(grid.GridColor), new System.Drawing.Point(args.CellBounds.Left, args.CellBounds.Top + args.CellBounds.Height - 1), new System.Drawing.Point(args.CellBounds.Left + args.CellBounds.Width - 1, args.CellBounds.Top + args.CellBounds.Height - 1));
        }
    }

    static public void PaintSolidCell(System.Windows.Forms.DataGridView grid, System.Windows.Forms.DataGridViewCellPaintingEventArgs args, bool useSelectionColor)
    {
        System.Drawing.Color color = args.CellStyle.BackColor;
        bool check = grid.SelectedRows.Count > 0 && useSelectionColor;
        if (check)
        {
            check = args.RowIndex == grid.SelectedRows[0].Index;
            if (check)
            {
                color = args.CellStyle.SelectionBackColor;
            }
        }

        System.Drawing.Graphics graphics = args.Graphics;
        System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(color);
        // Without grid lines the fill width matches the cell exactly, instead of being one pixel
        // wider as in the gradient methods.
        Rectangle fillRect = new Rectangle(args.CellBounds.Left, args.CellBounds.Top, args.CellBounds.Width - (grid.CellBorderStyle != System.Windows.Forms.DataGridViewCellBorderStyle.None ? 1 : 0), args.CellBounds.Height - (grid.CellBorderStyle == System.Windows.Forms.DataGridViewCellBorderStyle.None ? 0 : 1));
        graphics.FillRectangle(brush, fillRect);

        check = grid.CellBorderStyle != System.Windows.Forms.DataGridViewCellBorderStyle.None;
        if (check)
        {
            args.Graphics.DrawLine(new System.Drawing.Pen(grid.GridColor), new System.Drawing.Point(args.CellBounds.Left + args.CellBounds.Width - 1, args.CellBounds.Top), new System.Drawing.Point(args.CellBounds.Left + args.CellBounds.Width - 1, args.CellBounds.Top + args.CellBounds.Height));
            args.Graphics.DrawLine(new System.Drawing.Pen(grid.GridColor), new System.Drawing.Point(args.CellBounds.Left, args.CellBounds.Top + args.CellBounds.Height - 1), new System.Drawing.Point(args.CellBounds.Left + args.CellBounds.Width - 1, args.CellBounds.Top + args.CellBounds.Height - 1));
        }
    }

    static public void PaintSolidCellColor(System.Windows.Forms.DataGridView grid, System.Windows.Forms.DataGridViewCellPaintingEventArgs args, System.Drawing.Color backColor, System.Drawing.Color selectionColor)
    {
        // Like PaintSolidCell, but the colours come from the caller, and the first selected row
        // always gets selectionColor, with no flag to turn this off.
        System.Drawing.Color color = backColor;
        bool check = grid.SelectedRows.Count > 0;
        if (check)
        {
            check = args.RowIndex == grid.SelectedRows[0].Index;
            if (check)
            {
                color = selectionColor;
            }
        }

        System.Drawing.Graphics graphics = args.Graphics;
        System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(color);
        Rectangle fillRect = new Rectangle(args.CellBounds.Left, args.CellBounds.Top, args.CellBounds.Width - (grid.CellBorderStyle != System.Windows.Forms.DataGridViewCellBorderStyle.None ? 1 : 0), args.CellBounds.Height - (grid.CellBorderStyle == System.Windows.Forms.DataGridViewCellBorderStyle.None ? 0 : 1));
        graphics.FillRectangle(brush, fillRect);

        check = grid.CellBorderStyle != System.Windows.Forms.DataGridViewCellBorderStyle.None;
        if (check)
        {
            args.Graphics.DrawLine(new System.Drawing.Pen(grid.GridColor), new System.Drawing.Point(args.CellBounds.Left + args.CellBounds.Width - 1, args.CellBounds.Top), new System.Drawing.Point(args.CellBounds.Left + args.CellBounds.Width - 1, args.CellBounds.Top + args.CellBounds.Height));
            args.Graphics.DrawLine(new System.Drawing.Pen(grid.GridColor), new System.Drawing.Point(args.CellBounds.Left, args.CellBounds.Top + args.CellBounds.Height - 1), new System.Drawing.Point(args.CellBounds.Left + args.CellBounds.Width - 1, args.CellBounds.Top + args.CellBounds.Height - 1));
        }
    }

    //-- ColumnHeader or Cell  
    // Right-button event  
    static public void SelectCellOnRightClick(System.Windows.Forms.DataGridView grid, System.Windows.Forms.MouseEventArgs args)
    {
        // Makes the cell under a right-click current, so code that reads CurrentCell afterwards
        // sees that row.
        bool check = args.Button == System.Windows.Forms.MouseButtons.Right;
        if (check)
        {
            System.Windows.Forms.DataGridView.HitTestInfo hit = grid.HitTest(args.X, args.Y);
            // Clicks on the column header (RowIndex -1) or outside any row change nothing.
            check = hit.RowIndex > -1;
            if (check)
            {
                check = hit.ColumnIndex >= 0;
                if (check)
                {
                    grid.CurrentCell = grid.Rows[hit.RowIndex].Cells[hit.ColumnIndex];
                }
                else
                {
                    // A row-header click has ColumnIndex -1, so the row's first cell is used
                    // instead.
                    grid.CurrentCell = grid.Rows[hit.RowIndex].Cells[0];
                }
            }
        }
    }
}
