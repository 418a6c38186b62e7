/*
 * Wraps a combo box of named paper sizes, a caption label and a read-only text box into one user
 * control. On Load the combo is filled with fixed name-and-size entries, but only outside design
 * mode, with a live database connection and with text mode off. Picking an entry copies its size
 * into itemSize and then raises the selection-changed event, so subscribers can read GetItemSize
 * inside their handler. Text mode hides the combo and shows the text box in its place, and the
 * Text setter keeps the two in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Imaging;

public sealed partial class PaperSizeComboBox : UserControl
{
  public ComboBox PaperCombo;
  /// <summary>
  /// Backing delegate for AddSelectionChanged and RemoveSelectionChanged; it is null while nobody
  /// is subscribed.
  /// </summary>
  private PaperSizeComboBox.SelectionChangedHandler selectionChanged;
  private Label captionLabel;
  private ToolTip toolTip;
  private TextBox displayTextBox;
  private bool textMode;
  private bool allowEdit;
  private bool showTooltips;
  private bool flatMode;
  private string caption;
  private bool hideCaption;
  private bool drawCustom;
  private bool sortItems;
  private ComboBoxStyle dropStyle;
  private Font comboFont;
  private FlatStyle comboFlatStyle;
  /// <summary>
  /// Size of the most recently selected entry; it stays at zero until a non-null selection is made.
  /// </summary>
  private SizeF itemSize;
  private IContainer components;

  public PaperSizeComboBox()
  {
    this.textMode = false;
    this.allowEdit = false;
    this.showTooltips = true;
    this.flatMode = false;
    this.caption = ResourceStrings.kzw(825088200);
    this.hideCaption = false;
    this.drawCustom = true;
    this.sortItems = true;
    this.dropStyle = ComboBoxStyle.DropDownList;
    this.comboFont = new Font(ResourceStrings.kzw(825007787), 8.25f);
    this.comboFlatStyle = FlatStyle.Standard;
    this.itemSize = new SizeF(0.0f, 0.0f);
    this.components = (IContainer) null;
    this.InitializeComponent();
    // These styles make the control paint itself double-buffered and redraw on every resize, and
    // let it take focus and a transparent back color.
    this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
    this.SetStyle(ControlStyles.DoubleBuffer, true);
    this.SetStyle(ControlStyles.ResizeRedraw, true);
    this.SetStyle(ControlStyles.Selectable, true);
    this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
    this.SetStyle(ControlStyles.UserPaint, true);
    this.TabStop = true;
  }

  public bool IsTextMode()
  {
    return this.textMode;
  }

  public void SetTextMode(bool value)
  {
    this.textMode = value;
    // A true value shows the read-only text box in place of the combo; false brings the combo back
    // and hides the text box.
    int num = !value ? 1 : 0;
    if (num == 0)
    {
      this.PaperCombo.Visible = false;
      this.displayTextBox.Visible = true;
    }
    else
    {
      this.PaperCombo.Visible = true;
      this.displayTextBox.Visible = false;
    }
  }

  public bool IsAllowEdit()
  {
    return this.allowEdit;
  }

  public void SetAllowEdit(bool value)
  {
    this.allowEdit = value;
  }

  public bool GetShowTooltips()
  {
    return this.showTooltips;
  }

  public void SetShowTooltips(bool value)
  {
    this.showTooltips = value;
    // Setting Active switches every tip on this ToolTip on or off at once, without removing the
    // registered tip texts.
    this.toolTip.Active = value;
  }

  public bool GetFlatMode()
  {
    return this.flatMode;
  }

  public void SetFlatMode(bool value)
  {
    this.flatMode = value;
    int num = !value ? 1 : 0;
    if (num == 0)
      this.PaperCombo.FlatStyle = FlatStyle.Flat;
  }

  public string GetCaption()
  {
    return this.caption;
  }

  public void SetCaption(string value)
  {
    this.caption = value;
    this.captionLabel.Text = this.caption;
  }

  public bool GetHideCaption()
  {
    return this.hideCaption;
  }

  public void SetHideCaption(bool value)
  {
    this.hideCaption = value;
    this.captionLabel.Visible = !value;
  }

  public bool GetDrawCustom()
  {
    return this.drawCustom;
  }

  public void SetDrawCustom(bool value)
  {
    this.drawCustom = value;
  }

  public bool GetSortItems()
  {
    return this.sortItems;
  }

  public void SetSortItems(bool value)
  {
    this.sortItems = value;
    // With Sorted on, the combo orders entries by their ToString text, which is the paper name.
    this.PaperCombo.Sorted = value;
  }

  public ComboBoxStyle GetDropStyle()
  {
    return this.dropStyle;
  }

  public void SetDropStyle(ComboBoxStyle value)
  {
    this.dropStyle = value;
    this.PaperCombo.DropDownStyle = value;
  }

  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  [Browsable(true)]
  public override string Text
  {
    get
    {
      return this.PaperCombo.Text;
    }
    set
    {
      this.PaperCombo.Text = value;
      // This copies the combo's resulting text rather than value, so the text box mirrors whatever
      // the combo now holds.
      this.displayTextBox.Text = this.PaperCombo.Text;
    }
  }

  public Font GetComboFont()
  {
    return this.comboFont;
  }

  public void SetComboFont(Font value)
  {
    // The font goes to both the combo and the text box, so the two views look alike when text mode
    // swaps them.
    this.comboFont = value;
    this.PaperCombo.Font = value;
    this.displayTextBox.Font = value;
  }

  public FlatStyle GetComboFlatStyle()
  {
    return this.comboFlatStyle;
  }

  public void SetComboFlatStyle(FlatStyle value)
  {
    this.comboFlatStyle = value;
    this.PaperCombo.FlatStyle = value;
  }

  public SizeF GetItemSize()
  {
    return this.itemSize;
  }

  public void SetItemSize(SizeF value)
  {
    this.itemSize = value;
  }

  private void PaperSizeComboBox_Load(object sender, EventArgs e)
  {
    // The fixed caption height matches the 15-pixel offset at which the combo sits below it.
    this.captionLabel.Height = 15;
    this.captionLabel.BackColor = this.BackColor;
    // Items are loaded here rather than in the constructor, so the combo stays empty until the
    // control first loads.
    this.PopulatePaperSizes();
  }

  public void PopulatePaperSizes()
  {
    // num is 0 only when all three conditions hold, so the early return covers design mode, a
    // missing database connection and text mode.
    int num = !this.DesignMode && DatabaseInitializer.ConnectionHolder.IsConnected() && !this.IsTextMode() ? 1 : 0;
    if (num == 0)
      return;
    // Clearing first means a repeat call rebuilds the list instead of appending duplicate entries.
    this.PaperCombo.Items.Clear();
    // The first entry carries a zero size, so choosing it resets itemSize to 0 by 0. The rest are
    // width-by-height pairs; for example, the second entry stores 14.8 by 21.
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825069329), new SizeF(0.0f, 0.0f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825088208), new SizeF(14.8f, 21f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825088039), new SizeF(21f, 29.7f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825088062), new SizeF(29.7f, 42f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825088053), new SizeF(12.5f, 17.6f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825088006), new SizeF(17.6f, 25f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825088023), new SizeF(25f, 35.3f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825088104), new SizeF(21.59f, 27.94f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825088123), new SizeF(21.59f, 35.56f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825088079), new SizeF(21.59f, 33.02f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825088089), new SizeF(27.94f, 43.18f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825087915), new SizeF(12.8f, 18.2f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825087932), new SizeF(18.2f, 25.7f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825087885), new SizeF(25.7f, 36.4f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825087902), new SizeF(18.4f, 26f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825087889), new SizeF(13f, 18.4f)));
    this.PaperCombo.Items.Add(new PaperSizeComboBox.PaperSizeItem(ResourceStrings.kzw(825087972), new SizeF(14f, 20.3f)));
  }

  public void SetIndexValue(int value)
  {
  }

  private void PaperCombo_SelectedIndexChanged(object sender, EventArgs e)
  {
    // A null SelectedItem, such as when the selection is cleared, is skipped, so no event fires
    // and itemSize keeps its last value.
    int num = this.PaperCombo.SelectedItem == null ? 1 : 0;
    if (num == 0)
    {
      // The size is stored before the event is raised, so handlers that read GetItemSize see the
      // new value. The cast relies on every item being a PaperSizeItem, which holds for the items
      // PopulatePaperSizes adds.
      this.SetItemSize(((PaperSizeComboBox.PaperSizeItem) this.PaperCombo.Items[this.PaperCombo.SelectedIndex]).mbf());
      this.OnSelectionChanged(new EventArgs());
    }
  }

  public void AddSelectionChanged(PaperSizeComboBox.SelectionChangedHandler handler)
  {
    // Lock-free subscribe: the handler is combined with a snapshot, which is published only if the
    // field still equals that snapshot; otherwise the loop retries with the newer value. Adding
    // the same handler twice makes it run twice per event.
    PaperSizeComboBox.SelectionChangedHandler current = this.selectionChanged;
    PaperSizeComboBox.SelectionChangedHandler previous;
    do
    {
      previous = current;
      PaperSizeComboBox.SelectionChangedHandler combined = (PaperSizeComboBox.SelectionChangedHandler) System.Delegate.Combine(previous, handler);
      current = System.Threading.Interlocked.CompareExchange<PaperSizeComboBox.SelectionChangedHandler>(ref this.selectionChanged, combined, previous);
    }
    while (current != previous);
  }

  public void RemoveSelectionChanged(PaperSizeComboBox.SelectionChangedHandler handler)
  {
    // This uses the same compare-and-swap loop as AddSelectionChanged. Delegate.Remove drops the
    // last matching occurrence and leaves the list unchanged when the handler is absent.
    PaperSizeComboBox.SelectionChangedHandler current = this.selectionChanged;
    PaperSizeComboBox.SelectionChangedHandler previous;
    do
    {
      previous = current;
      PaperSizeComboBox.SelectionChangedHandler combined = (PaperSizeComboBox.SelectionChangedHandler) System.Delegate.Remove(previous, handler);
      current = System.Threading.Interlocked.CompareExchange<PaperSizeComboBox.SelectionChangedHandler>(ref this.selectionChanged, combined, previous);
    }
    while (current != previous);
  }

  protected void OnSelectionChanged(EventArgs e)
  {
    // With no subscribers the event is simply not raised.
    if (this.selectionChanged == null)
      return;
    this.selectionChanged(this, e);
  }

  protected override void Dispose(bool disposing)
  {
    // The components container is freed only on an explicit dispose, and freeing it also disposes
    // the tooltip registered with it.
    int num = !disposing || this.components == null ? 1 : 0;
    if (num == 0)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds the three top-docked child controls and wires the SelectedIndexChanged and Load
  /// handlers. The Location values place the caption, combo and text box at y 0, 15 and 37, one
  /// below another.
  /// </summary>
  private void InitializeComponent()
  {
    this.components = (IContainer) new Container();
    this.captionLabel = new Label();
    this.PaperCombo = new ComboBox();
    this.toolTip = new ToolTip(this.components);
    this.displayTextBox = new TextBox();
    this.SuspendLayout();
    this.captionLabel.BackColor = SystemColors.Control;
    this.captionLabel.Dock = DockStyle.Top;
    this.captionLabel.FlatStyle = FlatStyle.System;
    this.captionLabel.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.captionLabel.Location = new Point(0, 0);
    this.captionLabel.Margin = new Padding(0);
    this.captionLabel.Name = ResourceStrings.kzw(825020743);
    this.captionLabel.Size = new Size(300, 15);
    this.captionLabel.TabIndex = 144;
    this.captionLabel.TextAlign = ContentAlignment.MiddleLeft;
    this.PaperCombo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
    this.PaperCombo.AutoCompleteSource = AutoCompleteSource.ListItems;
    this.PaperCombo.Dock = DockStyle.Top;
    this.PaperCombo.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.PaperCombo.FormattingEnabled = true;
    this.PaperCombo.Location = new Point(0, 15);
    this.PaperCombo.Margin = new Padding(0);
    this.PaperCombo.Name = ResourceStrings.kzw(825080019);
    this.PaperCombo.Size = new Size(300, 22);
    this.PaperCombo.TabIndex = 146;
    this.PaperCombo.Tag = (object) ResourceStrings.kzw(825079822);
    this.toolTip.SetToolTip(this.PaperCombo, ResourceStrings.kzw(825079809));
    this.PaperCombo.SelectedIndexChanged += new EventHandler(this.PaperCombo_SelectedIndexChanged);
    this.displayTextBox.BackColor = Color.WhiteSmoke;
    this.displayTextBox.Dock = DockStyle.Top;
    this.displayTextBox.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.displayTextBox.ForeColor = Color.Black;
    this.displayTextBox.Location = new Point(0, 37);
    this.displayTextBox.Margin = new Padding(0);
    this.displayTextBox.Name = ResourceStrings.kzw(825080052);
    this.displayTextBox.ReadOnly = true;
    this.displayTextBox.Size = new Size(300, 20);
    this.displayTextBox.TabIndex = 148;
    this.displayTextBox.TabStop = false;
    this.displayTextBox.Tag = (object) ResourceStrings.kzw(825080002);
    this.AutoScaleDimensions = new SizeF(6f, 13f);
    this.AutoScaleMode = AutoScaleMode.None;
    this.Controls.Add(this.displayTextBox);
    this.Controls.Add(this.PaperCombo);
    this.Controls.Add(this.captionLabel);
    this.Font = new Font(ResourceStrings.kzw(825004479), 8.25f);
    this.Name = ResourceStrings.kzw(825087984);
    this.Size = new Size(300, 77);
    this.Load += new EventHandler(this.PaperSizeComboBox_Load);
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  public sealed partial class PaperSizeItem
  {
    private string name;
    private SizeF size;

    /// <summary>
    /// Defaults are assigned first and then replaced by the arguments, so a null name passes
    /// straight through to ToString.
    /// </summary>
    public PaperSizeItem(string name, SizeF size)
    {
      this.name = string.Empty;
      this.size = new SizeF(0.0f, 0.0f);
      this.name = name;
      this.size = size;
    }

    /// <summary>
    /// The combo displays, sorts and auto-completes by this text, since its AutoCompleteSource is
    /// ListItems.
    /// </summary>
    public override string ToString()
    {
      return this.name;
    }
  }

  /// <summary>
  /// Signature for selection-changed subscribers; OnSelectionChanged passes the PaperSizeComboBox
  /// itself as sender.
  /// </summary>
  public delegate void SelectionChangedHandler(object sender, EventArgs e);
}
