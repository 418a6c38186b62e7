using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

// A grid of the thumbnails stored in the Images table (of the kind given by Tag) on Connection;
// the selected picture is known by its ID (-1: none).
public sealed class ThumbnailGrid : UserControl
{
    public sealed class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(int index) { Index = index; }
        public int Index { get; private set; }
    }

    public delegate void ThumbnailClickHandler(object sender, SelectionChangedEventArgs e);
    public event ThumbnailClickHandler SelectionChanged;

    public Bitmap ArrowUpImage { get; set; }
    public Bitmap ArrowDownImage { get; set; }
    public Bitmap ArrowLeftImage { get; set; }
    public Bitmap ArrowRightImage { get; set; }
    public Bitmap NoImage { get; set; }

    private readonly ListView list = new ListView();
    private readonly ImageList images = new ImageList();
    private SQLiteConnection connection;
    private int selectedIndex = -1;

    public ThumbnailGrid()
    {
        images.ColorDepth = ColorDepth.Depth32Bit;
        images.ImageSize = new Size(90, 90);
        list.Dock = DockStyle.Fill;
        list.MultiSelect = false;
        list.HideSelection = false;
        list.LargeImageList = images;
        list.SelectedIndexChanged += (s, e) => { selectedIndex = list.SelectedItems.Count > 0 ? (int)list.SelectedItems[0].Tag : -1; SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(selectedIndex)); };
        list.DoubleClick += (s, e) => OnDoubleClick(e);
        Controls.Add(list);
    }

    public SQLiteConnection Connection
    {
        get { return connection; }
        set { connection = value; LoadThumbnails(); }
    }

    public int SelectedIndex
    {
        get { return selectedIndex; }
        set
        {
            selectedIndex = value;
            foreach (ListViewItem item in list.Items)
                item.Selected = (int)item.Tag == value;
        }
    }

    public int Count { get { return list.Items.Count; } }

    private void LoadThumbnails()
    {
        list.Items.Clear();
        images.Images.Clear();
        if (connection == null)
            return;
        using (SQLiteCommand command = new SQLiteCommand(ResourceStrings.kzw(825074646) + " WHERE Kind = " + Convert.ToString(Tag ?? 1) + " " + ResourceStrings.kzw(825074543), connection))
        using (SQLiteDataReader reader = command.ExecuteReader())
        {
            while (reader.Read())
            {
                Image picture = NoImage;
                try { picture = Image.FromStream(new MemoryStream((byte[])reader[ResourceStrings.kzw(825074545)])); }
                catch (Exception) { }
                if (picture != null)
                    images.Images.Add(picture);
                ListViewItem item = list.Items.Add(reader[ResourceStrings.kzw(825020242)].ToString(), picture != null ? images.Images.Count - 1 : -1);
                item.Tag = Convert.ToInt32(reader[ResourceStrings.kzw(825008235)]);
            }
        }
        SelectedIndex = selectedIndex;
    }
}
