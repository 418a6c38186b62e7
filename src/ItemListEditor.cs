/*
 * Provides a two-list picker control. The left list is filled from a source XML dataset and the
 * right list from a selection XML. The user moves entries between the lists, reorders the right
 * list and sets a per-entry state with a toggle button. LoadAvailableItems must run after
 * SetSourceXml and SetSelectedXml: it fills the left list, then the right list (whose display
 * names are looked up in the left list), then removes from the left any entry whose number already
 * appears on the right. BuildSelectedXml writes the right list, in its current order, back into
 * the selected-XML field, and UpdateButtons re-evaluates which buttons are usable after every list
 * change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml;

public sealed partial class ItemListEditor : System.Windows.Forms.UserControl
{
    public sealed partial class ListItem
    {

        /// <summary>
        /// Values held per entry and passed in through the constructor; the list boxes display the
        /// text built by ToString.
        /// </summary>
        string number = string.Empty;
        string name = string.Empty;
        string state = string.Empty;

        public ListItem(string c_Namber, string c_Name, string c_State)
        {
            this.number = c_Namber;
            this.name = c_Name;
            this.state = c_State;
        }

        public override string ToString()
        {
            // The display text is the name alone when the state is empty. Otherwise one of two
            // resource suffixes is appended, chosen by whether the state equals one particular
            // resource value; RightListBox_SelectedIndexChanged later searches this text to set
            // the state button.
            return this.GetName() + (this.GetState() != string.Empty ?
                ResourceStrings.Get(825019590) + (this.GetState() == ResourceStrings.Get(825086495) ? ResourceStrings.Get(825086564) : ResourceStrings.Get(825086484)) + ResourceStrings.Get(825002488) : string.Empty);
        }
    }
    public delegate void ChangedHandler(object sender, System.EventArgs e);

    /// <summary>
    /// Multicast delegate that AddChangedHandler and RemoveChangedHandler replace atomically and
    /// that OnChanged invokes.
    /// </summary>
    private ChangedHandler changedHandler;
    private ListBox rightListBox;
    private ListBox leftListBox;
    private Label leftLabel;
    private Label rightLabel;

    private ImageButton2 upButton;
    private ImageButton2 downButton;
    private ImageButton2 addButton;

    private ToolTip toolTip;
    private ImageButton2 removeButton;
    private ImageButton2 removeAllButton;
    private ImageButton2 stateButton;

    private Type valueType = typeof(string);

    /// <summary>
    /// Read by LoadAvailableItems; an empty value turns off row filtering, so every source row is
    /// listed.
    /// </summary>
    private string disabledColumnName = ResourceStrings.Get(825016967);

    /// <summary>
    /// Input to LoadAvailableItems and output of BuildSelectedXml; when empty, the right list
    /// starts with no entries.
    /// </summary>
    private string selectedXml = string.Empty;
    /// <summary>
    /// Parsed into a DataSet by LoadAvailableItems; it must be valid XML containing the expected
    /// table.
    /// </summary>
    private string sourceXml = string.Empty;

    public ItemListEditor()
    {
        InitializeComponent();
    
        // Double buffering together with UserPaint and AllPaintingInWmPaint reduces flicker when
        // the control is redrawn on resize.
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
    }


    public string GetDisabledColumnName()
    {
        return this.disabledColumnName;
    }

    public void SetDisabledColumnName(string value)
    {
        this.disabledColumnName = value;
    }

    public string GetSelectedXml()
    {
        return this.selectedXml;
    }

    public void SetSelectedXml(string value)
    {
        this.selectedXml = value;
    }

    public string GetSourceXml()
    {
        return this.sourceXml;
    }

    public void SetSourceXml(string value)
    {
        this.sourceXml = value;
    }

    private void ItemListEditor_Load(object sender, EventArgs e)
    {
        // Layout comes first, and then UpdateButtons disables the actions that have no selection
        // to work on yet.
        this.ArrangeControls();
        this.UpdateButtons();
    }

    private void ItemListEditor_Resize(object sender, EventArgs e)
    {
        this.ArrangeControls();
    }

    private void ArrangeControls()
    {
        this.leftLabel.Top = 5;
        this.leftLabel.Left = 0;

        this.leftListBox.Top = this.leftLabel.Top + 15;
        this.leftListBox.Left = 0;
        // The two lists share the width left over after the add button and 20px of margin on each
        // side of it. For example, at Width 745 with a 50px button: (745-50-40)/2 = 327 by integer
        // division. The add button then sits at 347, and the right list starts at 745-327 = 418.
        this.leftListBox.Width = (this.Width - this.addButton.Width - 40) / 2;
        // The lists fill the height below the label offset; at Height 180 each list is 160px tall.
        this.leftListBox.Height = this.Height - this.leftListBox.Top;

        this.addButton.Top = this.leftLabel.Top + 30;
        this.addButton.Left = this.leftListBox.Left + this.leftListBox.Width + 20;

        this.removeButton.Top = this.addButton.Top + 25; ;
        this.removeButton.Left = this.addButton.Left;

        this.removeAllButton.Top = this.removeButton.Top + 30;
        this.removeAllButton.Left = this.addButton.Left;

        this.rightLabel.Top = this.leftLabel.Top;
        this.rightLabel.Left = this.Width - this.leftListBox.Width;

        this.rightListBox.Top = this.leftLabel.Top + 15;
        this.rightListBox.Left = this.Width - this.leftListBox.Width;
        this.rightListBox.Width = this.leftListBox.Width;
        this.rightListBox.Height = this.leftListBox.Height;

        this.upButton.Top = 2;
        // Down is pinned to the right edge, and up sits one pixel to its left; the state button is
        // placed 5px further left.
        this.upButton.Left = this.Width - this.upButton.Width - this.downButton.Width - 1;

        this.downButton.Top = this.upButton.Top;
        this.downButton.Left = this.Width - this.downButton.Width;

        this.stateButton.Top = 2;
        this.stateButton.Left = this.upButton.Left - this.stateButton.Width - 5;
    }

    private void UpdateButtons()
    {
        // Remove, remove-all and state all require a selected entry on the right.
        if (this.rightListBox.Items.Count == 0 || this.rightListBox.SelectedItem == null)
        {
            this.removeButton.Enabled = false;
            this.removeAllButton.Enabled = false;
            this.stateButton.Enabled = false;
        }
        else
        {
            this.removeButton.Enabled = true;
            this.removeAllButton.Enabled = true;
            this.stateButton.Enabled = true;
        }

        // Reordering needs at least two right entries, since moving the only entry would change
        // nothing.
        if (this.rightListBox.Items.Count > 1 && this.rightListBox.SelectedItem != null)
        {
            this.upButton.Enabled = true;
            this.downButton.Enabled = true;
        }
        else
        {
            this.upButton.Enabled = false;
            this.downButton.Enabled = false;
        }

        // Add requires a left selection; AddButton_Click reads SelectedIndex without checking it,
        // so this gate is its precondition.
        if (this.leftListBox.Items.Count == 0 || this.leftListBox.SelectedItem == null)
        {
            this.addButton.Enabled = false;
        }
        else
        {
            this.addButton.Enabled = true;
        }
    }


    public void LoadAvailableItems()
    {
        this.leftListBox.Items.Clear();

        DataSet ncSet = new DataSet();
        // ReadXml throws if the source text is not well-formed XML.
        ncSet.ReadXml(new XmlTextReader(new StringReader(this.GetSourceXml())));

        for (int x = 0; x <= ncSet.Tables[ResourceStrings.Get(825019518)].Rows.Count - 1; x++)
        {
            // A row is listed when no filter column is set, or when that row's value in the column
            // converts to true.
            if (this.GetDisabledColumnName() == string.Empty || Convert.ToBoolean(ncSet.Tables[ResourceStrings.Get(825019518)].Rows[x][this.GetDisabledColumnName()]))
            {
                this.leftListBox.Items.Add(new ListItem(
                    ncSet.Tables[ResourceStrings.Get(825019518)].Rows[x][ResourceStrings.Get(825011843)].ToString(),
                    this.ResolveDisplayName(ncSet.Tables[ResourceStrings.Get(825019518)].Rows[x][ResourceStrings.Get(825020242)].ToString()),
                    string.Empty
                    ));
            }
        }
        this.leftListBox.Update();
        // The DataSet is only needed to fill the left list, so it is disposed once rows are copied
        // out.
        ncSet.Dispose();

        this.rightListBox.Items.Clear();
        if (this.GetSelectedXml() != string.Empty)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(new XmlTextReader(new StringReader(this.GetSelectedXml())));
            if (XmlHelper.GetChildNames(xmlDoc, ResourceStrings.Get(824990939)) != null)
            {
                // Each child name returned becomes the key for two value lookups: one yields the
                // first constructor argument, the other the state.
                string[] PerCompanyColumns = XmlHelper.GetChildNames(xmlDoc, ResourceStrings.Get(824990939));
                for (int x = 0; x < PerCompanyColumns.Length; x++)
                {
                    string cNumber = PerCompanyColumns[x];

                    string cName = XmlHelper.GetValue(xmlDoc, ResourceStrings.Get(824990758) + cNumber + ResourceStrings.Get(824990729));
                    string cState = XmlHelper.GetValue(xmlDoc, ResourceStrings.Get(824990758) + cNumber + ResourceStrings.Get(824990742));
                    // FindName searches the left list, so the left list must already be filled; a
                    // value with no match gives an empty display name.
                    this.rightListBox.Items.Add(new ListItem(cName, this.FindName(this.leftListBox, cName), cState));
                }
            }
        }

        // Entries already chosen on the right must not also be offered on the left.
        this.RemoveDuplicates(this.rightListBox, this.leftListBox);
    }

    public void BuildSelectedXml()
    {
        // Resets the field to the opening fragment, so repeated calls rebuild the text rather than
        // append to it.
        this.SetSelectedXml(ResourceStrings.Get(825019456));

        for (int x = 0; x <= this.rightListBox.Items.Count - 1; x++)
        {
            string tmpMapValue = ((ListItem)this.rightListBox.Items[x]).GetNumber();
            string tmpStateValue = ((ListItem)this.rightListBox.Items[x]).GetState();

            // One fragment per right entry with a 1-based position, so two entries are written as
            // positions 1 and 2 in their on-screen order, followed by each entry's number and
            // state.
            this.SetSelectedXml(this.GetSelectedXml()
                + ResourceStrings.Get(825019311) + (x + 1).ToString() + ResourceStrings.Get(825019322)
                + tmpMapValue + ResourceStrings.Get(825086578)
                + tmpStateValue + ResourceStrings.Get(825086552));
        }
        this.SetSelectedXml(this.GetSelectedXml() + ResourceStrings.Get(825019352));
    }

    private void AddButton_Click(object sender, EventArgs e)
    {
        // The added entry gets the same default state that StateButton_Click assigns when the
        // button is checked.
        this.rightListBox.Items.Add(new ListItem(
            ((ListItem)this.leftListBox.Items[this.leftListBox.SelectedIndex]).GetNumber(),
            ((ListItem)this.leftListBox.Items[this.leftListBox.SelectedIndex]).GetName(),
            ResourceStrings.Get(825086399)));
        this.rightListBox.SelectedIndex = this.rightListBox.Items.Count - 1;

        int tmpSelectedIndex = this.leftListBox.SelectedIndex;
        this.leftListBox.Items.RemoveAt(tmpSelectedIndex);

        // Keeps the selection near the removed position. For example, removing index 2 of 5 leaves
        // 4 entries, and since 2 < 3 index 2 (the next entry) is selected; removing the last entry
        // selects the new last one. Count 0 yields -1, which clears the selection.
        if (tmpSelectedIndex < this.leftListBox.Items.Count - 1)
        {
            this.leftListBox.SelectedIndex = tmpSelectedIndex;
        }
        else
        {
            this.leftListBox.SelectedIndex = this.leftListBox.Items.Count - 1;
        }
        this.UpdateButtons();
    }

    private void RemoveButton_Click(object sender, EventArgs e)
    {
        // A returned entry loses its state and is appended to the end of the left list, not put
        // back in its original position.
        this.leftListBox.Items.Add(new ListItem(
            ((ListItem)this.rightListBox.Items[this.rightListBox.SelectedIndex]).GetNumber(),
            ((ListItem)this.rightListBox.Items[this.rightListBox.SelectedIndex]).GetName(),
            string.Empty));
        this.leftListBox.SelectedIndex = this.leftListBox.Items.Count - 1;

        int tmpSelectedIndex = this.rightListBox.SelectedIndex;
        this.rightListBox.Items.RemoveAt(tmpSelectedIndex);

        if (this.rightListBox.Items.Count > 0)
        {
            // Removing the last entry moves the selection back by one; for example, removing index
            // 3 of 4 selects index 2.
            if (tmpSelectedIndex > this.rightListBox.Items.Count - 1)
            {
                this.rightListBox.SelectedIndex = this.rightListBox.Items.Count - 1;
            }
            else
            {
                this.rightListBox.SelectedIndex = tmpSelectedIndex;
            }
        }

        this.UpdateButtons();
    }

    private void RemoveAllButton_Click(object sender, EventArgs e)
    {
        // Only a Yes answer moves anything; on No both lists stay unchanged.
        if (System.Windows.Forms.MessageBox.Show(ResourceStrings.Get(825086967), ResourceStrings.Get(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            for (int x = 0; x <= this.rightListBox.Items.Count - 1; x++)
            {
                this.leftListBox.Items.Add(new ListItem(
                    ((ListItem)this.rightListBox.Items[x]).GetNumber(),
                    ((ListItem)this.rightListBox.Items[x]).GetName(),
                    string.Empty));
            }
            if (this.leftListBox.Items.Count > 0)
            {
                this.leftListBox.SelectedIndex = 0;
            }

            this.rightListBox.Items.Clear();

            this.UpdateButtons();
        }
    }

    private void UpButton_Click(object sender, EventArgs e)
    {
        object selectedItem = this.rightListBox.SelectedItem;
        int selectedIndex = this.rightListBox.Items.IndexOf(selectedItem);
        int count = this.rightListBox.Items.Count;

        // Moving the first entry up wraps it to the end; for example, with 3 entries, index 0 is
        // reinserted at index 2.
        if (selectedIndex == 0)
        {
            this.rightListBox.Items.Remove(selectedItem);
            this.rightListBox.Items.Insert(count - 1, selectedItem);
            this.rightListBox.SetSelected(count - 1, true);
        }
        else
        {
            this.rightListBox.Items.Remove(selectedItem);
            this.rightListBox.Items.Insert(selectedIndex - 1, selectedItem);
            this.rightListBox.SetSelected(selectedIndex - 1, true);
        }
    }


    private void DownButton_Click(object sender, EventArgs e)
    {
        object selectedItem = this.rightListBox.SelectedItem;
        int selectedIndex = this.rightListBox.Items.IndexOf(selectedItem);
        int count = this.rightListBox.Items.Count;

        // Moving the last entry down wraps it to the top, mirroring UpButton_Click.
        if (selectedIndex == count - 1)
        {
            this.rightListBox.Items.Remove(selectedItem);
            this.rightListBox.Items.Insert(0, selectedItem);
            this.rightListBox.SetSelected(0, true);
        }
        else
        {
            this.rightListBox.Items.Remove(selectedItem);
            this.rightListBox.Items.Insert(selectedIndex + 1, selectedItem);
            this.rightListBox.SetSelected(selectedIndex + 1, true);
        }
    }

    private void StateButton_Click(object sender, EventArgs e)
    {
        if (this.rightListBox.SelectedItem != null)
        {
            // Replaces the whole entry rather than editing it, so the list box shows the new
            // ToString text. A checked button gives the default state used by AddButton_Click, and
            // an unchecked one gives the other state value.
            if (this.stateButton.IsChecked() == true)
            {
                this.rightListBox.Items[this.rightListBox.SelectedIndex] = new ListItem(
                    ((ListItem)this.rightListBox.Items[this.rightListBox.SelectedIndex]).GetNumber(),
                    ((ListItem)this.rightListBox.Items[this.rightListBox.SelectedIndex]).GetName(),
                    ResourceStrings.Get(825086399));
            }
            else
            {
                this.rightListBox.Items[this.rightListBox.SelectedIndex] = new ListItem(
                    ((ListItem)this.rightListBox.Items[this.rightListBox.SelectedIndex]).GetNumber(),
                    ((ListItem)this.rightListBox.Items[this.rightListBox.SelectedIndex]).GetName(),
                    ResourceStrings.Get(825086495));
            }
        }
    }

    private void LeftListBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.UpdateButtons();
    }

    /// <summary>
    /// Every entry is scanned and the last match wins; an empty string is returned when no number
    /// matches.
    /// </summary>
    private string FindName(ListBox listBox, string index)
    {
        string returnString = string.Empty;

        for (int x = 0; x <= listBox.Items.Count - 1; x++)
        {
            if (((ListItem)listBox.Items[x]).GetNumber() == index)
            {
                returnString = ((ListItem)listBox.Items[x]).GetName();
            }
        }
        return returnString;
    }

    private string ResolveDisplayName(string value)
    {
        string returnString = value;

        // Text between the start and end markers, with a placeholder replaced by
        // AppConfig.FirstIndex, is run as a scalar query. The marked text is then removed and
        // another placeholder is replaced by the query result. A value without the start marker is
        // returned unchanged.
        if (returnString.IndexOf(ResourceStrings.Get(825030786)) != -1)
        {
            string tmpString = TextHelper.GetBetween(returnString, ResourceStrings.Get(825030786), ResourceStrings.Get(825030807)).Replace(ResourceStrings.Get(825030895), AppConfig.FirstIndex.ToString());
            string tmpString2 = DatabaseInitializer.SqliteExecutor.ExecuteScalar(tmpString).ToString();

            returnString = returnString.Replace(TextHelper.GetBetween(returnString, ResourceStrings.Get(825030786), ResourceStrings.Get(825030807)), string.Empty).Replace(ResourceStrings.Get(825030880), tmpString2);
        }
        return returnString;
    }

    private void RemoveDuplicates(ListBox sourListBox, ListBox disListBox)
    {
        // Compares numbers across the two lists and deletes matches from the destination list;
        // afterwards the first entry of each non-empty list is selected.
        if (sourListBox.Items.Count > 0)
        {
            for (int x = 0; x <= sourListBox.Items.Count - 1; x++)
            {
                for (int y = 0; y < disListBox.Items.Count; y++)
                {
                    if (((ListItem)sourListBox.Items[x]).GetNumber() == ((ListItem)disListBox.Items[y]).GetNumber())
                    {
                        disListBox.Items.RemoveAt(y);
                    }
                }
            }
        }

        if (sourListBox.Items.Count > 0)
        {
            sourListBox.SelectedIndex = 0;
        }

        if (disListBox.Items.Count > 0)
        {
            disListBox.SelectedIndex = 0;
        }
    }

    private void RightListBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Writes the selected index into the control's Text, giving -1 when nothing is selected.
        this.Text = this.rightListBox.SelectedIndex.ToString();

        if (this.rightListBox.SelectedItem != null)
        {
            // The state button is synchronised from the entry's display text, so it is unchecked
            // exactly when that text contains the marker resource string.
            if (this.rightListBox.Items[this.rightListBox.SelectedIndex].ToString().IndexOf(ResourceStrings.Get(825086389)) != -1)
            {
                this.stateButton.SetChecked(false);
            }
            else
            {
                this.stateButton.SetChecked(true);
            }
        }
        this.UpdateButtons();
    }


    /// <summary>
    /// Compare-and-swap loop: when another thread changes the delegate between the read and the
    /// exchange, it retries with the newer value, so no concurrent add is lost.
    /// </summary>
    public void AddChangedHandler(ChangedHandler value)
    {
        ChangedHandler previous;
        ChangedHandler current = this.changedHandler;
        do
        {
            previous = current;
            ChangedHandler combined = (ChangedHandler)System.Delegate.Combine(previous, value);
            current = System.Threading.Interlocked.CompareExchange<ChangedHandler>(ref this.changedHandler, combined, previous);
        }
        while ((object)current != (object)previous);
    }

    /// <summary>
    /// Uses the same retry loop as AddChangedHandler, but with Delegate.Remove.
    /// </summary>
    public void RemoveChangedHandler(ChangedHandler value)
    {
        ChangedHandler previous;
        ChangedHandler current = this.changedHandler;
        do
        {
            previous = current;
            ChangedHandler combined = (ChangedHandler)System.Delegate.Remove(previous, value);
            current = System.Threading.Interlocked.CompareExchange<ChangedHandler>(ref this.changedHandler, combined, previous);
        }
        while ((object)current != (object)previous);
    }

    protected void OnChanged(System.EventArgs e)
    {
        // Copying into a local first means a concurrent removal cannot turn the field null between
        // the check and the call.
        ChangedHandler handler = this.changedHandler;
        if (handler != null)
        {
            handler(this, e);
        }
        return;
    }

    /// <summary>
    /// Owns the tooltip component, and Dispose releases it only when disposing is true.
    /// </summary>
    System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and styles the child controls, then wires the handlers; stateButton uses
    /// AddClickHandler, while the other buttons use Click. The positions set here are overwritten
    /// by ArrangeControls on load, and the code uses the fields rather than the Name strings, which
    /// do not match the fields.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemListEditor));
        this.rightListBox = new System.Windows.Forms.ListBox();
        this.leftListBox = new System.Windows.Forms.ListBox();
        this.leftLabel = new System.Windows.Forms.Label();
        this.rightLabel = new System.Windows.Forms.Label();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.stateButton = new ImageButton2();
        this.removeAllButton = new ImageButton2();
        this.removeButton = new ImageButton2();
        this.addButton = new ImageButton2();
        this.upButton = new ImageButton2();
        this.downButton = new ImageButton2();
        this.SuspendLayout();
        // 
        // K01_ListBox_Right
        // 
        this.rightListBox.BackColor = System.Drawing.Color.White;
        this.rightListBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rightListBox.FormattingEnabled = true;
        this.rightListBox.IntegralHeight = false;
        this.rightListBox.ItemHeight = 14;
        this.rightListBox.Location = new System.Drawing.Point(392, 24);
        this.rightListBox.Name = "K01_ListBox_Right";
        this.rightListBox.Size = new System.Drawing.Size(220, 130);
        this.rightListBox.TabIndex = 115;
        this.rightListBox.SelectedIndexChanged += new System.EventHandler(this.RightListBox_SelectedIndexChanged);
        // 
        // K01_ListBox_Left
        // 
        this.leftListBox.BackColor = System.Drawing.Color.White;
        this.leftListBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.leftListBox.FormattingEnabled = true;
        this.leftListBox.IntegralHeight = false;
        this.leftListBox.ItemHeight = 14;
        this.leftListBox.Location = new System.Drawing.Point(58, 24);
        this.leftListBox.Name = "K01_ListBox_Left";
        this.leftListBox.Size = new System.Drawing.Size(220, 130);
        this.leftListBox.TabIndex = 114;
        this.leftListBox.SelectedIndexChanged += new System.EventHandler(this.LeftListBox_SelectedIndexChanged);
        // 
        // Label1
        // 
        this.leftLabel.AutoSize = true;
        this.leftLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.leftLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.leftLabel.Location = new System.Drawing.Point(58, 9);
        this.leftLabel.Margin = new System.Windows.Forms.Padding(0);
        this.leftLabel.Name = "Label1";
        this.leftLabel.Size = new System.Drawing.Size(109, 14);
        this.leftLabel.TabIndex = 116;
        this.leftLabel.Text = "Available Companies";
        this.leftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // Label2
        // 
        this.rightLabel.AutoSize = true;
        this.rightLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.rightLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rightLabel.Location = new System.Drawing.Point(392, 9);
        this.rightLabel.Margin = new System.Windows.Forms.Padding(0);
        this.rightLabel.Name = "Label2";
        this.rightLabel.Size = new System.Drawing.Size(122, 14);
        this.rightLabel.TabIndex = 117;
        this.rightLabel.Text = "Choosed Companies";
        this.rightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // FlatButton3
        // 
        this.stateButton.SetShape(ButtonShape.RoundedRectangle);
        this.stateButton.BackColor = System.Drawing.Color.Transparent;
        this.stateButton.SetGlossColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.stateButton.SetGlossColor2(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.stateButton.SetImageOffsetX(0);
        this.stateButton.SetImageOffsetY(0);
        this.stateButton.SetBorderColor(System.Drawing.Color.Gray);
        this.stateButton.SetBorderHoverColor(System.Drawing.Color.Silver);
        this.stateButton.SetBorderWidth(1);
        this.stateButton.SetDisabledBorderColor(System.Drawing.Color.Silver);
        this.stateButton.SetDisabledBackColor(System.Drawing.Color.Gainsboro);
        this.stateButton.SetDrawBorder(true);
        this.stateButton.SetChecked(true);
        this.stateButton.SetCheckedText(ResourceStrings.Get(825086564));
        this.stateButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.stateButton.SetImageAlignment(2);
        this.stateButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.stateButton.SetButtonState(ButtonState.Normal);
        this.stateButton.SetDisabledImage(((System.Drawing.Bitmap)(null)));
        this.stateButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.stateButton.SetHoverColor(System.Drawing.Color.AliceBlue);
        this.stateButton.SetImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825086336)))));
        this.stateButton.SetTextOffsetX(0);
        this.stateButton.SetDrawShadow(false);
        this.stateButton.SetFadeInTime(700);
        this.stateButton.Location = new System.Drawing.Point(546, 9);
        this.stateButton.Margin = new System.Windows.Forms.Padding(0);
        this.stateButton.Name = "FlatButton3";
        this.stateButton.SetImageLayout(ImageLayout2.Center);
        this.stateButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.stateButton.Size = new System.Drawing.Size(18, 16);
        this.stateButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.stateButton.SetTextAlignmentMode(TextAlignmentMode.Center);
        this.stateButton.SetCaption(string.Empty);
        this.stateButton.SetTextColor(System.Drawing.Color.Black);
        this.stateButton.SetTextFont(new System.Drawing.Font("Tahoma", 10F));
        this.stateButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.stateButton.SetTextOffsetY(0);
        this.stateButton.TabIndex = 267;
        this.stateButton.TabStop = false;
        this.stateButton.Tag = "K201";
        this.stateButton.SetShadowOffset(0);
        this.stateButton.SetDrawTextShadow(false);
        this.stateButton.SetFadeOutTime(700);
        this.stateButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.Overlay);
        this.stateButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.stateButton.SetTextShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.stateButton.SetCornerRadius(0);
        this.stateButton.SetGradientStartColor(System.Drawing.Color.WhiteSmoke);
        this.stateButton.SetGradientEndColor(System.Drawing.Color.LightGray);
        this.stateButton.SetDrawGradient(true);
        this.stateButton.SetUncheckedText(ResourceStrings.Get(825086484));
        this.stateButton.SetUncheckedImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825086450)))));
        this.stateButton.AddClickHandler(new ImageButton2.ClickHandler(this.StateButton_Click));
        // 
        // K01_Button_Remove
        // 
        this.removeAllButton.SetShape(ButtonShape.RoundedRectangle);
        this.removeAllButton.BackColor = System.Drawing.Color.Transparent;
        this.removeAllButton.SetGlossColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.removeAllButton.SetGlossColor2(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.removeAllButton.SetImageOffsetX(0);
        this.removeAllButton.SetImageOffsetY(0);
        this.removeAllButton.SetBorderColor(System.Drawing.Color.Gray);
        this.removeAllButton.SetBorderHoverColor(System.Drawing.Color.Silver);
        this.removeAllButton.SetBorderWidth(1);
        this.removeAllButton.SetDisabledBorderColor(System.Drawing.Color.Silver);
        this.removeAllButton.SetDisabledBackColor(System.Drawing.Color.Gainsboro);
        this.removeAllButton.SetDrawBorder(true);
        this.removeAllButton.SetChecked(true);
        this.removeAllButton.SetCheckedText(string.Empty);
        this.removeAllButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.removeAllButton.SetImageAlignment(2);
        this.removeAllButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.removeAllButton.SetButtonState(ButtonState.Normal);
        this.removeAllButton.SetDisabledImage(((System.Drawing.Bitmap)(null)));
        this.removeAllButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.removeAllButton.SetHoverColor(System.Drawing.Color.AliceBlue);
        this.removeAllButton.SetImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825086808)))));
        this.removeAllButton.SetTextOffsetX(0);
        this.removeAllButton.SetDrawShadow(false);
        this.removeAllButton.SetFadeInTime(700);
        this.removeAllButton.Location = new System.Drawing.Point(312, 107);
        this.removeAllButton.Margin = new System.Windows.Forms.Padding(0);
        this.removeAllButton.Name = "K01_Button_Remove";
        this.removeAllButton.SetImageLayout(ImageLayout2.Center);
        this.removeAllButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.removeAllButton.Size = new System.Drawing.Size(50, 22);
        this.removeAllButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.removeAllButton.SetTextAlignmentMode(TextAlignmentMode.Center);
        this.removeAllButton.SetCaption(string.Empty);
        this.removeAllButton.SetTextColor(System.Drawing.Color.Black);
        this.removeAllButton.SetTextFont(new System.Drawing.Font("Tahoma", 10F));
        this.removeAllButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.removeAllButton.SetTextOffsetY(0);
        this.removeAllButton.TabIndex = 266;
        this.removeAllButton.TabStop = false;
        this.removeAllButton.Tag = "K201";
        this.removeAllButton.SetShadowOffset(0);
        this.removeAllButton.SetDrawTextShadow(false);
        this.removeAllButton.SetFadeOutTime(700);
        this.removeAllButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.Overlay);
        this.removeAllButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.removeAllButton.SetTextShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.removeAllButton.SetCornerRadius(0);
        this.toolTip.SetToolTip(this.removeAllButton, ResourceStrings.Get(825086602));
        this.removeAllButton.SetGradientStartColor(System.Drawing.Color.WhiteSmoke);
        this.removeAllButton.SetGradientEndColor(System.Drawing.Color.LightGray);
        this.removeAllButton.SetDrawGradient(true);
        this.removeAllButton.SetUncheckedText(string.Empty);
        this.removeAllButton.SetUncheckedImage(((System.Drawing.Bitmap)(null)));
        this.removeAllButton.Click += new System.EventHandler(this.RemoveAllButton_Click);
        // 
        // K01_Button_Add
        // 
        this.removeButton.SetShape(ButtonShape.RoundedRectangle);
        this.removeButton.BackColor = System.Drawing.Color.Transparent;
        this.removeButton.SetGlossColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.removeButton.SetGlossColor2(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.removeButton.SetImageOffsetX(0);
        this.removeButton.SetImageOffsetY(0);
        this.removeButton.SetBorderColor(System.Drawing.Color.Gray);
        this.removeButton.SetBorderHoverColor(System.Drawing.Color.Silver);
        this.removeButton.SetBorderWidth(1);
        this.removeButton.SetDisabledBorderColor(System.Drawing.Color.Silver);
        this.removeButton.SetDisabledBackColor(System.Drawing.Color.Gainsboro);
        this.removeButton.SetDrawBorder(true);
        this.removeButton.SetChecked(true);
        this.removeButton.SetCheckedText(string.Empty);
        this.removeButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.removeButton.SetImageAlignment(2);
        this.removeButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.removeButton.SetButtonState(ButtonState.Normal);
        this.removeButton.SetDisabledImage(((System.Drawing.Bitmap)(null)));
        this.removeButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.removeButton.SetHoverColor(System.Drawing.Color.AliceBlue);
        this.removeButton.SetImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(824975121)))));
        this.removeButton.SetTextOffsetX(0);
        this.removeButton.SetDrawShadow(false);
        this.removeButton.SetFadeInTime(700);
        this.removeButton.Location = new System.Drawing.Point(312, 74);
        this.removeButton.Margin = new System.Windows.Forms.Padding(0);
        this.removeButton.Name = "K01_Button_Add";
        this.removeButton.SetImageLayout(ImageLayout2.Center);
        this.removeButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.removeButton.Size = new System.Drawing.Size(50, 22);
        this.removeButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.removeButton.SetTextAlignmentMode(TextAlignmentMode.Center);
        this.removeButton.SetCaption(string.Empty);
        this.removeButton.SetTextColor(System.Drawing.Color.Black);
        this.removeButton.SetTextFont(new System.Drawing.Font("Tahoma", 10F));
        this.removeButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.removeButton.SetTextOffsetY(0);
        this.removeButton.TabIndex = 265;
        this.removeButton.TabStop = false;
        this.removeButton.Tag = "K201";
        this.removeButton.SetShadowOffset(0);
        this.removeButton.SetDrawTextShadow(false);
        this.removeButton.SetFadeOutTime(700);
        this.removeButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.Overlay);
        this.removeButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.removeButton.SetTextShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.removeButton.SetCornerRadius(0);
        this.toolTip.SetToolTip(this.removeButton, ResourceStrings.Get(825086696));
        this.removeButton.SetGradientStartColor(System.Drawing.Color.WhiteSmoke);
        this.removeButton.SetGradientEndColor(System.Drawing.Color.LightGray);
        this.removeButton.SetDrawGradient(true);
        this.removeButton.SetUncheckedText(string.Empty);
        this.removeButton.SetUncheckedImage(((System.Drawing.Bitmap)(null)));
        this.removeButton.Click += new System.EventHandler(this.RemoveButton_Click);
        // 
        // K01_Button_RemoveAll
        // 
        this.addButton.SetShape(ButtonShape.RoundedRectangle);
        this.addButton.BackColor = System.Drawing.Color.Transparent;
        this.addButton.SetGlossColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.addButton.SetGlossColor2(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.addButton.SetImageOffsetX(0);
        this.addButton.SetImageOffsetY(0);
        this.addButton.SetBorderColor(System.Drawing.Color.Gray);
        this.addButton.SetBorderHoverColor(System.Drawing.Color.Silver);
        this.addButton.SetBorderWidth(1);
        this.addButton.SetDisabledBorderColor(System.Drawing.Color.Silver);
        this.addButton.SetDisabledBackColor(System.Drawing.Color.Gainsboro);
        this.addButton.SetDrawBorder(true);
        this.addButton.SetChecked(true);
        this.addButton.SetCheckedText(string.Empty);
        this.addButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.addButton.SetImageAlignment(2);
        this.addButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.addButton.SetButtonState(ButtonState.Normal);
        this.addButton.SetDisabledImage(((System.Drawing.Bitmap)(null)));
        this.addButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.addButton.SetHoverColor(System.Drawing.Color.AliceBlue);
        this.addButton.SetImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825022400)))));
        this.addButton.SetTextOffsetX(0);
        this.addButton.SetDrawShadow(false);
        this.addButton.SetFadeInTime(700);
        this.addButton.Location = new System.Drawing.Point(312, 40);
        this.addButton.Margin = new System.Windows.Forms.Padding(0);
        this.addButton.Name = "K01_Button_RemoveAll";
        this.addButton.SetImageLayout(ImageLayout2.Center);
        this.addButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.addButton.Size = new System.Drawing.Size(50, 22);
        this.addButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.addButton.SetTextAlignmentMode(TextAlignmentMode.Center);
        this.addButton.SetCaption(string.Empty);
        this.addButton.SetTextColor(System.Drawing.Color.Black);
        this.addButton.SetTextFont(new System.Drawing.Font("Tahoma", 10F));
        this.addButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.addButton.SetTextOffsetY(0);
        this.addButton.TabIndex = 264;
        this.addButton.TabStop = false;
        this.addButton.Tag = "K201";
        this.addButton.SetShadowOffset(0);
        this.addButton.SetDrawTextShadow(false);
        this.addButton.SetFadeOutTime(700);
        this.addButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.Overlay);
        this.addButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.addButton.SetTextShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.addButton.SetCornerRadius(0);
        this.toolTip.SetToolTip(this.addButton, ResourceStrings.Get(825086670));
        this.addButton.SetGradientStartColor(System.Drawing.Color.WhiteSmoke);
        this.addButton.SetGradientEndColor(System.Drawing.Color.LightGray);
        this.addButton.SetDrawGradient(true);
        this.addButton.SetUncheckedText(string.Empty);
        this.addButton.SetUncheckedImage(((System.Drawing.Bitmap)(null)));
        this.addButton.Click += new System.EventHandler(this.AddButton_Click);
        // 
        // K01_Button_Up
        // 
        this.upButton.SetShape(ButtonShape.RoundedRectangle);
        this.upButton.BackColor = System.Drawing.Color.Transparent;
        this.upButton.SetGlossColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.upButton.SetGlossColor2(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.upButton.SetImageOffsetX(0);
        this.upButton.SetImageOffsetY(0);
        this.upButton.SetBorderColor(System.Drawing.Color.Gray);
        this.upButton.SetBorderHoverColor(System.Drawing.Color.Silver);
        this.upButton.SetBorderWidth(1);
        this.upButton.SetDisabledBorderColor(System.Drawing.Color.Silver);
        this.upButton.SetDisabledBackColor(System.Drawing.Color.Gainsboro);
        this.upButton.SetDrawBorder(true);
        this.upButton.SetChecked(true);
        this.upButton.SetCheckedText(string.Empty);
        this.upButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.upButton.SetImageAlignment(2);
        this.upButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.upButton.SetButtonState(ButtonState.Normal);
        this.upButton.SetDisabledImage(((System.Drawing.Bitmap)(null)));
        this.upButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.upButton.SetHoverColor(System.Drawing.Color.AliceBlue);
        this.upButton.SetImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825022586)))));
        this.upButton.SetTextOffsetX(0);
        this.upButton.SetDrawShadow(false);
        this.upButton.SetFadeInTime(700);
        this.upButton.Location = new System.Drawing.Point(575, 7);
        this.upButton.Margin = new System.Windows.Forms.Padding(0);
        this.upButton.Name = "K01_Button_Up";
        this.upButton.SetImageLayout(ImageLayout2.Center);
        this.upButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.upButton.Size = new System.Drawing.Size(18, 16);
        this.upButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.upButton.SetTextAlignmentMode(TextAlignmentMode.Center);
        this.upButton.SetCaption(string.Empty);
        this.upButton.SetTextColor(System.Drawing.Color.Black);
        this.upButton.SetTextFont(new System.Drawing.Font("Tahoma", 10F));
        this.upButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.upButton.SetTextOffsetY(0);
        this.upButton.TabIndex = 263;
        this.upButton.TabStop = false;
        this.upButton.Tag = "K201";
        this.upButton.SetShadowOffset(0);
        this.upButton.SetDrawTextShadow(false);
        this.upButton.SetFadeOutTime(700);
        this.upButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.Overlay);
        this.upButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.upButton.SetTextShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.upButton.SetCornerRadius(0);
        this.toolTip.SetToolTip(this.upButton, ResourceStrings.Get(825086676));
        this.upButton.SetGradientStartColor(System.Drawing.Color.WhiteSmoke);
        this.upButton.SetGradientEndColor(System.Drawing.Color.LightGray);
        this.upButton.SetDrawGradient(true);
        this.upButton.SetUncheckedText(string.Empty);
        this.upButton.SetUncheckedImage(((System.Drawing.Bitmap)(null)));
        this.upButton.Click += new System.EventHandler(this.UpButton_Click);
        // 
        // K01_Button_Down
        // 
        this.downButton.SetShape(ButtonShape.RoundedRectangle);
        this.downButton.BackColor = System.Drawing.Color.Transparent;
        this.downButton.SetGlossColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.downButton.SetGlossColor2(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.downButton.SetImageOffsetX(0);
        this.downButton.SetImageOffsetY(0);
        this.downButton.SetBorderColor(System.Drawing.Color.Gray);
        this.downButton.SetBorderHoverColor(System.Drawing.Color.Silver);
        this.downButton.SetBorderWidth(1);
        this.downButton.SetDisabledBorderColor(System.Drawing.Color.Silver);
        this.downButton.SetDisabledBackColor(System.Drawing.Color.Gainsboro);
        this.downButton.SetDrawBorder(true);
        this.downButton.SetChecked(true);
        this.downButton.SetCheckedText(string.Empty);
        this.downButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.downButton.SetImageAlignment(2);
        this.downButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.downButton.SetButtonState(ButtonState.Normal);
        this.downButton.SetDisabledImage(((System.Drawing.Bitmap)(null)));
        this.downButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.downButton.SetHoverColor(System.Drawing.Color.AliceBlue);
        this.downButton.SetImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825022494)))));
        this.downButton.SetTextOffsetX(0);
        this.downButton.SetDrawShadow(false);
        this.downButton.SetFadeInTime(700);
        this.downButton.Location = new System.Drawing.Point(594, 7);
        this.downButton.Margin = new System.Windows.Forms.Padding(0);
        this.downButton.Name = "K01_Button_Down";
        this.downButton.SetImageLayout(ImageLayout2.Center);
        this.downButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.downButton.Size = new System.Drawing.Size(18, 16);
        this.downButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.downButton.SetTextAlignmentMode(TextAlignmentMode.Center);
        this.downButton.SetCaption(string.Empty);
        this.downButton.SetTextColor(System.Drawing.Color.Black);
        this.downButton.SetTextFont(new System.Drawing.Font("Tahoma", 10F));
        this.downButton.SetShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.downButton.SetTextOffsetY(0);
        this.downButton.TabIndex = 262;
        this.downButton.TabStop = false;
        this.downButton.Tag = "K201";
        this.downButton.SetShadowOffset(0);
        this.downButton.SetDrawTextShadow(false);
        this.downButton.SetFadeOutTime(700);
        this.downButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.Overlay);
        this.downButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.downButton.SetTextShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.downButton.SetCornerRadius(0);
        this.toolTip.SetToolTip(this.downButton, ResourceStrings.Get(825086523));
        this.downButton.SetGradientStartColor(System.Drawing.Color.WhiteSmoke);
        this.downButton.SetGradientEndColor(System.Drawing.Color.LightGray);
        this.downButton.SetDrawGradient(true);
        this.downButton.SetUncheckedText(string.Empty);
        this.downButton.SetUncheckedImage(((System.Drawing.Bitmap)(null)));
        this.downButton.Click += new System.EventHandler(this.DownButton_Click);
        // 
        // SelectCompanyCtrl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.Controls.Add(this.stateButton);
        this.Controls.Add(this.removeAllButton);
        this.Controls.Add(this.removeButton);
        this.Controls.Add(this.addButton);
        this.Controls.Add(this.upButton);
        this.Controls.Add(this.downButton);
        this.Controls.Add(this.rightListBox);
        this.Controls.Add(this.leftListBox);
        this.Controls.Add(this.leftLabel);
        this.Controls.Add(this.rightLabel);
        this.Name = ResourceStrings.Get(825030156);
        this.Size = new System.Drawing.Size(745, 180);
        this.Load += new System.EventHandler(this.ItemListEditor_Load);
        this.Resize += new System.EventHandler(this.ItemListEditor_Resize);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

}
