/*
 * Shows a borderless, topmost popup with a 24-entry hour list and a 12-entry minute list. Load
 * preselects Hour and Minute while the loading flag blocks the change handlers, then clears the
 * flag, so only later picks by the user reach the owner, which must be a DropDownTextBox. Each
 * pick is pushed to the owner at once. The OK and Cancel buttons only set DialogResult, and losing
 * activation closes the form.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;

public sealed class TimePickerForm : Form
{
  public int Hour = 0;
  public int Minute = 0;
  public Control OwnerControl;
  /// <summary>
  /// This is true from construction until Load finishes, and it stops the selection handlers during
  /// preselection.
  /// </summary>
  private bool loading;
  private IContainer components;
  private ContextMenuStrip contextMenu;
  private ToolStripMenuItem primaryMenuItem;
  private ToolStripMenuItem secondaryMenuItem;
  private ToolTip toolTip;
  private ImageButton2 okButton;
  private ImageButton2 cancelButton;
  private Panel bottomPanel;
  private Panel buttonPanel;
  private ListBox hourListBox;
  private ListBox minuteListBox;

  public TimePickerForm()
  {
    this.loading = true;
    this.components = (IContainer) null;
    this.InitializeComponent();
  }

  protected override CreateParams CreateParams
  {
    get
    {
      CreateParams createParams = base.CreateParams;
      // ORs one extra window-class style bit into the base parameters and keeps the other bits as
      // they are.
      createParams.ClassStyle = createParams.ClassStyle | 131072;
      return createParams;
    }
  }

  private void TimePickerForm_Load(object sender, EventArgs e)
  {
    // Hour indexes the list directly, so it must lie in the range 0 to 23.
    this.hourListBox.SelectedIndex = this.Hour;
    // A minute is selected only on a multiple of five. For example, 35 gives 7 and selects index
    // 7, while 37 gives 7.4 and leaves the minute list unselected. Values of 60 or more would
    // index past the 12 entries.
    int num = NumberChecks.IsWhole((Decimal) this.Minute / new Decimal(5)) ? 0 : 1;
    if (num == 0)
      this.minuteListBox.SelectedIndex = Convert.ToInt32(this.Minute / 5);
    this.Width = 80;
    this.Height = 196;
    this.loading = false;
    this.AfterLoad();
  }

  private void AfterLoad()
  {
  }

  private void TimePickerForm_FormClosed(object sender, FormClosedEventArgs e)
  {
  }

  private void CancelButton_Click(object sender, EventArgs e)
  {
    this.DialogResult = DialogResult.Cancel;
  }

  private void OkButton_Click(object sender, EventArgs e)
  {
    ((Control) sender).Focus();
    this.DialogResult = DialogResult.OK;
  }

  private void TimePickerForm_Leave(object sender, EventArgs e)
  {
  }

  private void HourListBox_Leave(object sender, EventArgs e)
  {
  }

  private void MinuteListBox_Leave(object sender, EventArgs e)
  {
  }

  private void TimePickerForm_Activated(object sender, EventArgs e)
  {
    this.hourListBox.Focus();
  }

  private void TimePickerForm_Deactivate(object sender, EventArgs e)
  {
    // Clicking anywhere outside the popup deactivates it and so closes it.
    this.Close();
  }

  private void HourListBox_SelectedIndexChanged(object sender, EventArgs e)
  {
    // Parses the chosen hour text as an integer and writes it to the owner's SelectedStart. The
    // cast throws if OwnerControl is any other type.
    int num = this.loading ? 1 : 0;
    if (num == 0)
      ((DropDownTextBox) this.OwnerControl).SelectedStart = Convert.ToInt32(this.hourListBox.Items[this.hourListBox.SelectedIndex]);
  }

  private void MinuteListBox_SelectedIndexChanged(object sender, EventArgs e)
  {
    // A substring taken from the resources is removed from the minute text before parsing, and the
    // resulting number goes to the owner's SelectedEnd.
    int num = this.loading ? 1 : 0;
    if (num == 0)
      ((DropDownTextBox) this.OwnerControl).SelectedEnd = Convert.ToInt32(this.minuteListBox.Items[this.minuteListBox.SelectedIndex].ToString().Replace(ResourceStrings.kzw(824976143), string.Empty));
  }

  protected override void Dispose(bool disposing)
  {
    int num = !disposing || this.components == null ? 1 : 0;
    if (num == 0)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    this.components = (IContainer) new Container();
    ComponentResourceManager resourceManager = new ComponentResourceManager(typeof (TimePickerForm));
    this.contextMenu = new ContextMenuStrip(this.components);
    this.primaryMenuItem = new ToolStripMenuItem();
    this.secondaryMenuItem = new ToolStripMenuItem();
    this.toolTip = new ToolTip(this.components);
    this.okButton = new ImageButton2();
    this.cancelButton = new ImageButton2();
    this.bottomPanel = new Panel();
    this.buttonPanel = new Panel();
    this.hourListBox = new ListBox();
    this.minuteListBox = new ListBox();
    this.contextMenu.SuspendLayout();
    this.bottomPanel.SuspendLayout();
    this.buttonPanel.SuspendLayout();
    this.SuspendLayout();
    this.contextMenu.Items.AddRange(new ToolStripItem[2]
    {
      (ToolStripItem) this.primaryMenuItem,
      (ToolStripItem) this.secondaryMenuItem
    });
    this.contextMenu.Name = ResourceStrings.kzw(825001760);
    this.contextMenu.Size = new Size(103, 48);
    this.primaryMenuItem.Image = (Image) resourceManager.GetObject(ResourceStrings.kzw(824976135));
    this.primaryMenuItem.ImageTransparentColor = Color.Fuchsia;
    this.primaryMenuItem.Name = ResourceStrings.kzw(824976234);
    this.primaryMenuItem.Size = new Size(102, 22);
    this.primaryMenuItem.Text = ResourceStrings.kzw(824976243);
    this.secondaryMenuItem.Image = (Image) resourceManager.GetObject(ResourceStrings.kzw(824976199));
    this.secondaryMenuItem.ImageTransparentColor = Color.Fuchsia;
    this.secondaryMenuItem.Name = ResourceStrings.kzw(824976042);
    this.secondaryMenuItem.Size = new Size(102, 22);
    this.secondaryMenuItem.Text = ResourceStrings.kzw(824976051);
    this.okButton.bvf(ButtonShape.RoundedRectangle);
    this.okButton.BackColor = Color.Transparent;
    this.okButton.bvj(Color.FromArgb(100, (int) byte.MaxValue, (int) byte.MaxValue, (int) byte.MaxValue));
    this.okButton.bvk(Color.FromArgb(100, (int) byte.MaxValue, (int) byte.MaxValue, (int) byte.MaxValue));
    this.okButton.bvh(0);
    this.okButton.bvi(5);
    this.okButton.bvl(Color.White);
    this.okButton.bvm(Color.Silver);
    this.okButton.bvg(1);
    this.okButton.bvh(Color.Silver);
    this.okButton.bvi(Color.Gainsboro);
    this.okButton.bvi(true);
    this.okButton.bvj(true);
    this.okButton.bvg(string.Empty);
    this.okButton.bvf(CompositingQuality.HighQuality);
    this.okButton.bvf(0);
    this.okButton.Cursor = Cursors.Hand;
    this.okButton.bvf(ButtonState.Normal);
    this.okButton.bvg((Bitmap) null);
    this.okButton.Dock = DockStyle.Right;
    this.okButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.okButton.bvn(Color.AliceBlue);
    this.okButton.bvf((Bitmap) resourceManager.GetObject(ResourceStrings.kzw(825004861)));
    this.okButton.bvj(0);
    this.okButton.bvg(false);
    this.okButton.bvn(700);
    this.okButton.Location = new Point(26, 0);
    this.okButton.Margin = new Padding(0);
    this.okButton.Name = ResourceStrings.kzw(825004810);
    this.okButton.bvf(ImageLayout2.Center);
    this.okButton.bvf(ButtonFlatStyle.Flat);
    this.okButton.Size = new Size(30, 20);
    this.okButton.bvf(SmoothingMode.AntiAlias);
    this.okButton.bvf(TextAlignmentMode.Center);
    this.okButton.bvf(string.Empty);
    this.okButton.bvo(Color.Black);
    this.okButton.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
    this.okButton.bvp(Color.FromArgb(50, 0, 0, 0));
    this.okButton.bvk(0);
    this.okButton.TabIndex = 61;
    this.okButton.TabStop = false;
    this.okButton.Tag = (object) ResourceStrings.kzw(825005025);
    this.okButton.bvl(0);
    this.okButton.bvf(false);
    this.okButton.bvm(700);
    this.okButton.bvf(TextImageRelation.ImageBeforeText);
    this.okButton.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.okButton.bvq(Color.FromArgb(50, 0, 0, 0));
    this.okButton.bvo(0);
    this.toolTip.SetToolTip(this.okButton, ResourceStrings.kzw(824976007));
    this.okButton.bvf(Color.WhiteSmoke);
    this.okButton.bvg(Color.LightGray);
    this.okButton.bvh(true);
    this.okButton.bvh(string.Empty);
    this.okButton.bvh((Bitmap) null);
    this.okButton.Click += new EventHandler(this.OkButton_Click);
    this.cancelButton.bvf(ButtonShape.RoundedRectangle);
    this.cancelButton.BackColor = Color.Transparent;
    this.cancelButton.bvj(Color.FromArgb(100, (int) byte.MaxValue, (int) byte.MaxValue, (int) byte.MaxValue));
    this.cancelButton.bvk(Color.FromArgb(100, (int) byte.MaxValue, (int) byte.MaxValue, (int) byte.MaxValue));
    this.cancelButton.bvh(0);
    this.cancelButton.bvi(5);
    this.cancelButton.bvl(Color.White);
    this.cancelButton.bvm(Color.Silver);
    this.cancelButton.bvg(1);
    this.cancelButton.bvh(Color.Silver);
    this.cancelButton.bvi(Color.Gainsboro);
    this.cancelButton.bvi(true);
    this.cancelButton.bvj(true);
    this.cancelButton.bvg(string.Empty);
    this.cancelButton.bvf(CompositingQuality.HighQuality);
    this.cancelButton.bvf(0);
    this.cancelButton.Cursor = Cursors.Hand;
    this.cancelButton.bvf(ButtonState.Normal);
    this.cancelButton.bvg((Bitmap) null);
    this.cancelButton.Dock = DockStyle.Right;
    this.cancelButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.cancelButton.bvn(Color.AliceBlue);
    this.cancelButton.bvf((Bitmap) resourceManager.GetObject(ResourceStrings.kzw(825004820)));
    this.cancelButton.bvj(0);
    this.cancelButton.bvg(false);
    this.cancelButton.bvn(700);
    this.cancelButton.Location = new Point(56, 0);
    this.cancelButton.Margin = new Padding(0);
    this.cancelButton.Name = ResourceStrings.kzw(825004925);
    this.cancelButton.bvf(ImageLayout2.Center);
    this.cancelButton.bvf(ButtonFlatStyle.Flat);
    this.cancelButton.Size = new Size(30, 20);
    this.cancelButton.bvf(SmoothingMode.AntiAlias);
    this.cancelButton.bvf(TextAlignmentMode.Center);
    this.cancelButton.bvf(string.Empty);
    this.cancelButton.bvo(Color.Black);
    this.cancelButton.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
    this.cancelButton.bvp(Color.FromArgb(50, 0, 0, 0));
    this.cancelButton.bvk(0);
    this.cancelButton.TabIndex = 60;
    this.cancelButton.TabStop = false;
    this.cancelButton.Tag = (object) ResourceStrings.kzw(825005025);
    this.cancelButton.bvl(0);
    this.cancelButton.bvf(false);
    this.cancelButton.bvm(700);
    this.cancelButton.bvf(TextImageRelation.ImageBeforeText);
    this.cancelButton.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
    this.cancelButton.bvq(Color.FromArgb(50, 0, 0, 0));
    this.cancelButton.bvo(0);
    this.toolTip.SetToolTip(this.cancelButton, ResourceStrings.kzw(825004876));
    this.cancelButton.bvf(Color.WhiteSmoke);
    this.cancelButton.bvg(Color.LightGray);
    this.cancelButton.bvh(true);
    this.cancelButton.bvh(string.Empty);
    this.cancelButton.bvh((Bitmap) null);
    this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
    this.bottomPanel.BackColor = Color.White;
    this.bottomPanel.BorderStyle = BorderStyle.FixedSingle;
    this.bottomPanel.Controls.Add(this.buttonPanel);
    this.bottomPanel.Location = new Point(0, 202);
    this.bottomPanel.Name = ResourceStrings.kzw(825010679);
    this.bottomPanel.Size = new Size(88, 33);
    this.bottomPanel.TabIndex = 40;
    this.buttonPanel.Controls.Add(this.okButton);
    this.buttonPanel.Controls.Add(this.cancelButton);
    this.buttonPanel.Dock = DockStyle.Bottom;
    this.buttonPanel.Location = new Point(0, 11);
    this.buttonPanel.Name = ResourceStrings.kzw(825009716);
    this.buttonPanel.Size = new Size(86, 20);
    this.buttonPanel.TabIndex = 62;
    this.hourListBox.ColumnWidth = 25;
    this.hourListBox.Font = new Font(ResourceStrings.kzw(825007787), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.hourListBox.FormattingEnabled = true;
    this.hourListBox.ItemHeight = 16;
    this.hourListBox.Items.AddRange(new object[24]
    {
      (object) ResourceStrings.kzw(825007328),
      (object) ResourceStrings.kzw(825016250),
      (object) ResourceStrings.kzw(824976025),
      (object) ResourceStrings.kzw(824976017),
      (object) ResourceStrings.kzw(824976105),
      (object) ResourceStrings.kzw(825012892),
      (object) ResourceStrings.kzw(824976097),
      (object) ResourceStrings.kzw(824976121),
      (object) ResourceStrings.kzw(824976113),
      (object) ResourceStrings.kzw(824976073),
      (object) ResourceStrings.kzw(824976065),
      (object) ResourceStrings.kzw(824976088),
      (object) ResourceStrings.kzw(824975919),
      (object) ResourceStrings.kzw(824975910),
      (object) ResourceStrings.kzw(824975933),
      (object) ResourceStrings.kzw(824975924),
      (object) ResourceStrings.kzw(824975883),
      (object) ResourceStrings.kzw(824975874),
      (object) ResourceStrings.kzw(824975897),
      (object) ResourceStrings.kzw(824975888),
      (object) ResourceStrings.kzw(824975975),
      (object) ResourceStrings.kzw(824975998),
      (object) ResourceStrings.kzw(824975989),
      (object) ResourceStrings.kzw(824975948)
    });
    this.hourListBox.Location = new Point(0, 0);
    this.hourListBox.MultiColumn = true;
    this.hourListBox.Name = ResourceStrings.kzw(824975939);
    this.hourListBox.RightToLeft = RightToLeft.No;
    this.hourListBox.Size = new Size(55, 196);
    this.hourListBox.TabIndex = 41;
    this.hourListBox.SelectedIndexChanged += new EventHandler(this.HourListBox_SelectedIndexChanged);
    this.hourListBox.Leave += new EventHandler(this.HourListBox_Leave);
    this.minuteListBox.BackColor = Color.WhiteSmoke;
    this.minuteListBox.ColumnWidth = 25;
    this.minuteListBox.Font = new Font(ResourceStrings.kzw(825007787), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.minuteListBox.FormattingEnabled = true;
    this.minuteListBox.ItemHeight = 16;
    this.minuteListBox.Items.AddRange(new object[12]
    {
      (object) ResourceStrings.kzw(824975952),
      (object) ResourceStrings.kzw(824975782),
      (object) ResourceStrings.kzw(824975804),
      (object) ResourceStrings.kzw(824975794),
      (object) ResourceStrings.kzw(824975752),
      (object) ResourceStrings.kzw(824975774),
      (object) ResourceStrings.kzw(824975764),
      (object) ResourceStrings.kzw(824975850),
      (object) ResourceStrings.kzw(824975840),
      (object) ResourceStrings.kzw(824975862),
      (object) ResourceStrings.kzw(824975820),
      (object) ResourceStrings.kzw(824975810)
    });
    this.minuteListBox.Location = new Point(50, 0);
    this.minuteListBox.Name = ResourceStrings.kzw(824975832);
    this.minuteListBox.RightToLeft = RightToLeft.No;
    this.minuteListBox.Size = new Size(30, 196);
    this.minuteListBox.TabIndex = 42;
    this.minuteListBox.SelectedIndexChanged += new EventHandler(this.MinuteListBox_SelectedIndexChanged);
    this.minuteListBox.Leave += new EventHandler(this.MinuteListBox_Leave);
    this.AutoScaleMode = AutoScaleMode.None;
    this.AutoValidate = AutoValidate.Disable;
    this.BackColor = Color.White;
    this.ClientSize = new Size(80, 196);
    this.Controls.Add(this.minuteListBox);
    this.Controls.Add(this.bottomPanel);
    this.Controls.Add(this.hourListBox);
    this.FormBorderStyle = FormBorderStyle.None;
    this.ImeMode = ImeMode.Close;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = ResourceStrings.kzw(824975651);
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = FormStartPosition.Manual;
    this.Text = ResourceStrings.kzw(824975666);
    this.TopMost = true;
    this.Deactivate += new EventHandler(this.TimePickerForm_Deactivate);
    this.Load += new EventHandler(this.TimePickerForm_Load);
    this.Activated += new EventHandler(this.TimePickerForm_Activated);
    this.FormClosed += new FormClosedEventHandler(this.TimePickerForm_FormClosed);
    this.Leave += new EventHandler(this.TimePickerForm_Leave);
    this.contextMenu.ResumeLayout(false);
    this.bottomPanel.ResumeLayout(false);
    this.buttonPanel.ResumeLayout(false);
    this.ResumeLayout(false);
  }
}
