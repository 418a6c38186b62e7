/*
 * Lets a user move entries between two list boxes, an available list on the left and a selected
 * list on the right, and reorder the selected one. LoadLists fills both from the DataSet held in
 * SourceXml. It decides which list each entry goes to from the flag columns or from a saved
 * SelectedItemsXml, then removes from the available list any entry whose key is also selected. The
 * add, remove and clear handlers move the same entry objects from one list to the other, refresh
 * the button states and notify handlers registered through AddChangedHandler. BuildSelectedXml
 * writes the selected order back into SelectedItemsXml, and ArrangeControls repositions the
 * controls on load and on every resize.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Data;
using System.Xml;
using System.IO;
using System.Threading;

public sealed partial class ListTransferPanel : UserControl {
    public sealed partial class ListEntry {
        private string key = string.Empty;
        private string text = string.Empty;

        public ListEntry(string entryKey, string entryText) {
            key = entryKey;
            text = entryText;
        }

        /// <summary>
        /// ListBox displays each item through ToString, so the lists show the text given to the
        /// constructor, not the key.
        /// </summary>
        public override string ToString() {
            return text;
        }
    }

    public sealed partial class ItemRecord {
        private string first = string.Empty;
        private string second = string.Empty;
        private string third = string.Empty;
        private string fourth = string.Empty;

        public ItemRecord(string firstValue, string secondValue, string thirdValue, string fourthValue) {
            second = secondValue;
            first = firstValue;
            third = thirdValue;
            fourth = fourthValue;
        }

        public override string ToString() {
            return bot();
        }
    }

    /// <summary>
    /// Signature of the handlers that OnChanged calls after an add, remove or confirmed clear.
    /// </summary>
    public delegate void ChangedHandler(object sender, EventArgs e);

    /// <summary>
    /// Head of the multicast chain built by AddChangedHandler. It stays null while no handler is
    /// attached, which is why OnChanged checks it before calling.
    /// </summary>
    private ChangedHandler changedHandler = null;
    private ListBox selectedList;
    private ListBox availableList;
    private Label availableLabel;
    private Label selectedLabel;
    private ImageButton2 moveUpButton;
    private ImageButton2 moveDownButton;
    private ImageButton2 addButton;
    private ToolTip toolTip;
    private ImageButton2 removeButton;
    private ImageButton2 clearButton;
    private Type itemType = typeof(string);
    /// <summary>
    /// Boolean column that marks a source row as available. When it is an empty string, every row
    /// qualifies.
    /// </summary>
    private string availableFlagColumn = ResourceStrings.kzw(824988831);
    private string selectedFlagColumn = ResourceStrings.kzw(825086852);
    /// <summary>
    /// When this is non-empty, LoadLists rebuilds the selected list from it instead of from the
    /// selected flag column. BuildSelectedXml replaces it with the current order.
    /// </summary>
    private string selectedItemsXml = string.Empty;
    private string sourceXml = string.Empty;
    private IContainer components = null;

    public ListTransferPanel() {
        InitializeComponent();

        // Double buffering, with all painting done in WM_PAINT, reduces flicker. ResizeRedraw
        // repaints the whole control whenever its size changes.
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
    }

    public string AvailableFlagColumn() {
        return availableFlagColumn;
    }

    public void AvailableFlagColumn(string value) {
        availableFlagColumn = value;
    }

    public string SelectedFlagColumn() {
        return selectedFlagColumn;
    }

    public void SelectedFlagColumn(string value) {
        selectedFlagColumn = value;
    }

    public string SelectedItemsXml() {
        return selectedItemsXml;
    }

    public void SelectedItemsXml(string value) {
        selectedItemsXml = value;
    }

    public string SourceXml() {
        return sourceXml;
    }

    public void SourceXml(string value) {
        sourceXml = value;
    }

    /// <summary>
    /// Runs once the panel has its real size, so the designed positions are replaced. The buttons
    /// are also set to match whatever the lists already hold.
    /// </summary>
    private void OnPanelLoad(object sender, EventArgs args) {
        ArrangeControls();
        UpdateButtons();
    }

    private void OnPanelResize(object sender, EventArgs args) {
        ArrangeControls();
    }

    /// <summary>
    /// Splits the width evenly around the button column. For example, with Width 745 and a 50-wide
    /// add button, each list is (745-50-40)/2 = 327 wide. The add button's Left is 347 and the
    /// selected list's Left is 745-327 = 418. The lists run from Top 20 to the bottom edge.
    /// </summary>
    private void ArrangeControls() {
        availableLabel.Top = 5;
        availableLabel.Left = 0;

        availableList.Top = availableLabel.Top + 15;
        availableList.Left = 0;
        availableList.Width = (Width - addButton.Width - 40) / 2;
        availableList.Height = Height - availableList.Top;
        
        addButton.Top = availableLabel.Top + 30;
        addButton.Left = availableList.Left + availableList.Width + 20;

        removeButton.Top = addButton.Top + 25;
        removeButton.Left = addButton.Left;

        clearButton.Top = removeButton.Top + 30;
        clearButton.Left = addButton.Left;

        selectedLabel.Top = availableLabel.Top;
        selectedLabel.Left = Width - availableList.Width;

        selectedList.Top = availableLabel.Top + 15;
        selectedList.Left = Width - availableList.Width;
        selectedList.Width = availableList.Width;
        selectedList.Height = availableList.Height;
        
        moveUpButton.Top = 2;
        moveUpButton.Left = Width - moveUpButton.Width - moveDownButton.Width - 1;

        moveDownButton.Top = moveUpButton.Top;
        moveDownButton.Left = Width - moveDownButton.Width;
    }

    /// <summary>
    /// Remove and clear need at least one selected-list item plus a selection. Moving needs at
    /// least two items, because reordering one item does nothing. Add needs a selection in the
    /// available list, and the click handlers rely on this.
    /// </summary>
    private void UpdateButtons() {
        bool disabled;
        
        disabled = selectedList.Items.Count == 0 || selectedList.SelectedItem == null;
        
        if (disabled) {
            removeButton.Enabled = false;
            clearButton.Enabled = false;
        }
        else {
            removeButton.Enabled = true;
            clearButton.Enabled = true;
        }

        disabled = selectedList.Items.Count <= 1 || selectedList.SelectedItem == null;

        if (disabled) {
            moveUpButton.Enabled = false;
            moveDownButton.Enabled = false;
        }
        else {
            moveUpButton.Enabled = true;
            moveDownButton.Enabled = true;
        }

        disabled = availableList.Items.Count == 0 || availableList.SelectedItem == null;

        if (disabled) {
            addButton.Enabled = false;
        }
        else {
            addButton.Enabled = true;
        }
    }

    /// <summary>
    /// SourceXml must hold the named table, and any non-empty flag column must exist in it. Each
    /// flag value must convert to a boolean, because Convert.ToBoolean throws on DBNull.
    /// </summary>
    public void LoadLists() {
        DataSet dataset = new DataSet();

        // A null XmlResolver stops the reader from fetching external resources such as DTDs.
        dataset.ReadXml(new XmlTextReader(new StringReader(SourceXml())) { XmlResolver = null });

        availableList.Items.Clear();
        
        for (int index = 0; index <= dataset.Tables[ResourceStrings.kzw(825019518)].Rows.Count - 1; ++index) {
            // Because of the short-circuit, Convert.ToBoolean is never reached when the flag
            // column name is empty.
            if (AvailableFlagColumn() == string.Empty || Convert.ToBoolean(dataset.Tables[ResourceStrings.kzw(825019518)].Rows[index][AvailableFlagColumn()]) == true) {
                availableList.Items.Add(new ListEntry(dataset.Tables[ResourceStrings.kzw(825019518)].Rows[index][ResourceStrings.kzw(825011843)].ToString(), PathParts.Resources2.Format(dataset.Tables[ResourceStrings.kzw(825019518)].Rows[index][ResourceStrings.kzw(825020242)].ToString())));
            }
        }

        availableList.Update();
        
        selectedList.Items.Clear();

        if (SelectedItemsXml() != string.Empty) {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;

            document.Load(new XmlTextReader(new StringReader(SelectedItemsXml())) { XmlResolver = null });

            if (XmlHelper.GetNodeNames(document, ResourceStrings.kzw(824990939)) != null) {
                string[] text = XmlHelper.GetNodeNames(document, ResourceStrings.kzw(824990939));

                for (int index = 0; index < text.Length; ++index) {
                    string fname = text[index];
                    string fkey = XmlHelper.GetValue(document, ResourceStrings.kzw(824990758) + fname + ResourceStrings.kzw(824990729));
                    // FindText returns an empty string when the saved key is not in the available
                    // list. Such keys are skipped, so the saved selection can only restore entries
                    // that the source data still marks as available.
                    string ftext = FindText(availableList, fkey);

                    if (ftext != string.Empty) {
                        selectedList.Items.Add(new ListEntry(fkey, ftext));
                    }
                }
            }
        }
        else {
            for (int index = 0; index <= dataset.Tables[ResourceStrings.kzw(825019518)].Rows.Count - 1; ++index) {
                if (SelectedFlagColumn() == string.Empty || Convert.ToBoolean(dataset.Tables[ResourceStrings.kzw(825019518)].Rows[index][SelectedFlagColumn()]) == true) {
                    selectedList.Items.Add(new ListEntry(dataset.Tables[ResourceStrings.kzw(825019518)].Rows[index][ResourceStrings.kzw(825011843)].ToString(), PathParts.Resources2.Format(dataset.Tables[ResourceStrings.kzw(825019518)].Rows[index][ResourceStrings.kzw(825020242)].ToString())));
                }
            }
        }

        // Runs after both lists are filled, so every selected entry leaves the available list even
        // when both flags are true for it.
        RemoveDuplicates(selectedList, availableList);

        dataset.Dispose();
    }

    /// <summary>
    /// Positions are 1-based, so the first selected entry is written with 1. The whole string is
    /// rebuilt on each call.
    /// </summary>
    public void BuildSelectedXml() {
        SelectedItemsXml(ResourceStrings.kzw(825019456));

        for (int index = 0; index <= selectedList.Items.Count - 1; ++index) {
            string key = ((ListEntry) selectedList.Items[index]).bom();

            SelectedItemsXml(SelectedItemsXml() + ResourceStrings.kzw(825019311) + (index + 1).ToString() + ResourceStrings.kzw(825019322) + key + ResourceStrings.kzw(825086869));
        }

        SelectedItemsXml(SelectedItemsXml() + ResourceStrings.kzw(825019352));
    }

    private void AddButton_Click(object sender, EventArgs args) {
        // Moves the same ListEntry object rather than a copy. This relies on UpdateButtons
        // disabling add when nothing is selected.
        selectedList.Items.Add(availableList.Items[availableList.SelectedIndex]);
        selectedList.SelectedIndex = selectedList.Items.Count - 1;

        int index = availableList.SelectedIndex;

        availableList.Items.RemoveAt(index);

        // This keeps the old index only while it is below the new last index. For example,
        // removing index 2 of 5 leaves 4 items and keeps index 2, while removing index 3 selects
        // index 3, the new last. An emptied list gets -1, which clears the selection.
        if (index < availableList.Items.Count - 1) {
            availableList.SelectedIndex = index;
        }
        else {
            availableList.SelectedIndex = availableList.Items.Count - 1;
        }

        UpdateButtons();

        OnChanged(new EventArgs());
    }

    private void RemoveButton_Click(object sender, EventArgs args) {
        availableList.Items.Add(selectedList.Items[selectedList.SelectedIndex]);
        availableList.SelectedIndex = availableList.Items.Count - 1;

        int index = selectedList.SelectedIndex;

        selectedList.Items.RemoveAt(index);

        // When the list becomes empty, no selection is set, and UpdateButtons then disables
        // remove, clear and the move buttons.
        if (selectedList.Items.Count > 0) {
            if (index > selectedList.Items.Count - 1) {
                selectedList.SelectedIndex = selectedList.Items.Count - 1;
            }
            else {
                selectedList.SelectedIndex = index;
            }
        }

        UpdateButtons();

        OnChanged(new EventArgs());
    }

    private void ClearButton_Click(object sender, EventArgs args) {
        // Items are appended to the end of the available list only after the user answers Yes.
        if (System.Windows.Forms.MessageBox.Show(ResourceStrings.kzw(825086967), ResourceStrings.kzw(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
            for (int index = 0; index <= selectedList.Items.Count - 1; ++index) {
                availableList.Items.Add(selectedList.Items[index]);
            }
            
            if (availableList.Items.Count > 0) {
                availableList.SelectedIndex = 0;
            }

            selectedList.Items.Clear();

            UpdateButtons();

            OnChanged(new EventArgs());
        }
    }

    private void MoveUpButton_Click(object sender, EventArgs args) {
        object obj = selectedList.SelectedItem;
        int index1 = selectedList.Items.IndexOf(obj);
        int count = selectedList.Items.Count;

        // The top item wraps to the bottom. With 4 items, removing index 0 leaves 3, and inserting
        // at count-1 = 3 appends it at the end.
        if (index1 == 0) {
            selectedList.Items.Remove(obj);
            selectedList.Items.Insert(count - 1, obj);
            selectedList.SetSelected(count - 1, true);
        }
        else {
            selectedList.Items.Remove(obj);
            selectedList.Items.Insert(index1 - 1, obj);
            selectedList.SetSelected(index1 - 1, true);
        }
    }
    
    private void MoveDownButton_Click(object sender, EventArgs args) {
        object obj = selectedList.SelectedItem;
        int index1 = selectedList.Items.IndexOf(obj);
        int count = selectedList.Items.Count;

        // The bottom item wraps to the top, mirroring MoveUpButton_Click.
        if (index1 == count - 1) {
            selectedList.Items.Remove(obj);
            selectedList.Items.Insert(0, obj);
            selectedList.SetSelected(0, true);
        }
        else {
            selectedList.Items.Remove(obj);
            selectedList.Items.Insert(index1 + 1, obj);
            selectedList.SetSelected(index1 + 1, true);
        }
    }

    public int AvailableCount() {
        return availableList.Items.Count;
    }

    private void AvailableList_SelectedIndexChanged(object sender, EventArgs args) {
        UpdateButtons();
    }

    /// <summary>
    /// The loop does not stop at a match, so with duplicate keys the last matching entry's text is
    /// returned. An empty string means no match.
    /// </summary>
    private string FindText(ListBox list, string key) {
        string found = string.Empty;

        for (int index=0; index<=list.Items.Count-1; ++index) {
            if (((ListEntry)list.Items[index]).bom() == key) {
                found = ((ListEntry)list.Items[index]).bon();
            }
        }

        return found;
    }

    /// <summary>
    /// Compares entries by their bom() values and deletes matches from target only. It then selects
    /// the first item of each non-empty list so UpdateButtons sees a selection.
    /// </summary>
    private void RemoveDuplicates(ListBox source, ListBox target) {
        if (source.Items.Count > 0) {
            for (int index1 = 0; index1 < source.Items.Count; ++index1) {
                for (int index2 = 0; index2 < target.Items.Count; ++index2) {
                    if (((ListEntry)source.Items[index1]).bom() == ((ListEntry)target.Items[index2]).bom()) {
                        target.Items.RemoveAt(index2);
                    }
                }
            }
        }

        if (source.Items.Count > 0) {
            source.SelectedIndex = 0;
        }

        if (target.Items.Count > 0) {
            target.SelectedIndex = 0;
        }
    }

    public int SelectedCount() {
        int result;
        result = selectedList.Items.Count;
        return result;
    }

    private void SelectedList_SelectedIndexChanged(object sender, EventArgs args) {
        UpdateButtons();
    }

    /// <summary>
    /// Lock-free add. If another thread replaced changedHandler after it was read, CompareExchange
    /// returns that newer value and the loop combines again.
    /// </summary>
    public void AddChangedHandler(ChangedHandler handler) {
        ChangedHandler previous;
        ChangedHandler current = changedHandler;
        do {
            previous = current;
            ChangedHandler combined = (ChangedHandler) Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange<ChangedHandler>(ref changedHandler, combined, previous);
        } while (current != previous);
    }

    /// <summary>
    /// The same retry loop as AddChangedHandler, using Delegate.Remove instead.
    /// </summary>
    public void RemoveChangedHandler(ChangedHandler handler) {
        ChangedHandler previous;
        ChangedHandler current = changedHandler;
        do {
            previous = current;
            ChangedHandler reduced = (ChangedHandler) Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange<ChangedHandler>(ref changedHandler, reduced, previous);
        } while (current != previous);
    }

    protected void OnChanged(EventArgs e) {
        if (changedHandler != null) {
            changedHandler(this, e);
        }
    }

    /// <summary>
    /// Only components is disposed here, because the child controls are disposed by the base class
    /// through Controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the child controls, wires their events, and gives all five image buttons the same
    /// styling apart from image, position, size, tab index and tooltip.
    /// </summary>
    private void InitializeComponent() {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ListTransferPanel));
        this.selectedList = new ListBox();
        this.availableList = new ListBox();
        this.availableLabel = new Label();
        this.selectedLabel = new Label();
        this.toolTip = new ToolTip(this.components);
        this.clearButton = new ImageButton2();
        this.removeButton = new ImageButton2();
        this.addButton = new ImageButton2();
        this.moveUpButton = new ImageButton2();
        this.moveDownButton = new ImageButton2();
        this.SuspendLayout();
        // 
        // selectedList
        // 
        this.selectedList.BackColor = Color.White;
        this.selectedList.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.selectedList.FormattingEnabled = true;
        this.selectedList.IntegralHeight = false;
        this.selectedList.ItemHeight = 14;
        this.selectedList.Location = new Point(392, 24);
        this.selectedList.Name = ResourceStrings.kzw(825086781);
        this.selectedList.Size = new Size(220, 130);
        this.selectedList.TabIndex = 115;
        this.selectedList.SelectedIndexChanged += new EventHandler(this.SelectedList_SelectedIndexChanged);
        // 
        // availableList
        // 
        this.availableList.BackColor = Color.White;
        this.availableList.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.availableList.FormattingEnabled = true;
        this.availableList.IntegralHeight = false;
        this.availableList.ItemHeight = 14;
        this.availableList.Location = new Point(58, 24);
        this.availableList.Name = ResourceStrings.kzw(825086727);
        this.availableList.Size = new Size(220, 130);
        this.availableList.TabIndex = 114;
        this.availableList.SelectedIndexChanged += new EventHandler(this.AvailableList_SelectedIndexChanged);
        // 
        // availableLabel
        // 
        this.availableLabel.AutoSize = true;
        this.availableLabel.FlatStyle = FlatStyle.System;
        this.availableLabel.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.availableLabel.Location = new Point(58, 9);
        this.availableLabel.Margin = new Padding(0);
        this.availableLabel.Name = ResourceStrings.kzw(825079807);
        this.availableLabel.Size = new Size(109, 14);
        this.availableLabel.TabIndex = 116;
        this.availableLabel.Text = ResourceStrings.kzw(825086736);
        this.availableLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // selectedLabel
        // 
        this.selectedLabel.AutoSize = true;
        this.selectedLabel.FlatStyle = FlatStyle.System;
        this.selectedLabel.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.selectedLabel.Location = new Point(392, 9);
        this.selectedLabel.Margin = new Padding(0);
        this.selectedLabel.Name = ResourceStrings.kzw(825079594);
        this.selectedLabel.Size = new Size(122, 14);
        this.selectedLabel.TabIndex = 117;
        this.selectedLabel.Text = ResourceStrings.kzw(825086837);
        this.selectedLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // clearButton
        // 
        this.clearButton.bvf(ButtonShape.RoundRectangle);
        this.clearButton.BackColor = Color.Transparent;
        this.clearButton.bvj(Color.FromArgb(100, 255, 255, 255));
        this.clearButton.bvk(Color.FromArgb(100, 255, 255, 255));
        this.clearButton.bvh(0);
        this.clearButton.bvi(0);
        this.clearButton.bvl(Color.Gray);
        this.clearButton.bvm(Color.Silver);
        this.clearButton.bvg(1);
        this.clearButton.bvh(Color.Silver);
        this.clearButton.bvi(Color.Gainsboro);
        this.clearButton.bvi(true);
        this.clearButton.bvj(true);
        this.clearButton.bvg(string.Empty);
        this.clearButton.bvf(CompositingQuality.HighQuality);
        this.clearButton.bvf(2);
        this.clearButton.Cursor = Cursors.Hand;
        this.clearButton.bvf(ButtonState.Normal);
        this.clearButton.bvg((Bitmap)null);
        this.clearButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.clearButton.bvn(Color.AliceBlue);
        this.clearButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825086808)));
        this.clearButton.bvj(0);
        this.clearButton.bvg(false);
        this.clearButton.bvn(700);
        this.clearButton.Location = new Point(312, 107);
        this.clearButton.Margin = new Padding(0);
        this.clearButton.Name = ResourceStrings.kzw(825086654);
        this.clearButton.bvf(ImageLayout2.Center);
        this.clearButton.bvf(ButtonFlatStyle.Flat);
        this.clearButton.Size = new Size(50, 22);
        this.clearButton.bvf(SmoothingMode.AntiAlias);
        this.clearButton.bvf(TextAlignmentMode.Center);
        this.clearButton.bvf(string.Empty);
        this.clearButton.bvo(Color.Black);
        this.clearButton.bvf(new Font(ResourceStrings.kzw(825007787), 10F));
        this.clearButton.bvp(Color.FromArgb(50, 0, 0, 0));
        this.clearButton.bvk(0);
        this.clearButton.TabIndex = 266;
        this.clearButton.TabStop = false;
        this.clearButton.Tag = ResourceStrings.kzw(825005025);
        this.clearButton.bvl(0);
        this.clearButton.bvf(false);
        this.clearButton.bvm(700);
        this.clearButton.bvf(TextImageRelation.Overlay);
        this.clearButton.bvf(TextRenderingHint.ClearTypeGridFit);
        this.clearButton.bvq(Color.FromArgb(50, 0, 0, 0));
        this.clearButton.bvo(0);
        this.toolTip.SetToolTip(this.clearButton, ResourceStrings.kzw(825086602));
        this.clearButton.bvf(Color.WhiteSmoke);
        this.clearButton.bvg(Color.LightGray);
        this.clearButton.bvh(true);
        this.clearButton.bvh(string.Empty);
        this.clearButton.bvh((Bitmap)null);
        this.clearButton.Click += new EventHandler(this.ClearButton_Click);
        // 
        // removeButton
        // 
        this.removeButton.bvf(ButtonShape.RoundRectangle);
        this.removeButton.BackColor = Color.Transparent;
        this.removeButton.bvj(Color.FromArgb(100, 255, 255, 255));
        this.removeButton.bvk(Color.FromArgb(100, 255, 255, 255));
        this.removeButton.bvh(0);
        this.removeButton.bvi(0);
        this.removeButton.bvl(Color.Gray);
        this.removeButton.bvm(Color.Silver);
        this.removeButton.bvg(1);
        this.removeButton.bvh(Color.Silver);
        this.removeButton.bvi(Color.Gainsboro);
        this.removeButton.bvi(true);
        this.removeButton.bvj(true);
        this.removeButton.bvg(string.Empty);
        this.removeButton.bvf(CompositingQuality.HighQuality);
        this.removeButton.bvf(2);
        this.removeButton.Cursor = Cursors.Hand;
        this.removeButton.bvf(ButtonState.Normal);
        this.removeButton.bvg((Bitmap)null);
        this.removeButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.removeButton.bvn(Color.AliceBlue);
        this.removeButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(824975121)));
        this.removeButton.bvj(0);
        this.removeButton.bvg(false);
        this.removeButton.bvn(700);
        this.removeButton.Location = new Point(312, 74);
        this.removeButton.Margin = new Padding(0);
        this.removeButton.Name = ResourceStrings.kzw(824975226);
        this.removeButton.bvf(ImageLayout2.Center);
        this.removeButton.bvf(ButtonFlatStyle.Flat);
        this.removeButton.Size = new Size(50, 22);
        this.removeButton.bvf(SmoothingMode.AntiAlias);
        this.removeButton.bvf(TextAlignmentMode.Center);
        this.removeButton.bvf(string.Empty);
        this.removeButton.bvo(Color.Black);
        this.removeButton.bvf(new Font(ResourceStrings.kzw(825007787), 10F));
        this.removeButton.bvp(Color.FromArgb(50, 0, 0, 0));
        this.removeButton.bvk(0);
        this.removeButton.TabIndex = 265;
        this.removeButton.TabStop = false;
        this.removeButton.Tag = ResourceStrings.kzw(825005025);
        this.removeButton.bvl(0);
        this.removeButton.bvf(false);
        this.removeButton.bvm(700);
        this.removeButton.bvf(TextImageRelation.Overlay);
        this.removeButton.bvf(TextRenderingHint.ClearTypeGridFit);
        this.removeButton.bvq(Color.FromArgb(50, 0, 0, 0));
        this.removeButton.bvo(0);
        this.toolTip.SetToolTip(this.removeButton, ResourceStrings.kzw(825086696));
        this.removeButton.bvf(Color.WhiteSmoke);
        this.removeButton.bvg(Color.LightGray);
        this.removeButton.bvh(true);
        this.removeButton.bvh(string.Empty);
        this.removeButton.bvh((Bitmap)null);
        this.removeButton.Click += new EventHandler(this.RemoveButton_Click);
        // 
        // addButton
        // 
        this.addButton.bvf(ButtonShape.RoundRectangle);
        this.addButton.BackColor = Color.Transparent;
        this.addButton.bvj(Color.FromArgb(100, 255, 255, 255));
        this.addButton.bvk(Color.FromArgb(100, 255, 255, 255));
        this.addButton.bvh(0);
        this.addButton.bvi(0);
        this.addButton.bvl(Color.Gray);
        this.addButton.bvm(Color.Silver);
        this.addButton.bvg(1);
        this.addButton.bvh(Color.Silver);
        this.addButton.bvi(Color.Gainsboro);
        this.addButton.bvi(true);
        this.addButton.bvj(true);
        this.addButton.bvg(string.Empty);
        this.addButton.bvf(CompositingQuality.HighQuality);
        this.addButton.bvf(2);
        this.addButton.Cursor = Cursors.Hand;
        this.addButton.bvf(ButtonState.Normal);
        this.addButton.bvg((Bitmap)null);
        this.addButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.addButton.bvn(Color.AliceBlue);
        this.addButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825022400)));
        this.addButton.bvj(0);
        this.addButton.bvg(false);
        this.addButton.bvn(700);
        this.addButton.Location = new Point(312, 40);
        this.addButton.Margin = new Padding(0);
        this.addButton.Name = ResourceStrings.kzw(825022252);
        this.addButton.bvf(ImageLayout2.Center);
        this.addButton.bvf(ButtonFlatStyle.Flat);
        this.addButton.Size = new Size(50, 22);
        this.addButton.bvf(SmoothingMode.AntiAlias);
        this.addButton.bvf(TextAlignmentMode.Center);
        this.addButton.bvf(string.Empty);
        this.addButton.bvo(Color.Black);
        this.addButton.bvf(new Font(ResourceStrings.kzw(825007787), 10F));
        this.addButton.bvp(Color.FromArgb(50, 0, 0, 0));
        this.addButton.bvk(0);
        this.addButton.TabIndex = 264;
        this.addButton.TabStop = false;
        this.addButton.Tag = ResourceStrings.kzw(825005025);
        this.addButton.bvl(0);
        this.addButton.bvf(false);
        this.addButton.bvm(700);
        this.addButton.bvf(TextImageRelation.Overlay);
        this.addButton.bvf(TextRenderingHint.ClearTypeGridFit);
        this.addButton.bvq(Color.FromArgb(50, 0, 0, 0));
        this.addButton.bvo(0);
        this.toolTip.SetToolTip(this.addButton, ResourceStrings.kzw(825086670));
        this.addButton.bvf(Color.WhiteSmoke);
        this.addButton.bvg(Color.LightGray);
        this.addButton.bvh(true);
        this.addButton.bvh(string.Empty);
        this.addButton.bvh((Bitmap)null);
        this.addButton.Click += new EventHandler(this.AddButton_Click);
        // 
        // moveUpButton
        // 
        this.moveUpButton.bvf(ButtonShape.RoundRectangle);
        this.moveUpButton.BackColor = Color.Transparent;
        this.moveUpButton.bvj(Color.FromArgb(100, 255, 255, 255));
        this.moveUpButton.bvk(Color.FromArgb(100, 255, 255, 255));
        this.moveUpButton.bvh(0);
        this.moveUpButton.bvi(0);
        this.moveUpButton.bvl(Color.Gray);
        this.moveUpButton.bvm(Color.Silver);
        this.moveUpButton.bvg(1);
        this.moveUpButton.bvh(Color.Silver);
        this.moveUpButton.bvi(Color.Gainsboro);
        this.moveUpButton.bvi(true);
        this.moveUpButton.bvj(true);
        this.moveUpButton.bvg(string.Empty);
        this.moveUpButton.bvf(CompositingQuality.HighQuality);
        this.moveUpButton.bvf(2);
        this.moveUpButton.Cursor = Cursors.Hand;
        this.moveUpButton.bvf(ButtonState.Normal);
        this.moveUpButton.bvg((Bitmap)null);
        this.moveUpButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.moveUpButton.bvn(Color.AliceBlue);
        this.moveUpButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825022586)));
        this.moveUpButton.bvj(0);
        this.moveUpButton.bvg(false);
        this.moveUpButton.bvn(700);
        this.moveUpButton.Location = new Point(575, 7);
        this.moveUpButton.Margin = new Padding(0);
        this.moveUpButton.Name = ResourceStrings.kzw(825022535);
        this.moveUpButton.bvf(ImageLayout2.Center);
        this.moveUpButton.bvf(ButtonFlatStyle.Flat);
        this.moveUpButton.Size = new Size(18, 16);
        this.moveUpButton.bvf(SmoothingMode.AntiAlias);
        this.moveUpButton.bvf(TextAlignmentMode.Center);
        this.moveUpButton.bvf(string.Empty);
        this.moveUpButton.bvo(Color.Black);
        this.moveUpButton.bvf(new Font(ResourceStrings.kzw(825007787), 10F));
        this.moveUpButton.bvp(Color.FromArgb(50, 0, 0, 0));
        this.moveUpButton.bvk(0);
        this.moveUpButton.TabIndex = 263;
        this.moveUpButton.TabStop = false;
        this.moveUpButton.Tag = ResourceStrings.kzw(825005025);
        this.moveUpButton.bvl(0);
        this.moveUpButton.bvf(false);
        this.moveUpButton.bvm(700);
        this.moveUpButton.bvf(TextImageRelation.Overlay);
        this.moveUpButton.bvf(TextRenderingHint.ClearTypeGridFit);
        this.moveUpButton.bvq(Color.FromArgb(50, 0, 0, 0));
        this.moveUpButton.bvo(0);
        this.toolTip.SetToolTip(this.moveUpButton, ResourceStrings.kzw(825086676));
        this.moveUpButton.bvf(Color.WhiteSmoke);
        this.moveUpButton.bvg(Color.LightGray);
        this.moveUpButton.bvh(true);
        this.moveUpButton.bvh(string.Empty);
        this.moveUpButton.bvh((Bitmap)null);
        this.moveUpButton.Click += new EventHandler(this.MoveUpButton_Click);
        // 
        // moveDownButton
        // 
        this.moveDownButton.bvf(ButtonShape.RoundRectangle);
        this.moveDownButton.BackColor = Color.Transparent;
        this.moveDownButton.bvj(Color.FromArgb(100, 255, 255, 255));
        this.moveDownButton.bvk(Color.FromArgb(100, 255, 255, 255));
        this.moveDownButton.bvh(0);
        this.moveDownButton.bvi(0);
        this.moveDownButton.bvl(Color.Gray);
        this.moveDownButton.bvm(Color.Silver);
        this.moveDownButton.bvg(1);
        this.moveDownButton.bvh(Color.Silver);
        this.moveDownButton.bvi(Color.Gainsboro);
        this.moveDownButton.bvi(true);
        this.moveDownButton.bvj(true);
        this.moveDownButton.bvg(string.Empty);
        this.moveDownButton.bvf(CompositingQuality.HighQuality);
        this.moveDownButton.bvf(2);
        this.moveDownButton.Cursor = Cursors.Hand;
        this.moveDownButton.bvf(ButtonState.Normal);
        this.moveDownButton.bvg((Bitmap)null);
        this.moveDownButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.moveDownButton.bvn(Color.AliceBlue);
        this.moveDownButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825022494)));
        this.moveDownButton.bvj(0);
        this.moveDownButton.bvg(false);
        this.moveDownButton.bvn(700);
        this.moveDownButton.Location = new Point(594, 7);
        this.moveDownButton.Margin = new Padding(0);
        this.moveDownButton.Name = ResourceStrings.kzw(825022569);
        this.moveDownButton.bvf(ImageLayout2.Center);
        this.moveDownButton.bvf(ButtonFlatStyle.Flat);
        this.moveDownButton.Size = new Size(18, 16);
        this.moveDownButton.bvf(SmoothingMode.AntiAlias);
        this.moveDownButton.bvf(TextAlignmentMode.Center);
        this.moveDownButton.bvf(string.Empty);
        this.moveDownButton.bvo(Color.Black);
        this.moveDownButton.bvf(new Font(ResourceStrings.kzw(825007787), 10F));
        this.moveDownButton.bvp(Color.FromArgb(50, 0, 0, 0));
        this.moveDownButton.bvk(0);
        this.moveDownButton.TabIndex = 262;
        this.moveDownButton.TabStop = false;
        this.moveDownButton.Tag = ResourceStrings.kzw(825005025);
        this.moveDownButton.bvl(0);
        this.moveDownButton.bvf(false);
        this.moveDownButton.bvm(700);
        this.moveDownButton.bvf(TextImageRelation.Overlay);
        this.moveDownButton.bvf(TextRenderingHint.ClearTypeGridFit);
        this.moveDownButton.bvq(Color.FromArgb(50, 0, 0, 0));
        this.moveDownButton.bvo(0);
        this.toolTip.SetToolTip(this.moveDownButton, ResourceStrings.kzw(825086523));
        this.moveDownButton.bvf(Color.WhiteSmoke);
        this.moveDownButton.bvg(Color.LightGray);
        this.moveDownButton.bvh(true);
        this.moveDownButton.bvh(string.Empty);
        this.moveDownButton.bvh((Bitmap)null);
        this.moveDownButton.Click += new EventHandler(this.MoveDownButton_Click);
        // 
        // ListTransferPanel
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = SystemColors.Control;
        this.Controls.Add(this.clearButton);
        this.Controls.Add(this.removeButton);
        this.Controls.Add(this.addButton);
        this.Controls.Add(this.moveUpButton);
        this.Controls.Add(this.moveDownButton);
        this.Controls.Add(this.selectedList);
        this.Controls.Add(this.availableList);
        this.Controls.Add(this.availableLabel);
        this.Controls.Add(this.selectedLabel);
        this.Name = ResourceStrings.kzw(825030189);
        this.Size = new Size(745, 180);
        this.Load += new EventHandler(this.OnPanelLoad);
        this.Resize += new EventHandler(this.OnPanelResize);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
