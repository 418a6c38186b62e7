/*
 * Draws a list of fixed-height text rows with optional images, per-style indents, colours and
 * fonts, and a thin custom scroll bar, and lets the user move a single selection with mouse, wheel
 * and keyboard. Rows live in an ItemList, and each row names a style by its position in a
 * StyleList; when that position is past the end of the list, the shared default ItemProperties
 * supply colours, fonts, image size and selectability. The scroll position is the index of the
 * first drawn row, _firstItemIndex. Mouse, wheel, keyboard and ScrollToItem update it and call
 * Invalidate so that OnPaint redraws from that row. OnMouseMove records the hovered row and
 * OnMouseDown later selects from it, while every selection change goes through SetSelectedIndex,
 * which raises the changing and changed callbacks around the assignment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Représente une liste d'élément de taille fixe shématisée.
    /// </summary>
    [ToolboxBitmap(typeof(TabControl))]
    public sealed partial class WebFlatStringList : UserControl
    {
        /// <summary>
        /// Rows in display order; positions in this list are the row indexes used by selection,
        /// hover and scrolling.
        /// </summary>
        private ItemCollections.ItemList _items;
        /// <summary>
        /// Styles are looked up by position: a row's style index picks an entry here, and an index
        /// at or past Count falls back to _properties.
        /// </summary>
        private StyleCollections.StyleList _styles;
        /// <summary>
        /// Invocation lists built by the Add and Remove handler methods and raised by
        /// OnSelectionChanging and OnSelectionChanged.
        /// </summary>
        private EventHandler _selectionChanging;
        private EventHandler _selectionChanged;

        /// <summary>
        /// Default pixel width of the right-hand scroll strip, copied into _scrollBarWidth.
        /// </summary>
        private const int SCROLLBAR_WIDTH = 5;
        /// <summary>
        /// Index of the row drawn at the top, which is the scroll position itself; OnPaint resets a
        /// negative value to 0 before drawing.
        /// </summary>
        private int _firstItemIndex = 0;
        /// <summary>
        /// Row under the pointer as computed by YPositionToItemIndex, or -1 when the pointer is not
        /// over a row; OnMouseDown and SelectAt select from this value rather than from the click
        /// position.
        /// </summary>
        private int _overItemIndex = -1;
        /// <summary>
        /// First-row index the scroll bar would jump to at the pointer's height, or -1 when the
        /// pointer is not over the scroll strip; OnPaint draws a hover thumb at this position.
        /// </summary>
        private int _scrollBarOverItemIndex = -1;
        /// <summary>
        /// Wheel input is acted on only while this is None; it starts as None and
        /// ItemList_MouseWheel compares against it.
        /// </summary>
        private MouseButtons _scrollMouseButton = MouseButtons.None;
        /// <summary>
        /// Pointer position and first-row index captured on each mouse press; drag scrolling
        /// measures its row offset from this pair.
        /// </summary>
        private Point _scrollStartPoint = new Point(0, 0);
        private int _scrollStartIndex = -1;
        private int _iconSpacing = 5;
        private int _itemHeight = 20;
        private ItemProperties _properties = new ItemProperties();
        /// <summary>
        /// Hint handed to DrawContentText for item text; OnPaint sets the Graphics object's own
        /// hint separately to a fixed value.
        /// </summary>
        private TextRenderingHint _textRenderingHint = TextRenderingHint.ClearTypeGridFit;

        private int _selectedItem = -1;
        /// <summary>
        /// Last text given to SetSelectedText, kept even when no row matched; GetSelectedText reads
        /// the selected item's text instead of this field.
        /// </summary>
        private string _selectedItemText = string.Empty;
        private int _scrollBarWidth = SCROLLBAR_WIDTH;
        private Color _scrollBarBackcolor = Color.WhiteSmoke;
        private Color _scrollBarForecolor = Color.Gold;
        private Color _scrollBarBorderForecolor = Color.Gainsboro;
        /// <summary>
        /// MoveSelection makes the wheel step the selection; ScrollList moves only the view and
        /// leaves the selection alone.
        /// </summary>
        private WheelModes _wheelMode = WheelModes.MoveSelection;
        /// <summary>
        /// When true, dragging with the left button inside the content area scrolls the list.
        /// </summary>
        private bool _scrollTouch = false;
        /// <summary>
        /// None suppresses the selection mark in OnPaint; Fill, LeftLine and RightLine are drawn by
        /// DrawModeRectangle.
        /// </summary>
        private SelectionModes _selectionModes = SelectionModes.None;
        /// <summary>
        /// Same choices as the selection mode, applied to the hovered row; None suppresses the
        /// hover mark.
        /// </summary>
        private SelectionModes _hoverModes = SelectionModes.None;
        /// <summary>
        /// Width in pixels of the strip painted by the LeftLine and RightLine modes.
        /// </summary>
        private int _selectionWidth = 5;

        public WebFlatStringList()
        {
            InitializeControl();
        }

        /// <summary>
        /// Turns on double-buffered user painting so that OnPaint draws everything without flicker,
        /// and allows a transparent background. It then sets the default font and size and creates
        /// empty item and style lists. The wheel is handled through the MouseWheel event rather
        /// than by an override.
        /// </summary>
        private void InitializeControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SuspendLayout();
            BackColor = Color.Transparent;
            Font = new Font("verdana", 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Name = "WebFlatStringList";
            Size = new Size(50, 50);
            ResumeLayout(false);
            // With TabStop off, Tab does not move focus here; OnMouseEnter takes focus instead, so
            // keys and the wheel still arrive.
            TabStop = false;
            _items = new ItemCollections.ItemList();
            _styles = new StyleCollections.StyleList();
            this.MouseWheel += new MouseEventHandler(ItemList_MouseWheel);
        }

        /// <summary>
        /// Retourne l'espace entre les images et le texte.
        /// </summary>
        public int GetImageGap()
        {
            return _iconSpacing;
        }

        /// <summary>
        /// No repaint is requested; the new gap shows at the next paint.
        /// </summary>
        public void SetImageGap(int value)
        {
            _iconSpacing = value;
        }

        /// <summary>
        /// Retourne la liste des items de la liste.
        /// </summary>
        public ItemCollections.ItemList GetItems()
        {
            return _items;
        }

        /// <summary>
        /// Replaces the list object itself and repaints at once with Refresh. The selection and the
        /// first-row index are kept as they were, so they can point past the end of a shorter list.
        /// </summary>
        public void SetItems(ItemCollections.ItemList value)
        {
            _items = value;
            this.Refresh();
        }

        /// <summary>
        /// Retourne la hauteur d'une ligne.
        /// </summary>
        public int GetItemHeight()
        {
            return _itemHeight;
        }

        /// <summary>
        /// No repaint is requested. The height must be positive, because YPositionToItemIndex and
        /// VisibleItems divide by it.
        /// </summary>
        public void SetItemHeight(int value)
        {
            _itemHeight = value;
        }

        /// <summary>
        /// Retourne les caractéristiques visuelles par défaut.
        /// </summary>
        public ItemProperties GetDefaultItemProperties()
        {
            return _properties;
        }

        /// <summary>
        /// Replaces the fallback used by every row whose style index is not inside the style list.
        /// </summary>
        public void SetDefaultItemProperties(ItemProperties value)
        {
            _properties = value;
            this.Invalidate();
        }

        /// <summary>
        /// Retourne la liste des styles de la liste.
        /// </summary>
        public StyleCollections.StyleList GetStyles()
        {
            return _styles;
        }

        /// <summary>
        /// Because styles are looked up by position, a new list can change which rows use a style
        /// and which rows fall back to the defaults.
        /// </summary>
        public void SetStyles(StyleCollections.StyleList value)
        {
            _styles = value;
            this.Invalidate();
        }

        /// <summary>
        /// Retourne la définition de rendu du texte.
        /// </summary>
        public TextRenderingHint GetTextRenderingHint()
        {
            return _textRenderingHint;
        }

        /// <summary>
        /// Refresh repaints synchronously; in the designer the change waits for the next normal
        /// paint.
        /// </summary>
        public void SetTextRenderingHint(TextRenderingHint value)
        {
            _textRenderingHint = value;
            if (!DesignMode)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Retourne l'index de la ligne sélectionnée.
        /// </summary>
        public int GetSelectedIndex()
        {
            return _selectedItem;
        }

        /// <summary>
        /// No range check is done: any value is stored, and -1 means no selection. The changing and
        /// changed callbacks are raised only while Enabled, and they are raised even when the value
        /// is unchanged. A caller such as ScrollSelectionTo, which may set the index several times
        /// in one step, therefore raises the pair several times.
        /// </summary>
        public void SetSelectedIndex(int value)
        {
            if (Enabled == true)
            {
                OnSelectionChanging(new EventArgs());
            }
            _selectedItem = value;
            Invalidate();
            if (Enabled == true)
            {
                OnSelectionChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Retourne la valeur texte de la ligne sélectionnée.
        /// </summary>
        public string GetSelectedText()
        {
            return GetItemText(GetSelectedIndex());
        }

        /// <summary>
        /// Matches against item text, not display text, and takes the first equal entry; when
        /// nothing matches, the selection stays as it was.
        /// </summary>
        public void SetSelectedText(string value)
        {
            _selectedItemText = value;
            int index = FindItemByText(value);
            if (index != -1)
            {
                SetSelectedIndex(index);
            }
        }

        /// <summary>
        /// Retourne la largeur de la barre de défilement.
        /// </summary>
        public int GetScrollBarWidth()
        {
            return _scrollBarWidth;
        }

        public void SetScrollBarWidth(int value)
        {
            _scrollBarWidth = value;
            Invalidate();
        }

        /// <summary>
        /// Retourne la couleur de fond de la barre de défilement.
        /// </summary>
        public Color GetScrollBarColor()
        {
            return _scrollBarBackcolor;
        }

        public void SetScrollBarColor(Color value)
        {
            _scrollBarBackcolor = value;
        }

        /// <summary>
        /// Retourne la couleur du curseur de la barre de défilement.
        /// </summary>
        public Color GetScrollThumbColor()
        {
            return _scrollBarForecolor;
        }

        public void SetScrollThumbColor(Color value)
        {
            _scrollBarForecolor = value;
        }

        /// <summary>
        /// Retourne la couleur de survol de la barre de défilement.
        /// </summary>
        public Color GetHoverColor()
        {
            return _scrollBarBorderForecolor;
        }

        public void SetHoverColor(Color value)
        {
            _scrollBarBorderForecolor = value;
        }

        /// <summary>
        /// Retourne le comportement de la molette de la souris.
        /// </summary>
        public WheelModes GetWheelMode()
        {
            return _wheelMode;
        }

        public void SetWheelMode(WheelModes value)
        {
            _wheelMode = value;
        }

        /// <summary>
        /// Retourne la valeur indiquant si le défilement peut se faire en maintenant le bouton de la souris.
        /// </summary>
        public bool GetAllowDrag()
        {
            return _scrollTouch;
        }

        public void SetAllowDrag(bool value)
        {
            _scrollTouch = value;
        }

        /// <summary>
        /// Retourne le mode de dessin de la sélection.
        /// </summary>
        public SelectionModes GetSelectionStyle()
        {
            return _selectionModes;
        }

        public void SetSelectionStyle(SelectionModes value)
        {
            _selectionModes = value;
        }

        /// <summary>
        /// Retourne le mode de dessin du survol.
        /// </summary>
        public SelectionModes GetHoverStyle()
        {
            return _hoverModes;
        }

        public void SetHoverStyle(SelectionModes value)
        {
            _hoverModes = value;
        }

        /// <summary>
        /// Retourne la largeur du trait de sélection.
        /// </summary>
        public int GetSelectionWidth()
        {
            return _selectionWidth;
        }

        public void SetSelectionWidth(int value)
        {
            _selectionWidth = value;
            Invalidate();
        }

        /// <summary>
        /// Retourne l'identifiant de la ligne sélectionnée.
        /// </summary>
        public int GetSelectedItemId()
        {
            return GetItemId(GetSelectedIndex());
        }

        /// <summary>
        /// Retourne un booléen indiquant si l'index sélectionné est la première ligne.
        /// </summary>
        public bool IsFirstItemSelected()
        {
            // True only when row 0 is selected; -1, meaning no selection, gives false.
            int y = GetSelectedIndex() == 0 ? 1 : 0;
            return y != 0;
        }

        /// <summary>
        /// Retourne un booléen indiquant si l'index sélectionné est la dernière ligne.
        /// </summary>
        public bool IsLastItemSelected()
        {
            // With an empty list, Count - 1 is -1, so an empty list with no selection reports
            // true.
            return GetSelectedIndex() == (GetItems().Count - 1);
        }

        /// <summary>
        /// Retourne le rectangle de la barre de défilement.
        /// </summary>
        public Rectangle GetScrollBarBounds()
        {
            // The strip is always measured from the right edge, whether or not OnPaint shows it.
            return new Rectangle(Width - GetScrollBarWidth(), 0, GetScrollBarWidth(), Height);
        }

        /// <summary>
        /// Retourne le rectangle pour la liste.
        /// </summary>
        public Rectangle GetContentBounds()
        {
            // Always excludes the scroll strip width, even when no scroll bar is drawn.
            return new Rectangle(0, 0, Width - GetScrollBarWidth(), Height);
        }

        /// <summary>
        /// Retourne le rapport entre le nombre d'items et le nombre d'items visibles.
        /// </summary>
        public float GetVisibleRatio()
        {
            // Total rows divided by the rows that fit: 40 rows with 5 visible give 8. An empty
            // list gives 0. When a scroll bar is needed but the control is shorter than one row,
            // VisibleItems is 0 and the float division yields infinity.
            float pixelHeight = 0;
            if (GetItems().Count > 0)
            {
                pixelHeight = (float)GetItems().Count / VisibleItems;
            }
            return pixelHeight;
        }

        /// <summary>
        /// Retourne la taille en pixel d'une ligne dans la barre de défilement.
        /// </summary>
        public float GetRowRatio()
        {
            // Pixels of scroll strip per row, found by dividing Height by the row count: with
            // Height 100 and 40 rows, each row maps to 2.5 pixels. An empty list gives 0.
            float pixelWidth = 0;
            if (GetItems().Count > 0)
            {
                pixelWidth = (float)Height / GetItems().Count;
            }
            return pixelWidth;
        }

        /// <summary>
        /// Retourne la taille en pixel du curseur de la barre de défilement.
        /// </summary>
        public int GetThumbSize()
        {
            // Rows that fit times pixels per row, truncated: 5 visible rows at 2.5 pixels give a
            // 12-pixel thumb.
            return (int)(GetRowRatio() * VisibleItems);
        }

        /// <summary>
        /// Retourne le nombre d'items.
        /// </summary>
        public int GetItemCount()
        {
            return GetItems().Count;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        /// <summary>
        /// Paints a hover or selection mark inside targetRect. Fill covers the whole row, LeftLine
        /// and RightLine paint a strip GetSelectionWidth pixels wide on that side, and any other
        /// mode paints nothing. Antialiasing is off while the rectangle is filled so its edges stay
        /// on whole pixels, then it is set back to HighQuality, the mode OnPaint expects between
        /// fills.
        /// </summary>
        private void DrawModeRectangle(Graphics g, SelectionModes mode, Color color, Rectangle targetRect)
        {
            g.SmoothingMode = SmoothingMode.None;
            switch (mode)
            {
                case SelectionModes.Fill:
                    DrawingHelper.DrawBorderedRectangle(g, targetRect, new SolidBrush(color), color, 0);
                    break;
                case SelectionModes.LeftLine:
                    DrawingHelper.DrawBorderedRectangle(g, new Rectangle(targetRect.X, targetRect.Y, GetSelectionWidth(), targetRect.Height), new SolidBrush(color), color, 0);
                    break;
                case SelectionModes.RightLine:
                    DrawingHelper.DrawBorderedRectangle(g, new Rectangle(targetRect.X + targetRect.Width - GetSelectionWidth(), targetRect.Y, GetSelectionWidth(), targetRect.Height), new SolidBrush(color), color, 0);
                    break;
            }
            g.SmoothingMode = SmoothingMode.HighQuality;
        }

        /// <summary>
        /// Draws rows from _firstItemIndex to the end of the list, one every GetItemHeight pixels,
        /// so rows below the bottom edge fall outside the visible area. Each row gets its
        /// background, hover mark, selection mark, image and text in that order, so the selection
        /// mark covers the hover mark when both apply to one row. Every visual value comes from the
        /// row's style when its index is below Styles.Count, otherwise from the default properties.
        /// The scroll strip is drawn only when all rows together are taller than the control.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            // The Graphics hint set here is fixed; the configurable hint reaches the text only
            // through the DrawContentText argument.
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            this.SuspendLayout();
            if (GetItems().Count > 0)
            {
                int newY = 0;
                int height = GetContentHeight();
                // Same test as HasScrollBar: when the rows overflow, each row is narrowed by the
                // strip width and the strip is drawn after the rows.
                bool controlIsTooSmall = false;
                if (height > Height)
                {
                    controlIsTooSmall = true;
                }
                // A negative first index is reset to 0 and stored, so both the loop start and the
                // thumb position use a valid value.
                if (_firstItemIndex < 0)
                {
                    _firstItemIndex = 0;
                }
                for (int y = _firstItemIndex; y <= GetItems().Count - 1; y += 1)
                {
                    // The style index chooses the style entry and, through
                    // CalcBackgroundItemPadlX, the content indent. It must never be negative: the
                    // checks below only test the upper bound, so a negative value passes them and
                    // reaches the list indexer, which throws.
                    int indent = GetItems()[y].GetStyleIndex();
                    int bkIndent = 0;
                    // The background rectangle starts at x = 0 and spans the width minus one
                    // pixel, minus the strip when it is shown. Hover and selection marks reuse it,
                    // so they are not indented.
                    Rectangle itemPadlRect = new Rectangle(0, newY, (Width - 1) - (controlIsTooSmall ? GetScrollBarWidth() : 0), GetItemHeight());

                    bkIndent = CalcBackgroundItemPadlX(indent);
                    // The content rectangle starts at the cumulative indent: for styles with
                    // indents 20, 20 and 10, a row of style 2 starts at x = 50 and is 50 pixels
                    // narrower than the background.
                    Rectangle bkItemPadlRect = new Rectangle(bkIndent, newY, (Width - 1) - (controlIsTooSmall ? GetScrollBarWidth() : 0) - bkIndent, GetItemHeight());

                    Color bkColor = GetDefaultItemProperties().GetBackColor();
                    if (indent < GetStyles().Count)
                    {
                        bkColor = GetStyles()[indent].GetBackColor();
                    }
                    // Antialiasing is off for the background fill so that adjacent rows meet on
                    // whole pixels.
                    e.Graphics.SmoothingMode = SmoothingMode.None;
                    DrawingHelper.DrawBorderedRectangle(e.Graphics, itemPadlRect, new SolidBrush(bkColor), bkColor, 0);
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

                    // Hover and selection marks need a selectable row and a mode other than None.
                    // The text colour and font below test only the index, so a selected row that
                    // is not selectable but has a style still gets the selected text styling.
                    if (y == _overItemIndex && IsItemSelectable(y) && GetHoverStyle() != SelectionModes.None)
                    {
                        Color overColor = GetDefaultItemProperties().GetOverColor();
                        if (indent < GetStyles().Count)
                        {
                            overColor = GetStyles()[indent].GetOverColor();
                        }
                        DrawModeRectangle(e.Graphics, GetHoverStyle(), overColor, itemPadlRect);
                    }

                    if (y == GetSelectedIndex() && IsItemSelectable(y) && GetSelectionStyle() != SelectionModes.None)
                    {
                        Color selectionColor = GetDefaultItemProperties().GetSelectionColor();
                        if (indent < GetStyles().Count)
                        {
                            selectionColor = GetStyles()[indent].GetSelectionColor();
                        }
                        DrawModeRectangle(e.Graphics, GetSelectionStyle(), selectionColor, itemPadlRect);
                    }

                    Size imageSize = new Size(0, 0);
                    // The image size comes from the style or the defaults, not from the bitmap,
                    // and the image is drawn scaled to that size.
                    if (GetItems()[y].GetImage() != null)
                    {
                        imageSize = GetDefaultItemProperties().GetImageSize();
                        if (indent < GetStyles().Count)
                        {
                            imageSize = GetStyles()[indent].GetImageSize();
                        }
                        // The image is centred vertically: with a row height of 20 and a 24-pixel
                        // image, the offset is (20 - 24) / 2 = -2, so the image extends two pixels
                        // above and below the row.
                        Rectangle itemImageRect = new Rectangle(bkItemPadlRect.X, bkItemPadlRect.Y + (GetItemHeight() - imageSize.Height) / 2, imageSize.Width, imageSize.Height);
                        e.Graphics.DrawImage(GetItems()[y].GetImage(), itemImageRect);
                    }
                    // Text starts after the image and the gap: a 24-pixel image with a gap of 5
                    // shifts the text 29 pixels. Rows without an image keep a size of 0 and get no
                    // shift.
                    int widthArea = imageSize.Width > 0 ? imageSize.Width + GetImageGap() : 0;
                    Rectangle itemTextRect = new Rectangle(bkItemPadlRect.X + widthArea, bkItemPadlRect.Y, bkItemPadlRect.Width - widthArea, bkItemPadlRect.Height);

                    // Text colour priority is selected, then hovered, then normal. A row whose
                    // style index is past the style list always uses the default normal colour,
                    // even when it is selected or hovered.
                    Color textBack = GetDefaultItemProperties().GetTextColor();
                    if (y == GetSelectedIndex())
                    {
                        if (indent < GetStyles().Count)
                        {
                            textBack = GetStyles()[indent].GetSelectedTextColor();
                        }
                    }
                    else if (y == _overItemIndex)
                    {
                        if (indent < GetStyles().Count)
                        {
                            textBack = GetStyles()[indent].GetOverTextColor();
                        }
                    }
                    else
                    {
                        if (indent < GetStyles().Count)
                        {
                            textBack = GetStyles()[indent].GetTextColor();
                        }
                    }
                    // The font follows the same priority and the same fallback as the colour
                    // above.
                    Font textFont = GetDefaultItemProperties().GetTextFont();
                    if (y == GetSelectedIndex())
                    {
                        if (indent < GetStyles().Count)
                        {
                            textFont = GetStyles()[indent].GetSelectedTextFont();
                        }
                    }
                    else if (y == _overItemIndex)
                    {
                        if (indent < GetStyles().Count)
                        {
                            textFont = GetStyles()[indent].GetOverTextFont();
                        }
                    }
                    else
                    {
                        if (indent < GetStyles().Count)
                        {
                            textFont = GetStyles()[indent].GetTextFont();
                        }
                    }
                    // Draws the display text, not the item text, with a fully transparent back
                    // colour so the row background shows through, middle-left alignment and
                    // ellipsis trimming.
                    DrawingHelper.DrawContentText(e.Graphics, GetItems()[y].GetDisplayText(), textFont, textBack, Color.FromArgb(0, 0, 0, 0), 0, itemTextRect, ContentAlignment.MiddleLeft, GetTextRenderingHint(), StringTrimming.EllipsisCharacter);
                    // Rows are stacked with no spacing between them.
                    newY = newY + GetItemHeight();
                }
                // The strip background is drawn first, then the hover thumb, then the current
                // thumb, so the current position covers the hover preview where the two overlap.
                if (controlIsTooSmall)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.None;
                    DrawingHelper.DrawBorderedRectangle(e.Graphics, GetScrollBarBounds(), new SolidBrush(GetScrollBarColor()), GetScrollBarColor(), 0);
                    if (_scrollBarOverItemIndex != -1)
                    {
                        // The hover thumb's top is the previewed first row times pixels per row,
                        // and its height is GetThumbSize.
                        Rectangle tabPageThumbRect = new Rectangle(GetScrollBarBounds().Left, (int)(_scrollBarOverItemIndex * GetRowRatio()), GetScrollBarBounds().Width, GetThumbSize());
                        DrawingHelper.DrawBorderedRectangle(e.Graphics, tabPageThumbRect, new SolidBrush(GetHoverColor()), GetHoverColor(), 0);
                    }
                    // Current thumb: with 40 rows, Height 100 and first row 8, it starts at 8 ×
                    // 2.5 = 20 and is 5 × 2.5 = 12 pixels tall.
                    Rectangle tabPageScrollRect = new Rectangle(GetScrollBarBounds().Left, (int)(_firstItemIndex * GetRowRatio()), GetScrollBarBounds().Width, (int)(VisibleItems * GetRowRatio()));
                    DrawingHelper.DrawBorderedRectangle(e.Graphics, tabPageScrollRect, new SolidBrush(GetScrollThumbColor()), GetScrollThumbColor(), 0);
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                }
            }
            this.ResumeLayout(true);
        }

        /// <summary>
        /// Only the sign of the delta counts: a positive delta, from the wheel turned away from the
        /// user, moves up one row, and a negative delta moves down one row, whatever the delta's
        /// size.
        /// </summary>
        private void ItemList_MouseWheel(object sender, MouseEventArgs e)
        {
            if (_scrollMouseButton == MouseButtons.None)
            {
                int newFirstIndex;
                switch (GetWheelMode())
                {
                    case WheelModes.MoveSelection:
                        ScrollSelectionTo(e.Delta > 0 ? -1 : 1);
                        break;
                    case WheelModes.ScrollList:
                        // The view moves by one row, clamped to 0 through Count - VisibleItems.
                        // Without a scroll bar VisibleItems equals Count, so the view stays at 0.
                        newFirstIndex = _firstItemIndex + (e.Delta > 0 ? -1 : 1);
                        if (newFirstIndex < 0)
                        {
                            newFirstIndex = 0;
                        }
                        else
                        {
                            if (newFirstIndex > GetItems().Count - VisibleItems)
                            {
                                newFirstIndex = GetItems().Count - VisibleItems;
                            }
                        }
                        _firstItemIndex = newFirstIndex;
                        Invalidate();
                        break;
                }
            }
        }

        /// <summary>
        /// Records the drag origin first so that OnMouseMove can scroll relative to this press. The
        /// row to select comes from _overItemIndex, set by the last mouse move, not from the
        /// position in e. A press on the already selected row can instead jump the view when it
        /// also lies in the scroll strip.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            _scrollStartPoint = new Point(e.X, e.Y);
            _scrollStartIndex = _firstItemIndex;
            // IsItemSelectable is false for -1, so a press with no hovered row changes nothing but
            // the drag origin.
            if (IsItemSelectable(_overItemIndex))
            {
                if (_overItemIndex != -1 && _overItemIndex != GetSelectedIndex())
                {
                    SetSelectedIndex(_overItemIndex);
                }
                else
                {
                    if (HasScrollBar && UiHelpers.IsInsideRect(new Point(e.X, e.Y), GetScrollBarBounds()))
                    {
                        _firstItemIndex = _scrollBarOverItemIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Release needs no handling, because drag scrolling tests the left button on every move.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Updates pointer state on each move: the hovered row, the scroll-bar preview position
        /// and, while the left button is held, the scroll position. Invalidate is called only when
        /// the hovered row changed, the pointer is over the scroll strip or a drag step ran.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            bool refresh = false;
            int overIndex = ItemIndexValid(YPositionToItemIndex(new Point(e.X, e.Y)));
            if (overIndex != _overItemIndex)
            {
                _overItemIndex = overIndex;
                refresh = true;
            }
            // The preview is cleared on each move and set again only while the pointer is over the
            // strip, so moving off the strip removes the hover thumb at the next paint.
            _scrollBarOverItemIndex = -1;
            if (overIndex == -1)
            {
                if (HasScrollBar)
                {
                    if (UiHelpers.IsInsideRect(new Point(e.X, e.Y), GetScrollBarBounds()))
                    {
                        _scrollBarOverItemIndex = 0;
                        // Centres the thumb on the pointer: with Height 100, 40 rows, a 12-pixel
                        // thumb and 2.5 pixels per row, y = 50 gives (50 - 6) / 2.5 = 17.6,
                        // truncated to 17. The result is clamped to 0 through Count - VisibleItems
                        // so the thumb cannot pass the end.
                        int scrollBarIndex = e.Y - GetThumbSize() / 2;
                        if (scrollBarIndex > 0)
                        {
                            _scrollBarOverItemIndex = (int)(scrollBarIndex / GetRowRatio());
                        }
                        if (_scrollBarOverItemIndex < 0)
                        {
                            _scrollBarOverItemIndex = 0;
                        }
                        else
                        {
                            if (_scrollBarOverItemIndex > GetItems().Count - VisibleItems)
                            {
                                _scrollBarOverItemIndex = GetItems().Count - VisibleItems;
                            }
                        }
                        // Holding the left button over the strip moves the view to the previewed
                        // row on every move, which makes the thumb draggable.
                        if (e.Button == MouseButtons.Left)
                        {
                            _firstItemIndex = _scrollBarOverItemIndex;
                        }
                        refresh = true;
                    }
                }
            }
            // Drag scrolling works only inside the content bounds, which always exclude the strip
            // width.
            if (GetAllowDrag() == true && e.Button == MouseButtons.Left)
            {
                if (UiHelpers.IsInsideRect(new Point(e.X, e.Y), GetContentBounds()))
                {
                    // Both row indexes include the current _firstItemIndex, which cancels out
                    // while both points are over rows, so the offset is the number of rows between
                    // the press and the pointer. With 20-pixel rows, pressing at y = 85 and
                    // dragging to y = 25 gives 4 - 1 = 3, so a view that started at row 2 moves to
                    // row 5 and the content follows the pointer.
                    int offset = YPositionToItemIndex(_scrollStartPoint) - overIndex;
                    int value = _scrollStartIndex + offset;
                    if (value < 0)
                    {
                        value = 0;
                    }
                    else
                    {
                        if (value > GetItems().Count - VisibleItems)
                        {
                            value = GetItems().Count - VisibleItems;
                        }
                    }
                    _firstItemIndex = value;
                    refresh = true;
                }
            }
            if (refresh == true)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// Taking focus on hover lets keys and the wheel reach this control without a click.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            Focus();
            Invalidate();
        }

        /// <summary>
        /// Clears both hover states so that no hover mark or preview thumb stays drawn after the
        /// pointer leaves.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            _overItemIndex = -1;
            _scrollBarOverItemIndex = -1;
            Invalidate();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        /// <summary>
        /// Treats the arrows, Page Up, Page Down, Home and End as input keys so they reach
        /// OnKeyDown instead of being used for focus navigation; other keys keep the base
        /// behaviour.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            int y;
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Prior:
                case Keys.Next:
                case Keys.Home:
                case Keys.End:
                    y = 1;
                    break;
                default:
                    y = 0;
                    break;
            }
            bool flag;
            if (y == 1)
            {
                flag = true;
            }
            else
            {
                flag = base.IsInputKey(keyData);
            }
            return flag;
        }

        /// <summary>
        /// Left and Up step back one row and Right and Down step forward one. Page Up and Page Down
        /// step by VisibleItems, and Home and End go to the first or last selectable row.
        /// SuppressKeyPress stops these keys from raising KeyPress, while base.OnKeyDown still runs
        /// afterwards so KeyDown subscribers see every key.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    {
                        this.ScrollSelectionTo(-1);
                        this.Invalidate();
                        e.SuppressKeyPress = true;
                        break;
                    }

                case Keys.Right:
                    {
                        this.ScrollSelectionTo(1);
                        this.Invalidate();
                        e.SuppressKeyPress = true;
                        break;
                    }

                case Keys.Up:
                    {
                        this.ScrollSelectionTo(-1);
                        this.Invalidate();
                        e.SuppressKeyPress = true;
                        break;
                    }

                case Keys.Down:
                    {
                        this.ScrollSelectionTo(1);
                        this.Invalidate();
                        e.SuppressKeyPress = true;
                        break;
                    }

                case Keys.Prior:
                    {
                        // A page is VisibleItems rows, which is 5 when Height is 100 and rows are
                        // 20 pixels. Without a scroll bar a page is the whole list, so the range
                        // checks in ScrollSelectionTo send Page Up and Page Down straight to the
                        // ends.
                        this.ScrollSelectionTo(-this.VisibleItems);
                        this.Invalidate();
                        e.SuppressKeyPress = true;
                        break;
                    }

                case Keys.Next:
                    {
                        this.ScrollSelectionTo(this.VisibleItems);
                        this.Invalidate();
                        e.SuppressKeyPress = true;
                        break;
                    }

                case Keys.Home:
                    {
                        this.ScrollSelectionHome();
                        this.Invalidate();
                        e.SuppressKeyPress = true;
                        break;
                    }

                case Keys.End:
                    {
                        this.ScrollSelectionEnd();
                        this.Invalidate();
                        e.SuppressKeyPress = true;
                        break;
                    }
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Lets outside code apply a hover and a click at a point in control coordinates. The
        /// hovered row is recomputed from the point, but a scroll-bar jump uses
        /// _scrollBarOverItemIndex from the last mouse move. Unlike OnMouseDown, this method does
        /// not test IsItemSelectable, so it can select a row that is not selectable.
        /// </summary>
        public void SelectAt(MouseButtons mouseButtons, Point point)
        {
            int overIndex = ItemIndexValid(YPositionToItemIndex(new Point(point.X, point.Y)));
            if (overIndex != _overItemIndex)
            {
                _overItemIndex = overIndex;
                this.Invalidate();
            }
            if (mouseButtons == MouseButtons.Left)
            {
                if ((_overItemIndex != -1) && (_overItemIndex != GetSelectedIndex()))
                {
                    SetSelectedIndex(_overItemIndex);
                }
                else if (_scrollBarOverItemIndex != -1)
                {
                    _firstItemIndex = _scrollBarOverItemIndex;
                }
            }
        }

        /// <summary>
        /// Réçoit l'index d'un item, retourne -1 si c'est invalide.
        /// </summary>
        /// <param name="itemIndex">Index de l'item dans la liste.</param>
        /// <returns>Retourne l'index de l'item, retourne -1 si c'est invalide.</returns>
        private int ItemIndexValid(int itemIndex)
        {
            int val = -1;
            bool flag2 = (itemIndex < 0) || (itemIndex > (GetItems().Count - 1));
            if (!flag2)
            {
                val = itemIndex;
            }
            return val;
        }

        /// <summary>
        /// Out-of-range indexes, including -1, are not selectable. Otherwise the row's style
        /// decides, and the default properties decide when the style index is past the end of the
        /// style list.
        /// </summary>
        private bool IsItemSelectable(int itemIndex)
        {
            bool val = false;
            bool flag3 = (itemIndex < 0) || (itemIndex > (GetItems().Count - 1));
            if (!flag3)
            {
                int y = GetItems()[itemIndex].GetStyleIndex();
                val = GetDefaultItemProperties().GetSelectable();
                if (y < GetStyles().Count)
                {
                    val = GetStyles()[y].GetSelectable();
                }
            }
            return val;
        }

        /// <summary>
        /// True when all rows stacked are taller than the control: 6 rows of 20 pixels give 120,
        /// which is more than a Height of 100.
        /// </summary>
        private bool HasScrollBar
        {
            get
            {
                bool val = false;
                bool flag3 = GetContentHeight() > Height;
                if (flag3)
                {
                    val = true;
                }
                return val;
            }
        }

        /// <summary>
        /// Maps a point to a row. Only points inside the content area count, and that area loses
        /// the strip width only when a scroll bar is shown. An empty list, or a point below the
        /// last row, gives -1.
        /// </summary>
        private int YPositionToItemIndex(Point point)
        {
            int val = -1;
            bool flag3 = UiHelpers.IsInsideRect(point, new Rectangle(0, 0, Width - (HasScrollBar ? GetScrollBarWidth() : 0), Height));
            if (flag3)
            {
                flag3 = GetItems().Count > 0;
                if (flag3)
                {
                    // Y divided by the row height plus the first drawn row: with 20-pixel rows, y
                    // = 45 and first row 3, the result is 2 + 3 = 5.
                    val = (point.Y / GetItemHeight()) + _firstItemIndex;
                }
                val = ItemIndexValid(val);
            }
            return val;
        }

        /// <summary>
        /// Top-left corner of a row relative to the control: with 20-pixel rows, row 7 and first
        /// row 3 give y = 80. Rows above the view get a negative y, and invalid indexes give (0,
        /// 0).
        /// </summary>
        private Point ItemsPosition(int index)
        {
            int x = 0;
            int y = 0;
            bool flag3;
            Point val;
            flag3 = ItemIndexValid(index) == -1;
            if (!flag3)
            {
                y = (GetItemHeight() * index) - (GetItemHeight() * _firstItemIndex);
            }
            val = new Point(x, y);
            return val;
        }

        /// <summary>
        /// Id of the row at the index, or -1 when the index is outside the list, as with no
        /// selection in GetSelectedItemId.
        /// </summary>
        private int GetItemId(int itemIndex)
        {
            int val = -1;
            bool flag3 = (itemIndex < 0) || (!(itemIndex < GetItems().Count));
            if (!flag3)
            {
                val = GetItems()[itemIndex].GetId();
            }
            return val;
        }

        /// <summary>
        /// Linear search that returns the first row whose id matches, or -1.
        /// </summary>
        public int FindItemById(int id)
        {
            int val = -1;
            if (GetItems().Count > 0)
            {
                for (int y = 0; y < GetItems().Count; y += 1)
                {
                    if (GetItems()[y].GetId() == id)
                    {
                        val = y;
                        break;
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Returns the row's text, not its display text, or an empty string for an index outside
        /// the list.
        /// </summary>
        private string GetItemText(int itemIndex)
        {
            string val = string.Empty;
            bool flag3 = (itemIndex < 0) || (!(itemIndex < GetItems().Count));
            if (!flag3)
            {
                val = GetItems()[itemIndex].GetText();
            }
            return val;
        }

        /// <summary>
        /// Exact, case-sensitive ordinal comparison of item text; the first match wins and -1 means
        /// no match.
        /// </summary>
        public int FindItemByText(string text)
        {
            int val = -1;
            if (GetItems().Count > 0)
            {
                for (int y = 0; y < GetItems().Count; y += 1)
                {
                    if (GetItems()[y].GetText() == text)
                    {
                        val = y;
                        break;
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Finds the row by its text and changes only the text that is shown. The text must match a
        /// row, because otherwise the index is -1 and the list indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void SetItemText(string text, string displayText)
        {
            GetItems()[FindItemByText(text)].SetDisplayText(displayText);
            this.Invalidate();
        }

        /// <summary>
        /// Total height of all rows; HasScrollBar and OnPaint compare it with Height.
        /// </summary>
        public int GetContentHeight()
        {
            int height = 0;
            if (GetItems().Count > 0)
            {
                height = GetItems().Count * GetItemHeight();
            }
            return height;
        }

        /// <summary>
        /// Moves the selection by stepItem rows and returns the new index. A step that would land
        /// before the first row or after the last goes to ScrollSelectionHome or
        /// ScrollSelectionEnd. A landing on a row that is not selectable slides on in the step's
        /// direction to the nearest selectable row, or stays there if none exists. Reaching row 0
        /// or the last row then runs Home or End so the view snaps to that end.
        /// </summary>
        private int ScrollSelectionTo(int stepItem)
        {
            if (GetSelectedIndex() + stepItem < 0)
            {
                ScrollSelectionHome();
            }
            else if (GetSelectedIndex() + stepItem > GetItems().Count - 1)
            {
                ScrollSelectionEnd();
            }
            else
            {
                // The selection is stored before the selectable check because IsItemSelectable and
                // the Find helpers start from the current index; each store raises the changing
                // and changed pair.
                SetSelectedIndex(GetSelectedIndex() + stepItem);
                if (stepItem < 0)
                {
                    if (!IsItemSelectable(GetSelectedIndex()))
                    {
                        // Stepping up from row 3 when row 2 is not selectable and row 1 is selects
                        // row 1; if no row above 2 is selectable, row 2 stays selected.
                        SetSelectedIndex(FindPreviousNotGroup(GetSelectedIndex()));
                    }
                    // The value returned by Home is stored again, so reaching row 0 raises the
                    // selection callbacks one more time.
                    if (GetSelectedIndex() == 0)
                    {
                        SetSelectedIndex(ScrollSelectionHome());
                    }
                }
                else
                {
                    if (!IsItemSelectable(GetSelectedIndex()))
                    {
                        SetSelectedIndex(FindNextNotGroup(GetSelectedIndex()));
                    }
                    if (GetSelectedIndex() == GetItems().Count - 1)
                    {
                        SetSelectedIndex(ScrollSelectionEnd());
                    }
                }
                // Keeps the selection in view: with 5 visible rows and first row 0, selecting row
                // 5 sets the first row to 5 - 5 + 1 = 1. Selecting a row above the view makes that
                // row the first one.
                if (HasScrollBar)
                {
                    if (GetSelectedIndex() < _firstItemIndex)
                    {
                        _firstItemIndex = GetSelectedIndex();
                    }
                    else if (GetSelectedIndex() >= _firstItemIndex + VisibleItems)
                    {
                        _firstItemIndex = GetSelectedIndex() - VisibleItems + 1;
                    }
                }
            }
            return GetSelectedIndex();
        }

        /// <summary>
        /// Walks down from offset to the nearest selectable row. When the walk passes row 0, it
        /// returns offset unchanged, even though that row is not selectable.
        /// </summary>
        private int FindPreviousNotGroup(int offset)
        {
            int val = offset;
            while (!IsItemSelectable(val) && !(val < 0))
            {
                val--;
            }
            if (!IsItemSelectable(val))
            {
                val = offset;
            }
            return val;
        }

        /// <summary>
        /// Walks up from offset to the nearest selectable row. When the walk passes the last row,
        /// it returns offset unchanged.
        /// </summary>
        private int FindNextNotGroup(int offset)
        {
            int val = offset;
            while (!IsItemSelectable(val) && val < GetItems().Count)
            {
                val++;
            }
            if (!IsItemSelectable(val))
            {
                val = offset;
            }
            return val;
        }

        /// <summary>
        /// Selects row 0, moves forward to the first selectable row if needed and scrolls the view
        /// to the top.
        /// </summary>
        private int ScrollSelectionHome()
        {
            SetSelectedIndex(0);
            if (!IsItemSelectable(GetSelectedIndex()))
            {
                SetSelectedIndex(FindNextNotGroup(GetSelectedIndex()));
            }
            _firstItemIndex = 0;
            return GetSelectedIndex();
        }

        /// <summary>
        /// Selects the last row, moves back to the last selectable one and shows the last page: the
        /// first row becomes Count - VisibleItems with a scroll bar and 0 without one.
        /// </summary>
        private int ScrollSelectionEnd()
        {
            int val;
            SetSelectedIndex(GetItems().Count - 1);
            if (!IsItemSelectable(GetSelectedIndex()))
            {
                SetSelectedIndex(FindPreviousNotGroup(GetSelectedIndex()));
            }
            bool flag3 = !HasScrollBar;
            if (!flag3)
            {
                _firstItemIndex = GetItems().Count - VisibleItems;
            }
            else
            {
                _firstItemIndex = 0;
            }
            val = GetSelectedIndex();
            return val;
        }

        /// <summary>
        /// A row counts as visible only when both its top-left corner and the point one row height
        /// below it lie inside the client rectangle, so a row cut off at the top or bottom is not
        /// visible.
        /// </summary>
        private bool IsVisible(int itemIndex)
        {
            bool val = false;
            Point point = ItemsPosition(itemIndex);
            Rectangle targetRect = new Rectangle(0, 0, Width, Height);
            bool flag2 = !UiHelpers.IsInsideRect(point, targetRect) || !UiHelpers.IsInsideRect(new Point(point.X, point.Y + GetItemHeight()), targetRect);
            if (!flag2)
            {
                val = true;
            }
            return val;
        }

        /// <summary>
        /// Rows that fit completely: the whole list when there is no scroll bar, otherwise Height
        /// divided by the row height and truncated, so 110 / 20 gives 5.
        /// </summary>
        private int VisibleItems
        {
            get
            {
                int items = 0;
                if (!HasScrollBar)
                {
                    items = GetItems().Count;
                }
                else
                {
                    items = Height / GetItemHeight();
                }
                return items;
            }
        }

        /// <summary>
        /// Brings a row into view by placing it at the top, unless that would scroll past the end,
        /// in which case the last page is shown. With 40 rows and 5 visible, row 10 gives first row
        /// 10 and row 38 gives first row 35. An index of -1 first resets the view to the top.
        /// </summary>
        public void ScrollToItem(int itemIndex)
        {
            if (itemIndex == -1)
            {
                _firstItemIndex = 0;
            }
            bool flag3 = IsVisible(itemIndex);
            if (!flag3)
            {
                flag3 = itemIndex + VisibleItems <= GetItemCount();
                if (!flag3)
                {
                    _firstItemIndex = GetItemCount() - VisibleItems;
                }
                else
                {
                    _firstItemIndex = itemIndex;
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Sums the indents of every style from 0 up to and including the row's style, so deeper
        /// styles nest: indents 20, 20 and 10 give 50 for style 2. A style index past the end of
        /// the list gives 0, and the default properties' indent is not used here.
        /// </summary>
        private int CalcBackgroundItemPadlX(int indent)
        {
            int computeX = 0;
            if (indent < GetStyles().Count)
            {
                for (int y = 0; y <= indent; y += 1)
                {
                    computeX += GetStyles()[y].GetIndent();
                }
            }
            return computeX;
        }

        /// <summary>
        /// Same as AddItemWithImage with no image, so OnPaint gives the row no image area and no
        /// text shift.
        /// </summary>
        public void AddItem(int id, int styleIndex, string itemText, string itemDisplayText)
        {
            AddItemWithImage(id, styleIndex, itemText, itemDisplayText, null);
        }

        /// <summary>
        /// Hands the values to the list's Add without requesting a repaint; call Invalidate or
        /// Refresh to show new rows.
        /// </summary>
        public void AddItemWithImage(int id, int styleIndex, string itemText, string itemDisplayText, Bitmap itemImage)
        {
            GetItems().Add(id, styleIndex, itemText, itemDisplayText, itemImage);
        }

        /// <summary>
        /// Empties the list without repainting and without resetting the selection or the first-row
        /// index.
        /// </summary>
        public void ClearItems()
        {
            GetItems().Clear();
        }

        public void OnScrolled(int itemIndex)
        {
        }

        /// <summary>
        /// Feeds a left single-click press through OnMouseDown. The point sets the drag origin and
        /// the scroll-strip test, but the row that gets selected still comes from the last recorded
        /// hover.
        /// </summary>
        internal void SimulateMouseDown(Point point)
        {
            OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
        }

        /// <summary>
        /// Handlers are combined into one delegate, so adding the same handler twice makes it run
        /// twice.
        /// </summary>
        public void AddSelectionChangingHandler(EventHandler handler)
        {
            _selectionChanging += handler;
        }

        public void RemoveSelectionChangingHandler(EventHandler handler)
        {
            _selectionChanging -= handler;
        }

        /// <summary>
        /// Raised by SetSelectedIndex before the new index is stored, so handlers still read the
        /// old selection through GetSelectedIndex.
        /// </summary>
        protected void OnSelectionChanging(EventArgs e)
        {
            if (_selectionChanging != null)
            {
                _selectionChanging(this, e);
            }
        }

        public void AddSelectionChangedHandler(EventHandler handler)
        {
            _selectionChanged += handler;
        }

        public void RemoveSelectionChangedHandler(EventHandler handler)
        {
            _selectionChanged -= handler;
        }

        /// <summary>
        /// Raised after the new index is stored and a repaint is requested, so handlers read the
        /// new selection.
        /// </summary>
        protected void OnSelectionChanged(EventArgs e)
        {
            if (_selectionChanged != null)
            {
                _selectionChanged(this, e);
            }
        }

        /// <summary>
        /// Regroupe les types décrivant les items.
        /// </summary>
        public sealed partial class ItemCollections
        {
            public ItemCollections()
            {
            }

            /// <summary>
            /// Représente une liste d'items.
            /// </summary>
            public sealed partial class ItemList : List<Item>
            {
                public ItemList()
                {
                }
            }

            /// <summary>
            /// Représente un item.
            /// </summary>
            public sealed partial class Item
            {
                private string _itemText = string.Empty;
                private int _indent = -1;
                private int _overIndex = 0;
                private Bitmap _itemImage = null;
                [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
                private string _itemOverText = string.Empty;

                public Item()
                {
                }

                /// <summary>
                /// Fills a new item through its setters in the order id, style index, text, display
                /// text, image. Searches and GetSelectedText match the text, while OnPaint draws
                /// the display text.
                /// </summary>
                public Item(int id, int styleIndex, string text, string displayText, Bitmap image)
                {
                    SetId(id);
                    SetStyleIndex(styleIndex);
                    SetText(text);
                    SetDisplayText(displayText);
                    SetImage(image);
                }
            }
        }

        /// <summary>
        /// Regroupe les types décrivant les styles.
        /// </summary>
        public sealed class StyleCollections
        {
            public StyleCollections()
            {
            }

            /// <summary>
            /// Représente une liste de styles.
            /// </summary>
            public sealed class StyleList : List<ItemStyle>
            {
                public StyleList()
                {
                }
            }

            /// <summary>
            /// Représente un style d'item.
            /// </summary>
            public sealed class ItemStyle : ItemProperties
            {
                /// <summary>
                /// Used only by ToString here; the control's drawing and selection code look styles
                /// up by their position in StyleList, not by this number.
                /// </summary>
                public int ItemNumber = 0;

                public ItemStyle()
                {
                }

                /// <summary>
                /// Label made of a fixed prefix followed by ItemNumber.
                /// </summary>
                public override string ToString()
                {
                    return "Retrait : " + ItemNumber.ToString();
                }
            }
        }

        /// <summary>
        /// Caractéristiques visuelles.
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ItemProperties
        {
            /// <summary>
            /// Rows that are not selectable get no hover or selection mark, are ignored by mouse
            /// presses and are skipped by keyboard steps when a selectable row lies in that
            /// direction.
            /// </summary>
            [Description("Sélectionnable")]
            private bool _Selectable = true;

            /// <summary>
            /// CalcBackgroundItemPadlX adds this value up across styles 0 through n and reads it
            /// only from styles.
            /// </summary>
            [Description("Retrait pour dessiner le contenu")]
            private int _Indent = 20;

            [Description("Couleur du fond")]
            private Color _BackColor = Color.WhiteSmoke;

            [Description("Couleur de la sélection")]
            private Color _SelectionColor = Color.LightSteelBlue;

            [Description("Couleur lors du survol")]
            private Color _OverColor = Color.FromArgb(242, 242, 242);

            [Description("Police du texte")]
            private Font _TextFont = new Font("verdana", 8, FontStyle.Regular);

            [Description("Police du texte si sélectionné")]
            private Font _SelectedTextFont = new Font("verdana", 8, FontStyle.Bold);

            [Description("Police du texte lors du survol")]
            private Font _OverTextFont = new Font("verdana", 8, FontStyle.Regular);

            [Description("Couleur du texte")]
            private Color _TextColor = Color.Black;

            [Description("Couleur du texte si sélectionné")]
            private Color _SelectedTextColor = Color.Black;

            [Description("Couleur du texte lors du survol")]
            private Color _OverTextColor = Color.Black;

            /// <summary>
            /// Size of the box each item image is scaled into; its width also sets the text offset
            /// in OnPaint.
            /// </summary>
            [Description("Taille de l'image")]
            private Size _ImageSize = new Size(24, 24);

            public ItemProperties()
            {
            }

            /// <summary>
            /// Fixed caption for the collapsed entry when an ExpandableObjectConverter shows this
            /// object in a property grid.
            /// </summary>
            public override string ToString()
            {
                return "Propriétés";
            }

            /// <summary>
            /// Retourne la valeur indiquant si l'item est sélectionnable.
            /// </summary>
            public bool GetSelectable()
            {
                return _Selectable;
            }

            public void SetSelectable(bool value)
            {
                _Selectable = value;
            }

            /// <summary>
            /// Retourne le retrait du texte ou de l'image.
            /// </summary>
            public int GetIndent()
            {
                return _Indent;
            }

            public void SetIndent(int value)
            {
                _Indent = value;
            }

            /// <summary>
            /// Retourne la couleur de fond de l'élément.
            /// </summary>
            public Color GetBackColor()
            {
                return _BackColor;
            }

            public void SetBackColor(Color value)
            {
                _BackColor = value;
            }

            /// <summary>
            /// Retourne la couleur de sélection de l'élément.
            /// </summary>
            public Color GetSelectionColor()
            {
                return _SelectionColor;
            }

            public void SetSelectionColor(Color value)
            {
                _SelectionColor = value;
            }

            /// <summary>
            /// Retourne la couleur en survol de l'élément.
            /// </summary>
            public Color GetOverColor()
            {
                return _OverColor;
            }

            public void SetOverColor(Color value)
            {
                _OverColor = value;
            }

            /// <summary>
            /// Retourne la police de l'élément.
            /// </summary>
            public Font GetTextFont()
            {
                return _TextFont;
            }

            public void SetTextFont(Font value)
            {
                _TextFont = value;
            }

            /// <summary>
            /// Retourne la police de l'élément si il est sélectionné.
            /// </summary>
            public Font GetSelectedTextFont()
            {
                return _SelectedTextFont;
            }

            public void SetSelectedTextFont(Font value)
            {
                _SelectedTextFont = value;
            }

            /// <summary>
            /// Retourne la police de l'élément lors du survol.
            /// </summary>
            public Font GetOverTextFont()
            {
                return _OverTextFont;
            }

            public void SetOverTextFont(Font value)
            {
                _OverTextFont = value;
            }

            /// <summary>
            /// Retourne la couleur du texte de l'élément.
            /// </summary>
            public Color GetTextColor()
            {
                return _TextColor;
            }

            public void SetTextColor(Color value)
            {
                _TextColor = value;
            }

            /// <summary>
            /// Retourne la couleur du texte de l'élément si il est sélectionné.
            /// </summary>
            public Color GetSelectedTextColor()
            {
                return _SelectedTextColor;
            }

            public void SetSelectedTextColor(Color value)
            {
                _SelectedTextColor = value;
            }

            /// <summary>
            /// Retourne la couleur du texte de l'élément lors du survol.
            /// </summary>
            public Color GetOverTextColor()
            {
                return _OverTextColor;
            }

            public void SetOverTextColor(Color value)
            {
                _OverTextColor = value;
            }

            /// <summary>
            /// Retourne la taille de l'image de l'élément.
            /// </summary>
            public Size GetImageSize()
            {
                return _ImageSize;
            }

            public void SetImageSize(Size value)
            {
                _ImageSize = value;
            }
        }
    }
}
