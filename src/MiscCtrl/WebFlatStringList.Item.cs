using System.Drawing;

namespace MiscCtrl
{
    public sealed partial class WebFlatStringList
    {
        public sealed partial class ItemCollections
        {
            public sealed partial class ItemList
            {
                public void Add(int id, int styleIndex, string text, string displayText, Bitmap image)
                {
                    Add(new Item(id, styleIndex, text, displayText, image));
                }
            }

            // An item's fields: _overIndex is its id, _indent its style, _itemOverText the text shown.
            public sealed partial class Item
            {
                public int GetId() { return _overIndex; }
                public void SetId(int value) { _overIndex = value; }
                public int GetStyleIndex() { return _indent; }
                public void SetStyleIndex(int value) { _indent = value; }
                public string GetText() { return _itemText; }
                public void SetText(string value) { _itemText = value; }
                public string GetDisplayText() { return _itemOverText; }
                public void SetDisplayText(string value) { _itemOverText = value; }
                public Bitmap GetImage() { return _itemImage; }
                public void SetImage(Bitmap value) { _itemImage = value; }
            }
        }
    }
}
