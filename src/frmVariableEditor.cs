using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Lists the items read from the current path and edits one block of notes per item and page. The
/// notes are saved when the selection moves to another item.
/// </summary>
public sealed class ItemNotesEditor : UserControl
{
    #region Instance Members

    #region Nested Type: ItemChangedHandler

    public delegate void ItemChangedHandler(object p0, EventArgs p1);

    #endregion

    #region Instance Members

    #region Fields

    private IContainer components = null;
    private ItemChangedHandler itemChanged;

    /// <summary>
    /// This is the index of the item whose notes are in the text box, or -1 when none are loaded.
    /// It lets the old notes be saved before the selection moves on.
    /// </summary>
    private int ItemSelectedIndex = -1;
    private string currentPath = string.Empty;
    private int currentPage = -1;
    private ToolTip ttTooltip;
    private TextBox txtNotes;
    private ListBox lstItems;
    private Label lblItems;
    private Label lblNotes;

    private Panel pnlText;
    private Panel pnlItemList;

    #endregion

    #region Constructors

    #region Public

    /// <summary>
    /// Default public constructor for the control.  Initializes the Component and sets control styles.
    /// </summary>
    public ItemNotesEditor()
    {
        #region Form Designer Created code

        InitializeComponent();

        #endregion

        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
    }

    #endregion

    #endregion

    #region Class Methods

    #region Public

    /// <summary>
    /// Gets the path the items are read from.
    /// </summary>
    /// <returns>The current path.</returns>
    public string GetCurrentPath()
    {
        return currentPath;
    }

    /// <summary>
    /// Sets the path the items are read from.
    /// </summary>
    /// <param name="value">The current path.</param>
    public void SetCurrentPath(string value)
    {
        currentPath = value;
    }

    /// <summary>
    /// Gets the page the notes are stored for.
    /// </summary>
    /// <returns>The current page.</returns>
    public int GetCurrentPage()
    {
        return currentPage;
    }

    /// <summary>
    /// Sets the page the notes are stored for.
    /// </summary>
    /// <param name="value">The current page.</param>
    public void SetCurrentPage(int value)
    {
        currentPage = value;
    }

    /// <summary>
    /// Loads the items into the list and selects the first one.
    /// </summary>
    public void LoadItems()
    {
        // Items are appended rather than replaced, so a second call adds the list again. Selecting
        // index 0 raises SelectedIndexChanged, which loads that item's notes.
        lstItems.Items.AddRange(PathStore.kip(GetCurrentPath(), ResourceStrings.kzw(825020242), string.Empty, string.Empty));
        if (lstItems.Items.Count > 0)
        {
            lstItems.SelectedIndex = 0;
        }
    }

    #endregion

    #region Private

    #region Event Handlers

    /// <summary>
    /// Event handler for the load event. Lays out the control and refreshes the text box state.
    /// </summary>
    /// <param name="sender">The object that sends the event to this method.</param>
    /// <param name="e">Variable arguments of the load event.</param>
    private void ItemNotesEditor_Load(object sender, EventArgs e)
    {
        ResizeLayout();
        // The text box's enabled state is set only here. If items are loaded after Load, the text
        // box stays disabled.
        UpdateTextState();
    }

    /// <summary>
    /// Event handler for the resizing event. Resizes the layout of the control.
    /// </summary>
    /// <param name="sender">The object that sends the event to this method.</param>
    /// <param name="e">Variable arguments of the resizing event.</param>
    private void ItemNotesEditor_Resize(object sender, EventArgs e)
    {
        ResizeLayout();
    }

    /// <summary>
    /// Saves the notes of the previous item and loads the notes of the selected one.
    /// </summary>
    /// <param name="sender">The object that sends the event to this method.</param>
    /// <param name="e">Variable arguments of the index changed event.</param>
    private void lstItems_SelectedIndexChanged(object sender, EventArgs e)
    {
        // This runs before ItemSelectedIndex is overwritten, because the save must use the
        // previous item's index. The last item's notes are written only on the next selection
        // change.
        if (ItemSelectedIndex != -1)
        {
            // The page is read at the moment of switching, so changing the page between selections
            // stores the shown notes under the new page. The lookup arguments match the load
            // below, so both reach the same record.
            LineStore.SaveLines(PathStore.LookupValue(GetCurrentPath(), ResourceStrings.kzw(825020242), ResourceStrings.kzw(825011843), lstItems.Items[ItemSelectedIndex].ToString()), GetCurrentPage(), txtNotes.Lines);
        }

        ItemSelectedIndex = lstItems.SelectedIndex;
        // When the selection is cleared, nothing is loaded and the text box keeps its last text.
        if (ItemSelectedIndex != -1)
        {
            txtNotes.Lines = LineStore.LoadLines(PathStore.LookupValue(GetCurrentPath(), ResourceStrings.kzw(825020242), ResourceStrings.kzw(825011843), lstItems.Items[ItemSelectedIndex].ToString()), GetCurrentPage());
        }
    }

    #endregion

    private void ResizeLayout()
    {
    }

    private void UpdateTextState()
    {
        if (lstItems.Items.Count != 0 && lstItems.SelectedItem != null)
        {
            txtNotes.Enabled = true;
        }
        else
        {
            txtNotes.Enabled = false;
        }
    }

    #endregion

    #region Custom Events

    /// <summary>
    /// Registers a handler of the ItemChanged event.
    /// </summary>
    /// <param name="value">The delegate that has the signature of the ItemChanged event.</param>
    public void AddItemChanged(ItemChangedHandler value)
    {
        // Same lock-free add as the other controls: retry the CompareExchange until the field
        // wasn't replaced concurrently.
        ItemChangedHandler eventDelegate = itemChanged;
        ItemChangedHandler previous;

        do
        {
            previous = eventDelegate;
            ItemChangedHandler newEventDelegate = (ItemChangedHandler)Delegate.Combine(previous, value);
            eventDelegate = Interlocked.CompareExchange(ref itemChanged, newEventDelegate, previous);

        } while (eventDelegate != previous);
    }

    /// <summary>
    /// Unregisters a handler of the ItemChanged event.
    /// </summary>
    /// <param name="value">The delegate that has the signature of the ItemChanged event.</param>
    public void RemoveItemChanged(ItemChangedHandler value)
    {
        ItemChangedHandler eventDelegate = itemChanged;
        ItemChangedHandler previous;

        do
        {
            previous = eventDelegate;
            ItemChangedHandler newEventDelegate = (ItemChangedHandler)Delegate.Remove(previous, value);
            eventDelegate = Interlocked.CompareExchange(ref itemChanged, newEventDelegate, previous);

        } while (eventDelegate != previous);
    }

    /// <summary>
    /// Raises the ItemChanged event.
    /// </summary>
    /// <param name="e">Contains the event data.</param>
    protected void OnItemChanged(EventArgs e)
    {
        if (itemChanged != null)
        {
            itemChanged(this, e);
        }
    }

    #endregion

    #region Protected

    /// <summary>
    /// Cleans up any resources being used.
    /// </summary>
    /// <param name="disposing">Dispose if the object is disposing.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #endregion

    #region Component Designer generated code

    private void InitializeComponent()
    {
        components = new Container();
        lstItems = new ListBox();
        lblItems = new Label();
        lblNotes = new Label();
        ttTooltip = new ToolTip(components);
        txtNotes = new TextBox();
        pnlItemList = new Panel();
        pnlText = new Panel();
        pnlItemList.SuspendLayout();
        pnlText.SuspendLayout();
        SuspendLayout();
        // 
        // lstItems
        // 
        lstItems.BackColor = Color.White;
        lstItems.Dock = DockStyle.Fill;
        lstItems.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lstItems.FormattingEnabled = true;
        lstItems.IntegralHeight = false;
        lstItems.ItemHeight = 14;
        lstItems.Location = new Point(0, 15);
        lstItems.Name = ResourceStrings.kzw(825079697);
        lstItems.Size = new Size(292, 165);
        lstItems.TabIndex = 114;
        lstItems.SelectedIndexChanged += new EventHandler(lstItems_SelectedIndexChanged);
        // 
        // lblItems
        // 
        lblItems.Dock = DockStyle.Top;
        lblItems.FlatStyle = FlatStyle.System;
        lblItems.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblItems.Location = new Point(0, 0);
        lblItems.Margin = new Padding(0);
        lblItems.Name = ResourceStrings.kzw(825079807);
        lblItems.Size = new Size(292, 15);
        lblItems.TabIndex = 116;
        lblItems.Text = ResourceStrings.kzw(825079751);
        // 
        // lblNotes
        // 
        lblNotes.Dock = DockStyle.Top;
        lblNotes.FlatStyle = FlatStyle.System;
        lblNotes.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblNotes.Location = new Point(10, 0);
        lblNotes.Margin = new Padding(0);
        lblNotes.Name = ResourceStrings.kzw(825079594);
        lblNotes.Size = new Size(443, 15);
        lblNotes.TabIndex = 117;
        lblNotes.Text = ResourceStrings.kzw(825079603);
        // 
        // txtNotes
        // 
        txtNotes.Dock = DockStyle.Fill;
        txtNotes.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtNotes.Location = new Point(10, 15);
        txtNotes.Margin = new Padding(0);
        txtNotes.Multiline = true;
        txtNotes.Name = ResourceStrings.kzw(825079654);
        txtNotes.ScrollBars = ScrollBars.Vertical;
        txtNotes.Size = new Size(443, 165);
        txtNotes.TabIndex = 118;
        ttTooltip.SetToolTip(txtNotes, ResourceStrings.kzw(825079668));
        // 
        // pnlItemList
        // 
        pnlItemList.Controls.Add(lstItems);
        pnlItemList.Controls.Add(lblItems);
        pnlItemList.Dock = DockStyle.Left;
        pnlItemList.Location = new Point(0, 0);
        pnlItemList.Name = ResourceStrings.kzw(825010679);
        pnlItemList.Size = new Size(292, 180);
        pnlItemList.TabIndex = 119;
        // 
        // pnlText
        // 
        pnlText.Controls.Add(txtNotes);
        pnlText.Controls.Add(lblNotes);
        pnlText.Dock = DockStyle.Fill;
        pnlText.Location = new Point(292, 0);
        pnlText.Name = ResourceStrings.kzw(825009716);
        pnlText.Padding = new Padding(10, 0, 0, 0);
        pnlText.Size = new Size(453, 180);
        pnlText.TabIndex = 120;
        // 
        // ItemNotesEditor
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.None;
        BackColor = SystemColors.Control;
        Controls.Add(pnlText);
        Controls.Add(pnlItemList);
        Name = ResourceStrings.kzw(825002972);
        Size = new Size(745, 180);
        Load += new EventHandler(ItemNotesEditor_Load);
        Resize += new EventHandler(ItemNotesEditor_Resize);
        pnlItemList.ResumeLayout(false);
        pnlText.ResumeLayout(false);
        pnlText.PerformLayout();
        ResumeLayout(false);
    }

    #endregion

    #endregion

    #endregion
}

#region Nested type: TabPanel

/// <summary>
/// A panel that only stores its caption, subtitle, colors and border flag. The setters don't
/// repaint anything.
/// </summary>
[Designer(typeof(PanelDesigner))]
public sealed class TabPanel : ContainerControl
{
    private IContainer components;
    /// <summary>
    /// TabPanelCollection sets this when the panel is added and clears it on removal, so it is null
    /// while the panel is outside a collection.
    /// </summary>
    internal SmartTabsControls.TabsPanels tabsPanels = null;
    private Color backColor = Color.White;
    private string caption = string.Empty;
    private Font captionFont = new Font(ResourceStrings.kzw(825007787), 10F);
    private Color captionColor = Color.Black;
    private string subtitle = string.Empty;
    private Font subtitleFont = new Font(ResourceStrings.kzw(825007787), 10F);
    private Color subtitleColor = Color.Black;
    private bool showBorder = true;

    /// <summary>
    /// The container must not be null, because the panel registers itself with it before
    /// initializing.
    /// </summary>
    public TabPanel(IContainer container)
    {
        container.Add(this);
        InitializeComponent();
    }

    public Color GetBackColor()
    {
        return backColor;
    }

    public void SetBackColor(Color value)
    {
        backColor = value;
    }

    public string GetCaption()
    {
        return caption;
    }

    public void SetCaption(string value)
    {
        caption = value;
    }

    public Font GetCaptionFont()
    {
        return captionFont;
    }

    public void SetCaptionFont(Font value)
    {
        captionFont = value;
    }

    public Color GetCaptionColor()
    {
        return captionColor;
    }

    public void SetCaptionColor(Color value)
    {
        captionColor = value;
    }

    public string GetSubtitle()
    {
        return subtitle;
    }

    public void SetSubtitle(string value)
    {
        subtitle = value;
    }

    public Font GetSubtitleFont()
    {
        return subtitleFont;
    }

    public void SetSubtitleFont(Font value)
    {
        subtitleFont = value;
    }

    public Color GetSubtitleColor()
    {
        return subtitleColor;
    }

    public void SetSubtitleColor(Color value)
    {
        subtitleColor = value;
    }

    public bool GetShowBorder()
    {
        return showBorder;
    }

    public void SetShowBorder(bool value)
    {
        showBorder = value;
    }

    /// <summary>
    /// The caption starts as the Name at construction time; renaming the panel later doesn't change
    /// it.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        Width = 50;
        Height = 50;
        SetCaption(Name);
    }
}

#endregion

#region Nested type: TabPanelCollection

[DefaultMember("Item")]
public sealed class TabPanelCollection : CollectionBase
{
    private SmartTabsControls.TabsPanels tabsPanels;

    /// <summary>
    /// tPanel must not be null, since adding and removing panels reparent to it and invalidate it.
    /// </summary>
    public TabPanelCollection(SmartTabsControls.TabsPanels tPanel)
    {
        tabsPanels = tPanel;
    }

    public TabPanel GetItem(int index)
    {
        return (TabPanel) List[index];
    }

    public bool ContainsPanel(TabPanel panelSource)
    {
        return List.Contains(panelSource);
    }

    public int AddPanel(TabPanel panel)
    {
        int ret = 0;
        // Duplicates are allowed, so adding the same panel twice stores it twice even though it
        // can have only one Parent.
        ret = List.Add(panel);

        panel.tabsPanels = tabsPanels;
        // Setting Parent puts the panel into tabsPanels.Controls; setting it to null removes it
        // again.
        panel.Parent = tabsPanels;

        tabsPanels.Invalidate();
        return ret;
    }

    public void RemovePanel(TabPanel panel)
    {
        // CollectionBase throws ArgumentException for a panel it doesn't hold, before the panel is
        // detached.
        List.Remove(panel);
        panel.tabsPanels = null;
        panel.Parent = null;

        tabsPanels.Invalidate();
    }
}

#endregion

#region FormattedLabel

public sealed class FormattedLabel : Label
{
    #region Fields

    private bool locked = false;
    private bool useCurrentKey = false;
    private string rawText = string.Empty;
    private IContainer components = null;

    #endregion

    #region Constructors

    #region Public

    /// <summary>
    /// The default public constructor for the control.  This calls the initialization component.
    /// </summary>
    public FormattedLabel()
    {
        #region Form Designer Created code

        InitializeComponent();

        #endregion

        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        // Selectable together with TabStop lets the label take focus.
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.UserPaint, true);
        // The font is set after InitializeComponent so it overrides anything set there.
        Font = new Font(ResourceStrings.kzw(825007787), 8, FontStyle.Regular);
        TabStop = true;
    }

    #endregion

    #endregion

    #region Class Methods

    #region Public

    /// <summary>
    /// Gets the locked state of the control.
    /// </summary>
    /// <returns>The locked state of the label.</returns>
    public bool GetLocked()
    {
        return locked;
    }

    /// <summary>
    /// Sets the locked state of the label.
    /// </summary>
    /// <param name="value">The locked state of the control.</param>
    public void SetLocked(bool value)
    {
        locked = value;
    }

    /// <summary>
    /// Gets whether the current key is used to look up the text.
    /// </summary>
    /// <returns>True when the current key is used.</returns>
    public bool GetUseCurrentKey()
    {
        return useCurrentKey;
    }

    /// <summary>
    /// Sets whether the current key is used to look up the text.
    /// </summary>
    /// <param name="value">True to use the current key.</param>
    public void SetUseCurrentKey(bool value)
    {
        useCurrentKey = value;
    }

    /// <summary>
    /// Gets the raw value used to look up the label text.
    /// </summary>
    /// <returns>The raw value.</returns>
    public string GetRawText()
    {
        return rawText;
    }

    /// <summary>
    /// Sets the raw value used to look up the label text and refreshes the text.
    /// </summary>
    /// <param name="value">The raw value.</param>
    public void SetRawText(string value)
    {
        rawText = value;
        UpdateText();
    }

    /// <summary>
    /// Refreshes the text of the label.
    /// </summary>
    public void RefreshText()
    {
        UpdateText();
    }

    /// <summary>
    /// Looks up the stored value for the raw value and shows it as the text of the label.
    /// </summary>
    private void UpdateText()
    {
        // This reduces to "raw text is empty, or the current key is used and FirstIndex is -1".
        // For example, raw text "a" with the current key and FirstIndex -1 does no lookup, and the
        // Text stays as it was.
        bool ret = !(GetRawText() != string.Empty) ||
                   (GetUseCurrentKey() && (!GetUseCurrentKey() || AppConfig.FirstIndex == -1));
        if (!ret)
        {
            // Without the current key, the value is looked up with index -1.
            this.Text = ValueStore2.LoadValue(GetRawText(), GetUseCurrentKey() ? AppConfig.FirstIndex : -1);
        }
    }

    #endregion

    #region Protected

    /// <summary>
    /// Event Handler for the double click event.
    /// </summary>
    /// <param name="e">Contains the argument for the event.</param>
    protected override void OnDoubleClick(EventArgs e)
    {
        // Locking only blocks the double-click action; SetRawText still refreshes the text.
        bool ret = GetLocked();
        if (!ret)
        {
            // This uses the same raw text and index as UpdateText, then reloads the text so the
            // label reflects the result.
            ReservedTypes.ReservedSecond.deu(GetRawText(), GetUseCurrentKey() ? AppConfig.FirstIndex : -1);
            UpdateText();
        }
    }

    /// <summary>
    /// Disposes the object.
    /// </summary>
    /// <param name="disposing">Dispose if the object is disposing from the base.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Initialization component event handler.  Initializes the member components to the base class.
    /// </summary>
    private void InitializeComponent()
    {
        SuspendLayout();
        Size = new System.Drawing.Size(300, 40);
        ResumeLayout(false);
    }

    #endregion

    #endregion
}

#endregion
