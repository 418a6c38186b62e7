/*
 * Lets the user reorder and tick a list of entries in a borderless popup and hands back the edited
 * list. The caller sets ItemEntries, and optionally BackImage, before the form loads. Load shows
 * each entry through the display-name formatter and ticks the ones starting with '*'. On closing,
 * the rows are rebuilt into ItemEntries, and Changed is raised if any position differs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ItemOrderForm : Form
{
    /// <summary>
    /// Stays false unless FormClosing finds a rebuilt entry that differs from the original at the
    /// same position; nothing here resets it.
    /// </summary>
    public bool Changed = false;
    public Image BackImage;
    public string[] ItemEntries;
    private bool contextMenuOpen = false;
    private IContainer components = null;
    private CheckedListBox itemsListBox;
    private BitmapFrame frame;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem moveUpMenuItem;
    private ToolStripMenuItem moveDownMenuItem;
    private ImageButton closeButton;
    private GradientLabel titleLabel;
    private Panel headerPanel;

    public ItemOrderForm()
    {
        this.InitializeComponent();
    }

    private void ItemOrderForm_Load(object sender, EventArgs e)
    {
        string entry;

        bool noImage = this.BackImage == null;

        if (!noImage)
        {
            this.BackgroundImage = this.BackImage;
        }

        this.itemsListBox.Items.Clear();

        string[] entries = this.ItemEntries;

        // ItemEntries must be set and no entry may be empty, because the first character of each
        // entry decides its check state.
        for (int index = 0; index < entries.Length; index++)
        {
            entry = entries[index];
            this.itemsListBox.Items.Add(TextHelper.DisplayNameFormatter.GetDisplayName(entry), entry[0] == '*' ? true : false);
        }

        bool isEmpty = this.itemsListBox.Items.Count <= 0;

        if (!isEmpty)
        {
            this.itemsListBox.SelectedIndex = 0;
        }
    }

    private void ItemOrderForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        LineFile lines = new LineFile();

        for (int index = 0; index <= this.itemsListBox.Items.Count - 1; index++)
        {
            // Each row becomes an optional '*' for a ticked box, then the shown text, a '|', and
            // whatever ArrayHelper.FindValue returns for that text from the original entries.
            lines.Lines.Add((this.itemsListBox.GetItemChecked(index) ? "*" : string.Empty) + this.itemsListBox.Items[index].ToString() + "|" + ArrayHelper.FindValue(this.ItemEntries, this.itemsListBox.Items[index].ToString()));
        }

        // The comparison is by position, so a move, a changed tick or any difference in the
        // rebuilt text sets Changed; ItemEntries needs at least as many elements as the list.
        for (int index = 0; index <= lines.Lines.Count - 1; index++)
        {
            bool same = !(lines.Lines[index] != this.ItemEntries[index]);

            if (!same)
            {
                this.Changed = true;
            }
        }

        // The caller's array is replaced only after the comparison, because the comparison needs
        // the original order.
        this.ItemEntries = lines.GetLines();

        lines.Dispose();
    }

    private void ItemOrderForm_MouseLeave(object sender, EventArgs e)
    {
    }

    private void ContextMenu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
    {
        this.contextMenuOpen = false;
    }

    private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        this.contextMenuOpen = true;
    }

    /// <summary>
    /// Re-inserting an item clears its tick, so the state is read first and reapplied at the new
    /// index. The first item wraps to the end: with 4 items, index 0 is removed and inserted at 3.
    /// </summary>
    private void MoveUpMenuItem_Click(object sender, EventArgs e)
    {
        object item = this.itemsListBox.SelectedItem;

        int index = this.itemsListBox.Items.IndexOf(item);

        bool isChecked = this.itemsListBox.GetItemChecked(index);

        int count = this.itemsListBox.Items.Count;

        bool notFirst = !(index == 0);

        if (!notFirst)
        {
            this.itemsListBox.Items.Remove(item);
            this.itemsListBox.Items.Insert(count - 1, item);

            this.itemsListBox.SetSelected(count - 1, true);
            this.itemsListBox.SetItemChecked(count - 1, isChecked);
        }
        else
        {
            this.itemsListBox.Items.Remove(item);
            this.itemsListBox.Items.Insert(index - 1, item);

            this.itemsListBox.SetSelected(index - 1, true);
            this.itemsListBox.SetItemChecked(index - 1, isChecked);
        }
    }

    /// <summary>
    /// Mirrors the move-up handler: the last item wraps to index 0, and any other item goes to
    /// index + 1 in the list shortened by the removal.
    /// </summary>
    private void MoveDownMenuItem_Click(object sender, EventArgs e)
    {
        object item = this.itemsListBox.SelectedItem;

        int index = this.itemsListBox.Items.IndexOf(item);

        bool isChecked = this.itemsListBox.GetItemChecked(index);

        int count = this.itemsListBox.Items.Count;

        bool notLast = !(index == count - 1);

        if (!notLast)
        {
            this.itemsListBox.Items.Remove(item);
            this.itemsListBox.Items.Insert(0, item);

            this.itemsListBox.SetSelected(0, true);
            this.itemsListBox.SetItemChecked(0, isChecked);
        }
        else
        {
            this.itemsListBox.Items.Remove(item);
            this.itemsListBox.Items.Insert(index + 1, item);

            this.itemsListBox.SetSelected(index + 1, true);
            this.itemsListBox.SetItemChecked(index + 1, isChecked);
        }
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        bool skip = !disposing || this.components == null;

        if (!skip)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// The nine items added below are placeholders, since Load clears the list before filling it
    /// from ItemEntries.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();

        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemOrderForm));

        this.itemsListBox = new CheckedListBox();
        this.contextMenu = new ContextMenuStrip(this.components);
        this.moveUpMenuItem = new ToolStripMenuItem();
        this.moveDownMenuItem = new ToolStripMenuItem();
        this.headerPanel = new Panel();
        this.closeButton = new ImageButton();
        this.titleLabel = new GradientLabel();
        this.frame = new BitmapFrame();
        this.contextMenu.SuspendLayout();
        this.headerPanel.SuspendLayout();

        this.SuspendLayout();

        this.itemsListBox.BorderStyle = BorderStyle.FixedSingle;
        this.itemsListBox.ContextMenuStrip = this.contextMenu;
        this.itemsListBox.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.itemsListBox.FormattingEnabled = true;
        this.itemsListBox.IntegralHeight = false;

        this.itemsListBox.Items.AddRange(new object[9]
                               {
                                   "Expenses",
                                   "Comments",
                                   "Duration",
                                   "Location",
                                   "Notice",
                                   "Reminders",
                                   "Requester",
                                   "Resource",
                                   "Started"
                               });

        this.itemsListBox.Location = new Point(0, 23);
        this.itemsListBox.Name = "lb";
        this.itemsListBox.Size = new Size(205, 200);
        this.itemsListBox.TabIndex = 0;
        this.itemsListBox.MouseLeave += new EventHandler(this.ItemOrderForm_MouseLeave);

        this.contextMenu.Items.AddRange(new ToolStripItem[2]
                               {
                                   this.moveUpMenuItem,
                                   this.moveDownMenuItem
                               });

        this.contextMenu.Name = "cms";
        this.contextMenu.Size = new Size(184, 48);
        this.contextMenu.Opening += new CancelEventHandler(this.ContextMenu_Opening);
        this.contextMenu.Closing += new ToolStripDropDownClosingEventHandler(this.ContextMenu_Closing);

        this.moveUpMenuItem.Image = (Image)resources.GetObject("cmsmti.Image");
        this.moveUpMenuItem.Name = "cmsmti";
        this.moveUpMenuItem.Size = new Size(183, 22);
        this.moveUpMenuItem.Text = "Переместить вверх";
        this.moveUpMenuItem.Click += new EventHandler(this.MoveUpMenuItem_Click);

        this.moveDownMenuItem.Image = (Image)resources.GetObject("cmsmt.Image");
        this.moveDownMenuItem.Name = "cmsmt";
        this.moveDownMenuItem.Size = new Size(183, 22);
        this.moveDownMenuItem.Text = "Переместить вниз";
        this.moveDownMenuItem.Click += new EventHandler(this.MoveDownMenuItem_Click);

        this.headerPanel.BackColor = Color.LightSteelBlue;
        this.headerPanel.Controls.Add(this.closeButton);
        this.headerPanel.Controls.Add(this.titleLabel);
        this.headerPanel.Location = new Point(0, 0);
        this.headerPanel.Name = "pn";
        this.headerPanel.Size = new Size(205, 24);
        this.headerPanel.TabIndex = 224;

        this.closeButton.BackColor = Color.Transparent;
        this.closeButton.Cursor = Cursors.Hand;
        this.closeButton.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.closeButton.SetNormalImage((Bitmap)resources.GetObject("cls1.BackgroundImage"));
        this.closeButton.Location = new Point(184, 2);
        this.closeButton.Name = "cls1";
        this.closeButton.SetHoverImage((Bitmap)resources.GetObject("cls1.BIO"));
        this.closeButton.SetPressedImage((Bitmap)resources.GetObject("cls1.BIIO"));
        this.closeButton.Size = new Size(20, 20);
        this.closeButton.TabIndex = 222;
        this.closeButton.TabStop = false;
        this.closeButton.Click += new EventHandler(this.CloseButton_Click);

        this.titleLabel.AccessibleRole = AccessibleRole.None;
        this.titleLabel.BackColor = Color.Transparent;
        this.titleLabel.SetBorderColor(Color.Silver);
        this.titleLabel.SetBorderWidth(1);
        this.titleLabel.Cursor = Cursors.Hand;
        this.titleLabel.Dock = DockStyle.Fill;
        this.titleLabel.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.titleLabel.ForeColor = Color.White;
        this.titleLabel.SetWordWrap(false);
        this.titleLabel.SetHoverFont(new Font("Tahoma", 8.25f, FontStyle.Bold));
        this.titleLabel.SetHoverColor(Color.SteelBlue);
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Margin = new Padding(0);
        this.titleLabel.Name = "lb1";
        this.titleLabel.SetUnderlineOnHover(false);
        this.titleLabel.SetShadowEnabled(true);
        this.titleLabel.SetBorderEnabled(true);
        this.titleLabel.SetHoverColorEnabled(true);
        this.titleLabel.Size = new Size(205, 24);
        this.titleLabel.TabIndex = 223;
        this.titleLabel.Text = "Параметры панели";
        this.titleLabel.SetTextAlign(ContentAlignment.MiddleLeft);
        this.titleLabel.SetItalic(false);
        this.titleLabel.SetFontWeight(700);
        this.titleLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.titleLabel.SetShadowColor(Color.FromArgb(20, 0, 0, 0));
        this.titleLabel.SetShadowOffset(2);
        this.titleLabel.SetTrimming(StringTrimming.EllipsisCharacter);

        this.frame.AccessibleRole = AccessibleRole.None;
        this.frame.BackColor = Color.Transparent;
        this.frame.BorderColor(Color.Empty);
        this.frame.Location = new Point(0, 0);
        this.frame.Name = "f";
        this.frame.FillColor(Color.Empty);
        this.frame.BottomTile((Bitmap)resources.GetObject("f.BottomImage"));
        this.frame.BottomLeftImage((Bitmap)resources.GetObject("f.LeftImage"));
        this.frame.BottomRightImage((Bitmap)resources.GetObject("f.RightImage"));
        this.frame.EdgeGap(2);
        this.frame.RightTile((Bitmap)resources.GetObject("f.TopImage"));
        this.frame.EdgeSize(5);
        this.frame.TopRightImage((Bitmap)resources.GetObject("f.TopLeftImage"));
        this.frame.Size = new Size(210, 228);
        this.frame.TabIndex = 2;
        this.frame.TabStop = false;

        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.None;
        this.AutoValidate = AutoValidate.Disable;
        this.BackColor = Color.FromArgb(248, 248, 248);

        this.ClientSize = new Size(210, 228);
        this.Controls.Add(this.headerPanel);
        this.Controls.Add(this.itemsListBox);
        this.Controls.Add(this.frame);

        this.FormBorderStyle = FormBorderStyle.None;
        this.ImeMode = ImeMode.Close;
        this.Name = "chklb";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "CheckedListBoxColumns";
        this.Load += new EventHandler(this.ItemOrderForm_Load);
        this.MouseLeave += new EventHandler(this.ItemOrderForm_MouseLeave);
        this.FormClosing += new FormClosingEventHandler(this.ItemOrderForm_FormClosing);

        this.contextMenu.ResumeLayout(false);
        this.headerPanel.ResumeLayout(false);

        this.ResumeLayout(false);
    }
}
