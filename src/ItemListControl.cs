/*
 * Draws a vertical stack of tile items and tracks which item is hovered and which is selected.
 * Each item's top is the sum of the heights plus item spacing of all items before it: GetItemTop
 * computes this for painting, and HitTest uses a running sum of the same kind for mouse lookups.
 * Mouse and key input turn into an index. SetHoverIndex or SetSelectedIndex then store it, call
 * the matching handler list and repaint, but only when the index actually changes. Handlers are
 * added and removed through compare-and-swap loops, so concurrent subscriptions do not overwrite
 * each other.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Threading;
using System.Drawing.Imaging;

///<summary>
///List control that draws tile items with hover and selection highlight
///</summary>
public sealed class ItemListControl : UserControl
{
	#region PRIVATE FIELDS

	//
	//MENU ITEM

	//Menu item objects
	private TileGallery.TileCollection items;

	//Handler for "SelectedIndexChanged"
	private ItemListControl.SelectionChangedHandler selectionChanged;
	//Handler for "HoverIndexChanged"
	private ItemListControl.HoverChangedHandler hoverChanged;

	//Mouse state
	private qy.HoverState hoverState = qy.HoverState.MOUSE_LEAVE;

	/// <summary>
	/// -1 means no item is selected; DrawItem compares each index against this value to pick the
	/// selected colors.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	private int selectedIndex = -1;
	/// <summary>
	/// -1 means no item is hovered; entering or leaving the control resets it to -1.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	private int hoverIndex = -1;

	//Appearance
	private bool gradientEnabled = false;
	/// <summary>
	/// The gradient fields are read only in OnPaint, and only while gradientEnabled is true. Their
	/// setters do not repaint, so a new value shows at the next paint.
	/// </summary>
	private System.Drawing.Color gradientStart = System.Drawing.Color.Gainsboro;
	private System.Drawing.Color gradientEnd = System.Drawing.Color.White;
	private System.Drawing.Drawing2D.LinearGradientMode gradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
	/// <summary>
	/// Passed to DrawingHelper.DrawContentText for every item text, separately from the hint
	/// OnPaint sets on the Graphics.
	/// </summary>
	private System.Drawing.Text.TextRenderingHint textRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
	private System.Drawing.StringTrimming textTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
	/// <summary>
	/// Vertical gap added after each item's height in both GetItemTop and HitTest. With heights of
	/// 40 and spacing 5, item 2 starts at 90.
	/// </summary>
	private int itemSpacing = 5;

	//Highlight colors
	public System.Drawing.Color HighlightTop = UiHelpers.OffsetColorChannels(System.Drawing.Color.FromArgb(235, 244, 254), 20);
	public System.Drawing.Color HighlightBottom = UiHelpers.OffsetColorChannels(System.Drawing.Color.FromArgb(207, 228, 254), -20);
	public System.Drawing.Color HighlightBorder = UiHelpers.OffsetColorChannels(System.Drawing.Color.FromArgb(241, 247, 254), -20);

	#endregion







	#region CONSTRUCTORS
	/// <summary>
	/// Sets the control up for fully user-drawn, double-buffered painting and creates the item
	/// collection with this control as its owner.
	/// </summary>
	public ItemListControl()
	{
		//Set control style
		base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		base.SetStyle(ControlStyles.DoubleBuffer, true);
		// Repaints the whole client area on resize, which the background gradient needs because it
		// spans ClientRectangle.
		base.SetStyle(ControlStyles.ResizeRedraw, true);
		// Lets the control take focus, so OnKeyDown and ProcessDialogKey receive the arrow keys.
		base.SetStyle(ControlStyles.Selectable, true);
		base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		base.SetStyle(ControlStyles.UserPaint, true);

		//Set control size
		this.SuspendLayout();
		this.Name = ResourceStrings.kzw(825087535);
		this.Size = new System.Drawing.Size(90, 90);
		this.ResumeLayout(false);

		//Init menu item instantize
		items = new TileGallery.TileCollection(this);
	}
	#endregion












	#region EVENT

	protected override void OnLoad(System.EventArgs e)
	{
		base.OnLoad(e);
		OnResize(e);
	}

	protected override void OnResize(System.EventArgs e)
	{
		base.OnResize(e);
	}
	#endregion





	#region MENU ITEM PROPERTIES

	/// <summary>
	/// Returns the live collection created in the constructor; callers add to it directly.
	/// </summary>
	public TileGallery.TileCollection Items()
	{
		//Temporary value for return
		return this.items;
	}

	public void SetItems(TileGallery.TileCollection dua)
	{
		this.Refresh();
	}

	public int GetSelectedIndex()
	{
		//Temporary value for return
		return this.selectedIndex;
	}

	/// <summary>
	/// Stores the new index before raising the event, so handlers that call GetSelectedIndex
	/// already see it. There is no range check. Setting the current value again, for example 2 to
	/// 2, raises nothing and skips the repaint.
	/// </summary>
	public void SetSelectedIndex(int value)
	{
		int dua = this.selectedIndex;
		this.selectedIndex = value;

		if (dua != value)
		{
			//Raise the event
			this.RaiseSelectionChanged(new ItemListControl.SelectionChangedEventArgs(dua, value));

			//Refresh control
			this.Refresh();
		}
	}

	public int GetHoverIndex()
	{
		//Temporary value for return
		return this.hoverIndex;
	}

	/// <summary>
	/// Follows the same store, compare, raise and refresh order as SetSelectedIndex, but calls the
	/// hover handler list.
	/// </summary>
	public void SetHoverIndex(int value)
	{
		int dua = this.hoverIndex;
		this.hoverIndex = value;

		if (dua != value)
		{
			//Raise the event
			this.RaiseHoverChanged(new ItemListControl.SelectionChangedEventArgs(dua, value));

			//Refresh control
			this.Refresh();
		}
	}

	public int ItemCount()
	{
		//Temporary value for return
		return this.items.Count;
	}

	public bool GetGradientEnabled()
	{
		//Temporary value for return
		return this.gradientEnabled;
	}

	public void SetGradientEnabled(bool dua)
	{
		this.gradientEnabled = dua;
	}
	#endregion





	#region APPEARANCE PROPERTIES

	public System.Drawing.Color GetGradientStart()
	{
		//Temporary value for return
		return this.gradientStart;
	}

	public void SetGradientStart(System.Drawing.Color dua)
	{
		//Asign color to variable
		this.gradientStart = dua;
	}

	public System.Drawing.Color GetGradientEnd()
	{
		//Temporary value for return
		return this.gradientEnd;
	}

	public void SetGradientEnd(System.Drawing.Color dua)
	{
		//Asign color to variable
		this.gradientEnd = dua;
	}

	public System.Drawing.Drawing2D.LinearGradientMode GetGradientDirection()
	{
		//Temporary value for return
		return this.gradientDirection;
	}

	public void SetGradientDirection(System.Drawing.Drawing2D.LinearGradientMode dua)
	{
		//Asign control value to the local variable
		this.gradientDirection = dua;
	}

	public System.Drawing.Text.TextRenderingHint GetTextRenderingHint()
	{
		//Temporary value for return
		return this.textRenderingHint;
	}

	public void SetTextRenderingHint(System.Drawing.Text.TextRenderingHint dua)
	{
		//Asign control value to local variable
		this.textRenderingHint = dua;

		//Refresh control
		this.Refresh();
	}

	public System.Drawing.StringTrimming GetTextTrimming()
	{
		//Temporary value for return
		return this.textTrimming;
	}

	public void SetTextTrimming(System.Drawing.StringTrimming dua)
	{
		//Asign control value to local variable
		this.textTrimming = dua;

		//Refresh control
		this.Refresh();
	}

	public int GetItemSpacing()
	{
		//Temporary value for return
		return this.itemSpacing;
	}

	public void SetItemSpacing(int dua)
	{
		//Asign control value to the local variable
		this.itemSpacing = dua;

		//Refresh control
		this.Refresh();
	}

	//Handle control paint event
	protected override void OnPaint(System.Windows.Forms.PaintEventArgs caa)
	{
		//Set graphic mode
		caa.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		caa.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
		// This hint is set on the Graphics for the whole paint; each text call still receives
		// GetTextRenderingHint separately.
		caa.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		caa.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

		// The gradient is filled before the items so every tile draws on top of it.
		if (this.GetGradientEnabled() == true)
		{
			//Draw control backround (gradient)
			caa.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, this.GetGradientStart(), this.GetGradientEnd(), this.GetGradientDirection()), this.ClientRectangle);
		}

		//Declare i nteger
		int i;

		//If have item menu list
		if (this.Items().Count > 0)
		{
			// Visits every index in order; DrawItem itself skips hidden items.
			i = 0;

			//Draw item menu
			while (i <= this.Items().Count - 1)
			{
				//Build menu list size
				this.DrawItem(caa, i);

				//Increment
				i++;
			}
		}
	}

	/// <summary>
	/// Paints one item: its bounds, its colors for the hover or selected state, a rounded
	/// background, an optional image and up to two text blocks. All of these are placed relative to
	/// the item's bounds.
	/// </summary>
	private void DrawItem(System.Windows.Forms.PaintEventArgs e, int index)
	{
		// Hidden items are still counted by GetItemTop, so they keep their vertical space and
		// leave a gap.
		var item = this.Items().des(index);

		//Hidden items are not drawn
		bool hidden = item.mhu();

		// Bounds are Padding.Left + mhn().X across and Padding.Top + GetItemTop(index) + mhn().Y
		// down, sized by mhm(). Example: Padding.Top 4, two earlier items of height 40, spacing 5
		// and mhn().Y 2 give a top of 4 + 90 + 2 = 96.
		if (hidden == false)
		{
			bool selected = false;
			if (index == this.GetSelectedIndex())
			{
				selected = true;
			}

			//Item bounds
			System.Drawing.Rectangle itemBounds = new System.Drawing.Rectangle(this.Padding.Left + item.mhn().X, this.Padding.Top + this.GetItemTop(index) + item.mhn().Y, item.mhm().Width, item.mhm().Height);

			//Normal state colors
			System.Drawing.Color topColor = System.Drawing.Color.White;
			System.Drawing.Color bottomColor = System.Drawing.Color.LightGray;
			System.Drawing.Color borderColor = System.Drawing.Color.Gainsboro;

			// Hover colors are applied first and selected colors after, so an item that is both
			// hovered and selected shows the selected colors.
			if (index == this.GetHoverIndex())
			{
				//"Hover" state colors
				topColor = UiHelpers.OffsetColorChannels(this.HighlightTop, 20);
				bottomColor = UiHelpers.OffsetColorChannels(this.HighlightBottom, 20);
				borderColor = UiHelpers.OffsetColorChannels(this.HighlightBorder, 10);
			}

			if (selected)
			{
				//"Selected" state colors
				topColor = this.HighlightTop;
				bottomColor = this.HighlightBottom;
				borderColor = this.HighlightBorder;
			}

			//Draw background
			this.DrawItemBackground(e, itemBounds, topColor, bottomColor, borderColor);

			//Draw image
			System.Drawing.Image image = item.mht();
			// The image is placed at the mib() offset inside the item bounds and scaled to the
			// size mib() gives.
			if (image != null)
			{
				e.Graphics.DrawImage(image, itemBounds.Left + item.mib().Left, itemBounds.Top + item.mib().Top, item.mib().Width, item.mib().Height);
			}

			//Draw text
			if (item.dem() != string.Empty)
			{
				// The selected flag switches the color argument between mhv() and mhr(); the text
				// rectangle is mho() shifted by the item's top-left corner.
				DrawingHelper.DrawContentText(e.Graphics, item.dem(), item.mhp(), selected ? item.mhv() : item.mhr(), item.den(), item.mhs(), new System.Drawing.Rectangle(itemBounds.Left + item.mho().Left, itemBounds.Top + item.mho().Top, item.mho().Width, item.mho().Height), item.mhq(), this.GetTextRenderingHint(), this.GetTextTrimming());
			}

			//Draw second text
			if (item.mia() != string.Empty)
			{
				// The second text works like the first, using mia(), mhw() and the dep()/deo()
				// pair.
				DrawingHelper.DrawContentText(e.Graphics, item.mia(), item.mhx(), selected ? item.dep() : item.deo(), item.deq(), item.mhz(), new System.Drawing.Rectangle(itemBounds.Left + item.mhw().Left, itemBounds.Top + item.mhw().Top, item.mhw().Width, item.mhw().Height), item.mhy(), this.GetTextRenderingHint(), this.GetTextTrimming());
			}
		}
	}

	/// <summary>
	/// Fills a rounded rectangle with radius 5 using a vertical gradient from the first color to
	/// the second, then draws the border over it. The border comes second so the fill does not
	/// cover it.
	/// </summary>
	private void DrawItemBackground(System.Windows.Forms.PaintEventArgs caa, System.Drawing.Rectangle cdv, System.Drawing.Color cbx, System.Drawing.Color cby, System.Drawing.Color cbz)
	{
		DrawingHelper.FillRoundedRectangle(caa.Graphics, cdv, 5, new System.Drawing.Drawing2D.LinearGradientBrush(cdv, cbx, cby, System.Drawing.Drawing2D.LinearGradientMode.Vertical), CornerStyle.All);
		DrawingHelper.DrawRoundedRectangle(caa.Graphics, cdv, 5, new System.Drawing.Pen(cbz), CornerStyle.All);
	}
	#endregion





	#region EVENT HANDLERS

	/// <summary>
	/// A miss or a hidden item gives -1, which leaves the selection unchanged. Clicking the item
	/// that is already selected raises nothing, because SetSelectedIndex compares the indexes.
	/// </summary>
	protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs caa)
	{
		//Raise the overrides
		base.OnMouseDown(caa);

		//Get index item menu
		int bfx = this.HitTest(caa.Location);

		if (bfx != -1)
		{
			//Activate index item menu
			this.SetSelectedIndex(bfx);
		}
	}

	/// <summary>
	/// A point below all items keeps the previous hover index; only entering or leaving the control
	/// clears it.
	/// </summary>
	protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs caa)
	{
		int bfx = this.HitTest(caa.Location);

		if (bfx != -1)
		{
			this.SetHoverIndex(bfx);
		}
	}

	protected override void OnMouseEnter(System.EventArgs e)
	{
		this.hoverState = qy.HoverState.MOUSE_OVER;
		this.SetHoverIndex(-1);
	}

	/// <summary>
	/// Clearing the hover index means no tile stays highlighted after the pointer leaves.
	/// </summary>
	protected override void OnMouseLeave(System.EventArgs e)
	{
		this.hoverState = qy.HoverState.MOUSE_LEAVE;
		this.SetHoverIndex(-1);
	}


	/// <summary>
	/// Up and Down move the selection by one within 0 to Count-1; Left and Right do nothing. From
	/// -1, Down selects 0 if at least one item exists, and Up at 0 stays at 0.
	/// </summary>
	protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs caa)
	{
		//Key data
		Keys bfx = caa.KeyCode;

		//Handle key events
		switch (bfx)
		{
			case Keys.Left://When left key pressed
				break;

			case Keys.Right://When right key pressed
				break;

			case Keys.Up://When up key pressed
				if (this.GetSelectedIndex() > 0)
				{
					this.SetSelectedIndex(this.GetSelectedIndex() - 1);
				}
				break;

			case Keys.Down://When down key pressed
				if (this.GetSelectedIndex() < this.Items().Count - 1)
				{
					this.SetSelectedIndex(this.GetSelectedIndex() + 1);
				}
				break;
		}

		base.OnKeyDown(caa);
	}

	//When user press Tab key
	protected override bool ProcessDialogKey(System.Windows.Forms.Keys bfx)
	{
		// Dialog keys such as the arrows would otherwise be consumed by the form, so they are
		// routed through OnKeyDown before the base handling.
		OnKeyDown(new KeyEventArgs(bfx));
		return base.ProcessDialogKey(bfx);
	}
	#endregion



	#region HELPERS
	/// <summary>
	/// Adds height plus spacing item by item and stops at the first item whose running bottom
	/// reaches the point's Y, after that Y is reduced by Padding.Top and the item's own mhn().Y. X
	/// is not checked. Example: heights 40, spacing 5 and no offsets; Y 50 exceeds 45 after item 0
	/// but is at most 90 after item 1, so the result is 1. A hidden match gives -1, and so does a
	/// point below every item.
	/// </summary>
	private int HitTest(System.Drawing.Point caa)
	{
		//Declare interger
		int bfx = 0;
		int bfy = -1;
		int bfz = 0;

		while (bfz <= this.Items().Count - 1)
		{
			bfx = bfx + this.Items().des(bfz).mhm().Height + this.GetItemSpacing();

			if (caa.Y - this.Padding.Top - this.Items().des(bfz).mhn().Y <= bfx)
			{
				if (!this.Items().des(bfz).mhu())
				{
					bfy = bfz;
				}
				break;
			}
			bfz++;
		}

		//Return result
		return bfy;
	}

	/// <summary>
	/// Sums height plus spacing of every item before the given index. Index 0 gives 0; heights 40
	/// and 30 with spacing 5 give 80 for index 2.
	/// </summary>
	private int GetItemTop(int bga)
	{
		//Declare interger
		int bfx = 0;
		int bfy = 0;

		while (bfy < bga)
		{
			bfx = bfx + this.Items().des(bfy).mhm().Height + this.GetItemSpacing();
			bfy++;
		}

		//Return result
		return bfx;
	}

	/// <summary>
	/// Returns the first index whose del() equals the string under ordinal ==, so with duplicates
	/// the earliest one wins; -1 if none matches.
	/// </summary>
	public int IndexOfItem(string bfx)
	{
		//Declare interger
		int bfy = -1;
		int bfz = 0;

		while (bfz <= this.Items().Count - 1)
		{
			if (this.Items().des(bfz).del() == bfx)
			{
				bfy = bfz;
				break;
			}
			bfz++;
		}

		//Return result
		return bfy;
	}

	/// <summary>
	/// Reads the current list, builds a combined copy and swaps it in only if the field has not
	/// changed meanwhile; otherwise it retries with the newer list.
	/// </summary>
	public void AddSelectionChangedHandler(ItemListControl.SelectionChangedHandler bfx)
	{
		//Handle the event -Thread safe version-
		ItemListControl.SelectionChangedHandler bfy = this.selectionChanged;
		ItemListControl.SelectionChangedHandler bfz, dut;

		do
		{
			bfz = bfy;
			dut = (ItemListControl.SelectionChangedHandler)System.Delegate.Combine(bfz, bfx);
			bfy = System.Threading.Interlocked.CompareExchange(ref this.selectionChanged, dut, bfz);
		} while ((object)bfy != (object)bfz);
	}

	/// <summary>
	/// Delegate.Remove drops the last matching entry; removing a handler that is not present leaves
	/// the list unchanged, and removing the only one leaves null.
	/// </summary>
	public void RemoveSelectionChangedHandler(ItemListControl.SelectionChangedHandler bfx)
	{
		//Handle the event -Thread safe version-
		ItemListControl.SelectionChangedHandler bfy = this.selectionChanged;
		ItemListControl.SelectionChangedHandler bfz, dut;

		do
		{
			bfz = bfy;
			dut = (ItemListControl.SelectionChangedHandler)System.Delegate.Remove(bfz, bfx);
			bfy = System.Threading.Interlocked.CompareExchange(ref this.selectionChanged, dut, bfz);
		} while ((object)bfy != (object)bfz);
	}

	/// <summary>
	/// Handlers run synchronously on the caller's thread with this control as sender, before the
	/// Refresh in SetSelectedIndex.
	/// </summary>
	protected void RaiseSelectionChanged(ItemListControl.SelectionChangedEventArgs bfx)
	{
		//Raise the event
		if (this.selectionChanged != null)
		{
			this.selectionChanged(this, bfx);
		}
	}

	/// <summary>
	/// Uses the same compare-and-swap loop as AddSelectionChangedHandler, on the hover list.
	/// </summary>
	public void AddHoverChangedHandler(ItemListControl.HoverChangedHandler bfx)
	{
		//Handle the event -Thread safe version-
		ItemListControl.HoverChangedHandler bfy = this.hoverChanged;
		ItemListControl.HoverChangedHandler bfz, dut;

		do
		{
			bfz = bfy;
			dut = (ItemListControl.HoverChangedHandler)System.Delegate.Combine(bfz, bfx);
			bfy = System.Threading.Interlocked.CompareExchange(ref this.hoverChanged, dut, bfz);
		} while ((object)bfy != (object)bfz);
	}

	public void RemoveHoverChangedHandler(ItemListControl.HoverChangedHandler bfx)
	{
		//Handle the event -Thread safe version-
		ItemListControl.HoverChangedHandler bfy = this.hoverChanged;
		ItemListControl.HoverChangedHandler bfz, dut;

		do
		{
			bfz = bfy;
			dut = (ItemListControl.HoverChangedHandler)System.Delegate.Remove(bfz, bfx);
			bfy = System.Threading.Interlocked.CompareExchange(ref this.hoverChanged, dut, bfz);
		} while ((object)bfy != (object)bfz);
	}

	protected void RaiseHoverChanged(ItemListControl.SelectionChangedEventArgs bfx)
	{
		//Raise the event
		if (this.hoverChanged != null)
		{
			this.hoverChanged(this, bfx);
		}
	}
	#endregion







	//CONTROL EVENT
	public sealed class SelectionChangedEventArgs : System.EventArgs
	{
		private int oldIndex;
		private int newIndex;

		/// <summary>
		/// Carries the previous and new index, where -1 stands for no item.
		/// </summary>
		public SelectionChangedEventArgs(int bfx, int bfy)
		{
			this.oldIndex = bfx;
			this.newIndex = bfy;
		}
	}

	/// <summary>
	/// Hover notifications reuse the selection event-args type.
	/// </summary>
	public delegate void HoverChangedHandler(object sender, ItemListControl.SelectionChangedEventArgs e);
	public delegate void SelectionChangedHandler(object sender, ItemListControl.SelectionChangedEventArgs e);
}
