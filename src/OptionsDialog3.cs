/*
 * Shows a fixed-size modal options dialog. The constructor builds the controls and selects the
 * first navigation node. On Load, values are read from several stores into the controls: the
 * r.du.dy.dz objects, ValueStore, RegistryStore and the startup helper. The notes editor also gets
 * a path that is read from a file in the templates folder. Choosing a tree node passes its Name to
 * tabsPanels. OK writes every control back to the same keys and then closes the dialog; Cancel and
 * Abort close it without saving.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SmartTabsControls;

#endregion

public sealed class OptionsDialog3 : Form
{
    /// <summary>
    /// Container that owns the tool tip and the tab panels created with it. Dispose releases it.
    /// </summary>
    private IContainer components = null;

    private Panel bottomPanel;

    private Label currencyLabel;

    private TextBox currencyTextBox;

    private StyledPanel footerPanel;

    private ImageButton2 abortButton;

    private ImageButton2 okButton;

    private ImageButton2 cancelButton;

    private GroupBox currencyGroupBox;

    private CheckBox messageCheckBox1;

    private CheckBox messageCheckBox2;

    /// <summary>
    /// Hosts one panel per tab. The schedule, general and templates panels use the same resource
    /// keys for their Name as the matching tree nodes use for theirs.
    /// </summary>
    private TabsPanels tabsPanels;

    private TabPanel emptyTab1;

    private TabPanel generalTab;

    private FlatTreeView navigationTreeView;

    private TabPanel emptyTab2;

    private TabPanel emptyTab3;

    private TabPanel scheduleTab;

    private TabPanel emptyTab4;

    private TabPanel emptyTab5;

    private TabPanel welcomeTab;

    private Label welcomeLabel;

    private TabPanel emptyTab6;

    private TabPanel templatesTab;

    private ToolTip toolTip;

    private CheckBox storedOptionCheckBox;

    private GroupBox extraOptionsGroupBox;

    private TabPanel emptyTab7;

    private TabPanel emptyTab8;

    private TabPanel emptyTab9;

    private CheckBox registryOptionCheckBox;

    private TabPanel emptyTab10;

    private ItemNotesEditor notesEditor;

    private FramedImagePanel infoPanel;

    private GroupBox messagesGroupBox;

    private GroupBox secondRangeGroupBox;

    private CheckBox secondRangeCheckBox1;

    private GroupBox firstRangeGroupBox;

    private NumericUpDown firstStartHourUpDown;

    private Label firstStartLabel;

    private NumericUpDown secondEndHourUpDown;

    private Label secondEndLabel;

    private NumericUpDown secondStartHourUpDown;

    private Label secondStartLabel;

    private CheckBox secondRangeCheckBox2;

    private NumericUpDown firstEndHourUpDown;

    private Label firstEndLabel;

    private CheckBox scheduleOptionCheckBox;

    private CheckBox startupCheckBox;

    private ColorPickerControl firstColorPicker;

    private ColorPickerControl secondColorPicker;

    public OptionsDialog3(int mode)
    {
        InitializeComponent();
        // Expands the tree so the templates node, a child of the general node, can be seen.
        // Nodes[0] is the schedule node, because it is added first in InitializeComponent.
        navigationTreeView.ExpandAll();
        navigationTreeView.SelectedNode = navigationTreeView.Nodes[0];
    }

    private void OnFormLoad(object sender, EventArgs args)
    {
        LoadSettings();
        // The file's contents, not its name, become the editor's path. File.ReadAllText throws if
        // the file is missing. SetCurrentPath must run before LoadItems.
        notesEditor.SetCurrentPath(File.ReadAllText(PathHelper.GetTemplatesFolder() + ResourceStrings.kzw(825005119)));
        notesEditor.LoadItems();
        UpdateControls();
    }

    private void UpdateControls()
    {
    }

    private void OnRefreshClick(object sender, EventArgs args)
    {
        UpdateControls();
    }

    private void OnAbortClick(object sender, EventArgs args)
    {
        DialogResult = DialogResult.Abort;
    }

    private void OnOkClick(object sender, EventArgs args)
    {
        // Saving comes before DialogResult is set, so if SaveSettings throws, the dialog stays
        // open.
        SaveSettings();
        DialogResult = DialogResult.OK;
    }

    private void OnCancelClick(object sender, EventArgs args)
    {
        DialogResult = DialogResult.Cancel;
    }

    private void OnNavigationAfterSelect(object sender, TreeViewEventArgs args)
    {
        // The node's Name matches a panel's Name only for the schedule, general and templates
        // nodes.
        tabsPanels.lss(navigationTreeView.SelectedNode.Name);
    }

    private void LoadSettings()
    {
        // Setting Value throws ArgumentOutOfRangeException if the stored hour is outside the
        // control's range: first start 0–8, first end 18–24, second start 8–12, second end 12–18.
        // For example, a stored first end hour of 17 would throw.
        firstStartHourUpDown.Value = r.du.dy.dz.eb.cbi();
        firstEndHourUpDown.Value = r.du.dy.dz.ee.cbl();
        firstColorPicker.SetColor(r.du.dy.dz.ea.cbh());
        scheduleOptionCheckBox.Checked = r.du.dy.dz.ei.cbp();
        secondStartHourUpDown.Value = r.du.dy.dz.ec.cbj();
        secondEndHourUpDown.Value = r.du.dy.dz.ed.cbk();
        secondColorPicker.SetColor(r.du.dy.dz.eh.cbo());
        secondRangeCheckBox1.Checked = r.du.dy.dz.ef.cbm();
        secondRangeCheckBox2.Checked = r.du.dy.dz.eg.cbn();
        startupCheckBox.Checked = CommonLib.WinForm.akj.oon(AppInfo.ProductName);
        // If no value is stored, the box falls back to the current culture's currency symbol.
        currencyTextBox.Text = ValueStore.GetStringValue(AppConfig.FirstIndex, ResourceStrings.kzw(825005367), ResourceStrings.kzw(825005318), System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
        storedOptionCheckBox.Checked = ValueStore.GetBoolValue(AppConfig.FirstIndex, ResourceStrings.kzw(825005329), ResourceStrings.kzw(825005409), true);
        registryOptionCheckBox.Checked = RegistryStore.ReadValue(AppConfig.DefaultRoot + ResourceStrings.kzw(825005202), ResourceStrings.kzw(825005266), true);
        messageCheckBox1.Checked = !RegistryStore.ReadValue(AppConfig.DefaultRoot + ResourceStrings.kzw(825005376), ResourceStrings.kzw(825005068), false);
        messageCheckBox2.Checked = !RegistryStore.ReadValue(AppConfig.DefaultRoot + ResourceStrings.kzw(825005376), ResourceStrings.kzw(825005162), false);
    }

    private void SaveSettings()
    {
        // Convert.ToInt32 rounds the decimal value to an integer.
        r.du.dy.dz.eb.cbi(System.Convert.ToInt32(firstStartHourUpDown.Value));
        r.du.dy.dz.ee.cbl(System.Convert.ToInt32(firstEndHourUpDown.Value));
        r.du.dy.dz.ea.cbh(firstColorPicker.GetColor());
        r.du.dy.dz.ei.cbp(scheduleOptionCheckBox.Checked);
        r.du.dy.dz.ec.cbj(System.Convert.ToInt32(secondStartHourUpDown.Value));
        r.du.dy.dz.ed.cbk(System.Convert.ToInt32(secondEndHourUpDown.Value));
        r.du.dy.dz.eh.cbo(secondColorPicker.GetColor());
        r.du.dy.dz.ef.cbm(secondRangeCheckBox1.Checked);
        r.du.dy.dz.eg.cbn(secondRangeCheckBox2.Checked);
        // A checked box calls lgv and an unchecked box calls lgw.
        bool startupDisabled = !startupCheckBox.Checked;
        if (!startupDisabled)
        {
            CommonLib.WinForm.akj.lgv(AppInfo.ProductName);
        }
        else
        {
            CommonLib.WinForm.akj.lgw(AppInfo.ProductName);
        }

        // The currency and extra-option controls are hidden, but their values are still saved
        // here.
        ValueStore.SetStringValue(AppConfig.FirstIndex, ResourceStrings.kzw(825005367), ResourceStrings.kzw(825005318), currencyTextBox.Text);
        ValueStore.SetBoolValue(AppConfig.FirstIndex, ResourceStrings.kzw(825005329), ResourceStrings.kzw(825005409), storedOptionCheckBox.Checked);
        RegistryStore.WriteValue(AppConfig.DefaultRoot + ResourceStrings.kzw(825005202), ResourceStrings.kzw(825005266), registryOptionCheckBox.Checked);
        RegistryStore.WriteValue(AppConfig.DefaultRoot + ResourceStrings.kzw(825005376), ResourceStrings.kzw(825005068), !messageCheckBox1.Checked);
        RegistryStore.WriteValue(AppConfig.DefaultRoot + ResourceStrings.kzw(825005376), ResourceStrings.kzw(825005162), !messageCheckBox2.Checked);
    }

    protected override void Dispose(bool disposing)
    {
        // Owned components are released only on an explicit Dispose, not when called from a
        // finalizer.
        bool skip = !disposing || components == null;
        if (!skip)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the tree with schedule and general nodes at the root and templates under general.
    /// Layout is suspended while the panels, group boxes and the form are filled, then resumed at
    /// the end. The abort button and two group boxes are set to invisible.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionsDialog3));
        TreeNode scheduleNode = new TreeNode(ResourceStrings.kzw(825005130));
        TreeNode templatesNode = new TreeNode(ResourceStrings.kzw(825005148));
        TreeNode generalNode = new TreeNode(ResourceStrings.kzw(825004978), new TreeNode[] { templatesNode });
        bottomPanel = new Panel();
        footerPanel = new StyledPanel();
        abortButton = new ImageButton2();
        okButton = new ImageButton2();
        cancelButton = new ImageButton2();
        toolTip = new ToolTip(components);
        secondEndHourUpDown = new NumericUpDown();
        secondStartHourUpDown = new NumericUpDown();
        firstEndHourUpDown = new NumericUpDown();
        firstStartHourUpDown = new NumericUpDown();
        navigationTreeView = new FlatTreeView();
        tabsPanels = new TabsPanels();
        scheduleTab = new TabPanel(components);
        scheduleOptionCheckBox = new CheckBox();
        secondRangeGroupBox = new GroupBox();
        secondColorPicker = new ColorPickerControl();
        secondEndLabel = new Label();
        secondStartLabel = new Label();
        secondRangeCheckBox2 = new CheckBox();
        secondRangeCheckBox1 = new CheckBox();
        firstRangeGroupBox = new GroupBox();
        firstEndLabel = new Label();
        firstColorPicker = new ColorPickerControl();
        firstStartLabel = new Label();
        generalTab = new TabPanel(components);
        startupCheckBox = new CheckBox();
        messagesGroupBox = new GroupBox();
        messageCheckBox2 = new CheckBox();
        messageCheckBox1 = new CheckBox();
        extraOptionsGroupBox = new GroupBox();
        registryOptionCheckBox = new CheckBox();
        storedOptionCheckBox = new CheckBox();
        currencyGroupBox = new GroupBox();
        currencyTextBox = new TextBox();
        currencyLabel = new Label();
        welcomeTab = new TabPanel(components);
        welcomeLabel = new Label();
        emptyTab10 = new TabPanel(components);
        emptyTab3 = new TabPanel(components);
        emptyTab4 = new TabPanel(components);
        emptyTab7 = new TabPanel(components);
        templatesTab = new TabPanel(components);
        infoPanel = new FramedImagePanel();
        notesEditor = new ItemNotesEditor();
        emptyTab5 = new TabPanel(components);
        emptyTab6 = new TabPanel(components);
        emptyTab2 = new TabPanel(components);
        emptyTab1 = new TabPanel(components);
        emptyTab8 = new TabPanel(components);
        emptyTab9 = new TabPanel(components);
        bottomPanel.SuspendLayout();
        ((ISupportInitialize)secondEndHourUpDown).BeginInit();
        ((ISupportInitialize)secondStartHourUpDown).BeginInit();
        ((ISupportInitialize)firstEndHourUpDown).BeginInit();
        ((ISupportInitialize)firstStartHourUpDown).BeginInit();
        tabsPanels.SuspendLayout();
        scheduleTab.SuspendLayout();
        secondRangeGroupBox.SuspendLayout();
        firstRangeGroupBox.SuspendLayout();
        generalTab.SuspendLayout();
        messagesGroupBox.SuspendLayout();
        extraOptionsGroupBox.SuspendLayout();
        currencyGroupBox.SuspendLayout();
        welcomeTab.SuspendLayout();
        templatesTab.SuspendLayout();
        this.SuspendLayout();
        bottomPanel.Controls.Add(footerPanel);
        bottomPanel.Controls.Add(abortButton);
        bottomPanel.Controls.Add(okButton);
        bottomPanel.Controls.Add(cancelButton);
        bottomPanel.Dock = DockStyle.Bottom;
        bottomPanel.Location = new System.Drawing.Point(0, 472);
        bottomPanel.Name = ResourceStrings.kzw(825004933);
        bottomPanel.Size = new Size(914, 20);
        bottomPanel.TabIndex = 19;
        footerPanel.cae((ButtonShape)4);
        footerPanel.BackColor = Color.Transparent;
        footerPanel.cai(Color.FromArgb(100, 255, 255, 255));
        footerPanel.caj(Color.FromArgb(100, 255, 255, 255));
        footerPanel.cag(0);
        footerPanel.cah(5);
        footerPanel.cak(Color.White);
        footerPanel.cal(Color.Silver);
        footerPanel.caf(1);
        footerPanel.cag(Color.Silver);
        footerPanel.cah(Color.Gainsboro);
        footerPanel.cah(true);
        footerPanel.cae(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        footerPanel.cae(0);
        footerPanel.Dock = DockStyle.Fill;
        footerPanel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        footerPanel.cae((Bitmap)null);
        footerPanel.cai(0);
        footerPanel.caf(false);
        footerPanel.cam(700);
        footerPanel.Location = new System.Drawing.Point(0, 0);
        footerPanel.Margin = new Padding(0);
        footerPanel.Name = ResourceStrings.kzw(825004945);
        footerPanel.cae((ImageLayout2)1);
        footerPanel.Size = new Size(656, 20);
        footerPanel.cae(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        footerPanel.cae((TextAlignmentMode)0);
        footerPanel.cae(string.Empty);
        footerPanel.cam(Color.Black);
        footerPanel.cae(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        footerPanel.TabIndex = 34;
        footerPanel.Tag = ResourceStrings.kzw(825005025);
        footerPanel.caj(0);
        footerPanel.cae(false);
        footerPanel.cal(700);
        footerPanel.cae(TextImageRelation.ImageBeforeText);
        footerPanel.cae(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        footerPanel.can(Color.FromArgb(50, 0, 0, 0));
        footerPanel.cak(0);
        footerPanel.cae(Color.WhiteSmoke);
        footerPanel.caf(Color.LightGray);
        footerPanel.cag(true);
        abortButton.bvf((ButtonShape)4);
        abortButton.BackColor = Color.Transparent;
        abortButton.bvj(Color.FromArgb(100, 255, 255, 255));
        abortButton.bvk(Color.FromArgb(100, 255, 255, 255));
        abortButton.bvh(0);
        abortButton.bvi(5);
        abortButton.bvl(Color.White);
        abortButton.bvm(Color.Silver);
        abortButton.bvg(1);
        abortButton.bvh(Color.Silver);
        abortButton.bvi(Color.Gainsboro);
        abortButton.bvi(true);
        abortButton.bvj(true);
        abortButton.bvg(string.Empty);
        abortButton.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        abortButton.bvf(0);
        abortButton.Cursor = Cursors.Hand;
        abortButton.bvf((ButtonState)1);
        abortButton.bvg((Bitmap)null);
        abortButton.Dock = DockStyle.Right;
        abortButton.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        abortButton.bvn(Color.AliceBlue);
        abortButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825005040)));
        abortButton.bvj(2);
        abortButton.bvg(false);
        abortButton.bvn(700);
        abortButton.Location = new System.Drawing.Point(656, 0);
        abortButton.Margin = new Padding(0);
        abortButton.Name = ResourceStrings.kzw(825005018);
        abortButton.bvf((ImageLayout2)1);
        abortButton.bvf((ButtonFlatStyle)1);
        abortButton.Size = new Size(86, 20);
        abortButton.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        abortButton.bvf((TextAlignmentMode)0);
        abortButton.bvf(string.Empty);
        abortButton.bvo(Color.Black);
        abortButton.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        abortButton.bvp(Color.FromArgb(50, 0, 0, 0));
        abortButton.bvk(0);
        abortButton.TabIndex = 37;
        abortButton.TabStop = false;
        abortButton.Tag = ResourceStrings.kzw(825005025);
        abortButton.Text = ResourceStrings.kzw(825004842);
        abortButton.bvl(0);
        abortButton.bvf(false);
        abortButton.bvm(700);
        abortButton.bvf(TextImageRelation.ImageBeforeText);
        abortButton.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        abortButton.bvq(Color.FromArgb(50, 0, 0, 0));
        abortButton.bvo(0);
        abortButton.bvf(Color.WhiteSmoke);
        abortButton.bvg(Color.LightGray);
        abortButton.bvh(true);
        abortButton.bvh(string.Empty);
        abortButton.bvh((Bitmap)null);
        abortButton.Visible = false;
        abortButton.Click += new EventHandler(OnAbortClick);
        okButton.bvf((ButtonShape)4);
        okButton.BackColor = Color.Transparent;
        okButton.bvj(Color.FromArgb(100, 255, 255, 255));
        okButton.bvk(Color.FromArgb(100, 255, 255, 255));
        okButton.bvh(0);
        okButton.bvi(5);
        okButton.bvl(Color.White);
        okButton.bvm(Color.Silver);
        okButton.bvg(1);
        okButton.bvh(Color.Silver);
        okButton.bvi(Color.Gainsboro);
        okButton.bvi(true);
        okButton.bvj(true);
        okButton.bvg(string.Empty);
        okButton.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        okButton.bvf(0);
        okButton.Cursor = Cursors.Hand;
        okButton.bvf((ButtonState)1);
        okButton.bvg((Bitmap)null);
        okButton.Dock = DockStyle.Right;
        okButton.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        okButton.bvn(Color.AliceBlue);
        okButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825004861)));
        okButton.bvj(2);
        okButton.bvg(false);
        okButton.bvn(700);
        okButton.Location = new System.Drawing.Point(742, 0);
        okButton.Margin = new Padding(0);
        okButton.Name = ResourceStrings.kzw(825004810);
        okButton.bvf((ImageLayout2)1);
        okButton.bvf((ButtonFlatStyle)1);
        okButton.Size = new Size(86, 20);
        okButton.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        okButton.bvf((TextAlignmentMode)0);
        okButton.bvf(string.Empty);
        okButton.bvo(Color.Black);
        okButton.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        okButton.bvp(Color.FromArgb(50, 0, 0, 0));
        okButton.bvk(0);
        okButton.TabIndex = 36;
        okButton.TabStop = false;
        okButton.Tag = ResourceStrings.kzw(825005025);
        okButton.Text = ResourceStrings.kzw(825004829);
        okButton.bvl(0);
        okButton.bvf(false);
        okButton.bvm(700);
        okButton.bvf(TextImageRelation.ImageBeforeText);
        okButton.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        okButton.bvq(Color.FromArgb(50, 0, 0, 0));
        okButton.bvo(0);
        okButton.bvf(Color.WhiteSmoke);
        okButton.bvg(Color.LightGray);
        okButton.bvh(true);
        okButton.bvh(string.Empty);
        okButton.bvh((Bitmap)null);
        okButton.Click += new EventHandler(OnOkClick);
        cancelButton.bvf((ButtonShape)4);
        cancelButton.BackColor = Color.Transparent;
        cancelButton.bvj(Color.FromArgb(100, 255, 255, 255));
        cancelButton.bvk(Color.FromArgb(100, 255, 255, 255));
        cancelButton.bvh(0);
        cancelButton.bvi(5);
        cancelButton.bvl(Color.White);
        cancelButton.bvm(Color.Silver);
        cancelButton.bvg(1);
        cancelButton.bvh(Color.Silver);
        cancelButton.bvi(Color.Gainsboro);
        cancelButton.bvi(true);
        cancelButton.bvj(true);
        cancelButton.bvg(string.Empty);
        cancelButton.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        cancelButton.bvf(0);
        cancelButton.Cursor = Cursors.Hand;
        cancelButton.bvf((ButtonState)1);
        cancelButton.bvg((Bitmap)null);
        cancelButton.Dock = DockStyle.Right;
        cancelButton.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        cancelButton.bvn(Color.AliceBlue);
        cancelButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825004820)));
        cancelButton.bvj(2);
        cancelButton.bvg(false);
        cancelButton.bvn(700);
        cancelButton.Location = new System.Drawing.Point(828, 0);
        cancelButton.Margin = new Padding(0);
        cancelButton.Name = ResourceStrings.kzw(825004925);
        cancelButton.bvf((ImageLayout2)1);
        cancelButton.bvf((ButtonFlatStyle)1);
        cancelButton.Size = new Size(86, 20);
        cancelButton.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        cancelButton.bvf((TextAlignmentMode)0);
        cancelButton.bvf(string.Empty);
        cancelButton.bvo(Color.Black);
        cancelButton.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        cancelButton.bvp(Color.FromArgb(50, 0, 0, 0));
        cancelButton.bvk(0);
        cancelButton.TabIndex = 35;
        cancelButton.TabStop = false;
        cancelButton.Tag = ResourceStrings.kzw(825005025);
        cancelButton.Text = ResourceStrings.kzw(825004876);
        cancelButton.bvl(0);
        cancelButton.bvf(false);
        cancelButton.bvm(700);
        cancelButton.bvf(TextImageRelation.ImageBeforeText);
        cancelButton.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        cancelButton.bvq(Color.FromArgb(50, 0, 0, 0));
        cancelButton.bvo(0);
        cancelButton.bvf(Color.WhiteSmoke);
        cancelButton.bvg(Color.LightGray);
        cancelButton.bvh(true);
        cancelButton.bvh(string.Empty);
        cancelButton.bvh((Bitmap)null);
        cancelButton.Click += new EventHandler(OnCancelClick);
        secondEndHourUpDown.ForeColor = Color.Black;
        secondEndHourUpDown.Location = new System.Drawing.Point(140, 40);
        secondEndHourUpDown.Margin = new Padding(0);
        secondEndHourUpDown.Maximum = new decimal(new int[] { 18, 0, 0, 0 });
        secondEndHourUpDown.Minimum = new decimal(new int[] { 12, 0, 0, 0 });
        secondEndHourUpDown.Name = ResourceStrings.kzw(825004894);
        secondEndHourUpDown.Size = new Size(81, 20);
        secondEndHourUpDown.TabIndex = 129;
        toolTip.SetToolTip(secondEndHourUpDown, ResourceStrings.kzw(825004705));
        secondEndHourUpDown.Value = new decimal(new int[] { 12, 0, 0, 0 });
        secondStartHourUpDown.ForeColor = Color.Black;
        secondStartHourUpDown.Location = new System.Drawing.Point(20, 40);
        secondStartHourUpDown.Margin = new Padding(0);
        secondStartHourUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
        secondStartHourUpDown.Minimum = new decimal(new int[] { 8, 0, 0, 0 });
        secondStartHourUpDown.Name = ResourceStrings.kzw(825004681);
        secondStartHourUpDown.Size = new Size(81, 20);
        secondStartHourUpDown.TabIndex = 127;
        toolTip.SetToolTip(secondStartHourUpDown, ResourceStrings.kzw(825004779));
        secondStartHourUpDown.Value = new decimal(new int[] { 8, 0, 0, 0 });
        firstEndHourUpDown.ForeColor = Color.Black;
        firstEndHourUpDown.Location = new System.Drawing.Point(140, 40);
        firstEndHourUpDown.Margin = new Padding(0);
        firstEndHourUpDown.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
        firstEndHourUpDown.Minimum = new decimal(new int[] { 18, 0, 0, 0 });
        firstEndHourUpDown.Name = ResourceStrings.kzw(825004788);
        firstEndHourUpDown.Size = new Size(81, 20);
        firstEndHourUpDown.TabIndex = 124;
        toolTip.SetToolTip(firstEndHourUpDown, ResourceStrings.kzw(825004763));
        firstEndHourUpDown.Value = new decimal(new int[] { 18, 0, 0, 0 });
        firstStartHourUpDown.ForeColor = Color.Black;
        firstStartHourUpDown.Location = new System.Drawing.Point(20, 40);
        firstStartHourUpDown.Margin = new Padding(0);
        firstStartHourUpDown.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
        firstStartHourUpDown.Name = ResourceStrings.kzw(825004579);
        firstStartHourUpDown.Size = new Size(81, 20);
        firstStartHourUpDown.TabIndex = 122;
        toolTip.SetToolTip(firstStartHourUpDown, ResourceStrings.kzw(825004553));
        firstStartHourUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
        navigationTreeView.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        navigationTreeView.Location = new System.Drawing.Point(5, 5);
        navigationTreeView.Name = ResourceStrings.kzw(825004563);
        scheduleNode.Name = ResourceStrings.kzw(825004665);
        scheduleNode.Text = ResourceStrings.kzw(825005130);
        templatesNode.Name = ResourceStrings.kzw(825004622);
        templatesNode.Text = ResourceStrings.kzw(825005148);
        generalNode.Name = ResourceStrings.kzw(825004639);
        generalNode.Text = ResourceStrings.kzw(825004978);
        navigationTreeView.Nodes.AddRange(new TreeNode[] { scheduleNode, generalNode });
        navigationTreeView.Size = new Size(213, 461);
        navigationTreeView.TabIndex = 154;
        navigationTreeView.SetFlatStyle(false);
        navigationTreeView.AfterSelect += new TreeViewEventHandler(OnNavigationAfterSelect);
        tabsPanels.lss(true);
        tabsPanels.Controls.Add(scheduleTab);
        tabsPanels.Controls.Add(generalTab);
        tabsPanels.Controls.Add(welcomeTab);
        tabsPanels.Controls.Add(emptyTab10);
        tabsPanels.Controls.Add(emptyTab3);
        tabsPanels.Controls.Add(emptyTab4);
        tabsPanels.Controls.Add(emptyTab7);
        tabsPanels.Controls.Add(templatesTab);
        tabsPanels.Controls.Add(emptyTab5);
        tabsPanels.Controls.Add(emptyTab6);
        tabsPanels.Controls.Add(emptyTab2);
        tabsPanels.Controls.Add(emptyTab1);
        tabsPanels.Controls.Add(emptyTab8);
        tabsPanels.Controls.Add(emptyTab9);
        tabsPanels.Cursor = Cursors.Default;
        tabsPanels.Dock = DockStyle.Right;
        tabsPanels.lsu(0);
        tabsPanels.lss(Color.FromArgb(180, 180, 255));
        tabsPanels.lsv(Color.FromArgb(255, 255, 255));
        tabsPanels.Location = new System.Drawing.Point(224, 0);
        tabsPanels.Name = ResourceStrings.kzw(825004625);
        tabsPanels.lsw(3);
        tabsPanels.ovk().nqh(welcomeTab);
        tabsPanels.ovk().nqh(emptyTab10);
        tabsPanels.ovk().nqh(emptyTab3);
        tabsPanels.ovk().nqh(scheduleTab);
        tabsPanels.ovk().nqh(generalTab);
        tabsPanels.ovk().nqh(emptyTab4);
        tabsPanels.ovk().nqh(emptyTab7);
        tabsPanels.ovk().nqh(templatesTab);
        tabsPanels.ovk().nqh(emptyTab5);
        tabsPanels.ovk().nqh(emptyTab6);
        tabsPanels.ovk().nqh(emptyTab2);
        tabsPanels.ovk().nqh(emptyTab1);
        tabsPanels.ovk().nqh(emptyTab8);
        tabsPanels.ovk().nqh(emptyTab9);
        tabsPanels.lst(Color.FromArgb(50, 0, 0, 0));
        tabsPanels.lsx(0);
        tabsPanels.lsu(false);
        tabsPanels.Size = new Size(690, 472);
        tabsPanels.lsv(5);
        tabsPanels.TabIndex = 153;
        tabsPanels.lss((TabsPanels.TabAlignment)1);
        tabsPanels.lss((TabsPanels.TabSizeMode)2);
        tabsPanels.lst(2);
        tabsPanels.TabStop = false;
        tabsPanels.lss(40);
        tabsPanels.lss(System.Drawing.Text.TextRenderingHint.SystemDefault);
        tabsPanels.lss(StringTrimming.EllipsisCharacter);
        scheduleTab.Controls.Add(scheduleOptionCheckBox);
        scheduleTab.Controls.Add(secondRangeGroupBox);
        scheduleTab.Controls.Add(firstRangeGroupBox);
        scheduleTab.Location = new System.Drawing.Point(0, 0);
        scheduleTab.Name = ResourceStrings.kzw(825004665);
        scheduleTab.Size = new Size(690, 429);
        scheduleTab.SetBackColor(Color.White);
        scheduleTab.TabIndex = 0;
        scheduleTab.SetCaption(ResourceStrings.kzw(825004665));
        scheduleTab.SetCaptionColor(Color.Black);
        scheduleTab.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        scheduleTab.SetShowBorder(true);
        scheduleOptionCheckBox.AutoSize = true;
        scheduleOptionCheckBox.ForeColor = Color.SteelBlue;
        scheduleOptionCheckBox.Location = new System.Drawing.Point(329, 10);
        scheduleOptionCheckBox.Name = ResourceStrings.kzw(825004420);
        scheduleOptionCheckBox.Size = new Size(137, 17);
        scheduleOptionCheckBox.TabIndex = 125;
        scheduleOptionCheckBox.Text = ResourceStrings.kzw(825004520);
        scheduleOptionCheckBox.UseVisualStyleBackColor = true;
        secondRangeGroupBox.Controls.Add(secondColorPicker);
        secondRangeGroupBox.Controls.Add(secondEndHourUpDown);
        secondRangeGroupBox.Controls.Add(secondEndLabel);
        secondRangeGroupBox.Controls.Add(secondStartHourUpDown);
        secondRangeGroupBox.Controls.Add(secondStartLabel);
        secondRangeGroupBox.Controls.Add(secondRangeCheckBox2);
        secondRangeGroupBox.Controls.Add(secondRangeCheckBox1);
        secondRangeGroupBox.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        secondRangeGroupBox.ForeColor = Color.SteelBlue;
        secondRangeGroupBox.Location = new System.Drawing.Point(313, 10);
        secondRangeGroupBox.Name = ResourceStrings.kzw(825004488);
        secondRangeGroupBox.Size = new Size(365, 154);
        secondRangeGroupBox.TabIndex = 118;
        secondRangeGroupBox.TabStop = false;
        secondColorPicker.SetButtonImage((Image)resources.GetObject(ResourceStrings.kzw(825004503)));
        secondColorPicker.SetButtonText(string.Empty);
        secondColorPicker.SetButtonWidth(25);
        secondColorPicker.SetSwatchesEnabled(true);
        secondColorPicker.SetColor(Color.Black);
        secondColorPicker.SetSwatchWidth(10);
        secondColorPicker.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        secondColorPicker.ForeColor = Color.Black;
        secondColorPicker.Location = new System.Drawing.Point(20, 65);
        secondColorPicker.Name = ResourceStrings.kzw(825004338);
        secondColorPicker.SetCaptionVisible(true);
        secondColorPicker.Size = new Size(201, 37);
        secondColorPicker.TabIndex = 131;
        secondColorPicker.SetCaption(ResourceStrings.kzw(825004310));
        secondEndLabel.AutoSize = true;
        secondEndLabel.FlatStyle = FlatStyle.System;
        secondEndLabel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        secondEndLabel.ForeColor = Color.Black;
        secondEndLabel.Location = new System.Drawing.Point(140, 25);
        secondEndLabel.Margin = new Padding(0);
        secondEndLabel.Name = ResourceStrings.kzw(825004392);
        secondEndLabel.Size = new Size(66, 14);
        secondEndLabel.TabIndex = 130;
        secondEndLabel.Text = ResourceStrings.kzw(825004410);
        secondEndLabel.TextAlign = ContentAlignment.MiddleLeft;
        secondStartLabel.AutoSize = true;
        secondStartLabel.FlatStyle = FlatStyle.System;
        secondStartLabel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        secondStartLabel.ForeColor = Color.Black;
        secondStartLabel.Location = new System.Drawing.Point(20, 25);
        secondStartLabel.Margin = new Padding(0);
        secondStartLabel.Name = ResourceStrings.kzw(825004359);
        secondStartLabel.Size = new Size(81, 14);
        secondStartLabel.TabIndex = 128;
        secondStartLabel.Text = ResourceStrings.kzw(825004377);
        secondStartLabel.TextAlign = ContentAlignment.MiddleLeft;
        secondRangeCheckBox2.AutoSize = true;
        secondRangeCheckBox2.ForeColor = Color.Black;
        secondRangeCheckBox2.Location = new System.Drawing.Point(154, 115);
        secondRangeCheckBox2.Name = ResourceStrings.kzw(825004196);
        secondRangeCheckBox2.Size = new Size(123, 18);
        secondRangeCheckBox2.TabIndex = 126;
        secondRangeCheckBox2.Text = ResourceStrings.kzw(825004164);
        secondRangeCheckBox2.UseVisualStyleBackColor = true;
        secondRangeCheckBox1.AutoSize = true;
        secondRangeCheckBox1.ForeColor = Color.Black;
        secondRangeCheckBox1.Location = new System.Drawing.Point(20, 115);
        secondRangeCheckBox1.Name = ResourceStrings.kzw(825004266);
        secondRangeCheckBox1.Size = new Size(111, 18);
        secondRangeCheckBox1.TabIndex = 125;
        secondRangeCheckBox1.Text = ResourceStrings.kzw(825004232);
        secondRangeCheckBox1.UseVisualStyleBackColor = true;
        firstRangeGroupBox.Controls.Add(firstEndHourUpDown);
        firstRangeGroupBox.Controls.Add(firstEndLabel);
        firstRangeGroupBox.Controls.Add(firstColorPicker);
        firstRangeGroupBox.Controls.Add(firstStartHourUpDown);
        firstRangeGroupBox.Controls.Add(firstStartLabel);
        firstRangeGroupBox.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        firstRangeGroupBox.ForeColor = Color.SteelBlue;
        firstRangeGroupBox.Location = new System.Drawing.Point(10, 10);
        firstRangeGroupBox.Name = ResourceStrings.kzw(825004240);
        firstRangeGroupBox.Size = new Size(290, 154);
        firstRangeGroupBox.TabIndex = 117;
        firstRangeGroupBox.TabStop = false;
        firstRangeGroupBox.Text = ResourceStrings.kzw(825004095);
        firstEndLabel.AutoSize = true;
        firstEndLabel.FlatStyle = FlatStyle.System;
        firstEndLabel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        firstEndLabel.ForeColor = Color.Black;
        firstEndLabel.Location = new System.Drawing.Point(140, 25);
        firstEndLabel.Margin = new Padding(0);
        firstEndLabel.Name = ResourceStrings.kzw(825004034);
        firstEndLabel.Size = new Size(66, 14);
        firstEndLabel.TabIndex = 125;
        firstEndLabel.Text = ResourceStrings.kzw(825004410);
        firstEndLabel.TextAlign = ContentAlignment.MiddleLeft;
        firstColorPicker.SetButtonImage((Image)resources.GetObject(ResourceStrings.kzw(825004052)));
        firstColorPicker.SetButtonText(string.Empty);
        firstColorPicker.SetButtonWidth(25);
        firstColorPicker.SetSwatchesEnabled(true);
        firstColorPicker.SetColor(Color.Black);
        firstColorPicker.SetSwatchWidth(10);
        firstColorPicker.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        firstColorPicker.ForeColor = Color.Black;
        firstColorPicker.Location = new System.Drawing.Point(20, 65);
        firstColorPicker.Name = ResourceStrings.kzw(825004148);
        firstColorPicker.SetCaptionVisible(true);
        firstColorPicker.Size = new Size(201, 37);
        firstColorPicker.TabIndex = 2;
        firstColorPicker.SetCaption(ResourceStrings.kzw(825004310));
        firstStartLabel.AutoSize = true;
        firstStartLabel.FlatStyle = FlatStyle.System;
        firstStartLabel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        firstStartLabel.ForeColor = Color.Black;
        firstStartLabel.Location = new System.Drawing.Point(20, 25);
        firstStartLabel.Margin = new Padding(0);
        firstStartLabel.Name = ResourceStrings.kzw(825004125);
        firstStartLabel.Size = new Size(81, 14);
        firstStartLabel.TabIndex = 123;
        firstStartLabel.Text = ResourceStrings.kzw(825004377);
        firstStartLabel.TextAlign = ContentAlignment.MiddleLeft;
        generalTab.Controls.Add(startupCheckBox);
        generalTab.Controls.Add(messagesGroupBox);
        generalTab.Controls.Add(extraOptionsGroupBox);
        generalTab.Controls.Add(currencyGroupBox);
        generalTab.Cursor = Cursors.Default;
        generalTab.Location = new System.Drawing.Point(0, 0);
        generalTab.Name = ResourceStrings.kzw(825004639);
        generalTab.Size = new Size(690, 429);
        generalTab.SetBackColor(Color.White);
        generalTab.TabIndex = 0;
        generalTab.SetCaption(ResourceStrings.kzw(825004639));
        generalTab.SetCaptionColor(Color.Black);
        generalTab.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        generalTab.SetShowBorder(true);
        startupCheckBox.AutoSize = true;
        startupCheckBox.Location = new System.Drawing.Point(10, 114);
        startupCheckBox.Name = ResourceStrings.kzw(825003951);
        startupCheckBox.Size = new Size(209, 17);
        startupCheckBox.TabIndex = 144;
        startupCheckBox.Text = ResourceStrings.kzw(825003960);
        startupCheckBox.UseVisualStyleBackColor = true;
        messagesGroupBox.Controls.Add(messageCheckBox2);
        messagesGroupBox.Controls.Add(messageCheckBox1);
        messagesGroupBox.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        messagesGroupBox.ForeColor = Color.SteelBlue;
        messagesGroupBox.Location = new System.Drawing.Point(10, 10);
        messagesGroupBox.Name = ResourceStrings.kzw(825003920);
        messagesGroupBox.Size = new Size(670, 75);
        messagesGroupBox.TabIndex = 143;
        messagesGroupBox.TabStop = false;
        messagesGroupBox.Text = ResourceStrings.kzw(825004031);
        messageCheckBox2.AutoSize = true;
        messageCheckBox2.ForeColor = Color.Black;
        messageCheckBox2.Location = new System.Drawing.Point(13, 47);
        messageCheckBox2.Name = ResourceStrings.kzw(825003968);
        messageCheckBox2.Size = new Size(537, 18);
        messageCheckBox2.TabIndex = 142;
        messageCheckBox2.Text = ResourceStrings.kzw(825003831);
        messageCheckBox2.UseVisualStyleBackColor = true;
        messageCheckBox1.AutoSize = true;
        messageCheckBox1.ForeColor = Color.Black;
        messageCheckBox1.Location = new System.Drawing.Point(13, 24);
        messageCheckBox1.Name = ResourceStrings.kzw(825003685);
        messageCheckBox1.Size = new Size(491, 18);
        messageCheckBox1.TabIndex = 141;
        messageCheckBox1.Text = ResourceStrings.kzw(825003674);
        messageCheckBox1.UseVisualStyleBackColor = true;
        extraOptionsGroupBox.Controls.Add(registryOptionCheckBox);
        extraOptionsGroupBox.Controls.Add(storedOptionCheckBox);
        extraOptionsGroupBox.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        extraOptionsGroupBox.ForeColor = Color.SteelBlue;
        extraOptionsGroupBox.Location = new System.Drawing.Point(10, 329);
        extraOptionsGroupBox.Name = ResourceStrings.kzw(825003534);
        extraOptionsGroupBox.Size = new Size(670, 70);
        extraOptionsGroupBox.TabIndex = 109;
        extraOptionsGroupBox.TabStop = false;
        extraOptionsGroupBox.Text = ResourceStrings.kzw(825003549);
        extraOptionsGroupBox.Visible = false;
        registryOptionCheckBox.AutoSize = true;
        registryOptionCheckBox.ForeColor = Color.Black;
        registryOptionCheckBox.Location = new System.Drawing.Point(263, 31);
        registryOptionCheckBox.Name = ResourceStrings.kzw(825003628);
        registryOptionCheckBox.Size = new Size(217, 18);
        registryOptionCheckBox.TabIndex = 144;
        registryOptionCheckBox.Text = ResourceStrings.kzw(825003585);
        registryOptionCheckBox.UseVisualStyleBackColor = true;
        storedOptionCheckBox.AutoSize = true;
        storedOptionCheckBox.ForeColor = Color.Black;
        storedOptionCheckBox.Location = new System.Drawing.Point(13, 31);
        storedOptionCheckBox.Name = ResourceStrings.kzw(825003441);
        storedOptionCheckBox.Size = new Size(218, 18);
        storedOptionCheckBox.TabIndex = 143;
        storedOptionCheckBox.Text = ResourceStrings.kzw(825003517);
        storedOptionCheckBox.UseVisualStyleBackColor = true;
        currencyGroupBox.Controls.Add(currencyTextBox);
        currencyGroupBox.Controls.Add(currencyLabel);
        currencyGroupBox.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        currencyGroupBox.ForeColor = Color.SteelBlue;
        currencyGroupBox.Location = new System.Drawing.Point(104, 253);
        currencyGroupBox.Name = ResourceStrings.kzw(825003311);
        currencyGroupBox.Size = new Size(130, 70);
        currencyGroupBox.TabIndex = 108;
        currencyGroupBox.TabStop = false;
        currencyGroupBox.Text = ResourceStrings.kzw(825003327);
        currencyGroupBox.Visible = false;
        currencyTextBox.AcceptsReturn = true;
        currencyTextBox.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        currencyTextBox.Location = new System.Drawing.Point(15, 35);
        currencyTextBox.Margin = new Padding(0);
        currencyTextBox.Name = ResourceStrings.kzw(825003267);
        currencyTextBox.Size = new Size(100, 20);
        currencyTextBox.TabIndex = 20;
        currencyLabel.FlatStyle = FlatStyle.System;
        currencyLabel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        currencyLabel.ForeColor = Color.Black;
        currencyLabel.Location = new System.Drawing.Point(15, 20);
        currencyLabel.Margin = new Padding(0);
        currencyLabel.Name = ResourceStrings.kzw(825003371);
        currencyLabel.Size = new Size(100, 13);
        currencyLabel.TabIndex = 21;
        currencyLabel.Text = ResourceStrings.kzw(825003390);
        currencyLabel.TextAlign = ContentAlignment.MiddleLeft;
        welcomeTab.Controls.Add(welcomeLabel);
        welcomeTab.Location = new System.Drawing.Point(0, 0);
        welcomeTab.Name = ResourceStrings.kzw(825003334);
        welcomeTab.Size = new Size(690, 429);
        welcomeTab.SetBackColor(Color.White);
        welcomeTab.TabIndex = 0;
        welcomeTab.TabStop = false;
        welcomeTab.SetCaption(ResourceStrings.kzw(825003334));
        welcomeTab.SetCaptionColor(Color.Black);
        welcomeTab.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        welcomeTab.SetShowBorder(true);
        welcomeLabel.AutoSize = true;
        welcomeLabel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        welcomeLabel.Location = new System.Drawing.Point(183, 187);
        welcomeLabel.Name = ResourceStrings.kzw(825003354);
        welcomeLabel.Size = new Size(324, 24);
        welcomeLabel.TabIndex = 0;
        welcomeLabel.Text = ResourceStrings.kzw(825003180);
        emptyTab10.Location = new System.Drawing.Point(0, 0);
        emptyTab10.Name = ResourceStrings.kzw(825005329);
        emptyTab10.Size = new Size(690, 429);
        emptyTab10.SetBackColor(Color.White);
        emptyTab10.TabIndex = 0;
        emptyTab10.SetCaption(ResourceStrings.kzw(825003149));
        emptyTab10.SetCaptionColor(Color.Black);
        emptyTab10.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold));
        emptyTab10.SetShowBorder(true);
        emptyTab3.Location = new System.Drawing.Point(0, 0);
        emptyTab3.Name = ResourceStrings.kzw(825003141);
        emptyTab3.Size = new Size(690, 429);
        emptyTab3.SetBackColor(Color.White);
        emptyTab3.TabIndex = 0;
        emptyTab3.SetCaption(ResourceStrings.kzw(825003149));
        emptyTab3.SetCaptionColor(Color.Black);
        emptyTab3.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        emptyTab3.SetShowBorder(true);
        emptyTab4.Location = new System.Drawing.Point(0, 0);
        emptyTab4.Name = ResourceStrings.kzw(825003159);
        emptyTab4.Size = new Size(690, 429);
        emptyTab4.SetBackColor(Color.White);
        emptyTab4.TabIndex = 0;
        emptyTab4.SetCaption(ResourceStrings.kzw(825003149));
        emptyTab4.SetCaptionColor(Color.Black);
        emptyTab4.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        emptyTab4.SetShowBorder(true);
        emptyTab7.Location = new System.Drawing.Point(0, 0);
        emptyTab7.Name = ResourceStrings.kzw(825003244);
        emptyTab7.Size = new Size(690, 429);
        emptyTab7.SetBackColor(Color.White);
        emptyTab7.TabIndex = 0;
        emptyTab7.SetCaption(ResourceStrings.kzw(825003149));
        emptyTab7.SetCaptionColor(Color.Black);
        emptyTab7.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        emptyTab7.SetShowBorder(true);
        templatesTab.Controls.Add(infoPanel);
        templatesTab.Controls.Add(notesEditor);
        templatesTab.Location = new System.Drawing.Point(0, 0);
        templatesTab.Name = ResourceStrings.kzw(825004622);
        templatesTab.Padding = new Padding(10);
        templatesTab.Size = new Size(690, 429);
        templatesTab.SetBackColor(Color.White);
        templatesTab.TabIndex = 0;
        templatesTab.SetCaption(ResourceStrings.kzw(825004622));
        templatesTab.SetCaptionColor(Color.Black);
        templatesTab.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        templatesTab.SetShowBorder(true);
        infoPanel.AccessibleRole = AccessibleRole.None;
        infoPanel.BackColor = Color.Transparent;
        infoPanel.BorderColor(Color.Empty);
        infoPanel.GradientStartColor(Color.FloralWhite);
        infoPanel.GradientEndColor(Color.WhiteSmoke);
        infoPanel.GradientMode(System.Drawing.Drawing2D.LinearGradientMode.Vertical);
        infoPanel.Image((Image)resources.GetObject(ResourceStrings.kzw(825003233)));
        infoPanel.ImageBounds(new Rectangle(5, 5, 48, 48));
        infoPanel.Location = new System.Drawing.Point(113, 334);
        infoPanel.Name = ResourceStrings.kzw(825003209);
        infoPanel.InnerColor(Color.Empty);
        infoPanel.BottomTexture((Bitmap)resources.GetObject(ResourceStrings.kzw(825003223)));
        infoPanel.BottomLeftImage((Bitmap)resources.GetObject(ResourceStrings.kzw(825003066)));
        infoPanel.BottomRightImage((Bitmap)resources.GetObject(ResourceStrings.kzw(825003033)));
        infoPanel.ItemSpacing(2);
        infoPanel.RightTexture((Bitmap)resources.GetObject(ResourceStrings.kzw(825003127)));
        infoPanel.ArrowSize(5);
        infoPanel.TopRightImage((Bitmap)resources.GetObject(ResourceStrings.kzw(825003097)));
        infoPanel.Size = new Size(452, 65);
        infoPanel.TabIndex = 234;
        infoPanel.Text = ResourceStrings.kzw(825002936);
        infoPanel.TextAlignment(ContentAlignment.TopLeft);
        infoPanel.TextColor(Color.Black);
        infoPanel.TextFont(new System.Drawing.Font(ResourceStrings.kzw(825007787), 12f, FontStyle.Italic, GraphicsUnit.Point, 0));
        infoPanel.TextBounds(new Rectangle(70, 10, 5, 5));
        infoPanel.TextRendering(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        infoPanel.ShadowColor(Color.FromArgb(40, 0, 0, 0));
        infoPanel.ShadowOffset(1);
        infoPanel.TextTrimming(StringTrimming.EllipsisCharacter);
        notesEditor.BackColor = SystemColors.Control;
        notesEditor.Dock = DockStyle.Top;
        notesEditor.SetCurrentPage(-1);
        notesEditor.Location = new System.Drawing.Point(10, 10);
        notesEditor.Name = ResourceStrings.kzw(825002972);
        notesEditor.Size = new Size(670, 301);
        notesEditor.TabIndex = 0;
        notesEditor.SetCurrentPath(string.Empty);
        emptyTab5.Location = new System.Drawing.Point(0, 0);
        emptyTab5.Name = ResourceStrings.kzw(825002808);
        emptyTab5.Size = new Size(690, 429);
        emptyTab5.SetBackColor(Color.White);
        emptyTab5.TabIndex = 0;
        emptyTab5.SetCaption(ResourceStrings.kzw(825003149));
        emptyTab5.SetCaptionColor(Color.Black);
        emptyTab5.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        emptyTab5.SetShowBorder(true);
        emptyTab6.Font = new System.Drawing.Font(ResourceStrings.kzw(825004479), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        emptyTab6.Location = new System.Drawing.Point(0, 0);
        emptyTab6.Name = ResourceStrings.kzw(825002757);
        emptyTab6.Size = new Size(690, 429);
        emptyTab6.SetBackColor(Color.White);
        emptyTab6.TabIndex = 0;
        emptyTab6.SetCaption(ResourceStrings.kzw(825003149));
        emptyTab6.SetCaptionColor(Color.Black);
        emptyTab6.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        emptyTab6.SetShowBorder(true);
        emptyTab2.Location = new System.Drawing.Point(0, 0);
        emptyTab2.Name = ResourceStrings.kzw(825002773);
        emptyTab2.Size = new Size(690, 429);
        emptyTab2.SetBackColor(Color.White);
        emptyTab2.TabIndex = 0;
        emptyTab2.SetCaption(ResourceStrings.kzw(825003149));
        emptyTab2.SetCaptionColor(Color.Black);
        emptyTab2.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        emptyTab2.SetShowBorder(true);
        emptyTab1.Location = new System.Drawing.Point(0, 0);
        emptyTab1.Name = ResourceStrings.kzw(825002873);
        emptyTab1.Size = new Size(690, 429);
        emptyTab1.SetBackColor(Color.White);
        emptyTab1.TabIndex = 0;
        emptyTab1.SetCaption(ResourceStrings.kzw(825003149));
        emptyTab1.SetCaptionColor(Color.Black);
        emptyTab1.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
        emptyTab1.SetShowBorder(true);
        emptyTab8.Location = new System.Drawing.Point(0, 0);
        emptyTab8.Name = ResourceStrings.kzw(825002845);
        emptyTab8.Size = new Size(690, 429);
        emptyTab8.SetBackColor(Color.White);
        emptyTab8.TabIndex = 0;
        emptyTab8.SetCaption(ResourceStrings.kzw(825003149));
        emptyTab8.SetCaptionColor(Color.Black);
        emptyTab8.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold));
        emptyTab8.SetShowBorder(true);
        emptyTab9.Location = new System.Drawing.Point(0, 0);
        emptyTab9.Name = ResourceStrings.kzw(825002685);
        emptyTab9.Size = new Size(690, 429);
        emptyTab9.SetBackColor(Color.White);
        emptyTab9.TabIndex = 0;
        emptyTab9.SetCaption(ResourceStrings.kzw(825003149));
        emptyTab9.SetCaptionColor(Color.Black);
        emptyTab9.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825004479), 6.75f, FontStyle.Bold));
        emptyTab9.SetShowBorder(true);
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new System.Drawing.Size(914, 492);
        Controls.Add(navigationTreeView);
        Controls.Add(tabsPanels);
        Controls.Add(bottomPanel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = ResourceStrings.kzw(825002653);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = ResourceStrings.kzw(825002727);
        Load += new EventHandler(OnFormLoad);
        bottomPanel.ResumeLayout(false);
        ((ISupportInitialize)secondEndHourUpDown).EndInit();
        ((ISupportInitialize)secondStartHourUpDown).EndInit();
        ((ISupportInitialize)firstEndHourUpDown).EndInit();
        ((ISupportInitialize)firstStartHourUpDown).EndInit();
        tabsPanels.ResumeLayout(false);
        scheduleTab.ResumeLayout(false);
        scheduleTab.PerformLayout();
        secondRangeGroupBox.ResumeLayout(false);
        secondRangeGroupBox.PerformLayout();
        firstRangeGroupBox.ResumeLayout(false);
        firstRangeGroupBox.PerformLayout();
        generalTab.ResumeLayout(false);
        generalTab.PerformLayout();
        messagesGroupBox.ResumeLayout(false);
        messagesGroupBox.PerformLayout();
        extraOptionsGroupBox.ResumeLayout(false);
        extraOptionsGroupBox.PerformLayout();
        currencyGroupBox.ResumeLayout(false);
        currencyGroupBox.PerformLayout();
        welcomeTab.ResumeLayout(false);
        welcomeTab.PerformLayout();
        templatesTab.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
