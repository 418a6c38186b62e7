using System.Collections;
using System.Drawing;

// The items LabeledComboBox draws: each a value (what the combo lists), a text and a small image.
public sealed class ItemRenderer : CollectionBase
{
	private LabeledComboBox owner;

	public ItemRenderer(LabeledComboBox owner)
	{
		this.owner = owner;
	}

	public sealed class Item
	{
		private int value;
		private string text;
		private Image image;

		public Item(int value, string text, Image image)
		{
			this.value = value;
			this.text = text;
			this.image = image;
		}

		public int GetValue() { return value; }
		public string GetText() { return text; }
		public Image GetImage() { return image; }
	}

	public Item GetItem(int index)
	{
		return (Item)List[index];
	}

	public int Add(int value, string text, Image image)
	{
		return List.Add(new Item(value, text, image));
	}
}
