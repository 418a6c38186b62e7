/*
 * Provides two Windows Forms controls: a captioned combo box that draws each entry from an
 * ItemRenderer, and a text box that filters typed keys into a number and reformats it as focus
 * moves. In the combo box, FillItems adds each renderer item's value as a string, the draw handler
 * paints the image and text at the same index, and a user selection parses that string back to an
 * int, stores it and raises the selection handlers. SetShowText swaps the combo for a read-only
 * text box. The numeric box keeps its value only in its Text, parsing and formatting it through
 * numberFormat and decimalPlaces.
 */
#region ..Using directives..
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using FastReport;
using Rendering;
using static DatabaseInitializer;
using System.Diagnostics.CodeAnalysis;
#endregion

/// <summary>This class represents a captioned, owner-drawn combo box</summary>
public sealed class LabeledComboBox : UserControl
{
	#region Member Variables

	/// <summary>
	/// Supplies the image, text and value for each index, so entry i of ItemBox pairs with item i
	/// of the renderer.
	/// </summary>
	private ItemRenderer renderer;
	/// <summary>
	/// Holds the combined handler list, which is null while no handler is attached and changes only
	/// through the compare-exchange loops below.
	/// </summary>
	private SelectionChangedHandler selectionChanged;
	private Label captionLabel;
	private ToolTip toolTip;
	private TextBox valueTextBox;
	public ComboBox ItemBox;
	/// <summary>
	/// When true, the read-only valueTextBox is shown instead of ItemBox, and filling and drawing
	/// are skipped.
	/// </summary>
	private bool showText = false;
	private bool tipsActive = true;
	private bool useFlatCombo = false;
	private string caption = string.Empty;
	private bool hideCaption = false;
	private Font itemFont = new Font("Microsoft Sans Serif", 8.25F);
	private FlatStyle comboFlatStyle = FlatStyle.Standard;
	/// <summary>
	/// Holds the value of the selected entry and is -1 until something is selected.
	/// </summary>
	private int selectedValue = -1;

	private IContainer components = null;
	#endregion Member Variables

	public delegate void SelectionChangedHandler(object sender, EventArgs e);

	public LabeledComboBox()
	{
		// Creates the child controls before the styles are set; the renderer is created last with
		// this control as its owner.
		InitializeComponent();
		SetStyle(ControlStyles.AllPaintingInWmPaint, true);
		SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		SetStyle(ControlStyles.DoubleBuffer, true);
		SetStyle(ControlStyles.ResizeRedraw, true);
		SetStyle(ControlStyles.Selectable, true);
		SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		SetStyle(ControlStyles.UserPaint, true);
		TabStop = true;
		renderer = new ItemRenderer(this);
	}

	private void OnControlLoad(object sender, EventArgs e)
	{
		// Keeps the caption at its 15-pixel designed height and gives it this control's current
		// background.
		captionLabel.Height = 15;
		captionLabel.BackColor = BackColor;
	}

	public ItemRenderer GetRenderer()
	{
		return renderer;
	}

	public void SetRenderer(ItemRenderer value)
	{
		Refresh();
	}

	public bool GetShowText()
	{
		return showText;
	}

	public void SetShowText(bool value)
	{
		showText = value;
		// After this call exactly one of ItemBox and valueTextBox is visible.
		if (value)
		{
			ItemBox.Visible = false;
			valueTextBox.Visible = true;
		}
		else
		{
			ItemBox.Visible = true;
			valueTextBox.Visible = false;
		}
	}

	public bool GetTipsActive()
	{
		return tipsActive;
	}

	public void SetTipsActive(bool value)
	{
		tipsActive = value;
		toolTip.Active = value;
	}

	public bool GetUseFlatCombo()
	{
		return useFlatCombo;
	}

	public void SetUseFlatCombo(bool value)
	{
		useFlatCombo = value;
		// Switches to Flat only on true; a false value leaves ItemBox's current FlatStyle in
		// place.
		if (value)
		{
			ItemBox.FlatStyle = FlatStyle.Flat;
		}
	}

	public string GetCaption()
	{
		return caption;
	}

	public void SetCaption(string value)
	{
		caption = value;
		captionLabel.Text = caption;
	}

	public bool GetHideCaption()
	{
		return hideCaption;
	}

	public void SetHideCaption(bool value)
	{
		hideCaption = value;
		captionLabel.Visible = !value;
	}

	public Font GetItemFont()
	{
		return itemFont;
	}

	public void SetItemFont(Font value)
	{
		// Keeps both children in step with itemFont, which OnItemBoxDrawItem also uses to draw
		// entry text.
		itemFont = value;
		ItemBox.Font = value;
		valueTextBox.Font = value;
	}

	public FlatStyle GetComboFlatStyle()
	{
		return comboFlatStyle;
	}

	public void SetComboFlatStyle(FlatStyle value)
	{
		comboFlatStyle = value;
		ItemBox.FlatStyle = value;
	}

	public int GetSelectedValue()
	{
		return selectedValue;
	}

	public void SetSelectedValue(int value)
	{
		selectedValue = value;
		// The field is always stored, but the combo index is synced only at runtime with a live
		// connection. Entries are strings, so 5 is looked up as "5"; if it is absent, IndexOf
		// gives -1 and the selection is cleared.
		if (!DesignMode && ConnectionHolder.IsConnected())
		{
			ItemBox.SelectedIndex = ItemBox.Items.IndexOf(selectedValue.ToString());
		}
	}

	private void OnItemBoxSelectedIndexChanged(object sender, EventArgs e)
	{
		// The index is -1 when the selection is cleared, including by SetSelectedValue with a
		// missing value, so nothing is parsed or raised.
		if (ItemBox.SelectedIndex < 0)
		{
			return;
		}
		// Parses the entry string back to an int ("42" becomes 42), stores it, then notifies
		// handlers with the original event args.
		SetSelectedValue(Convert.ToInt32(ItemBox.Items[ItemBox.SelectedIndex].ToString()));
		RaiseSelectionChanged(e);
	}

	private void OnItemBoxDrawItem(object sender, DrawItemEventArgs e)
	{
		// Paints nothing when the renderer is empty, when the index is -1, when the text view is
		// shown, or outside runtime with a connection.
		if (DesignMode || !ConnectionHolder.IsConnected() || GetShowText() || GetRenderer().Count <= 0 || e.Index <= -1)
		{
			return;
		}

		Color textColor = Color.Black;
		// State is compared exactly, so only Selected or Focus|Selected get the highlight. The
		// highlight starts 20 pixels in and leaves the icon column white; with bounds from 0 to
		// 300 it covers x 20 to 299.
		if (e.State == (DrawItemState.Focus | DrawItemState.Selected) || e.State == DrawItemState.Selected)
		{
			e.Graphics.FillRectangle(new SolidBrush(SystemColors.HotTrack), e.Bounds.Left + 20, e.Bounds.Top + 1, e.Bounds.Width - 21, e.Bounds.Height - 1);
			textColor = Color.White;
		}
		else
		{
			e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height + 1);
		}

		e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
		e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
		e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

		// Scales the image to 14x14 at offset (3,1); an item without an image leaves the column
		// blank.
		if (GetRenderer().GetItem(e.Index).GetImage() != null)
		{
			e.Graphics.DrawImage(GetRenderer().GetItem(e.Index).GetImage(), e.Bounds.Left + 3, e.Bounds.Top + 1, 14, 14);
		}

		// Text begins 25 pixels in, past the icon column, and is trimmed with an ellipsis when it
		// is too wide.
		DrawingHelper.DrawContentText(e.Graphics, GetRenderer().GetItem(e.Index).GetText(), GetItemFont(), textColor, Color.FromArgb(30, 0, 0, 0), 1,
			new Rectangle(e.Bounds.Left + 25, e.Bounds.Top + 1, e.Bounds.Width - 20, e.Bounds.Height - 2),
			ContentAlignment.MiddleLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
	}

	public void FillItems()
	{
		if (DesignMode || !ConnectionHolder.IsConnected() || GetShowText())
		{
			return;
		}
		// Appends without clearing ItemBox, so each call adds every value again. Each value's
		// string form must parse as an int for OnItemBoxSelectedIndexChanged.
		for (int i = 0; i <= GetRenderer().Count - 1; i++)
		{
			ItemBox.Items.Add(GetRenderer().GetItem(i).GetValue().ToString());
		}
	}

	public void AddSelectionChangedHandler(SelectionChangedHandler handler)
	{
		// Combines onto a snapshot and publishes it only if the field still holds that snapshot.
		// Otherwise it retries with the value another thread stored, so concurrent adds are not
		// lost.
		SelectionChangedHandler current = selectionChanged;
		SelectionChangedHandler previous;
		do
		{
			previous = current;
			SelectionChangedHandler combined = (SelectionChangedHandler)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange(ref selectionChanged, combined, previous);
		}
		while (current != previous);
	}

	public void RemoveSelectionChangedHandler(SelectionChangedHandler handler)
	{
		// Uses the same retry loop as add; removing a handler that is not attached leaves the list
		// as it is, and removing the last one yields null.
		SelectionChangedHandler current = selectionChanged;
		SelectionChangedHandler previous;
		do
		{
			previous = current;
			SelectionChangedHandler remaining = (SelectionChangedHandler)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange(ref selectionChanged, remaining, previous);
		}
		while (current != previous);
	}

	protected void RaiseSelectionChanged(EventArgs e)
	{
		if (selectionChanged != null)
		{
			selectionChanged(this, e);
		}
	}

	/// <summary>
	/// components owns the ToolTip; the base Dispose disposes the child controls in Controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// All three children dock Top, and the last one added docks first, so captionLabel sits on
	/// top, then ItemBox, then valueTextBox. OwnerDrawVariable hands all entry painting to
	/// OnItemBoxDrawItem.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		captionLabel = new Label();
		ItemBox = new ComboBox();
		toolTip = new ToolTip(components);
		valueTextBox = new TextBox();
		SuspendLayout();

		captionLabel.BackColor = SystemColors.Control;
		captionLabel.Dock = DockStyle.Top;
		captionLabel.FlatStyle = FlatStyle.System;
		captionLabel.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		captionLabel.Location = new Point(0, 0);
		captionLabel.Margin = new Padding(0);
		captionLabel.Name = ResourceStrings.GetString(825020743);
		captionLabel.Size = new Size(300, 15);
		captionLabel.TabIndex = 144;
		captionLabel.TextAlign = ContentAlignment.MiddleLeft;

		ItemBox.Dock = DockStyle.Top;
		ItemBox.DrawMode = DrawMode.OwnerDrawVariable;
		ItemBox.DropDownStyle = ComboBoxStyle.DropDownList;
		ItemBox.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		ItemBox.FormattingEnabled = true;
		ItemBox.ItemHeight = 16;
		ItemBox.Location = new Point(0, 15);
		ItemBox.Margin = new Padding(0);
		ItemBox.Name = ResourceStrings.GetString(825080019);
		ItemBox.Size = new Size(300, 22);
		ItemBox.TabIndex = 146;
		ItemBox.Tag = ResourceStrings.GetString(825079822);
		ItemBox.DrawItem += new DrawItemEventHandler(OnItemBoxDrawItem);
		ItemBox.SelectedIndexChanged += new EventHandler(OnItemBoxSelectedIndexChanged);

		valueTextBox.BackColor = Color.WhiteSmoke;
		valueTextBox.Dock = DockStyle.Top;
		valueTextBox.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		valueTextBox.ForeColor = Color.Black;
		valueTextBox.Location = new Point(0, 37);
		valueTextBox.Margin = new Padding(0);
		valueTextBox.Name = ResourceStrings.GetString(825080052);
		valueTextBox.ReadOnly = true;
		valueTextBox.Size = new Size(300, 20);
		valueTextBox.TabIndex = 148;
		valueTextBox.TabStop = false;
		valueTextBox.Tag = ResourceStrings.GetString(825080002);

		AutoScaleDimensions = new SizeF(6F, 13F);
		AutoScaleMode = AutoScaleMode.None;
		Controls.Add(valueTextBox);
		Controls.Add(ItemBox);
		Controls.Add(captionLabel);
		Font = new Font(ResourceStrings.GetString(825004479), 8.25F);
		Name = ResourceStrings.GetString(825024154);
		Size = new Size(300, 77);
		Load += new EventHandler(OnControlLoad);
		ResumeLayout(false);
		PerformLayout();
	}
}

/// <summary>This class represents a text box for formatted numeric input</summary>
[ToolboxBitmap( typeof( TextBox ) )]
public sealed class NumericTextBox : TextBox
{
	#region Member Variables

	/// <summary>
	/// Captured once from the current culture in the constructor.
	/// </summary>
	private string decimalSeparator;
	/// <summary>
	/// Sets the most digits allowed after the separator. SetNumberFormat can only lower it to 0.
	/// </summary>
	private int decimalPlaces = 2;
	private bool entering = false;
	private int lastSelectionStart = 0;
	private int lastSelectionLength = 0;
	private string numberFormat = ResourceStrings.GetString(825012773);
	private bool allowNegative = true;
	/// <summary>
	/// The bounds are applied only in OnLeave, so typed text can go past them while editing.
	/// </summary>
	private decimal maximum = decimal.MaxValue;
	private decimal minimum = decimal.MinValue;
	#endregion Member Variables

	public NumericTextBox()
	{
		decimalSeparator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
		SuspendLayout();
		Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		Name = ResourceStrings.GetString(825088130);
		// Starts with zero formatted by the same resource format that numberFormat starts with.
		SetFormattedText(0.ToString(ResourceStrings.GetString(825012773)));
		ResumeLayout(false);
	}

	public string GetNumberFormat()
	{
		return numberFormat;
	}

	public void SetNumberFormat(string value)
	{
		numberFormat = value;
		// Formats zero in the new format to work out decimals. "0.00" gives "0.00" and leaves
		// decimalPlaces unchanged, while "0" gives "0" and sets it to 0.
		base.Text = 0.ToString(value);
		SelectionStart = 0;
		if (GetRawText().IndexOf('.') == -1 && GetRawText().IndexOf(',') == -1)
		{
			decimalPlaces = 0;
		}
	}

	public bool GetAllowNegative()
	{
		return allowNegative;
	}

	public void SetAllowNegative(bool value)
	{
		allowNegative = value;
	}

	public decimal GetMaximum()
	{
		return maximum;
	}

	public void SetMaximum(decimal value)
	{
		maximum = value;
	}

	public decimal GetMinimum()
	{
		return minimum;
	}

	public void SetMinimum(decimal value)
	{
		minimum = value;
	}

	public string GetRawText()
	{
		return base.Text;
	}

	public void SetFormattedText(string value)
	{
		// Blank or whitespace input is replaced by zero formatted with the stripped number format,
		// and the caret moves to the start.
		base.Text = value.Trim().Length > 0 ? value : 0.ToString(TextHelper.StripFormatting(GetNumberFormat()));
		SelectionStart = 0;
	}

	public decimal GetValue()
	{
		return ParseValue(GetRawText());
	}

	public void SetValue(decimal value)
	{
		// The round trip through ParseValue truncates extra decimals rather than rounding. With 2
		// places, 1.239 becomes "1.23" before formatting.
		base.Text = FormatValue(ParseValue(value.ToString()));
		SelectionStart = 0;
	}

	protected override void OnKeyPress(KeyPressEventArgs e)
	{
		// This is -1 when the text has no separator yet.
		int separatorIndex = GetRawText().IndexOf(decimalSeparator);
		int decimalCount = GetDecimalCount();

		if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
		{
			// GetDecimalCount is one less than the digits after the separator. So with 2 places,
			// "12.50" gives 1 >= 1 and a further digit after the separator is blocked.
			if (char.IsNumber(e.KeyChar) && SelectionStart > separatorIndex && decimalCount >= decimalPlaces - 1 && GetRawText().IndexOf(decimalSeparator) != -1)
			{
				e.Handled = true;
			}
			// Once the text is longer than 15 characters, further digits are blocked.
			if (char.IsNumber(e.KeyChar) && GetRawText().Length > 15)
			{
				e.Handled = true;
			}
			// The earlier checks only set Handled; base.OnKeyPress still runs, and the Handled
			// flag makes the TextBox drop the character. This check also blocks digits in front of
			// a leading minus.
			if (char.IsNumber(e.KeyChar) && SelectionStart == 0 && SelectionLength == 0 && GetRawText().IndexOf('-') != -1)
			{
				e.Handled = true;
			}
			else
			{
				base.OnKeyPress(e);
			}
		}
		else
		{
			// A key matching the first character of either resource string acts as the separator
			// key. It inserts the culture separator at the caret if there is none yet and moves
			// the caret just past it.
			if (decimalPlaces > 0 && (ResourceStrings.GetString(825005883).StartsWith(e.KeyChar.ToString()) || ResourceStrings.GetString(825005875).StartsWith(e.KeyChar.ToString())))
			{
				if (GetRawText().IndexOf(decimalSeparator) == -1)
				{
					SetFormattedText(GetRawText().Insert(SelectionStart, decimalSeparator));
				}
				SelectionStart = GetRawText().IndexOf(decimalSeparator) + 1;
			}
			else if (e.KeyChar == '-' && GetAllowNegative() && GetRawText().IndexOf('-') == -1)
			{
				SetFormattedText(ResourceStrings.GetString(825003149) + GetRawText());
				SelectionStart = 1;
			}
			// Every other non-digit, non-control key is swallowed.
			e.Handled = true;
		}
		RememberSelection();
	}

	protected override void OnEnter(EventArgs e)
	{
		entering = true;
		base.OnEnter(e);
		// On entry, shows the text with formatting stripped for editing.
		SetFormattedText(TextHelper.StripFormatting(GetRawText()));
		RememberSelection();
	}

	protected override void OnGotFocus(EventArgs e)
	{
		// Selects all without calling the base handler.
		SelectAll();
	}

	protected override void OnVisibleChanged(EventArgs e)
	{
		base.OnVisibleChanged(e);
		base.Text = FormatValue(ParseValue(GetRawText()));
	}

	protected override void OnLeave(EventArgs e)
	{
		base.OnLeave(e);
		int selectionStart = SelectionStart;
		// Clamps to the bounds before formatting; with a maximum of 100, text "150" becomes
		// FormatValue(100). The caret index is then restored.
		if (selectionStart >= 0)
		{
			if (ParseValue(GetRawText()) > GetMaximum())
			{
				base.Text = FormatValue(GetMaximum());
			}
			else if (ParseValue(GetRawText()) < GetMinimum())
			{
				base.Text = FormatValue(GetMinimum());
			}
			else
			{
				base.Text = FormatValue(ParseValue(GetRawText()));
			}
			SelectionStart = selectionStart;
			RememberSelection();
		}
	}

	protected override void OnMouseUp(MouseEventArgs e)
	{
		base.OnMouseUp(e);
		entering = false;
		RememberSelection();
	}

	private void RememberSelection()
	{
		lastSelectionStart = SelectionStart;
		lastSelectionLength = SelectionLength;
	}

	private int GetDecimalCount()
	{
		// With no separator firstDecimal is 0, so "123" gives 3 - 1 - 0 = 2. "12.50" gives 5 - 1 -
		// 3 = 1.
		int firstDecimal = GetRawText().IndexOf(decimalSeparator) + 1;
		return GetRawText().Trim().Length - 1 - firstDecimal;
	}

	private string FormatValue(decimal value)
	{
		return value.ToString(GetNumberFormat());
	}

	/// <summary>
	/// Keeps only digits, '-', ',' and '.', so other characters such as spaces are dropped. Every
	/// kept character after the first ',' or '.' counts as a decimal.
	/// </summary>
	private decimal ParseValue(string text)
	{
		string digits = string.Empty;
		int decimalCount = 0;
		bool afterSeparator = false;

		for (int i = 0; i < text.Length; i++)
		{
			char c = text[i];
			if (char.IsNumber(c) || c == '-' || c == ',' || c == '.')
			{
				if (afterSeparator)
				{
					decimalCount++;
				}
				if (c == ',' || c == '.')
				{
					afterSeparator = true;
				}
				// Drops characters past decimalPlaces: with 2 places, "1.239" keeps "1.23".
				if (decimalCount <= decimalPlaces)
				{
					digits += c;
				}
			}
		}

		// Falls back to the stripped number format when the filtered text fails
		// TextHelper.IsNumeric.
		if (!TextHelper.IsNumeric(digits))
		{
			digits = TextHelper.StripFormatting(GetNumberFormat());
		}
		digits = digits.Replace(ResourceStrings.GetString(825005875), decimalSeparator).Replace(ResourceStrings.GetString(825005883), decimalSeparator);
		// Converts both resource strings to the culture separator, because Convert.ToDecimal
		// parses with the current culture.
		return Convert.ToDecimal(digits);
	}
}
