using System.Drawing;

public sealed partial class TileGallery
{
    // The tile's fields as ItemListControl reads them: the "pressed" label is the first text, the
    // "highlight" label the second; each with its font, normal and selected colour, shadow and bounds.
    public sealed partial class TileAppearance
    {
        public string del() { return labelText; }
        public Size mhm() { return tileSize; }
        public Point mhn() { return labelLocation; }
        public bool mhu() { return pressed; }
        public Image mht() { return image; }
        public Rectangle mib() { return imageBounds; }

        public string dem() { return pressedLabelText; }
        public Font mhp() { return pressedLabelFont; }
        public Color mhr() { return pressedLabelColor; }
        public Color mhv() { return pressedButtonColor; }
        public Color den() { return pressedHighlightColor; }
        public int mhs() { return pressedBevel; }
        public Rectangle mho() { return pressedLabelBounds; }
        public ContentAlignment mhq() { return pressedLabelAlignment; }

        public string mia() { return highlightLabelText; }
        public Font mhx() { return highlightLabelFont; }
        public Color deo() { return highlightLabelColor; }
        public Color dep() { return highlightButtonColor; }
        public Color deq() { return highlightShadeColor; }
        public int mhz() { return highlightBevel; }
        public Rectangle mhw() { return highlightLabelBounds; }
        public ContentAlignment mhy() { return highlightLabelAlignment; }

        // What a host sets: the name, the two texts and the image.
        public void SetName(string value) { labelText = value; }
        public void SetText(string value) { pressedLabelText = value; }
        public void SetSubText(string value) { highlightLabelText = value; }
        public void SetImage(Image value) { image = value; }
    }

    public sealed partial class TileCollection
    {
        public TileAppearance des(int index) { return (TileAppearance)List[index]; }

        public int Add(TileAppearance tile)
        {
            int index = List.Add(tile);
            owner.Invalidate();
            return index;
        }
    }
}
