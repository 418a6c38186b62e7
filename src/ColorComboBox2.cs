using System.Drawing;
using System.Windows.Forms;

// A drop-down list of coloured items (id, text, fore and back colour), each drawn in its own colours.
// PageSelector and CalendarPopup2 list their pages and categories in it.
public sealed class ColorComboBox2 : ComboBox
{
	private Color noColor = Color.White;
	private bool showColors = true;

	public sealed class ColorItem
	{
		private int id;
		private string text;
		private Color foreColor;
		private Color backColor;

		public ColorItem(int id, string text, Color foreColor, Color backColor)
		{
			this.id = id;
			this.text = text;
			this.foreColor = foreColor;
			this.backColor = backColor;
		}

		public int gsz() { return id; }
		public string nkq() { return text; }
		public Color nkr() { return foreColor; }
		public Color gta() { return backColor; }
		public override string ToString() { return text; }
	}

	// Adds an item.
	public int gsf(int id, string text, Color foreColor, Color backColor)
	{
		return Items.Add(new ColorItem(id, text, foreColor, backColor));
	}

	// The back colour that means "no colour": such items are drawn like plain ones.
	public void gsf(Color value) { noColor = value; }

	// Whether the items are drawn in their colours.
	public void gsf(bool value) { showColors = value; Invalidate(); }

	// Selects the item of that id.
	public void gsf(int id) { SelectedIndex = nkn(id); }

	// The index of the item of that id, or -1.
	public int nkn(int id)
	{
		for (int i = 0; i < Items.Count; i++)
			if (((ColorItem)Items[i]).gsz() == id) return i;
		return -1;
	}

	// The selected item.
	public ColorItem nkm() { return (ColorItem)SelectedItem; }

	protected override void OnDrawItem(DrawItemEventArgs e)
	{
		if (e.Index < 0) return;
		ColorItem item = (ColorItem)Items[e.Index];
		bool selected = (e.State & DrawItemState.Selected) != 0;
		bool colored = showColors && item.gta() != noColor;
		using (Brush back = new SolidBrush(selected ? SystemColors.Highlight : colored ? item.gta() : e.BackColor))
			e.Graphics.FillRectangle(back, e.Bounds);
		TextRenderer.DrawText(e.Graphics, item.nkq(), e.Font, e.Bounds, selected ? SystemColors.HighlightText : colored ? item.nkr() : e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
	}
}
