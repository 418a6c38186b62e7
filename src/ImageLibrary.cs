/*
 * A WinForms user control that lists image records from a SQLite database as owner-drawn
 * thumbnails and lets the user add, edit, delete, view, save and print them. LoadItems reads
 * matching rows into two parallel stores: itemPaths holds one text per row and imageList holds its
 * thumbnail at the same index. The drawing code and the viewer rely on those indexes matching.
 * Each item text starts with the record id and carries a name in segment 1, and SelectedItemId and
 * SelectedItemPath parse these back out. The action handlers write to the database and the cache
 * files, reload the list and then raise the control's events. UpdateButtons keeps the header
 * buttons' enabled state in step with the selection, and the context menu copies that state when
 * it opens.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Ctrls.Properties;
using GfxLib;
using System.Drawing.Text;
using System.Threading;
using System.Data.SQLite;

public sealed class ImageLibrary : UserControl
{
    /// <summary>
    /// Multicast handler lists for the control's five events, changed only through the Add/Remove
    /// methods' compare-and-swap loops.
    /// </summary>
    private ItemSavedHandler savedHandlers;
    private ItemUpdatedHandler updatedHandlers;
    private ItemDeletedHandler deletedHandlers;
    private EventHandler createdHandlers;
    private EventHandler removedHandlers;
    private ImageList imageList;
    private ListView listView;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem addMenuItem;
    private ToolStripMenuItem editMenuItem;
    private ToolStripMenuItem deleteMenuItem;
    private ToolStripSeparator firstSeparator;
    private ToolStripMenuItem showMenuItem;
    private ToolStripMenuItem saveAsMenuItem;
    private ToolStripSeparator secondSeparator;
    private ToolStripMenuItem extraMenuItem;
    private Panel sidePanel;
    private ImageButton deleteButton;
    private ImageButton editButton;
    private RotatedLabelControl sideLabel;
    private Panel sideSpacer;
    private StyledPanel sideButtonPanel;
    private ImageButton2 sideExtraButton;
    private ImageButton2 sideSaveAsButton;
    private ImageButton2 sideShowButton;
    private Panel sideButtonSpacer;
    private ImageButton2 sideDeleteButton;
    private ImageButton2 sideAddButton;
    private ImageButton2 sideEditButton;
    private FooterPanel headerPanel;
    private ImageButton addButton;
    private GradientLabel titleLabel;
    private IContainer components = null;
    private ToolTip toolTip;
    private ImageButton saveAsButton;
    private ImageButton extraButton;
    private ImageButton showButton;
    /// <summary>
    /// One text per loaded row, built by LoadItems; index i here matches image i in imageList and
    /// list item i.
    /// </summary>
    public StringCollection itemPaths = new StringCollection();
    /// <summary>
    /// Used by the insert and update commands in AddClicked and EditClicked.
    /// </summary>
    public SQLiteConnection databaseConnection = new SQLiteConnection();
    /// <summary>
    /// Spliced into the LoadItems filter and the AddClicked insert; -1 is the unset default.
    /// </summary>
    public int categoryId = -1;
    /// <summary>
    /// When -1 and AllowNew is false, UpdateButtons disables adding; when -1 and AllowDefaultGroup
    /// is true, LoadItems drops this id from its filter.
    /// </summary>
    public int editingId = -1;
    /// <summary>
    /// Two-step drag state: the first left-button move sets dragArmed, the second sets dragReady,
    /// and the third starts the drag; ListMouseUp clears both.
    /// </summary>
    private bool dragArmed = false;
    private bool dragReady = false;
    private Shadow shadow = new Shadow();
    private bool locked = false;
    private bool showExtraButton = true;
    private Bitmap unselectedBackground = null;
    private Bitmap selectedBackground = null;
    private bool allowNew = false;
    private bool allowDefaultGroup = false;
    private bool showHeader = true;
    /// <summary>
    /// Size used both for imageList and for the thumbnails that AddClicked and EditClicked render
    /// before storing them.
    /// </summary>
    private Size thumbnailSize = new Size(90, 90);
    private bool listHidden = false;
    private Point thumbnailOffset = new Point(0, 7);
    private bool centerThumbnails = true;
    /// <summary>
    /// Inset of the caption rectangle inside each item; the top of 108 puts text under a 90-pixel
    /// thumbnail drawn 7 pixels down (7 + 90 = 97, leaving 11 pixels).
    /// </summary>
    private Padding itemPadding = new Padding(15, 108, 15, 0);
    private Color listBackColor = Color.FromArgb(252, 252, 252);
    public ImageLibrary()
    {
        InitializeComponent();

        // Pozwala uniknąć migotania poprzez zastosowanie malowania bufferowego. 
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        // The string form of Tag is spliced into the queries in LoadItems and AddClicked, so it
        // decides which records this instance reads and writes.
        Tag = 1;
    }
    public Shadow ShadowEffect
    {
        get
        {
            return shadow;
        }
        set
        {
            shadow = value;
        }
    }
    public string Title
    {
        get
        {
            return titleLabel.Text;
        }
        set
        {
            titleLabel.Text = value;
        }
    }
    /// <summary>
    /// Locking hides only the header buttons and the matching menu items; the side-panel buttons
    /// stay, so EditClicked and DeleteClicked check Locked themselves.
    /// </summary>
    public bool Locked
    {
        get
        {
            return locked;
        }
        set
        {
            locked = value;
            // One value drives every hidden element, so the header and the menu stay consistent.
            addButton.Visible = !value;
            editButton.Visible = !value;
            deleteButton.Visible = !value;
            addMenuItem.Visible = !value;
            editMenuItem.Visible = !value;
            deleteMenuItem.Visible = !value;
            firstSeparator.Visible = !value;
        }
    }
    public bool ShowExtraButton
    {
        get
        {
            return showExtraButton;
        }
        set
        {
            showExtraButton = value;
            // Also applied in OnLoad and used by ContextMenuOpening to show or hide the extra menu
            // item and its separator.
            extraButton.Visible = showExtraButton;
        }
    }
    public Bitmap UnselectedBackground
    {
        get
        {
            return unselectedBackground;
        }
        set
        {
            unselectedBackground = value;
        }
    }
    public Bitmap SelectedBackground
    {
        get
        {
            return selectedBackground;
        }
        set
        {
            selectedBackground = value;
        }
    }
    public bool AllowNew
    {
        get
        {
            return allowNew;
        }
        set
        {
            allowNew = value;
        }
    }
    public bool AllowDefaultGroup
    {
        get
        {
            return allowDefaultGroup;
        }
        set
        {
            allowDefaultGroup = value;
        }
    }
    public bool ShowHeader
    {
        get
        {
            return showHeader;
        }
        set
        {
            showHeader = value;
            headerPanel.Visible = value;
        }
    }
    public Size ThumbnailSize
    {
        get
        {
            return thumbnailSize;
        }
        set
        {
            thumbnailSize = value;
            // Keeps the list's image size equal to the thumbnail size, which LoadItems also uses
            // for its blank fallback bitmaps.
            imageList.ImageSize = value;
        }
    }
    public bool ListHidden
    {
        get
        {
            return listHidden;
        }
        set
        {
            listHidden = value;
            bool visible = !value;
            if (!visible)
            {
                listView.Visible = false;
            }
            else
            {
                listView.Visible = true;
            }
        }
    }
    /// <summary>
    /// X is used only when CenterThumbnails is false; Y is used in every case.
    /// </summary>
    public Point ThumbnailOffset
    {
        get
        {
            return thumbnailOffset;
        }
        set
        {
            thumbnailOffset = value;
        }
    }
    public bool CenterThumbnails
    {
        get
        {
            return centerThumbnails;
        }
        set
        {
            centerThumbnails = value;
        }
    }
    public Padding ItemPadding
    {
        get
        {
            return itemPadding;
        }
        set
        {
            itemPadding = value;
        }
    }
    public Color ListBackColor
    {
        get
        {
            return listBackColor;
        }
        set
        {
            listBackColor = value;
            listView.BackColor = value;
        }
    }
    public ListViewAlignment ItemAlignment
    {
        get
        {
            return listView.Alignment;
        }
        set
        {
            listView.Alignment = value;
        }
    }
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Reapplies the stored flag once the control is loaded, then sets the initial enabled
        // state.
        extraButton.Visible = showExtraButton;
        UpdateButtons();
    }
    /// <summary>
    /// Sets enabled state for the header buttons only; the menu copies it later and the side
    /// buttons are left alone.
    /// </summary>
    private void UpdateButtons()
    {
        // Adding needs a record to attach to or explicit permission: with editingId -1 and
        // AllowNew false, Add is disabled.
        bool enabled = editingId != -1 || AllowNew;
        if (!enabled)
        {
            addButton.Enabled = false;
        }
        else
        {
            addButton.Enabled = true;
        }
        // This is true when there are no items or no selection, so the item actions are enabled
        // only with at least one item and a selected one.
        enabled = itemPaths.Count <= 0 || !(listView.SelectedIndices.Count > 0);
        if (!enabled)
        {
            editButton.Enabled = true;
            deleteButton.Enabled = true;
            showButton.Enabled = true;
            saveAsButton.Enabled = true;
            extraButton.Enabled = true;
        }
        else
        {
            editButton.Enabled = false;
            deleteButton.Enabled = false;
            showButton.Enabled = false;
            saveAsButton.Enabled = false;
            extraButton.Enabled = false;
        }
    }
    /// <summary>
    /// Mirrors the header buttons on each opening, so the menu is only as current as the last
    /// UpdateButtons call.
    /// </summary>
    private void ContextMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        addMenuItem.Enabled = addButton.Enabled;
        editMenuItem.Enabled = editButton.Enabled;
        deleteMenuItem.Enabled = deleteButton.Enabled;
        showMenuItem.Enabled = showButton.Enabled;
        saveAsMenuItem.Enabled = saveAsButton.Enabled;
        extraMenuItem.Enabled = extraButton.Enabled;
        secondSeparator.Visible = showExtraButton;
        extraMenuItem.Visible = showExtraButton;
    }
    /// <summary>
    /// Returns -1 with no selection. Otherwise it returns the leading number of the selected item's
    /// text, which LoadItems took from the id column. MultiSelect is off, so index 0 is the only
    /// selection.
    /// </summary>
    public int SelectedItemId()
    {
        int id = -1;
        int result;
        bool noSelection = listView.SelectedIndices.Count <= 0;
        if (!noSelection)
        {
            id = SegmentParser.ReadLeadingNumber(listView.Items[listView.SelectedIndices[0]].Text);
        }
        result = id;
        return result;
    }
    /// <summary>
    /// Returns the empty string with no selection, otherwise segment 1 of the selected item's text,
    /// the same text used as caption and tooltip.
    /// </summary>
    public string SelectedItemPath()
    {
        string path = string.Empty;
        string result;
        bool noSelection = listView.SelectedIndices.Count <= 0;
        if (!noSelection)
        {
            path = SegmentParser.ExtractSegment(listView.Items[listView.SelectedIndices[0]].Text, 1);
        }
        result = path;
        return result;
    }
    /// <summary>
    /// Static, so it works without a control instance. For every row that the group and owner query
    /// returns, it deletes the matching cache file named from the row's id. It then deletes the
    /// rows with a filter built from the same two ids. Files go first because their names come from
    /// the rows being removed.
    /// </summary>
    public static void RemoveItemFromGroup(int ownerId, int groupId)
    {
        DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable(ResourceStrings.kzw(825074658) + groupId.ToString() + ResourceStrings.kzw(825076970) + ownerId.ToString());
        table.Open();
        bool done = table.IsEmpty();
        if (!done)
        {
            do
            {
                FileUtils.DeleteFile(AppDirectories.CacheDirectory() + ResourceStrings.kzw(824975637) + table.GetValue(ResourceStrings.kzw(825008235)).ToString() + ResourceStrings.kzw(825013359));

                // Steps the cursor; the IsLoaded flag read afterwards decides whether the loop
                // repeats.
                table.MoveNext();
                done = !table.IsLoaded;
            }
            while (done);
        }
        table.Close();
        table.Dispose();

        DatabaseInitializer.SqliteExecutor.Delete(ResourceStrings.kzw(824985819), ResourceStrings.kzw(825075839) + groupId.ToString() + ResourceStrings.kzw(825075719) + ownerId.ToString());
    }
    /// <summary>
    /// For each row of the source group, clones the row, sets one column of the clone to
    /// targetGroupId and copies the cached file to the clone's id, overwriting any existing file.
    /// Source rows and files are left where they are.
    /// </summary>
    public static void MoveItemToGroup(int ownerId, int targetGroupId, int sourceGroupId)
    {
        int newId = -1;
        DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable(ResourceStrings.kzw(825074658) + sourceGroupId.ToString() + ResourceStrings.kzw(825076970) + ownerId.ToString());
        table.Open();
        bool more = table.IsEmpty();
        if (!more)
        {
            do
            {
                // CloneTableRow returns the new row's id, which names the copied file below.
                newId = DatabaseInitializer.SqliteQueries.CloneTableRow(ResourceStrings.kzw(824985819), System.Convert.ToInt32(table.GetValue(ResourceStrings.kzw(825008235))));
                DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.kzw(824985819), ResourceStrings.kzw(825025866), newId, targetGroupId);
                FileUtils.CopyFile(AppDirectories.CacheDirectory() + ResourceStrings.kzw(824975637) + table.GetValue(ResourceStrings.kzw(825008235)).ToString() + ResourceStrings.kzw(825013359), AppDirectories.CacheDirectory() + ResourceStrings.kzw(824975637) + newId.ToString() + ResourceStrings.kzw(825013359), true);

                table.MoveNext();
                more = !table.IsLoaded;
            }
            while (more);
        }
        table.Close();
        table.Dispose();
    }
    /// <summary>
    /// Rebuilds the list from the database and selects the row whose id equals selectId. If no row
    /// matches, or selectId is -1, the first item is selected. For example, rows with ids 4, 9 and
    /// 12 and a selectId of 9 give selectedIndex 1.
    /// </summary>
    public void LoadItems(int selectId)
    {
        int selectedIndex = 0;
        DatabaseInitializer.SqlStatementBatch batch = new DatabaseInitializer.SqlStatementBatch(ResourceStrings.kzw(825074646));
        // The filter always has categoryId and Tag. The editingId clause is dropped only when
        // AllowDefaultGroup is on and editingId is -1.
        batch.Statements.Add(ResourceStrings.kzw(824995312) + categoryId.ToString() + (AllowDefaultGroup && editingId == -1 ? string.Empty : ResourceStrings.kzw(825076970) + editingId.ToString()) + ResourceStrings.kzw(825075559) + this.Tag.ToString());
        batch.Statements.Add(ResourceStrings.kzw(825074543));
        batch.Open();
        string itemText = string.Empty;
        // Both stores are cleared together so their indexes restart at 0 and stay parallel.
        itemPaths.Clear();
        imageList.Images.Clear();
        while (((System.Data.Common.DbDataReader)batch.Reader).Read())
        {
            // Rows with an empty value in this column are skipped entirely and get neither a text
            // nor an image.
            if (((System.Data.Common.DbDataReader)batch.Reader)[ResourceStrings.kzw(825020242)].ToString() != string.Empty)
            {
                // The text starts with the id so SegmentParser.ReadLeadingNumber can recover it,
                // and the value follows as segment 1.
                itemText = ((System.Data.Common.DbDataReader)batch.Reader)[ResourceStrings.kzw(825008235)].ToString();
                itemText = itemText + ResourceStrings.kzw(824997821) + ((System.Data.Common.DbDataReader)batch.Reader)[ResourceStrings.kzw(825020242)].ToString();
                itemText += ResourceStrings.kzw(825074557);
                try
                {
                    MemoryStream imageStream = new MemoryStream((byte[])((System.Data.Common.DbDataReader)batch.Reader)[ResourceStrings.kzw(825074545)]);
                    imageList.Images.Add(Image.FromStream(imageStream));
                }
                catch (Exception objectException)
                {
                    // A blank bitmap of the list's image size stands in for an unreadable blob, so
                    // image indexes still match itemPaths.
                    imageList.Images.Add(new Bitmap(imageList.ImageSize.Width, imageList.ImageSize.Height));
                }
                itemPaths.Add(itemText);

                // Counting after the Add makes selectedIndex the zero-based position of the match.
                if (selectId == System.Convert.ToInt32(((System.Data.Common.DbDataReader)batch.Reader)[ResourceStrings.kzw(825008235)].ToString()))
                {
                    selectedIndex = itemPaths.Count - 1;
                }
            }
        }
        batch.Close();
        batch.Dispose();

        listView.Items.Clear();
        for (int index = 0; index < itemPaths.Count; index++)
        {
            // The image index equals the text index because both lists were filled in the same
            // order.
            listView.Items.Add(itemPaths[index], index);
            listView.Items[index].ToolTipText = SegmentParser.ExtractSegment(itemPaths[index], 1);
        }
        try
        {
            // With zero items, 0 < 0 fails and nothing is selected; the catch also swallows any
            // selection failure.
            if (listView.Items.Count >= 0 && selectedIndex < listView.Items.Count && selectedIndex >= 0)
            {
                listView.Items[selectedIndex].Selected = true;
            }
        }
        catch (Exception objectException)
        {
        }
        // Runs last because the list and the selection were just replaced.
        UpdateButtons();
    }
    /// <summary>
    /// Owner draw for each item, in three layers: a background image centred horizontally, then the
    /// thumbnail, then the caption. With 120-pixel-wide bounds and a 100-pixel background, the
    /// background starts at Left + 10.
    /// </summary>
    private void ListDrawItem(object sender, DrawListViewItemEventArgs e)
    {
        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        SuspendLayout();

        if (listView.Items[e.ItemIndex].Selected)
        {
            if (SelectedBackground != null)
            {
                e.Graphics.DrawImage(SelectedBackground, e.Bounds.Left + (e.Bounds.Width - SelectedBackground.Width) / 2, e.Bounds.Top);
            }
        }
        else
        {
            if (UnselectedBackground != null)
            {
                e.Graphics.DrawImage(UnselectedBackground, e.Bounds.Left + (e.Bounds.Width - UnselectedBackground.Width) / 2, e.Bounds.Top);
            }
        }

        int offsetX = ThumbnailOffset.X;
        if (CenterThumbnails)
        {
            // Centring replaces ThumbnailOffset.X: bounds 120 wide and a 90-pixel thumbnail give
            // an offset of 15.
            offsetX = (e.Bounds.Width - imageList.ImageSize.Width) / 2;
        }
        int offsetY = ThumbnailOffset.Y;
        // Indexes imageList by item index, which relies on LoadItems keeping the two in step.
        e.Graphics.DrawImage(imageList.Images[e.ItemIndex], e.Bounds.Left + offsetX, e.Bounds.Top + offsetY);

        // With the default padding and bounds of 120 by 130, this gives a rectangle at Left + 15,
        // Top + 108, 90 wide and 22 high.
        Rectangle textBounds = new Rectangle(e.Bounds.Left + ItemPadding.Left,
            e.Bounds.Top + ItemPadding.Top,
            e.Bounds.Width - ItemPadding.Left - ItemPadding.Right,
            e.Bounds.Height - ItemPadding.Top - ItemPadding.Bottom);

        string caption = SegmentParser.ExtractSegment(listView.Items[e.ItemIndex].Text, 1);
        DrawingHelper.DrawAlignedText(e.Graphics, caption, Font, ForeColor, Color.FromArgb(30, 0, 0, 0), 1, textBounds,
            TTextAligment.Center, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

        ResumeLayout(false);
    }
    /// <summary>
    /// Lock-free add: combine with the current list and swap it in only if the field is unchanged,
    /// retrying if another thread changed it in between.
    /// </summary>
    public void AddSavedHandler(ItemSavedHandler value)
    {
        ItemSavedHandler current = savedHandlers;
        ItemSavedHandler previous;
        do
        {
            previous = current;
            ItemSavedHandler combined = (ItemSavedHandler)System.Delegate.Combine(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref savedHandlers, combined, previous);
        }
        while (current != previous);
    }
    /// <summary>
    /// Same compare-and-swap retry as the add, using Delegate.Remove.
    /// </summary>
    public void RemoveSavedHandler(ItemSavedHandler value)
    {
        ItemSavedHandler current = savedHandlers;
        ItemSavedHandler previous;
        do
        {
            previous = current;
            ItemSavedHandler remaining = (ItemSavedHandler)System.Delegate.Remove(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref savedHandlers, remaining, previous);
        }
        while (current != previous);
    }
    protected void OnSaved(EventArgs e)
    {
        bool noHandlers = savedHandlers == null;
        if (!noHandlers)
        {
            savedHandlers(this, e);
        }
    }
    /// <summary>
    /// Prompts for an image and a name, stores a BMP thumbnail as a blob together with the name,
    /// Tag, editingId and categoryId, and copies the picked file into storage. OnSaved is raised
    /// even when the prompt is cancelled.
    /// </summary>
    private void AddClicked(object sender, EventArgs e)
    {
        bool imageChanged = false;
        string name = string.Empty;
        bool accepted = DialogHelpers.ImagePrompt.PickImage(String.Empty, ref imageChanged, ref name);
        if (accepted)
        {
            try
            {                
                MemoryStream memoryStream = new MemoryStream();
                // The thumbnail is rendered from the temporary file at thumbnailSize and
                // serialized as BMP bytes for the binary parameter.
                ImageFit.CreateThumbnail(Color.White, thumbnailSize.Width, thumbnailSize.Height, UiHelpers.GetTempFilePath(), null).Save(memoryStream, System.Drawing.Imaging.ImageFormat.Bmp);
                byte[] image = memoryStream.ToArray();

                // Tworzenie polecenia w SQL.;
                SQLiteCommand sqlComm = new System.Data.SQLite.SQLiteCommand(ResourceStrings.kzw(825074499) + TextHelper.EscapeQuotes(name) + ResourceStrings.kzw(825076839) + this.Tag.ToString() + ResourceStrings.kzw(825020383) + editingId.ToString() + ResourceStrings.kzw(825020383) + categoryId.ToString() + ResourceStrings.kzw(825002488), databaseConnection);
                sqlComm.Parameters.Add(new System.Data.SQLite.SQLiteParameter(ResourceStrings.kzw(825074545), System.Data.DbType.Binary, image.Length, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), null, System.Data.DataRowVersion.Current, image));
                sqlComm.ExecuteNonQuery();
                sqlComm.Dispose();

                // The target file name comes from the id that SqliteExecutor.jzx looks up with the
                // same category, editingId and Tag values, so it must run after the insert.
                System.IO.File.Copy(UiHelpers.GetTempFilePath(), ImageUtils.BuildLabel(DatabaseInitializer.SqliteExecutor.jzx(ResourceStrings.kzw(824985819), ResourceStrings.kzw(824984887) + categoryId.ToString() + ResourceStrings.kzw(825076970) + editingId.ToString() + ResourceStrings.kzw(825075559) + this.Tag.ToString()), ResourceStrings.kzw(824975637)), true);

                OnCreated(new EventArgs());
            }
            finally
            {
                // The reload runs even if a step above throws, but the exception still propagates.
                LoadItems(-1);
            }
        }
        OnSaved(e);
    }
    public void AddUpdatedHandler(ItemUpdatedHandler value)
    {
        ItemUpdatedHandler current = updatedHandlers;
        ItemUpdatedHandler previous;
        do
        {
            previous = current;
            ItemUpdatedHandler combined = (ItemUpdatedHandler)System.Delegate.Combine(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref updatedHandlers, combined, previous);
        }
        while (current != previous);
    }
    public void RemoveUpdatedHandler(ItemUpdatedHandler value)
    {
        ItemUpdatedHandler current = updatedHandlers;
        ItemUpdatedHandler previous;
        do
        {
            previous = current;
            ItemUpdatedHandler remaining = (ItemUpdatedHandler)System.Delegate.Remove(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref updatedHandlers, remaining, previous);
        }
        while (current != previous);
    }
    protected void OnUpdated(EventArgs e)
    {
        bool noHandlers = updatedHandlers == null;
        if (!noHandlers)
        {
            updatedHandlers(this, e);
        }
    }
    /// <summary>
    /// Edits the selected record when not locked. The name is always rewritten. The image blob and
    /// the stored file change only when the prompt reports that the image changed. OnUpdated is
    /// raised whether or not the prompt was accepted.
    /// </summary>
    private void EditClicked(object sender, EventArgs e)
    {
        bool isLocked = Locked;
        if (!isLocked)
        {
            bool imageChanged = false;
            string name = SelectedItemPath();
            // Passes the selected record's stored file label so the prompt starts from its current
            // image.
            bool accepted = DialogHelpers.ImagePrompt.PickImage(ImageUtils.BuildLabel(SelectedItemId(), ResourceStrings.kzw(824975637)), ref imageChanged, ref name);
            if (accepted)
            {
                try
                {
                    MemoryStream memoryStream = new MemoryStream();
                    Bitmap bitmap = (Bitmap)ImageFit.CreateThumbnail(Color.White, thumbnailSize.Width, thumbnailSize.Height, UiHelpers.GetTempFilePath(), null);
                    bitmap.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Bmp);
                    byte[] image = memoryStream.ToArray();

                    // Tworzenie polecenia w SQL.;
                    string sqlQuery = String.Empty;
                    // The extra SQL fragment and the blob parameter are added together, so an
                    // unchanged image leaves the stored blob alone.
                    if (imageChanged)
                    {
                        sqlQuery = ResourceStrings.kzw(825074408);
                    }
                    var sqlComm = new System.Data.SQLite.SQLiteCommand(ResourceStrings.kzw(825074422) + sqlQuery +
                        ResourceStrings.kzw(825074392) + TextHelper.EscapeQuotes(name) + ResourceStrings.kzw(825076666) + SelectedItemId(), databaseConnection);
                    if (imageChanged)
                    {
                        sqlComm.Parameters.Add(new System.Data.SQLite.SQLiteParameter(ResourceStrings.kzw(825074545), System.Data.DbType.Binary, image.Length, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), null, System.Data.DataRowVersion.Current, image));
                        System.IO.File.Copy(UiHelpers.GetTempFilePath(), ImageUtils.BuildLabel(SelectedItemId(), ResourceStrings.kzw(824975637)), true);
                    }
                    sqlComm.ExecuteNonQuery();
                    sqlComm.Dispose();
                }
                finally
                {
                    // SelectedItemId is evaluated before LoadItems clears the list, so the edited
                    // record stays selected after the reload.
                    LoadItems(SelectedItemId());
                }
            }
            OnUpdated(e);
        }
    }
    public void AddDeletedHandler(ItemDeletedHandler value)
    {
        ItemDeletedHandler current = deletedHandlers;
        ItemDeletedHandler previous;
        do
        {
            previous = current;
            ItemDeletedHandler combined = (ItemDeletedHandler)System.Delegate.Combine(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref deletedHandlers, combined, previous);
        }
        while (current != previous);
    }
    public void RemoveDeletedHandler(ItemDeletedHandler value)
    {
        ItemDeletedHandler current = deletedHandlers;
        ItemDeletedHandler previous;
        do
        {
            previous = current;
            ItemDeletedHandler remaining = (ItemDeletedHandler)System.Delegate.Remove(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref deletedHandlers, remaining, previous);
        }
        while (current != previous);
    }
    protected void OnDeleted(EventArgs e)
    {
        bool noHandlers = deletedHandlers == null;
        if (!noHandlers)
        {
            deletedHandlers(this, e);
        }
    }
    /// <summary>
    /// After a Yes confirmation, deletes the selected row and its stored file, reloads with the
    /// first item selected and raises OnRemoved. OnDeleted fires even when the answer is No, but
    /// never when locked.
    /// </summary>
    private void DeleteClicked(object sender, EventArgs e)
    {
        bool skip = Locked;
        if (!skip)
        {
            skip = System.Windows.Forms.MessageBox.Show(ResourceStrings.kzw(825074218) + SelectedItemPath() + ResourceStrings.kzw(825074205), ResourceStrings.kzw(825002063), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes;
            if (!skip)
            {
                DatabaseInitializer.SqliteExecutor.DeleteById(ResourceStrings.kzw(824985819), SelectedItemId()); // Usuwa rekord z bazy danych.;
                // The id is still readable after the row is deleted because it comes from the list
                // item text, which is not reloaded until later.
                skip = !File.Exists(ImageUtils.BuildLabel(SelectedItemId(), ResourceStrings.kzw(824975637)));
                if (!skip)
                {
                    File.Delete(ImageUtils.BuildLabel(SelectedItemId(), ResourceStrings.kzw(824975637))); // Usuwa plik z dysku.;
                }

                LoadItems(-1);
                OnRemoved(new EventArgs());
            }
            OnDeleted(e);
        }
    }
    /// <summary>
    /// Same compare-and-swap pattern as the other handler lists; Created fires from AddClicked
    /// after a successful insert.
    /// </summary>
    public void AddCreatedHandler(EventHandler value)
    {
        EventHandler current = createdHandlers;
        EventHandler previous;
        do
        {
            previous = current;
            EventHandler combined = (EventHandler)System.Delegate.Combine(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref createdHandlers, combined, previous);
        }
        while (current != previous);
    }
    public void RemoveCreatedHandler(EventHandler value)
    {
        EventHandler current = createdHandlers;
        EventHandler previous;
        do
        {
            previous = current;
            EventHandler remaining = (EventHandler)System.Delegate.Remove(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref createdHandlers, remaining, previous);
        }
        while (current != previous);
    }
    protected void OnCreated(EventArgs e)
    {
        bool noHandlers = createdHandlers == null;
        if (!noHandlers)
        {
            createdHandlers(this, e);
        }
    }
    /// <summary>
    /// Removed fires only from DeleteClicked, after the record and file are gone.
    /// </summary>
    public void AddRemovedHandler(EventHandler value)
    {
        EventHandler current = removedHandlers;
        EventHandler previous;
        do
        {
            previous = current;
            EventHandler combined = (EventHandler)System.Delegate.Combine(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref removedHandlers, combined, previous);
        }
        while (current != previous);
    }
    public void RemoveRemovedHandler(EventHandler value)
    {
        EventHandler current = removedHandlers;
        EventHandler previous;
        do
        {
            previous = current;
            EventHandler remaining = (EventHandler)System.Delegate.Remove(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref removedHandlers, remaining, previous);
        }
        while (current != previous);
    }
    protected void OnRemoved(EventArgs e)
    {
        bool noHandlers = removedHandlers == null;
        if (!noHandlers)
        {
            removedHandlers(this, e);
        }
    }
    private void ListDoubleClick(object sender, EventArgs e)
    {
        ShowClicked(sender, e);
    }
    /// <summary>
    /// Hands the viewer the selected path, its index and the whole itemPaths collection, so the
    /// index must still match that collection.
    /// </summary>
    private void ShowClicked(object sender, EventArgs e)
    {
        DialogHelpers.MessagePrompt.ShowMessage(SelectedItemPath(), listView.SelectedIndices[0], itemPaths);
    }
    /// <summary>
    /// The dialog starts from the selected name; an empty result means nothing was chosen. The
    /// stored file for the selected id is copied and overwrites any existing target.
    /// </summary>
    private void SaveAsClicked(object sender, EventArgs e)
    {
        string target = SelectedItemPath();
        target = DialogHelper2.ShowSavePictureDialog(target);
        bool chosen = target != string.Empty;
        if (chosen)
        {
            File.Copy(ImageUtils.BuildLabel(SelectedItemId(), ResourceStrings.kzw(824975637)), target, true);
        }
    }
    // Print: the selected picture in DocumentPrintForm, whose Print sends it to the printer.
    private void PrintClicked(object sender, EventArgs e)
    {
        // Passes the in-memory thumbnail at the selected index, not the stored file, along with
        // the path and a label built from the id.
        ImageUtils.ShowImage(imageList.Images[listView.SelectedIndices[0]], SelectedItemPath(), ImageUtils.BuildLabel(SelectedItemId(), "Image"));
    }
    private void ListSelectedIndexChanged(object sender, EventArgs e)
    {
        UpdateButtons();
    }
    private void ListKeyPress(object sender, KeyPressEventArgs e)
    {
        UpdateButtons();
    }
    /// <summary>
    /// Clearing both flags on release means a press-and-release with fewer than three moves never
    /// starts a drag.
    /// </summary>
    private void ListMouseUp(object sender, MouseEventArgs e)
    {
        dragArmed = false;
        dragReady = false;
    }
    private void ListMouseDown(object sender, MouseEventArgs e)
    {
        UpdateButtons();
    }
    /// <summary>
    /// Drag starts on the third move event with the left button held: arm, then ready, then
    /// DoDragDrop with a string carrying the selected id and a copy effect.
    /// </summary>
    private void ListMouseMove(object sender, MouseEventArgs e)
    {
        bool startDrag = e.Button == System.Windows.Forms.MouseButtons.Left && dragReady;
        if (startDrag)
        {
            listView.DoDragDrop(ResourceStrings.kzw(825074195) + SelectedItemId().ToString() + ResourceStrings.kzw(825016602), System.Windows.Forms.DragDropEffects.Copy);
            // DoDragDrop returns once the drop finishes, so the flag reset applies to the next
            // drag; dragArmed stays set until mouse-up.
            dragReady = false;
        }
        else
        {
            bool advance = e.Button == System.Windows.Forms.MouseButtons.Left && dragArmed && !dragReady;
            if (advance)
            {
                dragReady = true;
            }
            else
            {
                advance = e.Button == System.Windows.Forms.MouseButtons.Left && !dragArmed;
                if (advance)
                {
                    dragArmed = true;
                }
            }
        }
    }
    /// <summary>
    /// The components container owns the image list, context menu and tooltip created with it.
    /// Child controls are disposed by the base class.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        bool skip = !disposing || components == null;
        if (!skip)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the child controls. The header buttons, side buttons and menu items are wired to the
    /// same handlers, so each action has up to three entry points. The side panel, its spacer and
    /// the rotated label start hidden, and the extra button and menu item both call PrintClicked.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageLibrary));
        imageList = new System.Windows.Forms.ImageList(components);
        listView = new System.Windows.Forms.ListView();
        contextMenu = new System.Windows.Forms.ContextMenuStrip(components);
        addMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        firstSeparator = new System.Windows.Forms.ToolStripSeparator();
        showMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        secondSeparator = new System.Windows.Forms.ToolStripSeparator();
        extraMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        sidePanel = new System.Windows.Forms.Panel();
        sideButtonPanel = new StyledPanel();
        sideExtraButton = new ImageButton2();
        sideSaveAsButton = new ImageButton2();
        sideShowButton = new ImageButton2();
        sideButtonSpacer = new System.Windows.Forms.Panel();
        sideDeleteButton = new ImageButton2();
        sideEditButton = new ImageButton2();
        sideAddButton = new ImageButton2();
        sideSpacer = new System.Windows.Forms.Panel();
        toolTip = new System.Windows.Forms.ToolTip(components);
        deleteButton = new ImageButton();
        editButton = new ImageButton();
        addButton = new ImageButton();
        showButton = new ImageButton();
        saveAsButton = new ImageButton();
        extraButton = new ImageButton();
        sideLabel = new RotatedLabelControl();
        headerPanel = new FooterPanel();
        titleLabel = new GradientLabel();
        contextMenu.SuspendLayout();
        sidePanel.SuspendLayout();
        sideButtonPanel.SuspendLayout();
        headerPanel.SuspendLayout();
        SuspendLayout();
        // 
        // imageList
        // 
        imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        imageList.ImageSize = new Size(90, 90);
        imageList.TransparentColor = Color.Transparent;
        // 
        // listView
        // 
        listView.AllowDrop = true;
        listView.AutoArrange = false;
        listView.BackColor = Color.FromArgb(252, 252, 252);
        listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
        listView.ContextMenuStrip = contextMenu;
        listView.Dock = System.Windows.Forms.DockStyle.Fill;
        listView.Font = new Font(ResourceStrings.kzw(825007787), 15.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        listView.LargeImageList = imageList;
        listView.Location = new System.Drawing.Point(22, 22);
        listView.MultiSelect = false;
        listView.Name = ResourceStrings.kzw(825074274);
        listView.OwnerDraw = true;
        listView.ShowGroups = false;
        listView.ShowItemToolTips = true;
        listView.Size = new System.Drawing.Size(451, 278);
        listView.TabIndex = 1;
        listView.UseCompatibleStateImageBehavior = false;
        listView.DrawItem += ListDrawItem;
        listView.SelectedIndexChanged += ListSelectedIndexChanged;
        listView.DoubleClick += ListDoubleClick;
        listView.KeyPress += ListKeyPress;
        listView.MouseDown += ListMouseDown;
        listView.MouseMove += ListMouseMove;
        listView.MouseUp += ListMouseUp;
        // 
        // contextMenu
        // 
        contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { addMenuItem, editMenuItem, deleteMenuItem, firstSeparator, showMenuItem, saveAsMenuItem, secondSeparator, extraMenuItem });
        contextMenu.Name = ResourceStrings.kzw(825001760);
        contextMenu.Size = new Size(170, 148);
        contextMenu.Opening += ContextMenuOpening;
        // 
        // addMenuItem
        // 
        addMenuItem.Image = ((Image)(resources.GetObject(ResourceStrings.kzw(825074255))));
        addMenuItem.ImageTransparentColor = Color.Transparent;
        addMenuItem.Name = ResourceStrings.kzw(825074257);
        addMenuItem.Size = new Size(169, 22);
        addMenuItem.Text = ResourceStrings.kzw(825023147);
        addMenuItem.Click += AddClicked;
        // 
        // editMenuItem
        // 
        editMenuItem.Image = ((Image)(resources.GetObject(ResourceStrings.kzw(825074105))));
        editMenuItem.ImageTransparentColor = Color.Transparent;
        editMenuItem.Name = ResourceStrings.kzw(825074074);
        editMenuItem.Size = new Size(169, 22);
        editMenuItem.Text = ResourceStrings.kzw(825023212);
        editMenuItem.Click += EditClicked;
        // 
        // deleteMenuItem
        // 
        deleteMenuItem.Image = ((Image)(resources.GetObject(ResourceStrings.kzw(825074145))));
        deleteMenuItem.ImageTransparentColor = Color.Transparent;
        deleteMenuItem.Name = ResourceStrings.kzw(825074112);
        deleteMenuItem.Size = new Size(169, 22);
        deleteMenuItem.Text = ResourceStrings.kzw(825076694);
        deleteMenuItem.Click += DeleteClicked;
        // 
        // firstSeparator
        // 
        firstSeparator.Name = ResourceStrings.kzw(825073957);
        firstSeparator.Size = new Size(166, 6);
        // 
        // showMenuItem
        // 
        showMenuItem.Image = ((Image)(resources.GetObject(ResourceStrings.kzw(825073932))));
        showMenuItem.ImageTransparentColor = Color.Transparent;
        showMenuItem.Name = ResourceStrings.kzw(825074029);
        showMenuItem.Size = new Size(169, 22);
        showMenuItem.Text = ResourceStrings.kzw(825074036);
        showMenuItem.Click += ShowClicked;
        // 
        // saveAsMenuItem
        // 
        saveAsMenuItem.Image = ((Image)(resources.GetObject(ResourceStrings.kzw(825073986))));
        saveAsMenuItem.ImageTransparentColor = Color.Transparent;
        saveAsMenuItem.Name = ResourceStrings.kzw(825073827);
        saveAsMenuItem.Size = new Size(169, 22);
        saveAsMenuItem.Text = ResourceStrings.kzw(825013225);
        saveAsMenuItem.Click += SaveAsClicked;
        // 
        // secondSeparator
        // 
        secondSeparator.Name = ResourceStrings.kzw(825073802);
        secondSeparator.Size = new Size(166, 6);
        // 
        // extraMenuItem
        // 
        extraMenuItem.Image = ((Image)(resources.GetObject(ResourceStrings.kzw(825013204))));
        extraMenuItem.ImageTransparentColor = Color.Transparent;
        extraMenuItem.Name = ResourceStrings.kzw(825013044);
        extraMenuItem.Size = new Size(169, 22);
        extraMenuItem.Text = ResourceStrings.kzw(825013018);
        extraMenuItem.Click += PrintClicked;
        // 
        // sidePanel
        // 
        sidePanel.Controls.Add(sideButtonPanel);
        sidePanel.Dock = System.Windows.Forms.DockStyle.Right;
        sidePanel.Location = new System.Drawing.Point(475, 22);
        sidePanel.Name = ResourceStrings.kzw(825009716);
        sidePanel.Size = new Size(25, 278);
        sidePanel.TabIndex = 3;
        sidePanel.Visible = false;
        // 
        // sideButtonPanel
        // 
        sideButtonPanel.cae(ButtonShape.Rectangle);
        sideButtonPanel.cae(StyledPanel.PaintMode.Normal);
        sideButtonPanel.BackColor = Color.Silver;
        sideButtonPanel.cai(Color.FromArgb(100, 255, 255, 255));
        sideButtonPanel.caj(Color.FromArgb(100, 255, 255, 255));
        sideButtonPanel.cag(0);
        sideButtonPanel.cah(5);
        sideButtonPanel.cak(Color.FromArgb(218, 242, 252));
        sideButtonPanel.cal(Color.FromArgb(218, 242, 252));
        sideButtonPanel.caf(0);
        sideButtonPanel.cag(Color.Silver);
        sideButtonPanel.cah(Color.Gainsboro);
        sideButtonPanel.cah(true);
        sideButtonPanel.cae(CompositingQuality.HighQuality);
        sideButtonPanel.Controls.Add(sideExtraButton);
        sideButtonPanel.Controls.Add(sideSaveAsButton);
        sideButtonPanel.Controls.Add(sideShowButton);
        sideButtonPanel.Controls.Add(sideButtonSpacer);
        sideButtonPanel.Controls.Add(sideDeleteButton);
        sideButtonPanel.Controls.Add(sideEditButton);
        sideButtonPanel.Controls.Add(sideAddButton);
        sideButtonPanel.cae(0);
        sideButtonPanel.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        sideButtonPanel.cae((Bitmap)null);
        sideButtonPanel.cai(0);
        sideButtonPanel.caf(false);
        sideButtonPanel.cam(700);
        sideButtonPanel.Location = new System.Drawing.Point(0, 0);
        sideButtonPanel.Name = ResourceStrings.kzw(824991685);
        sideButtonPanel.cae(ImageLayout2.None);
        sideButtonPanel.Size = new Size(25, 186);
        sideButtonPanel.cae(SmoothingMode.AntiAlias);
        sideButtonPanel.cae(TextAlignmentMode.Left);
        sideButtonPanel.cae(string.Empty);
        sideButtonPanel.cam(Color.Black);
        sideButtonPanel.cae(new Font(ResourceStrings.kzw(825007787), 10f));
        sideButtonPanel.TabIndex = 46;
        sideButtonPanel.caj(0);
        sideButtonPanel.cae(false);
        sideButtonPanel.cal(700);
        sideButtonPanel.cae(TextImageRelation.ImageBeforeText);
        sideButtonPanel.cae(TextRenderingHint.ClearTypeGridFit);
        sideButtonPanel.can(Color.FromArgb(50, 0, 0, 0));
        sideButtonPanel.cak(0);
        sideButtonPanel.cae(Color.WhiteSmoke);
        sideButtonPanel.caf(Color.LightGray);
        sideButtonPanel.cag(true);
        sideButtonPanel.Visible = false;
        // 
        // sideExtraButton
        // 
        sideExtraButton.bvf(ButtonShape.Rectangle);
        sideExtraButton.bvf(ImageButton2.ButtonMode.Normal);
        sideExtraButton.BackColor = Color.Transparent;
        sideExtraButton.bvj(Color.FromArgb(100, 255, 255, 255));
        sideExtraButton.bvk(Color.FromArgb(100, 255, 255, 255));
        sideExtraButton.bvh(1);
        sideExtraButton.bvi(5);
        sideExtraButton.bvl(Color.FromArgb(238, 252, 252));
        sideExtraButton.bvm(Color.FromArgb(179, 192, 250));
        sideExtraButton.bvg(1);
        sideExtraButton.bvh(Color.FromArgb(229, 232, 250));
        sideExtraButton.bvi(Color.FromArgb(199, 212, 250));
        sideExtraButton.bvi(true);
        sideExtraButton.bvj(true);
        sideExtraButton.bvg(string.Empty);
        sideExtraButton.bvf(CompositingQuality.HighQuality);
        sideExtraButton.bvf(0);
        sideExtraButton.bvf(ButtonState.Normal);
        sideExtraButton.bvg((Bitmap)null);
        sideExtraButton.Dock = System.Windows.Forms.DockStyle.Top;
        sideExtraButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        sideExtraButton.bvn(Color.FromArgb(255, 255, 220));
        sideExtraButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825073808)));
        sideExtraButton.bvj(0);
        sideExtraButton.bvg(false);
        sideExtraButton.bvn(700);
        sideExtraButton.Location = new System.Drawing.Point(0, 160);
        sideExtraButton.Name = ResourceStrings.kzw(825073909);
        sideExtraButton.bvf(ImageLayout2.None);
        sideExtraButton.bvf(ButtonFlatStyle.Flat);
        sideExtraButton.Size = new Size(25, 30);
        sideExtraButton.bvf(SmoothingMode.AntiAlias);
        sideExtraButton.bvf(TextAlignmentMode.Left);
        sideExtraButton.bvf(string.Empty);
        sideExtraButton.bvo(Color.Black);
        sideExtraButton.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
        sideExtraButton.bvp(Color.FromArgb(50, 0, 0, 0));
        sideExtraButton.bvk(0);
        sideExtraButton.TabIndex = 38;
        sideExtraButton.TabStop = false;
        sideExtraButton.bvl(0);
        sideExtraButton.bvf(false);
        sideExtraButton.bvm(700);
        sideExtraButton.bvf(TextImageRelation.ImageBeforeText);
        sideExtraButton.bvf(TextRenderingHint.ClearTypeGridFit);
        sideExtraButton.bvq(Color.FromArgb(50, 0, 0, 0));
        sideExtraButton.bvo(0);
        sideExtraButton.bvf(Color.FromArgb(242, 247, 250));
        sideExtraButton.bvg(Color.FromArgb(229, 242, 250));
        sideExtraButton.bvh(true);
        sideExtraButton.bvh(string.Empty);
        sideExtraButton.bvh((Bitmap)null);
        // 
        // sideSaveAsButton
        // 
        sideSaveAsButton.bvf(ButtonShape.Rectangle);
        sideSaveAsButton.bvf(ImageButton2.ButtonMode.Normal);
        sideSaveAsButton.BackColor = Color.Transparent;
        sideSaveAsButton.bvj(Color.FromArgb(100, 255, 255, 255));
        sideSaveAsButton.bvk(Color.FromArgb(100, 255, 255, 255));
        sideSaveAsButton.bvh(1);
        sideSaveAsButton.bvi(5);
        sideSaveAsButton.bvl(Color.FromArgb(238, 252, 252));
        sideSaveAsButton.bvm(Color.FromArgb(179, 192, 250));
        sideSaveAsButton.bvg(1);
        sideSaveAsButton.bvh(Color.FromArgb(229, 232, 250));
        sideSaveAsButton.bvi(Color.FromArgb(199, 212, 250));
        sideSaveAsButton.bvi(true);
        sideSaveAsButton.bvj(true);
        sideSaveAsButton.bvg(string.Empty);
        sideSaveAsButton.bvf(CompositingQuality.HighQuality);
        sideSaveAsButton.bvf(0);
        sideSaveAsButton.bvf(ButtonState.Normal);
        sideSaveAsButton.bvg((Bitmap)null);
        sideSaveAsButton.Dock = System.Windows.Forms.DockStyle.Top;
        sideSaveAsButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        sideSaveAsButton.bvn(Color.FromArgb(255, 255, 220));
        sideSaveAsButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825073856)));
        sideSaveAsButton.bvj(0);
        sideSaveAsButton.bvg(false);
        sideSaveAsButton.bvn(700);
        sideSaveAsButton.Location = new System.Drawing.Point(0, 130);
        sideSaveAsButton.Name = ResourceStrings.kzw(825073702);
        sideSaveAsButton.bvf(ImageLayout2.None);
        sideSaveAsButton.bvf(ButtonFlatStyle.Flat);
        sideSaveAsButton.Size = new Size(25, 30);
        sideSaveAsButton.bvf(SmoothingMode.AntiAlias);
        sideSaveAsButton.bvf(TextAlignmentMode.Left);
        sideSaveAsButton.bvf(string.Empty);
        sideSaveAsButton.bvo(Color.Black);
        sideSaveAsButton.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
        sideSaveAsButton.bvp(Color.FromArgb(50, 0, 0, 0));
        sideSaveAsButton.bvk(0);
        sideSaveAsButton.TabIndex = 36;
        sideSaveAsButton.TabStop = false;
        sideSaveAsButton.bvl(0);
        sideSaveAsButton.bvf(false);
        sideSaveAsButton.bvm(700);
        sideSaveAsButton.bvf(TextImageRelation.ImageBeforeText);
        sideSaveAsButton.bvf(TextRenderingHint.ClearTypeGridFit);
        sideSaveAsButton.bvq(Color.FromArgb(50, 0, 0, 0));
        sideSaveAsButton.bvo(0);
        sideSaveAsButton.bvf(Color.FromArgb(242, 247, 250));
        sideSaveAsButton.bvg(Color.FromArgb(229, 242, 250));
        sideSaveAsButton.bvh(true);
        sideSaveAsButton.bvh(string.Empty);
        sideSaveAsButton.bvh((Bitmap)null);
        sideSaveAsButton.Click += SaveAsClicked;
        // 
        // sideShowButton
        // 
        sideShowButton.bvf(ButtonShape.Rectangle);
        sideShowButton.bvf(ImageButton2.ButtonMode.Normal);
        sideShowButton.BackColor = Color.Transparent;
        sideShowButton.bvj(Color.FromArgb(100, 255, 255, 255));
        sideShowButton.bvk(Color.FromArgb(100, 255, 255, 255));
        sideShowButton.bvh(1);
        sideShowButton.bvi(5);
        sideShowButton.bvl(Color.FromArgb(238, 252, 252));
        sideShowButton.bvm(Color.FromArgb(179, 192, 250));
        sideShowButton.bvg(1);
        sideShowButton.bvh(Color.FromArgb(229, 232, 250));
        sideShowButton.bvi(Color.FromArgb(199, 212, 250));
        sideShowButton.bvi(true);
        sideShowButton.bvj(true);
        sideShowButton.bvg(string.Empty);
        sideShowButton.bvf(CompositingQuality.HighQuality);
        sideShowButton.bvf(0);
        sideShowButton.bvf(ButtonState.Normal);
        sideShowButton.bvg((Bitmap)null);
        sideShowButton.Dock = System.Windows.Forms.DockStyle.Top;
        sideShowButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        sideShowButton.bvn(Color.FromArgb(255, 255, 220));
        sideShowButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825073714)));
        sideShowButton.bvj(0);
        sideShowButton.bvg(false);
        sideShowButton.bvn(700);
        sideShowButton.Location = new System.Drawing.Point(0, 100);
        sideShowButton.Name = ResourceStrings.kzw(825073688);
        sideShowButton.bvf(ImageLayout2.None);
        sideShowButton.bvf(ButtonFlatStyle.Flat);
        sideShowButton.Size = new Size(25, 30);
        sideShowButton.bvf(SmoothingMode.AntiAlias);
        sideShowButton.bvf(TextAlignmentMode.Left);
        sideShowButton.bvf(string.Empty);
        sideShowButton.bvo(Color.Black);
        sideShowButton.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
        sideShowButton.bvp(Color.FromArgb(50, 0, 0, 0));
        sideShowButton.bvk(0);
        sideShowButton.TabIndex = 39;
        sideShowButton.TabStop = false;
        sideShowButton.bvl(0);
        sideShowButton.bvf(false);
        sideShowButton.bvm(700);
        sideShowButton.bvf(TextImageRelation.ImageBeforeText);
        sideShowButton.bvf(TextRenderingHint.ClearTypeGridFit);
        sideShowButton.bvq(Color.FromArgb(50, 0, 0, 0));
        sideShowButton.bvo(0);
        sideShowButton.bvf(Color.FromArgb(242, 247, 250));
        sideShowButton.bvg(Color.FromArgb(229, 242, 250));
        sideShowButton.bvh(true);
        sideShowButton.bvh(string.Empty);
        sideShowButton.bvh((Bitmap)null);
        sideShowButton.Click += ShowClicked;
        // 
        // sideButtonSpacer
        // 
        sideButtonSpacer.BackColor = Color.Transparent;
        sideButtonSpacer.Dock = DockStyle.Top;
        sideButtonSpacer.Location = new System.Drawing.Point(0, 90);
        sideButtonSpacer.Name = ResourceStrings.kzw(825010679);
        sideButtonSpacer.Size = new Size(25, 10);
        sideButtonSpacer.TabIndex = 40;
        // 
        // sideDeleteButton
        // 
        sideDeleteButton.bvf(ButtonShape.Rectangle);
        sideDeleteButton.bvf(ImageButton2.ButtonMode.Normal);
        sideDeleteButton.BackColor = Color.Transparent;
        sideDeleteButton.bvj(Color.FromArgb(100, 255, 255, 255));
        sideDeleteButton.bvk(Color.FromArgb(100, 255, 255, 255));
        sideDeleteButton.bvh(1);
        sideDeleteButton.bvi(5);
        sideDeleteButton.bvl(Color.FromArgb(238, 252, 252));
        sideDeleteButton.bvm(Color.FromArgb(179, 192, 250));
        sideDeleteButton.bvg(1);
        sideDeleteButton.bvh(Color.FromArgb(229, 232, 250));
        sideDeleteButton.bvi(Color.FromArgb(199, 212, 250));
        sideDeleteButton.bvi(true);
        sideDeleteButton.bvj(true);
        sideDeleteButton.bvg(string.Empty);
        sideDeleteButton.bvf(CompositingQuality.HighQuality);
        sideDeleteButton.bvf(0);
        sideDeleteButton.bvf(ButtonState.Normal);
        sideDeleteButton.bvg((Bitmap)null);
        sideDeleteButton.Dock = System.Windows.Forms.DockStyle.Top;
        sideDeleteButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        sideDeleteButton.bvn(Color.FromArgb(255, 255, 220));
        sideDeleteButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825073764)));
        sideDeleteButton.bvj(0);
        sideDeleteButton.bvg(false);
        sideDeleteButton.bvn(700);
        sideDeleteButton.Location = new System.Drawing.Point(0, 60);
        sideDeleteButton.Name = ResourceStrings.kzw(825073736);
        sideDeleteButton.bvf(ImageLayout2.None);
        sideDeleteButton.bvf(ButtonFlatStyle.Flat);
        sideDeleteButton.Size = new Size(25, 30);
        sideDeleteButton.bvf(SmoothingMode.AntiAlias);
        sideDeleteButton.bvf(TextAlignmentMode.Left);
        sideDeleteButton.bvf(string.Empty);
        sideDeleteButton.bvo(Color.Black);
        sideDeleteButton.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
        sideDeleteButton.bvp(Color.FromArgb(50, 0, 0, 0));
        sideDeleteButton.bvk(0);
        sideDeleteButton.TabIndex = 37;
        sideDeleteButton.TabStop = false;
        sideDeleteButton.bvl(0);
        sideDeleteButton.bvf(false);
        sideDeleteButton.bvm(700);
        sideDeleteButton.bvf(TextImageRelation.ImageBeforeText);
        sideDeleteButton.bvf(TextRenderingHint.ClearTypeGridFit);
        sideDeleteButton.bvq(Color.FromArgb(50, 0, 0, 0));
        sideDeleteButton.bvo(0);
        sideDeleteButton.bvf(Color.FromArgb(242, 247, 250));
        sideDeleteButton.bvg(Color.FromArgb(229, 242, 250));
        sideDeleteButton.bvh(true);
        sideDeleteButton.bvh(string.Empty);
        sideDeleteButton.bvh((Bitmap)null);
        sideDeleteButton.Click += DeleteClicked;
        // 
        // sideEditButton
        // 
        sideEditButton.bvf(ButtonShape.Rectangle);
        sideEditButton.bvf(ImageButton2.ButtonMode.Normal);
        sideEditButton.BackColor = Color.Transparent;
        sideEditButton.bvj(Color.FromArgb(100, 255, 255, 255));
        sideEditButton.bvk(Color.FromArgb(100, 255, 255, 255));
        sideEditButton.bvh(1);
        sideEditButton.bvi(5);
        sideEditButton.bvl(Color.FromArgb(238, 252, 252));
        sideEditButton.bvm(Color.FromArgb(179, 192, 250));
        sideEditButton.bvg(1);
        sideEditButton.bvh(Color.FromArgb(229, 232, 250));
        sideEditButton.bvi(Color.FromArgb(199, 212, 250));
        sideEditButton.bvi(true);
        sideEditButton.bvj(true);
        sideEditButton.bvg(string.Empty);
        sideEditButton.bvf(CompositingQuality.HighQuality);
        sideEditButton.bvf(0);
        sideEditButton.bvf(ButtonState.Normal);
        sideEditButton.bvg((Bitmap)null);
        sideEditButton.Dock = System.Windows.Forms.DockStyle.Top;
        sideEditButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        sideEditButton.bvn(Color.FromArgb(255, 255, 220));
        sideEditButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825073746)));
        sideEditButton.bvj(0);
        sideEditButton.bvg(false);
        sideEditButton.bvn(700);
        sideEditButton.Location = new System.Drawing.Point(0, 30);
        sideEditButton.Name = ResourceStrings.kzw(825089976);
        sideEditButton.bvf(ImageLayout2.None);
        sideEditButton.bvf(ButtonFlatStyle.Flat);
        sideEditButton.Size = new Size(25, 30);
        sideEditButton.bvf(SmoothingMode.AntiAlias);
        sideEditButton.bvf(TextAlignmentMode.Left);
        sideEditButton.bvf(string.Empty);
        sideEditButton.bvo(Color.Black);
        sideEditButton.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
        sideEditButton.bvp(Color.FromArgb(50, 0, 0, 0));
        sideEditButton.bvk(0);
        sideEditButton.TabIndex = 41;
        sideEditButton.TabStop = false;
        sideEditButton.bvl(0);
        sideEditButton.bvf(false);
        sideEditButton.bvm(700);
        sideEditButton.bvf(TextImageRelation.ImageBeforeText);
        sideEditButton.bvf(TextRenderingHint.ClearTypeGridFit);
        sideEditButton.bvq(Color.FromArgb(50, 0, 0, 0));
        sideEditButton.bvo(0);
        sideEditButton.bvf(Color.FromArgb(242, 247, 250));
        sideEditButton.bvg(Color.FromArgb(229, 242, 250));
        sideEditButton.bvh(true);
        sideEditButton.bvh(string.Empty);
        sideEditButton.bvh((Bitmap)null);
        sideEditButton.Click += EditClicked;
        // 
        // sideAddButton
        // 
        sideAddButton.bvf(ButtonShape.Rectangle);
        sideAddButton.bvf(ImageButton2.ButtonMode.Normal);
        sideAddButton.BackColor = Color.Transparent;
        sideAddButton.bvj(Color.FromArgb(100, 255, 255, 255));
        sideAddButton.bvk(Color.FromArgb(100, 255, 255, 255));
        sideAddButton.bvh(1);
        sideAddButton.bvi(5);
        sideAddButton.bvl(Color.FromArgb(238, 252, 252));
        sideAddButton.bvm(Color.FromArgb(179, 192, 250));
        sideAddButton.bvg(1);
        sideAddButton.bvh(Color.FromArgb(229, 232, 250));
        sideAddButton.bvi(Color.FromArgb(199, 212, 250));
        sideAddButton.bvi(true);
        sideAddButton.bvj(true);
        sideAddButton.bvg(string.Empty);
        sideAddButton.bvf(CompositingQuality.HighQuality);
        sideAddButton.bvf(0);
        sideAddButton.bvf(ButtonState.Normal);
        sideAddButton.bvg((Bitmap)null);
        sideAddButton.Dock = System.Windows.Forms.DockStyle.Top;
        sideAddButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        sideAddButton.bvn(Color.FromArgb(255, 255, 220));
        sideAddButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825089924)));
        sideAddButton.bvj(0);
        sideAddButton.bvg(false);
        sideAddButton.bvn(700);
        sideAddButton.Location = new System.Drawing.Point(0, 0);
        sideAddButton.Name = ResourceStrings.kzw(825090027);
        sideAddButton.bvf(ImageLayout2.None);
        sideAddButton.bvf(ButtonFlatStyle.Flat);
        sideAddButton.Size = new Size(25, 30);
        sideAddButton.bvf(SmoothingMode.AntiAlias);
        sideAddButton.bvf(TextAlignmentMode.Left);
        sideAddButton.bvf(string.Empty);
        sideAddButton.bvo(Color.Black);
        sideAddButton.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
        sideAddButton.bvp(Color.FromArgb(50, 0, 0, 0));
        sideAddButton.bvk(0);
        sideAddButton.TabIndex = 35;
        sideAddButton.TabStop = false;
        sideAddButton.bvl(0);
        sideAddButton.bvf(false);
        sideAddButton.bvm(700);
        sideAddButton.bvf(TextImageRelation.ImageBeforeText);
        sideAddButton.bvf(TextRenderingHint.ClearTypeGridFit);
        sideAddButton.bvq(Color.FromArgb(50, 0, 0, 0));
        sideAddButton.bvo(0);
        sideAddButton.bvf(Color.FromArgb(242, 247, 250));
        sideAddButton.bvg(Color.FromArgb(229, 242, 250));
        sideAddButton.bvh(true);
        sideAddButton.bvh(string.Empty);
        sideAddButton.bvh((Bitmap)null);
        sideAddButton.Click += AddClicked;
        // 
        // sideSpacer
        // 
        sideSpacer.Dock = System.Windows.Forms.DockStyle.Right;
        sideSpacer.Location = new System.Drawing.Point(473, 22);
        sideSpacer.Name = ResourceStrings.kzw(825075019);
        sideSpacer.Size = new Size(2, 278);
        sideSpacer.TabIndex = 125;
        sideSpacer.Visible = false;
        // 
        // deleteButton
        // 
        deleteButton.BackColor = Color.Transparent;
        deleteButton.jmd((Bitmap)null);
        deleteButton.jmb(false);
        deleteButton.jmb((Bitmap)null);
        deleteButton.Cursor = Cursors.Hand;
        deleteButton.jmp(-100);
        deleteButton.Dock = DockStyle.Left;
        deleteButton.jml(false);
        deleteButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        deleteButton.jmc((Bitmap)resources.GetObject(ResourceStrings.kzw(825022379)));
        deleteButton.jmd(-20);
        deleteButton.jmd(false);
        deleteButton.jmf(700);
        deleteButton.jmc(false);
        deleteButton.jme(-80);
        deleteButton.jmb(new Point(1, 3));
        deleteButton.jmc(-150);
        deleteButton.jmb(1);
        deleteButton.jmb(new Size(-1, -1));
        deleteButton.Location = new System.Drawing.Point(55, 0);
        deleteButton.Margin = new Padding(0);
        deleteButton.Name = ResourceStrings.kzw(825022388);
        deleteButton.jme((Bitmap)null);
        deleteButton.jmi(0);
        deleteButton.jme(false);
        deleteButton.jmj(-80);
        deleteButton.jmc(new Point(0, 2));
        deleteButton.jmh(-150);
        deleteButton.jmg(2);
        deleteButton.jmc(new Size(-1, -1));
        deleteButton.jmf((Bitmap)null);
        deleteButton.jmm(0);
        deleteButton.jmf(false);
        deleteButton.jmn(-80);
        deleteButton.jmd(new Point(1, 3));
        deleteButton.jml(-150);
        deleteButton.jmk(0);
        deleteButton.jmd(new Size(-1, -1));
        deleteButton.jmg((Bitmap)null);
        deleteButton.jmh(false);
        deleteButton.jmo(700);
        deleteButton.jmb(new Rectangle(26, 3, 48, 48));
        deleteButton.jmg(true);
        deleteButton.Size = new Size(25, 22);
        deleteButton.jmi(false);
        deleteButton.TabIndex = 153;
        deleteButton.TabStop = false;
        deleteButton.jmb(ContentAlignment.MiddleLeft);
        deleteButton.jmj(false);
        deleteButton.jmr(700);
        deleteButton.jmb(Color.Black);
        deleteButton.jmb(new Font(ResourceStrings.kzw(825007787), 8f, FontStyle.Bold));
        deleteButton.jmc(new Rectangle(0, 0, 10, 10));
        deleteButton.jmb(TextRenderingHint.ClearTypeGridFit);
        deleteButton.jmc(Color.FromArgb(40, 0, 0, 0));
        deleteButton.jmq(1);
        deleteButton.jmk(true);
        deleteButton.jmd(Color.Red);
        deleteButton.jme(Color.FromArgb(40, 0, 0, 0));
        deleteButton.jms(1);
        deleteButton.jmb(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(this.deleteButton, ResourceStrings.kzw(825022339));
        deleteButton.Click += DeleteClicked;
        // 
        // editButton
        // 
        editButton.BackColor = Color.Transparent;
        editButton.jmd((Bitmap)null);
        editButton.jmb(false);
        editButton.jmb((Bitmap)null);
        editButton.Cursor = Cursors.Hand;
        editButton.jmp(-100);
        editButton.Dock = DockStyle.Left;
        editButton.jml(false);
        editButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        editButton.jmc((Bitmap)resources.GetObject(ResourceStrings.kzw(825022355)));
        editButton.jmd(-20);
        editButton.jmd(false);
        editButton.jmf(700);
        editButton.jmc(false);
        editButton.jme(-80);
        editButton.jmb(new Point(1, 3));
        editButton.jmc(-150);
        editButton.jmb(1);
        editButton.jmb(new Size(-1, -1));
        editButton.Location = new System.Drawing.Point(30, 0);
        editButton.Margin = new Padding(0);
        editButton.Name = ResourceStrings.kzw(825022462);
        editButton.jme((Bitmap)null);
        editButton.jmi(0);
        editButton.jme(false);
        editButton.jmj(-80);
        editButton.jmc(new Point(0, 2));
        editButton.jmh(-150);
        editButton.jmg(2);
        editButton.jmc(new Size(-1, -1));
        editButton.jmf((Bitmap)null);
        editButton.jmm(0);
        editButton.jmf(false);
        editButton.jmn(-80);
        editButton.jmd(new Point(1, 3));
        editButton.jml(-150);
        editButton.jmk(0);
        editButton.jmd(new Size(-1, -1));
        editButton.jmg((Bitmap)null);
        editButton.jmh(false);
        editButton.jmo(700);
        editButton.jmb(new Rectangle(26, 3, 48, 48));
        editButton.jmg(true);
        editButton.Size = new Size(25, 22);
        editButton.jmi(false);
        editButton.TabIndex = 154;
        editButton.TabStop = false;
        editButton.jmb(ContentAlignment.MiddleLeft);
        editButton.jmj(false);
        editButton.jmr(700);
        editButton.jmb(Color.Black);
        editButton.jmb(new Font(ResourceStrings.kzw(825007787), 8f, FontStyle.Bold));
        editButton.jmc(new Rectangle(0, 0, 10, 10));
        editButton.jmb(TextRenderingHint.ClearTypeGridFit);
        editButton.jmc(Color.FromArgb(40, 0, 0, 0));
        editButton.jmq(1);
        editButton.jmk(true);
        editButton.jmd(Color.Red);
        editButton.jme(Color.FromArgb(40, 0, 0, 0));
        editButton.jms(1);
        editButton.jmb(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(this.editButton, ResourceStrings.kzw(825022415));
        editButton.Click += EditClicked;
        // 
        // addButton
        // 
        addButton.BackColor = Color.Transparent;
        addButton.jmd((Bitmap)null);
        addButton.jmb(false);
        addButton.jmb((Bitmap)null);
        addButton.Cursor = Cursors.Hand;
        addButton.jmp(-100);
        addButton.Dock = DockStyle.Left;
        addButton.jml(false);
        addButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        addButton.jmc((Bitmap)resources.GetObject(ResourceStrings.kzw(825022400)));
        addButton.jmd(-20);
        addButton.jmd(false);
        addButton.jmf(700);
        addButton.jmc(false);
        addButton.jme(-80);
        addButton.jmb(new Point(1, 3));
        addButton.jmc(-150);
        addButton.jmb(1);
        addButton.jmb(new Size(-1, -1));
        addButton.Location = new System.Drawing.Point(5, 0);
        addButton.Margin = new Padding(0);
        addButton.Name = ResourceStrings.kzw(825022252);
        addButton.jme((Bitmap)null);
        addButton.jmi(0);
        addButton.jme(false);
        addButton.jmj(-80);
        addButton.jmc(new Point(0, 2));
        addButton.jmh(-150);
        addButton.jmg(2);
        addButton.jmc(new Size(-1, -1));
        addButton.jmf((Bitmap)null);
        addButton.jmm(0);
        addButton.jmf(false);
        addButton.jmn(-80);
        addButton.jmd(new Point(1, 3));
        addButton.jml(-150);
        addButton.jmk(0);
        addButton.jmd(new Size(-1, -1));
        addButton.jmg((Bitmap)null);
        addButton.jmh(false);
        addButton.jmo(700);
        addButton.jmb(new Rectangle(26, 3, 48, 48));
        addButton.jmg(true);
        addButton.Size = new Size(25, 22);
        addButton.jmi(false);
        addButton.TabIndex = 155;
        addButton.TabStop = false;
        addButton.jmb(ContentAlignment.MiddleLeft);
        addButton.jmj(false);
        addButton.jmr(700);
        addButton.jmb(Color.Black);
        addButton.jmb(new Font(ResourceStrings.kzw(825007787), 8f, FontStyle.Bold));
        addButton.jmc(new Rectangle(0, 0, 10, 10));
        addButton.jmb(TextRenderingHint.ClearTypeGridFit);
        addButton.jmc(Color.FromArgb(40, 0, 0, 0));
        addButton.jmq(1);
        addButton.jmk(true);
        addButton.jmd(Color.Red);
        addButton.jme(Color.FromArgb(40, 0, 0, 0));
        addButton.jms(1);
        addButton.jmb(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(this.addButton, ResourceStrings.kzw(825022270));
        addButton.Click += AddClicked;
        // 
        // showButton
        // 
        showButton.BackColor = Color.Transparent;
        showButton.jmd((Bitmap)null);
        showButton.jmb(false);
        showButton.jmb((Bitmap)null);
        showButton.Cursor = Cursors.Hand;
        showButton.jmp(-100);
        showButton.Dock = DockStyle.Right;
        showButton.jml(false);
        showButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        showButton.jmc((Bitmap)resources.GetObject(ResourceStrings.kzw(825090040)));
        showButton.jmd(-20);
        showButton.jmd(false);
        showButton.jmf(700);
        showButton.jmc(false);
        showButton.jme(-80);
        showButton.jmb(new Point(1, 3));
        showButton.jmc(-150);
        showButton.jmb(1);
        showButton.jmb(new Size(-1, -1));
        showButton.Location = new System.Drawing.Point(430, 0);
        showButton.Margin = new Padding(0);
        showButton.Name = ResourceStrings.kzw(825089987);
        showButton.jme((Bitmap)null);
        showButton.jmi(0);
        showButton.jme(false);
        showButton.jmj(-80);
        showButton.jmc(new Point(0, 2));
        showButton.jmh(-150);
        showButton.jmg(2);
        showButton.jmc(new Size(-1, -1));
        showButton.jmf((Bitmap)null);
        showButton.jmm(0);
        showButton.jmf(false);
        showButton.jmn(-80);
        showButton.jmd(new Point(1, 3));
        showButton.jml(-150);
        showButton.jmk(0);
        showButton.jmd(new Size(-1, -1));
        showButton.jmg((Bitmap)null);
        showButton.jmh(false);
        showButton.jmo(700);
        showButton.jmb(new Rectangle(26, 3, 48, 48));
        showButton.jmg(true);
        showButton.Size = new Size(25, 22);
        showButton.jmi(false);
        showButton.TabIndex = 156;
        showButton.TabStop = false;
        showButton.jmb(ContentAlignment.MiddleLeft);
        showButton.jmj(false);
        showButton.jmr(700);
        showButton.jmb(Color.Black);
        showButton.jmb(new Font(ResourceStrings.kzw(825007787), 8f, FontStyle.Bold));
        showButton.jmc(new Rectangle(0, 0, 10, 10));
        showButton.jmb(TextRenderingHint.ClearTypeGridFit);
        showButton.jmc(Color.FromArgb(40, 0, 0, 0));
        showButton.jmq(1);
        showButton.jmk(true);
        showButton.jmd(Color.Red);
        showButton.jme(Color.FromArgb(40, 0, 0, 0));
        showButton.jms(1);
        showButton.jmb(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(this.showButton, ResourceStrings.kzw(825090004));
        showButton.Click += ShowClicked;
        // 
        // saveAsButton
        // 
        saveAsButton.BackColor = Color.Transparent;
        saveAsButton.jmd((Bitmap)null);
        saveAsButton.jmb(false);
        saveAsButton.jmb((Bitmap)null);
        saveAsButton.Cursor = Cursors.Hand;
        saveAsButton.jmp(-100);
        saveAsButton.Dock = DockStyle.Right;
        saveAsButton.jml(false);
        saveAsButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        saveAsButton.jmc((Bitmap)resources.GetObject(ResourceStrings.kzw(825019735)));
        saveAsButton.jmd(-20);
        saveAsButton.jmd(false);
        saveAsButton.jmf(700);
        saveAsButton.jmc(false);
        saveAsButton.jme(-80);
        saveAsButton.jmb(new Point(1, 3));
        saveAsButton.jmc(-150);
        saveAsButton.jmb(1);
        saveAsButton.jmb(new Size(-1, -1));
        saveAsButton.Location = new System.Drawing.Point(455, 0);
        saveAsButton.Margin = new Padding(0);
        saveAsButton.Name = ResourceStrings.kzw(825019554);
        saveAsButton.jme((Bitmap)null);
        saveAsButton.jmi(0);
        saveAsButton.jme(false);
        saveAsButton.jmj(-80);
        saveAsButton.jmc(new Point(0, 2));
        saveAsButton.jmh(-150);
        saveAsButton.jmg(2);
        saveAsButton.jmc(new Size(-1, -1));
        saveAsButton.jmf((Bitmap)null);
        saveAsButton.jmm(0);
        saveAsButton.jmf(false);
        saveAsButton.jmn(-80);
        saveAsButton.jmd(new Point(1, 3));
        saveAsButton.jml(-150);
        saveAsButton.jmk(0);
        saveAsButton.jmd(new Size(-1, -1));
        saveAsButton.jmg((Bitmap)null);
        saveAsButton.jmh(false);
        saveAsButton.jmo(700);
        saveAsButton.jmb(new Rectangle(26, 3, 48, 48));
        saveAsButton.jmg(true);
        saveAsButton.Size = new Size(20, 22);
        saveAsButton.jmi(false);
        saveAsButton.TabIndex = 158;
        saveAsButton.TabStop = false;
        saveAsButton.jmb(ContentAlignment.MiddleLeft);
        saveAsButton.jmj(false);
        saveAsButton.jmr(700);
        saveAsButton.jmb(Color.Black);
        saveAsButton.jmb(new Font(ResourceStrings.kzw(825007787), 8f, FontStyle.Bold));
        saveAsButton.jmc(new Rectangle(0, 0, 10, 10));
        saveAsButton.jmb(TextRenderingHint.ClearTypeGridFit);
        saveAsButton.jmc(Color.FromArgb(40, 0, 0, 0));
        saveAsButton.jmq(1);
        saveAsButton.jmk(true);
        saveAsButton.jmd(Color.Red);
        saveAsButton.jme(Color.FromArgb(40, 0, 0, 0));
        saveAsButton.jms(1);
        saveAsButton.jmb(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(this.saveAsButton, ResourceStrings.kzw(824974932));
        saveAsButton.Click += SaveAsClicked;
        // 
        // extraButton
        // 
        extraButton.BackColor = Color.Transparent;
        extraButton.jmd((Bitmap)null);
        extraButton.jmb(false);
        extraButton.jmb((Bitmap)null);
        extraButton.Cursor = Cursors.Hand;
        extraButton.jmp(-100);
        extraButton.Dock = DockStyle.Right;
        extraButton.jml(false);
        extraButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        extraButton.jmc((Bitmap)resources.GetObject(ResourceStrings.kzw(825074926)));
        extraButton.jmd(-20);
        extraButton.jmd(false);
        extraButton.jmf(700);
        extraButton.jmc(false);
        extraButton.jme(-80);
        extraButton.jmb(new Point(1, 3));
        extraButton.jmc(-150);
        extraButton.jmb(1);
        extraButton.jmb(new Size(-1, -1));
        extraButton.Location = new System.Drawing.Point(475, 0);
        extraButton.Margin = new Padding(0);
        extraButton.Name = ResourceStrings.kzw(825074936);
        extraButton.jme((Bitmap)null);
        extraButton.jmi(0);
        extraButton.jme(false);
        extraButton.jmj(-80);
        extraButton.jmc(new Point(0, 2));
        extraButton.jmh(-150);
        extraButton.jmg(2);
        extraButton.jmc(new Size(-1, -1));
        extraButton.jmf((Bitmap)null);
        extraButton.jmm(0);
        extraButton.jmf(false);
        extraButton.jmn(-80);
        extraButton.jmd(new Point(1, 3));
        extraButton.jml(-150);
        extraButton.jmk(0);
        extraButton.jmd(new Size(-1, -1));
        extraButton.jmg((Bitmap)null);
        extraButton.jmh(false);
        extraButton.jmo(700);
        extraButton.jmb(new Rectangle(26, 3, 48, 48));
        extraButton.jmg(true);
        extraButton.Size = new Size(25, 22);
        extraButton.jmi(false);
        extraButton.TabIndex = 157;
        extraButton.TabStop = false;
        extraButton.jmb(ContentAlignment.MiddleLeft);
        extraButton.jmj(false);
        extraButton.jmr(700);
        extraButton.jmb(Color.Black);
        extraButton.jmb(new Font(ResourceStrings.kzw(825007787), 8f, FontStyle.Bold));
        extraButton.jmc(new Rectangle(0, 0, 10, 10));
        extraButton.jmb(TextRenderingHint.ClearTypeGridFit);
        extraButton.jmc(Color.FromArgb(40, 0, 0, 0));
        extraButton.jmq(1);
        extraButton.jmk(true);
        extraButton.jmd(Color.Red);
        extraButton.jme(Color.FromArgb(40, 0, 0, 0));
        extraButton.jms(1);
        extraButton.jmb(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(this.extraButton, ResourceStrings.kzw(825074888));
        extraButton.Click += PrintClicked;
        // 
        // sideLabel
        // 
        sideLabel.BackColor = SystemColors.Control;
        sideLabel.SetCornerRadius(15);
        sideLabel.Dock = System.Windows.Forms.DockStyle.Left;
        sideLabel.Font = new Font(ResourceStrings.kzw(825007787), 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        sideLabel.ForeColor = Color.White;
        sideLabel.Location = new System.Drawing.Point(0, 22);
        sideLabel.Margin = new Padding(5, 4, 5, 4);
        sideLabel.Name = ResourceStrings.kzw(825074774);
        sideLabel.Size = new Size(22, 278);
        sideLabel.SetFillColor(Color.Silver);
        sideLabel.TabIndex = 124;
        sideLabel.TabStop = false;
        sideLabel.Text = ResourceStrings.kzw(825089827);
        sideLabel.Visible = false;
        // 
        // headerPanel
        // 
        headerPanel.lbb(FooterPanel.FooterAlignment.Left);
        headerPanel.lbb(false);
        headerPanel.BackColor = Color.FromArgb(107, 173, 246);
        headerPanel.oky().lhe(Color.Gray);
        headerPanel.oky().lhe(false);
        headerPanel.oky().lhe(1);
        headerPanel.oky().lhb(Color.Gray);
        headerPanel.oky().lhb(false);
        headerPanel.oky().lhb(1);
        headerPanel.oky().lhd(Color.Gray);
        headerPanel.oky().lhd(false);
        headerPanel.oky().lhd(1);
        headerPanel.oky().lhc(Color.Gray);
        headerPanel.oky().lhc(false);
        headerPanel.oky().lhc(1);
        headerPanel.lbc(Color.Silver);
        headerPanel.lbb(CompositingQuality.HighQuality);
        headerPanel.Controls.Add(deleteButton);
        headerPanel.Controls.Add(editButton);
        headerPanel.Controls.Add(addButton);
        headerPanel.Controls.Add(showButton);
        headerPanel.Controls.Add(saveAsButton);
        headerPanel.Controls.Add(extraButton);
        headerPanel.Controls.Add(titleLabel);
        headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
        headerPanel.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        headerPanel.okx().lhh(Color.WhiteSmoke);
        headerPanel.okx().lhi(Color.Silver);
        headerPanel.okx().lhh(true);
        headerPanel.okx().lhh(Ctrls.Properties.GradientBackground.Mode.CenterHorizontal);
        headerPanel.okx().lhh(new Rectangle(-1, -1, 2, 2));
        headerPanel.Location = new System.Drawing.Point(0, 0);
        headerPanel.Name = ResourceStrings.kzw(825030292);
        headerPanel.Padding = new Padding(5, 0, 0, 0);
        headerPanel.lbe((Bitmap)null);
        headerPanel.lbc(0);
        headerPanel.lbf((Bitmap)null);
        headerPanel.lbg((Bitmap)null);
        headerPanel.lbj((Bitmap)null);
        headerPanel.lbh((Bitmap)null);
        headerPanel.lbd(0);
        headerPanel.lbi((Bitmap)null);
        headerPanel.lbm((Bitmap)null);
        headerPanel.lbk((Bitmap)null);
        headerPanel.lbe(0);
        headerPanel.lbl((Bitmap)null);
        headerPanel.lbb((Bitmap)null);
        headerPanel.lbb(0);
        headerPanel.lbc((Bitmap)null);
        headerPanel.lbd((Bitmap)null);
        headerPanel.lbe(Color.White);
        headerPanel.lbc(false);
        headerPanel.lbd(Color.White);
        headerPanel.lbf(1);
        headerPanel.lbb(FooterPanel.FooterMode.Normal);
        headerPanel.Size = new Size(500, 22);
        headerPanel.lbb(SmoothingMode.AntiAlias);
        headerPanel.TabIndex = 154;
        headerPanel.lbb(Color.White);
        // 
        // titleLabel
        // 
        titleLabel.apl(false);
        titleLabel.apj(200);
        titleLabel.apk(10);
        titleLabel.BackColor = Color.Transparent;
        titleLabel.api(Color.FromArgb(107, 173, 246));
        titleLabel.lul().lhe(Color.Gray);
        titleLabel.lul().lhe(false);
        titleLabel.lul().lhe(1);
        titleLabel.lul().lhb(Color.Gray);
        titleLabel.lul().lhb(false);
        titleLabel.lul().lhb(1);
        titleLabel.lul().lhd(Color.Gray);
        titleLabel.lul().lhd(false);
        titleLabel.lul().lhd(1);
        titleLabel.lul().lhc(Color.Gray);
        titleLabel.lul().lhc(false);
        titleLabel.lul().lhc(1);
        titleLabel.api(1);
        titleLabel.apo(false);
        titleLabel.app(false);
        titleLabel.aph(string.Empty);
        titleLabel.api(string.Empty);
        titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        titleLabel.Font = new Font(ResourceStrings.kzw(825007787), 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        titleLabel.ForeColor = Color.White;
        titleLabel.lut().lhh(Color.WhiteSmoke);
        titleLabel.lut().lhi(Color.LightGray);
        titleLabel.lut().lhh(false);
        titleLabel.lut().lhh(Ctrls.Properties.GradientBackground.Mode.CenterHorizontal);
        titleLabel.lut().lhh(new Rectangle(-1, -1, 2, 2));
        titleLabel.apn(false);
        titleLabel.aph(new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        titleLabel.apj(Color.Gold);
        titleLabel.Location = new System.Drawing.Point(5, 0);
        titleLabel.Margin = new Padding(0);
        titleLabel.Name = ResourceStrings.kzw(825020743);
        titleLabel.Padding = new Padding(0, 2, 0, 0);
        titleLabel.apk(false);
        titleLabel.aph(false);
        titleLabel.api(false);
        titleLabel.apj(false);
        titleLabel.Size = new Size(495, 22);
        titleLabel.TabIndex = 129;
        titleLabel.Text = ResourceStrings.kzw(825089841);
        titleLabel.aph(ContentAlignment.MiddleCenter);
        titleLabel.apm(false);
        titleLabel.apl(700);
        titleLabel.aph(new Padding(0));
        titleLabel.aph(TextRenderingHint.ClearTypeGridFit);
        titleLabel.aph(Color.FromArgb(30, 0, 0, 0));
        titleLabel.aph(1);
        titleLabel.aph(StringTrimming.EllipsisCharacter);
        titleLabel.apj(string.Empty);
        // 
        // ImageLibrary
        // 
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        Controls.Add(listView);
        Controls.Add(sideSpacer);
        Controls.Add(sidePanel);
        Controls.Add(sideLabel);
        Controls.Add(headerPanel);
        Name = ResourceStrings.kzw(825089794);
        Size = new Size(500, 300);
        contextMenu.ResumeLayout(false);
        sidePanel.ResumeLayout(false);
        sideButtonPanel.ResumeLayout(false);
        headerPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
    /// <summary>
    /// Three delegate types with the EventHandler signature, each backing one of the saved, deleted
    /// and updated handler lists.
    /// </summary>
    public delegate void ItemSavedHandler(object sender, EventArgs e);
    public delegate void ItemDeletedHandler(object sender, EventArgs e);
    public delegate void ItemUpdatedHandler(object sender, EventArgs e);
}
