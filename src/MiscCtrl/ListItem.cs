namespace MiscCtrl
{
	// An item of a ModComboBox drawn with an image of the box's ImageList before its text.
	public class ListItem
	{
		private readonly string text;
		private readonly int imageIndex;

		public ListItem(string text, int imageIndex)
		{
			this.text = text;
			this.imageIndex = imageIndex;
		}

		// The index of the item's image in the ImageList, or -1 for none.
		public int oki()
		{
			return imageIndex;
		}

		// The text shown for the item.
		public string kyr()
		{
			return text;
		}

		public override string ToString()
		{
			return text;
		}
	}
}
