/*
 * A modal settings form that loads nine alarm values from the shared AppHost.jq.ke.ki object into
 * its controls when it first loads, and writes them back only when Save is clicked. Setting
 * DialogResult on a modal form closes it, so Save and Cancel both close it, but only Save
 * persists. The navigation tree picks the visible panel by node Name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

public sealed class SettingsDialog :System.Windows.Forms.Form
{
	private SmartTabsControls.TabsPanels tabsPanels;
	private TabPanel webPanel;
	private TabPanel tellPanel;
	private TabPanel menuPanel;
	private TabPanel imagesPanel;
	private TabPanel alarmsPanel;
	private TabPanel generalPanel;
	private TabPanel categoryPanel;
	private TabPanel imageEditorPanel;
	private Label imageEditorTitleLabel;
	private TabPanel indexesPanel;
	private TabPanel iconPanel;
	private ToolTip toolTip;
	private TabPanel replacePanel;
	private TabPanel imagesPanel4;
	private TabPanel imagesPanel3;
	private TabPanel imagesPanel2;
	private System.Windows.Forms.GroupBox informationGroupBox;
	private System.Windows.Forms.CheckBox fromHourCheckBox;
	private System.Windows.Forms.GroupBox timeGroupBox;
	private System.Windows.Forms.NumericUpDown timeRepeatEdit;
	private Label timeRepeatLabel;
	private NumericUpDown secondsEdit;
	private Label secondsLabel;
	private NumericUpDown minutesEdit;
	private Label repeatLabel;
	private CheckBox form_alarma_informacion_t_CHK;
	private System.Windows.Forms.NumericUpDown timeSecondsEdit;
	private Label activo_tiempo_LAB;
	private System.Windows.Forms.CheckBox form_alarma_defecto_t_CHK;
	private ColorPickerControl timeColorPicker;
	private ColorPickerControl informationColorPicker;
	private FlatTreeView navigationTree;
	private FooterPanel footerPanel;
	private ImageButton2 saveButton;
	private SpacerPanel spacerPanel;
	private ImageButton2 cancelButton;
	/// <summary>
	/// Owns the ToolTip and the TabPanels built with it, so Dispose releases them together.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	public SettingsDialog()
	{
		InitializeComponent();
	}
	private void SettingsDialog_Load(object sender, EventArgs e)
	{
		LoadSettings();
	}

	private void saveButton_Click(object sender, EventArgs e)
	{
		SaveSettings();
		// SaveSettings runs first, so if it throws, DialogResult is never set and the dialog stays
		// open.
		this.DialogResult = DialogResult.OK;
	}
	private void cancelButton_Click(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.Cancel;
	}

	private void navigationTree_AfterSelect(object sender, TreeViewEventArgs e)
	{
		// The node's Name must equal a panel's Name; the only node, "panel_alarms", matches
		// alarmsPanel.
		tabsPanels.lss(navigationTree.SelectedNode.Name);
	}

	private void LoadSettings()
	{
		// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so
		// stored values must fit the ranges set below: 0–8, 18–24, 8–12 and 12–18; a stored 25 for
		// timeSecondsEdit would throw here.
		timeRepeatEdit.Value = (Decimal)AppHost.jq.ke.ki.km.ejp();
		timeSecondsEdit.Value = (Decimal)AppHost.jq.ke.ki.kp.ejs();
		timeColorPicker.SetColor(AppHost.jq.ke.ki.kl.ejo());
		form_alarma_defecto_t_CHK.Checked = AppHost.jq.ke.ki.ku.ejx();
		minutesEdit.Value = (Decimal)AppHost.jq.ke.ki.kn.ejq();
		secondsEdit.Value = (Decimal)AppHost.jq.ke.ki.ko.ejr();
		informationColorPicker.SetColor(AppHost.jq.ke.ki.kt.ejw());
		fromHourCheckBox.Checked = AppHost.jq.ke.ki.kq.ejt();
		form_alarma_informacion_t_CHK.Checked = AppHost.jq.ke.ki.kr.eju();

	}

	private void SaveSettings()
	{

		// Mirrors LoadSettings member for member and in the same order, so a new setting must be
		// added to both methods.
		AppHost.jq.ke.ki.km.ejp(System.Convert.ToInt32(timeRepeatEdit.Value));
		AppHost.jq.ke.ki.kp.ejs(System.Convert.ToInt32(timeSecondsEdit.Value));
		AppHost.jq.ke.ki.kl.ejo(timeColorPicker.GetColor());
		AppHost.jq.ke.ki.ku.ejx(form_alarma_defecto_t_CHK.Checked);
		AppHost.jq.ke.ki.kn.ejq(System.Convert.ToInt32(minutesEdit.Value));
		AppHost.jq.ke.ki.ko.ejr(System.Convert.ToInt32(secondsEdit.Value));
		AppHost.jq.ke.ki.kt.ejw(informationColorPicker.GetColor());
		AppHost.jq.ke.ki.kq.ejt(fromHourCheckBox.Checked);
		AppHost.jq.ke.ki.kr.eju(form_alarma_informacion_t_CHK.Checked);


	}
	protected override void Dispose(bool disposing)
	{
		// The container is released only on explicit disposal, not from the finalizer path; the
		// base cleanup always runs.
		bool skipDispose = !disposing || components == null;
		if (!skipDispose)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}


	/// <summary>
	/// BeginInit and SuspendLayout come before the property settings so that NumericUpDown range
	/// checks and layout wait until EndInit and ResumeLayout at the end.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsDialog));
		System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Alarms");
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.tabsPanels = new SmartTabsControls.TabsPanels();
		this.alarmsPanel = new TabPanel(this.components);
		this.form_alarma_defecto_t_CHK = new System.Windows.Forms.CheckBox();
		this.informationGroupBox = new System.Windows.Forms.GroupBox();
		this.informationColorPicker = new ColorPickerControl();
		this.secondsEdit = new System.Windows.Forms.NumericUpDown();
		this.secondsLabel = new System.Windows.Forms.Label();
		this.minutesEdit = new System.Windows.Forms.NumericUpDown();
		this.repeatLabel = new System.Windows.Forms.Label();
		this.form_alarma_informacion_t_CHK = new System.Windows.Forms.CheckBox();
		this.fromHourCheckBox = new System.Windows.Forms.CheckBox();
		this.timeGroupBox = new System.Windows.Forms.GroupBox();
		this.timeSecondsEdit = new System.Windows.Forms.NumericUpDown();
		this.activo_tiempo_LAB = new System.Windows.Forms.Label();
		this.timeColorPicker = new ColorPickerControl();
		this.timeRepeatEdit = new System.Windows.Forms.NumericUpDown();
		this.timeRepeatLabel = new System.Windows.Forms.Label();
		this.imageEditorPanel = new TabPanel(this.components);
		this.imageEditorTitleLabel = new System.Windows.Forms.Label();
		this.imagesPanel = new TabPanel(this.components);
		this.imagesPanel2 = new TabPanel(this.components);
		this.imagesPanel3 = new TabPanel(this.components);
		this.imagesPanel4 = new TabPanel(this.components);
		this.webPanel = new TabPanel(this.components);
		this.menuPanel = new TabPanel(this.components);
		this.indexesPanel = new TabPanel(this.components);
		this.categoryPanel = new TabPanel(this.components);
		this.iconPanel = new TabPanel(this.components);
		this.replacePanel = new TabPanel(this.components);
		this.generalPanel = new TabPanel(this.components);
		this.tellPanel = new TabPanel(this.components);
		this.footerPanel = new FooterPanel();
		this.saveButton = new ImageButton2();
		this.spacerPanel = new SpacerPanel();
		this.cancelButton = new ImageButton2();
		this.navigationTree = new FlatTreeView();
		this.tabsPanels.SuspendLayout();
		this.alarmsPanel.SuspendLayout();
		this.informationGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.secondsEdit)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.minutesEdit)).BeginInit();
		this.timeGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.timeSecondsEdit)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.timeRepeatEdit)).BeginInit();
		this.imageEditorPanel.SuspendLayout();
		this.footerPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// tabsPanels
		// 
		this.tabsPanels.lss(SmartTabsControls.TabsPanels.TabHeaderStyle.Normal);
		this.tabsPanels.lss(true);
		this.tabsPanels.ovg().ltj(System.Drawing.Color.Gainsboro);
		this.tabsPanels.ovg().ltj(false);
		this.tabsPanels.ovg().ltj(1);
		this.tabsPanels.ovg().ltg(System.Drawing.Color.Gainsboro);
		this.tabsPanels.ovg().ltg(false);
		this.tabsPanels.ovg().ltg(1);
		this.tabsPanels.ovg().lti(System.Drawing.Color.Gainsboro);
		this.tabsPanels.ovg().lti(false);
		this.tabsPanels.ovg().lti(1);
		this.tabsPanels.ovg().lth(System.Drawing.Color.Gainsboro);
		this.tabsPanels.ovg().lth(false);
		this.tabsPanels.ovg().lth(1);
		this.tabsPanels.Controls.Add(this.alarmsPanel);
		this.tabsPanels.Controls.Add(this.imageEditorPanel);
		this.tabsPanels.Controls.Add(this.imagesPanel);
		this.tabsPanels.Controls.Add(this.imagesPanel2);
		this.tabsPanels.Controls.Add(this.imagesPanel3);
		this.tabsPanels.Controls.Add(this.imagesPanel4);
		this.tabsPanels.Controls.Add(this.webPanel);
		this.tabsPanels.Controls.Add(this.menuPanel);
		this.tabsPanels.Controls.Add(this.indexesPanel);
		this.tabsPanels.Controls.Add(this.categoryPanel);
		this.tabsPanels.Controls.Add(this.iconPanel);
		this.tabsPanels.Controls.Add(this.replacePanel);
		this.tabsPanels.Controls.Add(this.generalPanel);
		this.tabsPanels.Controls.Add(this.tellPanel);
		this.tabsPanels.Cursor = System.Windows.Forms.Cursors.Default;
		this.tabsPanels.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tabsPanels.lsu(0);
		this.tabsPanels.lss(System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255))))));
		this.tabsPanels.lst(true);
		this.tabsPanels.lsv(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.tabsPanels.Location = new System.Drawing.Point(0, 0);
		this.tabsPanels.Name = "tabsPanels";
		this.tabsPanels.lsw(3);
		this.tabsPanels.ovk().nqh(this.imageEditorPanel);
		this.tabsPanels.ovk().nqh(this.imagesPanel2);
		this.tabsPanels.ovk().nqh(this.imagesPanel);
		this.tabsPanels.ovk().nqh(this.alarmsPanel);
		this.tabsPanels.ovk().nqh(this.tellPanel);
		this.tabsPanels.ovk().nqh(this.generalPanel);
		this.tabsPanels.ovk().nqh(this.replacePanel);
		this.tabsPanels.ovk().nqh(this.iconPanel);
		this.tabsPanels.ovk().nqh(this.categoryPanel);
		this.tabsPanels.ovk().nqh(this.indexesPanel);
		this.tabsPanels.ovk().nqh(this.menuPanel);
		this.tabsPanels.ovk().nqh(this.webPanel);
		this.tabsPanels.ovk().nqh(this.imagesPanel4);
		this.tabsPanels.ovk().nqh(this.imagesPanel3);
		this.tabsPanels.ovf().ltt(null);
		this.tabsPanels.ovf().ltn(0);
		this.tabsPanels.ovf().ltu(null);
		this.tabsPanels.ovf().ltv(null);
		this.tabsPanels.ovf().ltn(true);
		this.tabsPanels.ovf().ltm(null);
		this.tabsPanels.ovf().ltk(null);
		this.tabsPanels.ovf().ltk(0);
		this.tabsPanels.ovf().ltl(null);
		this.tabsPanels.ovf().ltk(false);
		this.tabsPanels.ovf().lts(null);
		this.tabsPanels.ovf().ltq(null);
		this.tabsPanels.ovf().ltm(0);
		this.tabsPanels.ovf().ltr(null);
		this.tabsPanels.ovf().ltm(false);
		this.tabsPanels.ovf().ltn(null);
		this.tabsPanels.ovf().ltl(0);
		this.tabsPanels.ovf().lto(null);
		this.tabsPanels.ovf().ltp(null);
		this.tabsPanels.ovf().ltl(false);
		this.tabsPanels.lsu(System.Drawing.Color.Transparent);
		this.tabsPanels.lst(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
		this.tabsPanels.lsx(0);
		this.tabsPanels.lsu(false);
		this.tabsPanels.Size = new System.Drawing.Size(687, 178);
		this.tabsPanels.lsv(((byte)(5)));
		this.tabsPanels.TabIndex = 153;
		this.tabsPanels.lss(SmartTabsControls.TabsPanels.TabAlignment.Left);
		this.tabsPanels.lss(SmartTabsControls.TabsPanels.TabSizeMode.Fixed);
		this.tabsPanels.lss(new System.Windows.Forms.Padding(0));
		this.tabsPanels.lst(2);
		this.tabsPanels.TabStop = false;
		this.tabsPanels.lss(((byte)(10)));
		this.tabsPanels.lss(System.Drawing.ContentAlignment.MiddleLeft);
		this.tabsPanels.lss(new System.Drawing.Rectangle(0, 0, 100, 100));
		this.tabsPanels.lsx(System.Drawing.Color.Gray);
		this.tabsPanels.lss(new System.Drawing.Font("Calibri", 6F));
		this.tabsPanels.lss(System.Drawing.Text.TextRenderingHint.SystemDefault);
		this.tabsPanels.lsw(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
		this.tabsPanels.lsy(0);
		this.tabsPanels.lss(System.Drawing.StringTrimming.EllipsisCharacter);
		this.tabsPanels.lsv(false);
		this.tabsPanels.ove().ltx(true);
		this.tabsPanels.ove().ltw(true);
		this.tabsPanels.ove().lty(((byte)(5)));
		this.tabsPanels.ove().ltw(new System.Drawing.Point(2, 4));
		this.tabsPanels.ove().ltz(((byte)(4)));
		this.tabsPanels.ove().lty(true);
		this.tabsPanels.ove().ltx(1);
		this.tabsPanels.ove().lua(System.Drawing.Color.LightSteelBlue);
		this.tabsPanels.ove().luc(System.Drawing.Color.SteelBlue);
		this.tabsPanels.ove().ltz(new System.Drawing.Font("Calibri", 10F));
		this.tabsPanels.ove().lub(System.Drawing.Color.SteelBlue);
		this.tabsPanels.ove().lty(new System.Drawing.Font("Calibri", 10F));
		this.tabsPanels.ove().ltw(((byte)(2)));
		this.tabsPanels.ove().ltx(System.Drawing.Color.Gold);
		this.tabsPanels.ove().ltz(System.Drawing.Color.Black);
		this.tabsPanels.ove().ltx(new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold));
		this.tabsPanels.ove().lty(System.Drawing.Color.Black);
		this.tabsPanels.ove().ltw(new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold));
		this.tabsPanels.ove().ltw(System.Drawing.Color.WhiteSmoke);
		this.tabsPanels.ove().ltw(new System.Drawing.Size(120, 30));
		this.tabsPanels.ove().ltx(System.Drawing.ContentAlignment.MiddleLeft);
		this.tabsPanels.ove().ltx(new System.Drawing.Rectangle(4, 0, 100, 30));
		this.tabsPanels.ove().ltw(System.Drawing.ContentAlignment.MiddleLeft);
		this.tabsPanels.ove().ltw(new System.Drawing.Rectangle(4, 0, 100, 30));
		// 
		// alarmsPanel
		// 
		this.alarmsPanel.Controls.Add(this.form_alarma_defecto_t_CHK);
		this.alarmsPanel.Controls.Add(this.informationGroupBox);
		this.alarmsPanel.Controls.Add(this.timeGroupBox);
		this.alarmsPanel.Location = new System.Drawing.Point(0, 0);
		this.alarmsPanel.Name = "panel_alarms";
		this.alarmsPanel.Size = new System.Drawing.Size(687, 165);
		this.alarmsPanel.SetBackColor(System.Drawing.Color.White);
		this.alarmsPanel.TabIndex = 0;
		this.alarmsPanel.SetCaption("panel_alarms");
		this.alarmsPanel.SetSubtitle("");
		this.alarmsPanel.SetSubtitleColor(System.Drawing.Color.Black);
		this.alarmsPanel.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.alarmsPanel.SetCaptionColor(System.Drawing.Color.Black);
		this.alarmsPanel.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.alarmsPanel.SetShowBorder(true);
		// 
		// form_alarma_defecto_t_CHK
		// 
		this.form_alarma_defecto_t_CHK.AutoSize = true;
		this.form_alarma_defecto_t_CHK.ForeColor = System.Drawing.Color.SteelBlue;
		this.form_alarma_defecto_t_CHK.Location = new System.Drawing.Point(329, 10);
		this.form_alarma_defecto_t_CHK.Name = "form_alarma_defecto_t_CHK";
		this.form_alarma_defecto_t_CHK.Size = new System.Drawing.Size(137, 17);
		this.form_alarma_defecto_t_CHK.TabIndex = 125;
		this.form_alarma_defecto_t_CHK.Text = "Utilizar Predefinido al Cargar";
		this.form_alarma_defecto_t_CHK.UseVisualStyleBackColor = true;
		// 
		// informationGroupBox
		// 
		this.informationGroupBox.Controls.Add(this.informationColorPicker);
		this.informationGroupBox.Controls.Add(this.secondsEdit);
		this.informationGroupBox.Controls.Add(this.secondsLabel);
		this.informationGroupBox.Controls.Add(this.minutesEdit);
		this.informationGroupBox.Controls.Add(this.repeatLabel);
		this.informationGroupBox.Controls.Add(this.form_alarma_informacion_t_CHK);
		this.informationGroupBox.Controls.Add(this.fromHourCheckBox);
		this.informationGroupBox.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.informationGroupBox.ForeColor = System.Drawing.Color.SteelBlue;
		this.informationGroupBox.Location = new System.Drawing.Point(313, 10);
		this.informationGroupBox.Name = "informationGroupBox";
		this.informationGroupBox.Size = new System.Drawing.Size(365, 154);
		this.informationGroupBox.TabIndex = 118;
		this.informationGroupBox.TabStop = false;
		// 
		// informationColorPicker
		// 
		this.informationColorPicker.SetButtonImage(((System.Drawing.Image)(resources.GetObject("dsn.ThumbImage"))));
		this.informationColorPicker.SetButtonText("");
		this.informationColorPicker.SetButtonWidth(25);
		this.informationColorPicker.SetSwatchesEnabled(true);
		this.informationColorPicker.SetColor(System.Drawing.Color.Black);
		this.informationColorPicker.SetSwatchWidth(10);
		this.informationColorPicker.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.informationColorPicker.ForeColor = System.Drawing.Color.Black;
		this.informationColorPicker.Location = new System.Drawing.Point(20, 65);
		this.informationColorPicker.Name = "informationColorPicker";
		this.informationColorPicker.SetCaptionVisible(true);
		this.informationColorPicker.Size = new System.Drawing.Size(201, 37);
		this.informationColorPicker.TabIndex = 131;
		this.informationColorPicker.SetCaption("0.0");
		// 
		// secondsEdit
		// 
		this.secondsEdit.ForeColor = System.Drawing.Color.Black;
		this.secondsEdit.Location = new System.Drawing.Point(140, 40);
		this.secondsEdit.Margin = new System.Windows.Forms.Padding(0);
		this.secondsEdit.Maximum = new decimal(new int[] {
        18,
        0,
        0,
        0});
		this.secondsEdit.Minimum = new decimal(new int[] {
        12,
        0,
        0,
        0});
		this.secondsEdit.Name = "secondsEdit";
		this.secondsEdit.Size = new System.Drawing.Size(81, 20);
		this.secondsEdit.TabIndex = 129;
		this.toolTip.SetToolTip(this.secondsEdit, "Segundos");
		this.secondsEdit.Value = new decimal(new int[] {
        12,
        0,
        0,
        0});
		// 
		// secondsLabel
		// 
		this.secondsLabel.AutoSize = true;
		this.secondsLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.secondsLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.secondsLabel.ForeColor = System.Drawing.Color.Black;
		this.secondsLabel.Location = new System.Drawing.Point(140, 25);
		this.secondsLabel.Margin = new System.Windows.Forms.Padding(0);
		this.secondsLabel.Name = "secondsLabel";
		this.secondsLabel.Size = new System.Drawing.Size(66, 14);
		this.secondsLabel.TabIndex = 130;
		this.secondsLabel.Text = "Segundos";
		this.secondsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// minutesEdit
		// 
		this.minutesEdit.ForeColor = System.Drawing.Color.Black;
		this.minutesEdit.Location = new System.Drawing.Point(20, 40);
		this.minutesEdit.Margin = new System.Windows.Forms.Padding(0);
		this.minutesEdit.Maximum = new decimal(new int[] {
        12,
        0,
        0,
        0});
		this.minutesEdit.Minimum = new decimal(new int[] {
        8,
        0,
        0,
        0});
		this.minutesEdit.Name = "minutesEdit";
		this.minutesEdit.Size = new System.Drawing.Size(81, 20);
		this.minutesEdit.TabIndex = 127;
		this.toolTip.SetToolTip(this.minutesEdit, "Minutos");
		this.minutesEdit.Value = new decimal(new int[] {
        8,
        0,
        0,
        0});
		// 
		// repeatLabel
		// 
		this.repeatLabel.AutoSize = true;
		this.repeatLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.repeatLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.repeatLabel.ForeColor = System.Drawing.Color.Black;
		this.repeatLabel.Location = new System.Drawing.Point(20, 25);
		this.repeatLabel.Margin = new System.Windows.Forms.Padding(0);
		this.repeatLabel.Name = "repeatLabel";
		this.repeatLabel.Size = new System.Drawing.Size(81, 14);
		this.repeatLabel.TabIndex = 128;
		this.repeatLabel.Text = "Repetir cada";
		this.repeatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// form_alarma_informacion_t_CHK
		// 
		this.form_alarma_informacion_t_CHK.AutoSize = true;
		this.form_alarma_informacion_t_CHK.ForeColor = System.Drawing.Color.Black;
		this.form_alarma_informacion_t_CHK.Location = new System.Drawing.Point(154, 115);
		this.form_alarma_informacion_t_CHK.Name = "form_alarma_informacion_t_CHK";
		this.form_alarma_informacion_t_CHK.Size = new System.Drawing.Size(123, 18);
		this.form_alarma_informacion_t_CHK.TabIndex = 126;
		this.form_alarma_informacion_t_CHK.Text = "Mostrar Alarma";
		this.form_alarma_informacion_t_CHK.UseVisualStyleBackColor = true;
		// 
		// fromHourCheckBox
		// 
		this.fromHourCheckBox.AutoSize = true;
		this.fromHourCheckBox.ForeColor = System.Drawing.Color.Black;
		this.fromHourCheckBox.Location = new System.Drawing.Point(20, 115);
		this.fromHourCheckBox.Name = "fromHourCheckBox";
		this.fromHourCheckBox.Size = new System.Drawing.Size(111, 18);
		this.fromHourCheckBox.TabIndex = 125;
		this.fromHourCheckBox.Text = "A partir de Hora";
		this.fromHourCheckBox.UseVisualStyleBackColor = true;
		// 
		// timeGroupBox
		// 
		this.timeGroupBox.Controls.Add(this.timeSecondsEdit);
		this.timeGroupBox.Controls.Add(this.activo_tiempo_LAB);
		this.timeGroupBox.Controls.Add(this.timeColorPicker);
		this.timeGroupBox.Controls.Add(this.timeRepeatEdit);
		this.timeGroupBox.Controls.Add(this.timeRepeatLabel);
		this.timeGroupBox.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.timeGroupBox.ForeColor = System.Drawing.Color.SteelBlue;
		this.timeGroupBox.Location = new System.Drawing.Point(10, 10);
		this.timeGroupBox.Name = "timeGroupBox";
		this.timeGroupBox.Size = new System.Drawing.Size(290, 154);
		this.timeGroupBox.TabIndex = 117;
		this.timeGroupBox.TabStop = false;
		this.timeGroupBox.Text = "            ";
		// 
		// timeSecondsEdit
		// 
		this.timeSecondsEdit.ForeColor = System.Drawing.Color.Black;
		this.timeSecondsEdit.Location = new System.Drawing.Point(140, 40);
		this.timeSecondsEdit.Margin = new System.Windows.Forms.Padding(0);
		this.timeSecondsEdit.Maximum = new decimal(new int[] {
        24,
        0,
        0,
        0});
		this.timeSecondsEdit.Minimum = new decimal(new int[] {
        18,
        0,
        0,
        0});
		this.timeSecondsEdit.Name = "timeSecondsEdit";
		this.timeSecondsEdit.Size = new System.Drawing.Size(81, 20);
		this.timeSecondsEdit.TabIndex = 124;
		this.toolTip.SetToolTip(this.timeSecondsEdit, "Segundos");
		this.timeSecondsEdit.Value = new decimal(new int[] {
        18,
        0,
        0,
        0});
		// 
		// activo_tiempo_LAB
		// 
		this.activo_tiempo_LAB.AutoSize = true;
		this.activo_tiempo_LAB.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.activo_tiempo_LAB.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.activo_tiempo_LAB.ForeColor = System.Drawing.Color.Black;
		this.activo_tiempo_LAB.Location = new System.Drawing.Point(140, 25);
		this.activo_tiempo_LAB.Margin = new System.Windows.Forms.Padding(0);
		this.activo_tiempo_LAB.Name = "activo_tiempo_LAB";
		this.activo_tiempo_LAB.Size = new System.Drawing.Size(66, 14);
		this.activo_tiempo_LAB.TabIndex = 125;
		this.activo_tiempo_LAB.Text = "Segundos";
		this.activo_tiempo_LAB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// timeColorPicker
		// 
		this.timeColorPicker.SetButtonImage(((System.Drawing.Image)(resources.GetObject("dtm.ThumbImage"))));
		this.timeColorPicker.SetButtonText("");
		this.timeColorPicker.SetButtonWidth(25);
		this.timeColorPicker.SetSwatchesEnabled(true);
		this.timeColorPicker.SetColor(System.Drawing.Color.Black);
		this.timeColorPicker.SetSwatchWidth(10);
		this.timeColorPicker.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.timeColorPicker.ForeColor = System.Drawing.Color.Black;
		this.timeColorPicker.Location = new System.Drawing.Point(20, 65);
		this.timeColorPicker.Name = "timeColorPicker";
		this.timeColorPicker.SetCaptionVisible(true);
		this.timeColorPicker.Size = new System.Drawing.Size(201, 37);
		this.timeColorPicker.TabIndex = 2;
		this.timeColorPicker.SetCaption("0.0");
		// 
		// timeRepeatEdit
		// 
		this.timeRepeatEdit.ForeColor = System.Drawing.Color.Black;
		this.timeRepeatEdit.Location = new System.Drawing.Point(20, 40);
		this.timeRepeatEdit.Margin = new System.Windows.Forms.Padding(0);
		this.timeRepeatEdit.Maximum = new decimal(new int[] {
        8,
        0,
        0,
        0});
		this.timeRepeatEdit.Name = "timeRepeatEdit";
		this.timeRepeatEdit.Size = new System.Drawing.Size(81, 20);
		this.timeRepeatEdit.TabIndex = 122;
		this.toolTip.SetToolTip(this.timeRepeatEdit, "Repetir cada");
		this.timeRepeatEdit.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
		// 
		// timeRepeatLabel
		// 
		this.timeRepeatLabel.AutoSize = true;
		this.timeRepeatLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.timeRepeatLabel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.timeRepeatLabel.ForeColor = System.Drawing.Color.Black;
		this.timeRepeatLabel.Location = new System.Drawing.Point(20, 25);
		this.timeRepeatLabel.Margin = new System.Windows.Forms.Padding(0);
		this.timeRepeatLabel.Name = "timeRepeatLabel";
		this.timeRepeatLabel.Size = new System.Drawing.Size(81, 14);
		this.timeRepeatLabel.TabIndex = 123;
		this.timeRepeatLabel.Text = "Repetir cada";
		this.timeRepeatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// imageEditorPanel
		// 
		this.imageEditorPanel.Controls.Add(this.imageEditorTitleLabel);
		this.imageEditorPanel.Location = new System.Drawing.Point(0, 0);
		this.imageEditorPanel.Name = "panel_image_general";
		this.imageEditorPanel.Size = new System.Drawing.Size(687, 165);
		this.imageEditorPanel.SetBackColor(System.Drawing.Color.White);
		this.imageEditorPanel.TabIndex = 0;
		this.imageEditorPanel.TabStop = false;
		this.imageEditorPanel.SetCaption("panel_image_general");
		this.imageEditorPanel.SetSubtitle("");
		this.imageEditorPanel.SetSubtitleColor(System.Drawing.Color.Black);
		this.imageEditorPanel.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.imageEditorPanel.SetCaptionColor(System.Drawing.Color.Black);
		this.imageEditorPanel.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.imageEditorPanel.SetShowBorder(true);
		// 
		// imageEditorTitleLabel
		// 
		this.imageEditorTitleLabel.AutoSize = true;
		this.imageEditorTitleLabel.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.imageEditorTitleLabel.Location = new System.Drawing.Point(183, 187);
		this.imageEditorTitleLabel.Name = "imageEditorTitleLabel";
		this.imageEditorTitleLabel.Size = new System.Drawing.Size(324, 24);
		this.imageEditorTitleLabel.TabIndex = 0;
		this.imageEditorTitleLabel.Text = "Editor de Imágenes de inicio...";
		// 
		// imagesPanel
		// 
		this.imagesPanel.Location = new System.Drawing.Point(0, 0);
		this.imagesPanel.Name = "imagesPanel";
		this.imagesPanel.Size = new System.Drawing.Size(687, 165);
		this.imagesPanel.SetBackColor(System.Drawing.Color.White);
		this.imagesPanel.TabIndex = 0;
		this.imagesPanel.SetCaption("panel_images");
		this.imagesPanel.SetSubtitle("");
		this.imagesPanel.SetSubtitleColor(System.Drawing.Color.Black);
		this.imagesPanel.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.imagesPanel.SetCaptionColor(System.Drawing.Color.Black);
		this.imagesPanel.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.imagesPanel.SetShowBorder(true);
		// 
		// imagesPanel2
		// 
		this.imagesPanel2.Location = new System.Drawing.Point(0, 0);
		this.imagesPanel2.Name = "imagesPanel2";
		this.imagesPanel2.Size = new System.Drawing.Size(687, 165);
		this.imagesPanel2.SetBackColor(System.Drawing.Color.White);
		this.imagesPanel2.TabIndex = 0;
		this.imagesPanel2.SetCaption("panel_images");
		this.imagesPanel2.SetSubtitle("");
		this.imagesPanel2.SetSubtitleColor(System.Drawing.Color.Black);
		this.imagesPanel2.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.imagesPanel2.SetCaptionColor(System.Drawing.Color.Black);
		this.imagesPanel2.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold));
		this.imagesPanel2.SetShowBorder(true);
		// 
		// imagesPanel3
		// 
		this.imagesPanel3.Location = new System.Drawing.Point(0, 0);
		this.imagesPanel3.Name = "imagesPanel3";
		this.imagesPanel3.Size = new System.Drawing.Size(687, 165);
		this.imagesPanel3.SetBackColor(System.Drawing.Color.White);
		this.imagesPanel3.TabIndex = 0;
		this.imagesPanel3.SetCaption("panel_images");
		this.imagesPanel3.SetSubtitle("");
		this.imagesPanel3.SetSubtitleColor(System.Drawing.Color.Black);
		this.imagesPanel3.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.imagesPanel3.SetCaptionColor(System.Drawing.Color.Black);
		this.imagesPanel3.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold));
		this.imagesPanel3.SetShowBorder(true);
		// 
		// imagesPanel4
		// 
		this.imagesPanel4.Location = new System.Drawing.Point(0, 0);
		this.imagesPanel4.Name = "imagesPanel4";
		this.imagesPanel4.Size = new System.Drawing.Size(687, 165);
		this.imagesPanel4.SetBackColor(System.Drawing.Color.White);
		this.imagesPanel4.TabIndex = 0;
		this.imagesPanel4.SetCaption("panel_images");
		this.imagesPanel4.SetSubtitle("");
		this.imagesPanel4.SetSubtitleColor(System.Drawing.Color.Black);
		this.imagesPanel4.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.imagesPanel4.SetCaptionColor(System.Drawing.Color.Black);
		this.imagesPanel4.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold));
		this.imagesPanel4.SetShowBorder(true);
		// 
		// webPanel
		// 
		this.webPanel.Location = new System.Drawing.Point(0, 0);
		this.webPanel.Name = "webPanel";
		this.webPanel.Size = new System.Drawing.Size(687, 165);
		this.webPanel.SetBackColor(System.Drawing.Color.White);
		this.webPanel.TabIndex = 0;
		this.webPanel.SetCaption("panel_images");
		this.webPanel.SetSubtitle("");
		this.webPanel.SetSubtitleColor(System.Drawing.Color.Black);
		this.webPanel.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.webPanel.SetCaptionColor(System.Drawing.Color.Black);
		this.webPanel.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.webPanel.SetShowBorder(true);
		// 
		// menuPanel
		// 
		this.menuPanel.Location = new System.Drawing.Point(0, 0);
		this.menuPanel.Name = "menuPanel";
		this.menuPanel.Size = new System.Drawing.Size(687, 165);
		this.menuPanel.SetBackColor(System.Drawing.Color.White);
		this.menuPanel.TabIndex = 0;
		this.menuPanel.SetCaption("panel_images");
		this.menuPanel.SetSubtitle("");
		this.menuPanel.SetSubtitleColor(System.Drawing.Color.Black);
		this.menuPanel.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.menuPanel.SetCaptionColor(System.Drawing.Color.Black);
		this.menuPanel.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.menuPanel.SetShowBorder(true);
		// 
		// indexesPanel
		// 
		this.indexesPanel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.indexesPanel.Location = new System.Drawing.Point(0, 0);
		this.indexesPanel.Name = "indexesPanel";
		this.indexesPanel.Size = new System.Drawing.Size(687, 165);
		this.indexesPanel.SetBackColor(System.Drawing.Color.White);
		this.indexesPanel.TabIndex = 0;
		this.indexesPanel.SetCaption("panel_images");
		this.indexesPanel.SetSubtitle("");
		this.indexesPanel.SetSubtitleColor(System.Drawing.Color.Black);
		this.indexesPanel.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.indexesPanel.SetCaptionColor(System.Drawing.Color.Black);
		this.indexesPanel.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.indexesPanel.SetShowBorder(true);
		// 
		// categoryPanel
		// 
		this.categoryPanel.Location = new System.Drawing.Point(0, 0);
		this.categoryPanel.Name = "categoryPanel";
		this.categoryPanel.Size = new System.Drawing.Size(687, 165);
		this.categoryPanel.SetBackColor(System.Drawing.Color.White);
		this.categoryPanel.TabIndex = 0;
		this.categoryPanel.SetCaption("panel_images");
		this.categoryPanel.SetSubtitle("");
		this.categoryPanel.SetSubtitleColor(System.Drawing.Color.Black);
		this.categoryPanel.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.categoryPanel.SetCaptionColor(System.Drawing.Color.Black);
		this.categoryPanel.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.categoryPanel.SetShowBorder(true);
		// 
		// iconPanel
		// 
		this.iconPanel.Location = new System.Drawing.Point(0, 0);
		this.iconPanel.Name = "iconPanel";
		this.iconPanel.Padding = new System.Windows.Forms.Padding(10);
		this.iconPanel.Size = new System.Drawing.Size(687, 165);
		this.iconPanel.SetBackColor(System.Drawing.Color.White);
		this.iconPanel.TabIndex = 0;
		this.iconPanel.SetCaption("panel_images");
		this.iconPanel.SetSubtitle("");
		this.iconPanel.SetSubtitleColor(System.Drawing.Color.Black);
		this.iconPanel.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.iconPanel.SetCaptionColor(System.Drawing.Color.Black);
		this.iconPanel.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.iconPanel.SetShowBorder(true);
		// 
		// replacePanel
		// 
		this.replacePanel.Location = new System.Drawing.Point(0, 0);
		this.replacePanel.Name = "replacePanel";
		this.replacePanel.Size = new System.Drawing.Size(687, 165);
		this.replacePanel.SetBackColor(System.Drawing.Color.White);
		this.replacePanel.TabIndex = 0;
		this.replacePanel.SetCaption("panel_images");
		this.replacePanel.SetSubtitle("");
		this.replacePanel.SetSubtitleColor(System.Drawing.Color.Black);
		this.replacePanel.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.replacePanel.SetCaptionColor(System.Drawing.Color.Black);
		this.replacePanel.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.replacePanel.SetShowBorder(true);
		// 
		// generalPanel
		// 
		this.generalPanel.Location = new System.Drawing.Point(0, 0);
		this.generalPanel.Name = "generalPanel";
		this.generalPanel.Size = new System.Drawing.Size(687, 165);
		this.generalPanel.SetBackColor(System.Drawing.Color.White);
		this.generalPanel.TabIndex = 0;
		this.generalPanel.SetCaption("panel_images");
		this.generalPanel.SetSubtitle("");
		this.generalPanel.SetSubtitleColor(System.Drawing.Color.Black);
		this.generalPanel.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.generalPanel.SetCaptionColor(System.Drawing.Color.Black);
		this.generalPanel.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.generalPanel.SetShowBorder(true);
		// 
		// tellPanel
		// 
		this.tellPanel.Cursor = System.Windows.Forms.Cursors.Default;
		this.tellPanel.Location = new System.Drawing.Point(0, 0);
		this.tellPanel.Name = "tellPanel";
		this.tellPanel.Size = new System.Drawing.Size(687, 165);
		this.tellPanel.SetBackColor(System.Drawing.Color.White);
		this.tellPanel.TabIndex = 0;
		this.tellPanel.SetCaption("panel_images");
		this.tellPanel.SetSubtitle("");
		this.tellPanel.SetSubtitleColor(System.Drawing.Color.Black);
		this.tellPanel.SetSubtitleFont(new System.Drawing.Font("Calibri", 10F));
		this.tellPanel.SetCaptionColor(System.Drawing.Color.Black);
		this.tellPanel.SetCaptionFont(new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.tellPanel.SetShowBorder(true);
		// 
		// footerPanel
		// 
		this.footerPanel.lbb(FooterPanel.FooterAlignment.Right);
		this.footerPanel.lbb(false);
		this.footerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
		this.footerPanel.oky().lhe(System.Drawing.Color.Gray);
		this.footerPanel.oky().lhe(false);
		this.footerPanel.oky().lhe(1);
		this.footerPanel.oky().lhb(System.Drawing.Color.Gray);
		this.footerPanel.oky().lhb(false);
		this.footerPanel.oky().lhb(1);
		this.footerPanel.oky().lhd(System.Drawing.Color.Gray);
		this.footerPanel.oky().lhd(false);
		this.footerPanel.oky().lhd(1);
		this.footerPanel.oky().lhc(System.Drawing.Color.Gray);
		this.footerPanel.oky().lhc(false);
		this.footerPanel.oky().lhc(1);
		this.footerPanel.lbc(System.Drawing.Color.Silver);
		this.footerPanel.lbb(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.footerPanel.Controls.Add(this.saveButton);
		this.footerPanel.Controls.Add(this.spacerPanel);
		this.footerPanel.Controls.Add(this.cancelButton);
		this.footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.footerPanel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.footerPanel.okx().lhh(System.Drawing.Color.Blue);
		this.footerPanel.okx().lhi(System.Drawing.Color.White);
		this.footerPanel.okx().lhh(false);
		this.footerPanel.okx().lhh(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.footerPanel.okx().lhh(new System.Drawing.Rectangle(-1, -1, 2, 2));
		this.footerPanel.Location = new System.Drawing.Point(0, 178);
		this.footerPanel.Name = "footerPanel";
		this.footerPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
		this.footerPanel.lbe(null);
		this.footerPanel.lbc(0);
		this.footerPanel.lbf(null);
		this.footerPanel.lbg(null);
		this.footerPanel.lbj(null);
		this.footerPanel.lbh(null);
		this.footerPanel.lbd(0);
		this.footerPanel.lbi(null);
		this.footerPanel.lbm(null);
		this.footerPanel.lbk(null);
		this.footerPanel.lbe(0);
		this.footerPanel.lbl(null);
		this.footerPanel.lbb(null);
		this.footerPanel.lbb(0);
		this.footerPanel.lbc(null);
		this.footerPanel.lbd(null);
		this.footerPanel.lbe(System.Drawing.Color.White);
		this.footerPanel.lbc(false);
		this.footerPanel.lbd(System.Drawing.Color.White);
		this.footerPanel.lbf(1);
		this.footerPanel.lbb(FooterPanel.FooterMode.None);
		this.footerPanel.Size = new System.Drawing.Size(687, 30);
		this.footerPanel.lbb(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.footerPanel.TabIndex = 201;
		this.footerPanel.lbb(System.Drawing.Color.White);
		// 
		// saveButton
		// 
		this.saveButton.bvf(ButtonShape.Right);
		this.saveButton.bvf(ImageButton2.ButtonMode.Horizontal);
		this.saveButton.BackColor = System.Drawing.Color.Transparent;
		this.saveButton.bvj(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.saveButton.bvk(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.saveButton.bvh(0);
		this.saveButton.bvi(5);
		this.saveButton.bvl(System.Drawing.Color.White);
		this.saveButton.bvm(System.Drawing.Color.Silver);
		this.saveButton.bvg(1);
		this.saveButton.bvh(System.Drawing.Color.Silver);
		this.saveButton.bvi(System.Drawing.Color.Gainsboro);
		this.saveButton.bvi(true);
		this.saveButton.bvj(true);
		this.saveButton.bvg(string.Empty);
		this.saveButton.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.saveButton.bvf(((byte)(8)));
		this.saveButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.saveButton.bvf(ButtonState.Normal);
		this.saveButton.bvg(((System.Drawing.Bitmap)(null)));
		this.saveButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.saveButton.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.saveButton.bvn(System.Drawing.Color.AliceBlue);
		this.saveButton.bvf(((System.Drawing.Bitmap)(resources.GetObject("dtq.Image"))));
		this.saveButton.bvj(2);
		this.saveButton.bvg(false);
		this.saveButton.bvn(700);
		this.saveButton.Location = new System.Drawing.Point(495, 5);
		this.saveButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.saveButton.Name = "saveButton";
		this.saveButton.bvf(ImageLayout2.Right);
		this.saveButton.bvf(ButtonFlatStyle.Vertical);
		this.saveButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.saveButton.Size = new System.Drawing.Size(86, 20);
		this.saveButton.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.saveButton.bvf(TextAlignmentMode.Middle);
		this.saveButton.bvf("");
		this.saveButton.bvo(System.Drawing.Color.Black);
		this.saveButton.bvf(new System.Drawing.Font("Calibri", 10F));
		this.saveButton.bvp(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
		this.saveButton.bvk(0);
		this.saveButton.TabIndex = 35;
		this.saveButton.TabStop = false;
		this.saveButton.Tag = "";
		this.saveButton.Text = "Guardar";
		this.saveButton.bvl(0);
		this.saveButton.bvf(false);
		this.saveButton.bvm(700);
		this.saveButton.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.saveButton.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.saveButton.bvq(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
		this.saveButton.bvo(0);
		this.saveButton.bvf(System.Drawing.Color.WhiteSmoke);
		this.saveButton.bvg(System.Drawing.Color.LightGray);
		this.saveButton.bvh(true);
		this.saveButton.bvh("");
		this.saveButton.bvh(((System.Drawing.Bitmap)(null)));
		this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
		// 
		// spacerPanel
		// 
		this.spacerPanel.BackColor = System.Drawing.Color.Transparent;
		this.spacerPanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.spacerPanel.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.spacerPanel.Location = new System.Drawing.Point(581, 5);
		this.spacerPanel.Name = "spacerPanel";
		this.spacerPanel.Size = new System.Drawing.Size(10, 20);
		this.spacerPanel.TabIndex = 36;
		// 
		// cancelButton
		// 
		this.cancelButton.bvf(ButtonShape.Right);
		this.cancelButton.bvf(ImageButton2.ButtonMode.Horizontal);
		this.cancelButton.BackColor = System.Drawing.Color.Transparent;
		this.cancelButton.bvj(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.cancelButton.bvk(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.cancelButton.bvh(0);
		this.cancelButton.bvi(5);
		this.cancelButton.bvl(System.Drawing.Color.White);
		this.cancelButton.bvm(System.Drawing.Color.Silver);
		this.cancelButton.bvg(1);
		this.cancelButton.bvh(System.Drawing.Color.Silver);
		this.cancelButton.bvi(System.Drawing.Color.Gainsboro);
		this.cancelButton.bvi(true);
		this.cancelButton.bvj(true);
		this.cancelButton.bvg(string.Empty);
		this.cancelButton.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.cancelButton.bvf(((byte)(8)));
		this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.cancelButton.bvf(ButtonState.Normal);
		this.cancelButton.bvg(((System.Drawing.Bitmap)(null)));
		this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.cancelButton.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cancelButton.bvn(System.Drawing.Color.AliceBlue);
		this.cancelButton.bvf(((System.Drawing.Bitmap)(resources.GetObject("dts.Image"))));
		this.cancelButton.bvj(2);
		this.cancelButton.bvg(false);
		this.cancelButton.bvn(700);
		this.cancelButton.Location = new System.Drawing.Point(591, 5);
		this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.bvf(ImageLayout2.Right);
		this.cancelButton.bvf(ButtonFlatStyle.Vertical);
		this.cancelButton.Size = new System.Drawing.Size(86, 20);
		this.cancelButton.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.cancelButton.bvf(TextAlignmentMode.Middle);
		this.cancelButton.bvf("");
		this.cancelButton.bvo(System.Drawing.Color.Black);
		this.cancelButton.bvf(new System.Drawing.Font("Calibri", 10F));
		this.cancelButton.bvp(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
		this.cancelButton.bvk(0);
		this.cancelButton.TabIndex = 34;
		this.cancelButton.TabStop = false;
		this.cancelButton.Tag = "";
		this.cancelButton.Text = "Cancel";
		this.cancelButton.bvl(0);
		this.cancelButton.bvf(false);
		this.cancelButton.bvm(700);
		this.cancelButton.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.cancelButton.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.cancelButton.bvq(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
		this.cancelButton.bvo(0);
		this.cancelButton.bvf(System.Drawing.Color.WhiteSmoke);
		this.cancelButton.bvg(System.Drawing.Color.LightGray);
		this.cancelButton.bvh(true);
		this.cancelButton.bvh("");
		this.cancelButton.bvh(((System.Drawing.Bitmap)(null)));
		this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
		// 
		// navigationTree
		// 
		this.navigationTree.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.navigationTree.Location = new System.Drawing.Point(5, 5);
		this.navigationTree.Name = "navigationTree";
		treeNode1.Name = "panel_alarms";
		treeNode1.Text = "Alarms";
		this.navigationTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
        treeNode1});
		this.navigationTree.Size = new System.Drawing.Size(213, 461);
		this.navigationTree.TabIndex = 154;
		this.navigationTree.SetFlatStyle(false);
		this.navigationTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.navigationTree_AfterSelect);
		// 
		// SettingsDialog
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.ClientSize = new System.Drawing.Size(687, 208);
		this.Controls.Add(this.tabsPanels);
		this.Controls.Add(this.footerPanel);
		this.Controls.Add(this.navigationTree);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "SettingsDialog";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Settings";
		this.Load += new System.EventHandler(this.SettingsDialog_Load);
		this.tabsPanels.ResumeLayout(false);
		this.alarmsPanel.ResumeLayout(false);
		this.alarmsPanel.PerformLayout();
		this.informationGroupBox.ResumeLayout(false);
		this.informationGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.secondsEdit)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.minutesEdit)).EndInit();
		this.timeGroupBox.ResumeLayout(false);
		this.timeGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.timeSecondsEdit)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.timeRepeatEdit)).EndInit();
		this.imageEditorPanel.ResumeLayout(false);
		this.imageEditorPanel.PerformLayout();
		this.footerPanel.ResumeLayout(false);
		this.ResumeLayout(false);

	}


}
