using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


public sealed partial class ChartEditorDialog : System.Windows.Forms.Form
{
	private System.Windows.Forms.Panel footerPanel;
	private System.Windows.Forms.ToolTip toolTip;
	private System.Windows.Forms.OpenFileDialog openFileDialog;
	private StyledPanel footerBar;
	private ImageButton2 okButton;
	private ImageButton2 cancelButton;
	private System.Windows.Forms.ContextMenuStrip contextMenu;
	private System.Windows.Forms.ToolStripMenuItem menuDelete;
	private System.Windows.Forms.ToolStripMenuItem menuEdit;
	private System.Windows.Forms.ToolStripMenuItem menuNew;
	private System.Windows.Forms.Label titleLabel;
	private System.Windows.Forms.Label xColumnLabel;
	private System.Windows.Forms.Label yColumnLabel;
	internal System.Windows.Forms.TextBox nameBox;
	private System.Windows.Forms.TabControl tabControl;
	private System.Windows.Forms.TabPage databasePage;
	private System.Windows.Forms.TabPage palettePage;
	private System.Windows.Forms.TabPage sqlPage;
	private EntryEditor entryEditor;
	private ListTransferPanel listTransferPanel;
	private ItemListEditor itemListEditor;
	private System.Windows.Forms.ComboBox xColumnCombo;
	private System.Windows.Forms.ComboBox yColumnCombo;
	private System.Windows.Forms.Label xLegendLabel;
	internal System.Windows.Forms.TextBox firstValueBox;
	private System.Windows.Forms.Label yLegendLabel;
	internal System.Windows.Forms.TextBox secondValueBox;
	private System.Windows.Forms.TableLayoutPanel chartLayout;
	private System.Windows.Forms.Panel titlePanel;
	private System.Windows.Forms.Panel contentPanel;
	private System.Windows.Forms.Panel chartTypePanel;
	private ChartToolbar chartToolbar;
	private System.Windows.Forms.Label chartTypeLabel;
	public EditMode editMode = EditMode.Chart;
	public int recordId = -1;
	public bool keepOnCancel = false;
	private bool isNew = false;
	public string styleText = string.Empty;
	private string templateText = string.Empty;
	private DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable();
	private string tableName = string.Empty;
	private System.ComponentModel.IContainer components = null;

	public ChartEditorDialog()
	{
		InitializeComponent();
	}

	void OnDialogLoad(object sender, System.EventArgs e)
	{
		tableName = editMode == EditMode.Chart ? ResourceStrings.kzw(825031361) : ResourceStrings.kzw(825031420);
		bool isTable = !(editMode == EditMode.Chart);
		if (!isTable)
		{
			this.Text = ResourceStrings.kzw(825031206);
		}
		else
		{
			this.Text = ResourceStrings.kzw(825031177);
			chartLayout.Visible = false;
			chartTypePanel.Visible = false;
		}
		bool hasRecord = !(recordId == -1);
		if (!hasRecord)
		{
			isNew = true;
			recordId = DatabaseInitializer.SqliteQueries.GetLastInsertId(tableName);
		}

		table.Statements.hdm.Add(ResourceStrings.kzw(825031184) + (editMode == EditMode.Chart ? ResourceStrings.kzw(825031257) : string.Empty) + ResourceStrings.kzw(825031150));
		table.Statements.hdm.Add(ResourceStrings.kzw(825031117) + tableName + ResourceStrings.kzw(825031104));
		table.Statements.hdm.Add(ResourceStrings.kzw(825031128) + tableName + ResourceStrings.kzw(825030954) + recordId.ToString());
		table.Open();

		if (isNew)
		{
			table.SetValue(ResourceStrings.kzw(825023387), AppConfig.FirstIndex.ToString());
			table.SetValue(ResourceStrings.kzw(825030972), (object)DateTime.Now);
			table.SetValue(ResourceStrings.kzw(825030925), (object)DateTime.Now);
			bool isChart = editMode == EditMode.Chart;
			if (isChart)
			{
				table.SetValue(ResourceStrings.kzw(825030942), ChartKind.Bar);
				table.SetValue(ResourceStrings.kzw(825031022), ResourceStrings.kzw(825031008));
				table.SetValue(ResourceStrings.kzw(825031032), ResourceStrings.kzw(825030986));
			}
		}
		LoadEditors();
		UpdateOkButton();
		ArrangeButtons();
	}


	void OnDialogActivated(object sender, System.EventArgs e)
	{
		nameBox.Focus();
	}

	void OnDialogClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{

		bool keepRecord = DialogResult == System.Windows.Forms.DialogResult.OK || !isNew || keepOnCancel;
		if (keepRecord) return;

		{ DatabaseInitializer.SqliteExecutor.DeleteById(tableName, recordId); }
	}

	void OnCancelClick(object sender, System.EventArgs e)
	{
		DialogResult = System.Windows.Forms.DialogResult.Cancel;
	}

	void OnOkClick(object sender, System.EventArgs e)
	{
		((System.Windows.Forms.Control)sender).Focus();
		SaveEditors();
		table.Save();
		DialogResult = System.Windows.Forms.DialogResult.OK;
	}

	private void UpdateOkButton()
	{
		bool isComplete = !(nameBox.Text == string.Empty) && (editMode != EditMode.Chart || !(firstValueBox.Text == string.Empty) && !(secondValueBox.Text == string.Empty));
		if (!isComplete)
		{
			okButton.Enabled = false;
		}
		else
		{
			okButton.Enabled = true;
		}
	}

	private void ArrangeButtons()
	{
	}

	void OnInputChanged(object sender, System.EventArgs e)
	{
		UpdateOkButton();
	}

	private void LoadEditors()
	{
		templateText = File.ReadAllText(AppPaths2.iji);

		bool isChart = editMode == EditMode.Chart;
		if (isChart)
		{
			LoadChartSettings();
		}

		LoadListTransfer();
		LoadItemList();
		LoadEntryEditor();
	}

	private void SaveEditors()
	{
		bool isChart = editMode == EditMode.Chart;
		if (isChart)
		{
			SaveChartSettings();
		}
		SaveListTransfer();
		SaveItemList();
		SaveEntryEditor();

		// set new time
		table.SetValue(ResourceStrings.kzw(825030925), (object)DateTime.Now);
	}

	private void LoadChartSettings()
	{
		chartToolbar.ChartType = (ChartKind)Convert.ToInt32(table.GetValue(ResourceStrings.kzw(825030942)));
		DataSet columns = new DataSet();
		System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(new StringReader(File.ReadAllText(AppPaths2.iji)));
		reader.XmlResolver = null;
		columns.ReadXml(reader);
		xColumnCombo.Items.Clear();
		for (int i = 0; i <= columns.Tables[ResourceStrings.kzw(825019518)].Rows.Count - 1; i++)
		{
			bool excluded = !Convert.ToBoolean(columns.Tables[ResourceStrings.kzw(825019518)].Rows[i][ResourceStrings.kzw(825030978)]);
			if (!excluded)
			{
				xColumnCombo.Items.Add(new ComboItem(columns.Tables[ResourceStrings.kzw(825019518)].Rows[i][ResourceStrings.kzw(825011843)].ToString(), ResolveLabel(columns.Tables[ResourceStrings.kzw(825019518)].Rows[i][ResourceStrings.kzw(825020242)].ToString())));
			}
		}
		xColumnCombo.SelectedIndex = FindItemIndex(xColumnCombo, table.GetValue(ResourceStrings.kzw(825030997)).ToString());
		firstValueBox.Text = table.GetValue(ResourceStrings.kzw(825031022)).ToString();

		yColumnCombo.Items.Clear();
		for (int i = 0; i <= columns.Tables[ResourceStrings.kzw(825019518)].Rows.Count - 1; i++)
		{
			bool excluded = !Convert.ToBoolean(columns.Tables[ResourceStrings.kzw(825019518)].Rows[i][ResourceStrings.kzw(825030818)]);
			if (!excluded)
			{
				yColumnCombo.Items.Add(new ComboItem(columns.Tables[ResourceStrings.kzw(825019518)].Rows[i][ResourceStrings.kzw(825011843)].ToString(), ResolveLabel(columns.Tables[ResourceStrings.kzw(825019518)].Rows[i][ResourceStrings.kzw(825020242)].ToString())));
			}
		}
		yColumnCombo.SelectedIndex = FindItemIndex(yColumnCombo, table.GetValue(ResourceStrings.kzw(825030837)).ToString());
		secondValueBox.Text = table.GetValue(ResourceStrings.kzw(825031032)).ToString();

		columns.Dispose();
	}

	private void SaveChartSettings()
	{
		table.SetValue(ResourceStrings.kzw(825030942), (object)chartToolbar.ChartType);

		table.SetValue(ResourceStrings.kzw(825030997), ((ComboItem)xColumnCombo.Items[xColumnCombo.SelectedIndex]).GetValue());
		table.SetValue(ResourceStrings.kzw(825031022), firstValueBox.Text);
		table.SetValue(ResourceStrings.kzw(825030837), ((ComboItem)yColumnCombo.Items[yColumnCombo.SelectedIndex]).GetValue());
		table.SetValue(ResourceStrings.kzw(825031032), secondValueBox.Text);
	}


	private string ResolveLabel(string text)
	{
		string result = text;

		bool hasQuery = result.IndexOf(ResourceStrings.kzw(825030786)) != -1;
		if (hasQuery)
		{
			string query = TextHelper.GetBetween(result, ResourceStrings.kzw(825030786), ResourceStrings.kzw(825030807)).Replace(ResourceStrings.kzw(825030895), AppConfig.FirstIndex.ToString());
			string value = DatabaseInitializer.SqliteExecutor.ExecuteScalar(query).ToString();
			result = result.Replace(TextHelper.GetBetween(result, ResourceStrings.kzw(825030786), ResourceStrings.kzw(825030807)), string.Empty).Replace(ResourceStrings.kzw(825030880), value);
		}

		return result;
	}

	private int FindItemIndex(System.Windows.Forms.ComboBox comboBox, string value)
	{
		int result = 0;

		for (int i = 0; i <= comboBox.Items.Count - 1; i++)
		{
			bool matches = ((ComboItem)comboBox.Items[i]).GetValue() == value;
			if (matches)
			{
				result = i;
			}
		}

		return result;
	}

	private bool ContainsText(System.Windows.Forms.ComboBox comboBox, string text)
	{
		bool result = false;

		for (int i = 0; i <= comboBox.Items.Count - 1; i++)
		{
			bool matches = ((ComboItem)comboBox.Items[i]).GetText() == text;
			if (matches)
			{
				result = true;
			}
		}

		return result;
	}

	private void OnXColumnChanged(object sender, System.EventArgs e)
	{
		string label = ((ComboItem)xColumnCombo.SelectedItem).GetText();
		bool keepText = firstValueBox.Text != string.Empty && firstValueBox.Text != ResourceStrings.kzw(825031008) && !ContainsText(xColumnCombo, firstValueBox.Text);
		if (!keepText)
		{
			firstValueBox.Text = label;
		}
	}

	private void OnYColumnChanged(object sender, System.EventArgs e)
	{
		string label = ((ComboItem)yColumnCombo.SelectedItem).GetText();
		bool keepText = secondValueBox.Text != string.Empty && secondValueBox.Text != ResourceStrings.kzw(825030986) && !ContainsText(yColumnCombo, secondValueBox.Text);
		if (!keepText)
		{
			secondValueBox.Text = label;
		}
	}

	private void LoadListTransfer()
	{
		listTransferPanel.SourceXml(File.ReadAllText(AppPaths2.iji));
		listTransferPanel.SelectedItemsXml(table.GetValue(ResourceStrings.kzw(825030900)).ToString());
		listTransferPanel.LoadLists();
	}

	private void SaveListTransfer()
	{
		listTransferPanel.BuildSelectedXml();
		table.SetValue(ResourceStrings.kzw(825030900), listTransferPanel.SelectedItemsXml());
	}

	private void LoadItemList()
	{
		itemListEditor.SetSourceXml(File.ReadAllText(AppPaths2.iji));
		itemListEditor.SetSelectedXml(table.GetValue(ResourceStrings.kzw(825016967)).ToString());
		itemListEditor.LoadAvailableItems();
	}

	private void SaveItemList()
	{
		itemListEditor.BuildSelectedXml();
		table.SetValue(ResourceStrings.kzw(825016967), itemListEditor.GetSelectedXml());
	}

	private void LoadEntryEditor()
	{
		entryEditor.imu(File.ReadAllText(AppPaths2.iji));
		entryEditor.imt(table.GetValue(ResourceStrings.kzw(825016988)).ToString());
		entryEditor.imx(styleText);
		entryEditor.LoadFilter();
	}

	private void SaveEntryEditor()
	{
		entryEditor.SaveFilter();
		table.SetValue(ResourceStrings.kzw(825016988), entryEditor.imt());
	}

	protected override void Dispose(bool disposing)
	{
		bool skip = !disposing || components == null;
		if (!skip)
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartEditorDialog));
		this.footerPanel = new System.Windows.Forms.Panel();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
		this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
		this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
		this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
		this.titleLabel = new System.Windows.Forms.Label();
		this.nameBox = new System.Windows.Forms.TextBox();
		this.xColumnLabel = new System.Windows.Forms.Label();
		this.yColumnLabel = new System.Windows.Forms.Label();
		this.tabControl = new System.Windows.Forms.TabControl();
		this.databasePage = new System.Windows.Forms.TabPage();
		this.palettePage = new System.Windows.Forms.TabPage();
		this.sqlPage = new System.Windows.Forms.TabPage();
		this.xColumnCombo = new System.Windows.Forms.ComboBox();
		this.yColumnCombo = new System.Windows.Forms.ComboBox();
		this.xLegendLabel = new System.Windows.Forms.Label();
		this.firstValueBox = new System.Windows.Forms.TextBox();
		this.yLegendLabel = new System.Windows.Forms.Label();
		this.secondValueBox = new System.Windows.Forms.TextBox();
		this.chartLayout = new System.Windows.Forms.TableLayoutPanel();
		this.titlePanel = new System.Windows.Forms.Panel();
		this.contentPanel = new System.Windows.Forms.Panel();
		this.chartTypePanel = new System.Windows.Forms.Panel();
		this.chartTypeLabel = new System.Windows.Forms.Label();
		this.listTransferPanel = new ListTransferPanel();
		this.itemListEditor = new ItemListEditor();
		this.entryEditor = new EntryEditor();
		this.chartToolbar = new ChartToolbar();
		this.footerBar = new StyledPanel();
		this.okButton = new ImageButton2();
		this.cancelButton = new ImageButton2();
		this.footerPanel.SuspendLayout();
		this.contextMenu.SuspendLayout();
		this.tabControl.SuspendLayout();
		this.databasePage.SuspendLayout();
		this.palettePage.SuspendLayout();
		this.sqlPage.SuspendLayout();
		this.chartLayout.SuspendLayout();
		this.titlePanel.SuspendLayout();
		this.contentPanel.SuspendLayout();
		this.chartTypePanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// footerPanel
		// 
		this.footerPanel.Controls.Add(this.footerBar);
		this.footerPanel.Controls.Add(this.okButton);
		this.footerPanel.Controls.Add(this.cancelButton);
		this.footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.footerPanel.Location = new System.Drawing.Point(0, 460);
		this.footerPanel.Name = "panelFooter";
		this.footerPanel.Size = new System.Drawing.Size(708, 20);
		this.footerPanel.TabIndex = 15;
		// 
		// openFileDialog
		// 
		this.openFileDialog.FileName = ResourceStrings.kzw(825030854);
		// 
		// contextMenu
		// 
		this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.menuDelete,
        this.menuEdit,
        this.menuNew});
		this.contextMenu.Name = "contextMenu";
		this.contextMenu.Size = new System.Drawing.Size(130, 70);
		// 
		// menuDelete
		// 
		this.menuDelete.Image = ((System.Drawing.Image)(resources.GetObject("menuDelete.Image")));
		this.menuDelete.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.menuDelete.Name = "menuDelete";
		this.menuDelete.Size = new System.Drawing.Size(129, 22);
		this.menuDelete.Text = "&Delete";
		// 
		// menuEdit
		// 
		this.menuEdit.Image = ((System.Drawing.Image)(resources.GetObject("menuEdit.Image")));
		this.menuEdit.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.menuEdit.Name = "menuEdit";
		this.menuEdit.Size = new System.Drawing.Size(129, 22);
		this.menuEdit.Text = "&Edit...";
		// 
		// menuNew
		// 
		this.menuNew.Image = ((System.Drawing.Image)(resources.GetObject("menuNew.Image")));
		this.menuNew.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.menuNew.Name = "menuNew";
		this.menuNew.Size = new System.Drawing.Size(129, 22);
		this.menuNew.Text = "&New...";
		this.menuNew.Visible = false;
		// 
		// titleLabel
		// 
		this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.titleLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.titleLabel.Location = new System.Drawing.Point(0, 0);
		this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
		this.titleLabel.Name = "label1";
		this.titleLabel.Size = new System.Drawing.Size(596, 15);
		this.titleLabel.TabIndex = 17;
		this.titleLabel.Text = "Title:";
		this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// nameBox
		// 
		this.nameBox.AcceptsReturn = true;
		this.nameBox.Dock = System.Windows.Forms.DockStyle.Top;
		this.nameBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nameBox.Location = new System.Drawing.Point(0, 15);
		this.nameBox.Margin = new System.Windows.Forms.Padding(0);
		this.nameBox.Name = "txtTitle";
		this.nameBox.Size = new System.Drawing.Size(596, 20);
		this.nameBox.TabIndex = 16;
		this.nameBox.TextChanged += new System.EventHandler(this.OnInputChanged);
		// 
		// xColumnLabel
		// 
		this.xColumnLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.xColumnLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.xColumnLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.xColumnLabel.Location = new System.Drawing.Point(0, 0);
		this.xColumnLabel.Margin = new System.Windows.Forms.Padding(0);
		this.xColumnLabel.Name = "label2";
		this.xColumnLabel.Size = new System.Drawing.Size(334, 15);
		this.xColumnLabel.TabIndex = 18;
		this.xColumnLabel.Text = "X Axis Column:";
		this.xColumnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// yColumnLabel
		// 
		this.yColumnLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.yColumnLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.yColumnLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.yColumnLabel.Location = new System.Drawing.Point(354, 0);
		this.yColumnLabel.Margin = new System.Windows.Forms.Padding(0);
		this.yColumnLabel.Name = "label3";
		this.yColumnLabel.Size = new System.Drawing.Size(334, 15);
		this.yColumnLabel.TabIndex = 19;
		this.yColumnLabel.Text = "Y Axis Column:";
		this.yColumnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// tabControl
		// 
		this.tabControl.Controls.Add(this.databasePage);
		this.tabControl.Controls.Add(this.palettePage);
		this.tabControl.Controls.Add(this.sqlPage);
		this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tabControl.Location = new System.Drawing.Point(10, 155);
		this.tabControl.Name = "tabControl1";
		this.tabControl.SelectedIndex = 0;
		this.tabControl.Size = new System.Drawing.Size(688, 295);
		this.tabControl.TabIndex = 250;
		// 
		// databasePage
		// 
		this.databasePage.BackColor = System.Drawing.SystemColors.Control;
		this.databasePage.Controls.Add(this.listTransferPanel);
		this.databasePage.Location = new System.Drawing.Point(4, 22);
		this.databasePage.Name = "tabDatabase";
		this.databasePage.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
		this.databasePage.Size = new System.Drawing.Size(680, 269);
		this.databasePage.TabIndex = 0;
		this.databasePage.Text = "Database";
		// 
		// palettePage
		// 
		this.palettePage.BackColor = System.Drawing.SystemColors.Control;
		this.palettePage.Controls.Add(this.itemListEditor);
		this.palettePage.Location = new System.Drawing.Point(4, 22);
		this.palettePage.Name = "tabPalette";
		this.palettePage.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
		this.palettePage.Size = new System.Drawing.Size(680, 269);
		this.palettePage.TabIndex = 1;
		this.palettePage.Text = "Palette";
		// 
		// sqlPage
		// 
		this.sqlPage.BackColor = System.Drawing.SystemColors.Control;
		this.sqlPage.Controls.Add(this.entryEditor);
		this.sqlPage.Location = new System.Drawing.Point(4, 22);
		this.sqlPage.Name = "tabSQL";
		this.sqlPage.Padding = new System.Windows.Forms.Padding(10);
		this.sqlPage.Size = new System.Drawing.Size(680, 269);
		this.sqlPage.TabIndex = 2;
		this.sqlPage.Text = "SQL";
		// 
		// xColumnCombo
		// 
		this.xColumnCombo.BackColor = System.Drawing.Color.White;
		this.xColumnCombo.Dock = System.Windows.Forms.DockStyle.Top;
		this.xColumnCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.xColumnCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.xColumnCombo.ForeColor = System.Drawing.Color.Black;
		this.xColumnCombo.FormattingEnabled = true;
		this.xColumnCombo.IntegralHeight = false;
		this.xColumnCombo.ItemHeight = 14;
		this.xColumnCombo.Items.AddRange(new object[] {
        "Bar",
        "Pie",
        "Line",
        "Ring"});
		this.xColumnCombo.Location = new System.Drawing.Point(0, 15);
		this.xColumnCombo.Margin = new System.Windows.Forms.Padding(0);
		this.xColumnCombo.Name = "comboBoxType";
		this.xColumnCombo.Size = new System.Drawing.Size(334, 22);
		this.xColumnCombo.TabIndex = 254;
		this.xColumnCombo.SelectedIndexChanged += new System.EventHandler(this.OnXColumnChanged);
		// 
		// yColumnCombo
		// 
		this.yColumnCombo.BackColor = System.Drawing.Color.White;
		this.yColumnCombo.Dock = System.Windows.Forms.DockStyle.Top;
		this.yColumnCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.yColumnCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.yColumnCombo.ForeColor = System.Drawing.Color.Black;
		this.yColumnCombo.FormattingEnabled = true;
		this.yColumnCombo.IntegralHeight = false;
		this.yColumnCombo.ItemHeight = 14;
		this.yColumnCombo.Items.AddRange(new object[] {
        "Bar",
        "Pie",
        "Line",
        "Ring"});
		this.yColumnCombo.Location = new System.Drawing.Point(354, 15);
		this.yColumnCombo.Margin = new System.Windows.Forms.Padding(0);
		this.yColumnCombo.Name = "comboBoxSerie";
		this.yColumnCombo.Size = new System.Drawing.Size(334, 22);
		this.yColumnCombo.TabIndex = 255;
		this.yColumnCombo.SelectedIndexChanged += new System.EventHandler(this.OnYColumnChanged);
		// 
		// xLegendLabel
		// 
		this.xLegendLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.xLegendLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.xLegendLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.xLegendLabel.Location = new System.Drawing.Point(0, 45);
		this.xLegendLabel.Margin = new System.Windows.Forms.Padding(0);
		this.xLegendLabel.Name = "label4";
		this.xLegendLabel.Size = new System.Drawing.Size(334, 15);
		this.xLegendLabel.TabIndex = 257;
		this.xLegendLabel.Text = "X Axis Legend:";
		this.xLegendLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// firstValueBox
		// 
		this.firstValueBox.AcceptsReturn = true;
		this.firstValueBox.Dock = System.Windows.Forms.DockStyle.Top;
		this.firstValueBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.firstValueBox.Location = new System.Drawing.Point(0, 60);
		this.firstValueBox.Margin = new System.Windows.Forms.Padding(0);
		this.firstValueBox.Name = "txtAxisX";
		this.firstValueBox.Size = new System.Drawing.Size(334, 20);
		this.firstValueBox.TabIndex = 256;
		this.firstValueBox.TextChanged += new System.EventHandler(this.OnInputChanged);
		// 
		// yLegendLabel
		// 
		this.yLegendLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.yLegendLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.yLegendLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.yLegendLabel.Location = new System.Drawing.Point(354, 45);
		this.yLegendLabel.Margin = new System.Windows.Forms.Padding(0);
		this.yLegendLabel.Name = "label5";
		this.yLegendLabel.Size = new System.Drawing.Size(334, 15);
		this.yLegendLabel.TabIndex = 259;
		this.yLegendLabel.Text = "Y Axis Legend:";
		this.yLegendLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// secondValueBox
		// 
		this.secondValueBox.AcceptsReturn = true;
		this.secondValueBox.Dock = System.Windows.Forms.DockStyle.Top;
		this.secondValueBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.secondValueBox.Location = new System.Drawing.Point(354, 60);
		this.secondValueBox.Margin = new System.Windows.Forms.Padding(0);
		this.secondValueBox.Name = "txtAxisY";
		this.secondValueBox.Size = new System.Drawing.Size(334, 20);
		this.secondValueBox.TabIndex = 258;
		this.secondValueBox.TextChanged += new System.EventHandler(this.OnInputChanged);
		// 
		// chartLayout
		// 
		this.chartLayout.ColumnCount = 3;
		this.chartLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.chartLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.chartLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.chartLayout.Controls.Add(this.xColumnLabel, 0, 0);
		this.chartLayout.Controls.Add(this.yColumnLabel, 2, 0);
		this.chartLayout.Controls.Add(this.xColumnCombo, 0, 1);
		this.chartLayout.Controls.Add(this.secondValueBox, 2, 3);
		this.chartLayout.Controls.Add(this.yLegendLabel, 2, 2);
		this.chartLayout.Controls.Add(this.firstValueBox, 0, 3);
		this.chartLayout.Controls.Add(this.yColumnCombo, 2, 1);
		this.chartLayout.Controls.Add(this.xLegendLabel, 0, 2);
		this.chartLayout.Dock = System.Windows.Forms.DockStyle.Top;
		this.chartLayout.Location = new System.Drawing.Point(10, 60);
		this.chartLayout.Name = "tableLayoutPanel1";
		this.chartLayout.RowCount = 4;
		this.chartLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
		this.chartLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
		this.chartLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
		this.chartLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
		this.chartLayout.Size = new System.Drawing.Size(688, 95);
		this.chartLayout.TabIndex = 260;
		// 
		// titlePanel
		// 
		this.titlePanel.Controls.Add(this.nameBox);
		this.titlePanel.Controls.Add(this.titleLabel);
		this.titlePanel.Controls.Add(this.chartTypePanel);
		this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.titlePanel.Location = new System.Drawing.Point(10, 10);
		this.titlePanel.Name = "panel3";
		this.titlePanel.Size = new System.Drawing.Size(688, 50);
		this.titlePanel.TabIndex = 261;
		// 
		// contentPanel
		// 
		this.contentPanel.Controls.Add(this.tabControl);
		this.contentPanel.Controls.Add(this.chartLayout);
		this.contentPanel.Controls.Add(this.titlePanel);
		this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.contentPanel.Location = new System.Drawing.Point(0, 0);
		this.contentPanel.Name = "panels";
		this.contentPanel.Padding = new System.Windows.Forms.Padding(10);
		this.contentPanel.Size = new System.Drawing.Size(708, 460);
		this.contentPanel.TabIndex = 262;
		// 
		// chartTypePanel
		// 
		this.chartTypePanel.Controls.Add(this.chartToolbar);
		this.chartTypePanel.Controls.Add(this.chartTypeLabel);
		this.chartTypePanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.chartTypePanel.Location = new System.Drawing.Point(596, 0);
		this.chartTypePanel.Name = ResourceStrings.kzw(825030372);
		this.chartTypePanel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
		this.chartTypePanel.Size = new System.Drawing.Size(92, 50);
		this.chartTypePanel.TabIndex = 18;
		// 
		// chartTypeLabel
		// 
		this.chartTypeLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.chartTypeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.chartTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.chartTypeLabel.Location = new System.Drawing.Point(10, 0);
		this.chartTypeLabel.Margin = new System.Windows.Forms.Padding(0);
		this.chartTypeLabel.Name = ResourceStrings.kzw(825030384);
		this.chartTypeLabel.Size = new System.Drawing.Size(82, 15);
		this.chartTypeLabel.TabIndex = 48;
		this.chartTypeLabel.Text = ResourceStrings.kzw(825030339);
		this.chartTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// listTransferPanel
		// 
		this.listTransferPanel.BackColor = System.Drawing.SystemColors.Control;
		this.listTransferPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.listTransferPanel.Location = new System.Drawing.Point(10, 5);
		this.listTransferPanel.Name = ResourceStrings.kzw(825030189);
		this.listTransferPanel.Size = new System.Drawing.Size(660, 254);
		this.listTransferPanel.TabIndex = 114;
		this.listTransferPanel.SourceXml(string.Empty);
		this.listTransferPanel.SelectedItemsXml(string.Empty);
		// 
		// itemListEditor
		// 
		this.itemListEditor.BackColor = System.Drawing.SystemColors.Control;
		this.itemListEditor.Dock = System.Windows.Forms.DockStyle.Fill;
		this.itemListEditor.Location = new System.Drawing.Point(10, 5);
		this.itemListEditor.Name = ResourceStrings.kzw(825030156);
		this.itemListEditor.Size = new System.Drawing.Size(660, 254);
		this.itemListEditor.TabIndex = 263;
		this.itemListEditor.SetSourceXml(string.Empty);
		this.itemListEditor.SetSelectedXml(string.Empty);
		// 
		// entryEditor
		// 
		this.entryEditor.BackColor = System.Drawing.SystemColors.Control;
		this.entryEditor.Dock = System.Windows.Forms.DockStyle.Fill;
		this.entryEditor.Location = new System.Drawing.Point(10, 10);
		this.entryEditor.Name = ResourceStrings.kzw(825016942);
		this.entryEditor.Size = new System.Drawing.Size(660, 249);
		this.entryEditor.TabIndex = 0;
		this.entryEditor.imu(string.Empty);
		this.entryEditor.imt(string.Empty);
		// 
		// chartToolbar
		// 
		this.chartToolbar.BackColor = System.Drawing.Color.Transparent;
		this.chartToolbar.Dock = System.Windows.Forms.DockStyle.Top;
		this.chartToolbar.Location = new System.Drawing.Point(10, 15);
		this.chartToolbar.Name = ResourceStrings.kzw(825030246);
		this.chartToolbar.BarButtonVisible = true;
		this.chartToolbar.LineButtonVisible = true;
		this.chartToolbar.PieButtonVisible = true;
		this.chartToolbar.Size = new System.Drawing.Size(82, 20);
		this.chartToolbar.TabIndex = 47;
		this.chartToolbar.ChartType = ChartKind.Bar;
		// 
		// footerBar
		// 
		this.footerBar.cae(ButtonShape.RoundedRectangle);
		this.footerBar.BackColor = System.Drawing.Color.Transparent;
		this.footerBar.cai(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.footerBar.caj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.footerBar.cag(0);
		this.footerBar.cah(5);
		this.footerBar.cak(System.Drawing.Color.White);
		this.footerBar.cal(System.Drawing.Color.Silver);
		this.footerBar.caf(1);
		this.footerBar.cag(System.Drawing.Color.Silver);
		this.footerBar.cah(System.Drawing.Color.Gainsboro);
		this.footerBar.cah(true);
		this.footerBar.cae(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.footerBar.cae(0);
		this.footerBar.Dock = System.Windows.Forms.DockStyle.Fill;
		this.footerBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.footerBar.cae((System.Drawing.Bitmap)null);
		this.footerBar.cai(0);
		this.footerBar.caf(false);
		this.footerBar.cam(700);
		this.footerBar.Location = new System.Drawing.Point(0, 0);
		this.footerBar.Margin = new System.Windows.Forms.Padding(0);
		this.footerBar.Name = ResourceStrings.kzw(825004945);
		this.footerBar.cae(ImageLayout2.Tile);
		this.footerBar.Size = new System.Drawing.Size(536, 20);
		this.footerBar.cae(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.footerBar.cae(TextAlignmentMode.Default);
		this.footerBar.cae(string.Empty);
		this.footerBar.cam(System.Drawing.Color.Black);
		this.footerBar.cae(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.footerBar.TabIndex = 34;
		this.footerBar.Tag = ResourceStrings.kzw(825005025);
		this.footerBar.caj(0);
		this.footerBar.cae(false);
		this.footerBar.cal(700);
		this.footerBar.cae(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.footerBar.cae(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.footerBar.can(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.footerBar.cak(0);
		this.footerBar.cae(System.Drawing.Color.WhiteSmoke);
		this.footerBar.caf(System.Drawing.Color.LightGray);
		this.footerBar.cag(true);
		// 
		// okButton
		// 
		this.okButton.bvf(ButtonShape.RoundedRectangle);
		this.okButton.BackColor = System.Drawing.Color.Transparent;
		this.okButton.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.okButton.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.okButton.bvh(0);
		this.okButton.bvi(5);
		this.okButton.bvl(System.Drawing.Color.White);
		this.okButton.bvm(System.Drawing.Color.Silver);
		this.okButton.bvg(1);
		this.okButton.bvh(System.Drawing.Color.Silver);
		this.okButton.bvi(System.Drawing.Color.Gainsboro);
		this.okButton.bvi(true);
		this.okButton.bvj(true);
		this.okButton.bvg(string.Empty);
		this.okButton.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.okButton.bvf(0);
		this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.okButton.bvf(ButtonState.Normal);
		this.okButton.bvg((System.Drawing.Bitmap)null);
		this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.okButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.okButton.bvn(System.Drawing.Color.AliceBlue);
		this.okButton.bvf((System.Drawing.Bitmap)(resources.GetObject("buttonOK.Image")));
		this.okButton.bvj(2);
		this.okButton.bvg(false);
		this.okButton.bvn(700);
		this.okButton.Location = new System.Drawing.Point(536, 0);
		this.okButton.Margin = new System.Windows.Forms.Padding(0);
		this.okButton.Name = "buttonOK";
		this.okButton.bvf(ImageLayout2.Tile);
		this.okButton.bvf(ButtonFlatStyle.Flat);
		this.okButton.Size = new System.Drawing.Size(86, 20);
		this.okButton.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.okButton.bvf(TextAlignmentMode.Default);
		this.okButton.bvf(string.Empty);
		this.okButton.bvo(System.Drawing.Color.Black);
		this.okButton.bvf(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.okButton.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.okButton.bvk(0);
		this.okButton.TabIndex = 36;
		this.okButton.TabStop = false;
		this.okButton.Tag = ResourceStrings.kzw(825005025);
		this.okButton.Text = ResourceStrings.kzw(825004829);
		this.okButton.bvl(0);
		this.okButton.bvf(false);
		this.okButton.bvm(700);
		this.okButton.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.okButton.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.okButton.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.okButton.bvo(0);
		this.okButton.bvf(System.Drawing.Color.WhiteSmoke);
		this.okButton.bvg(System.Drawing.Color.LightGray);
		this.okButton.bvh(true);
		this.okButton.bvh(string.Empty);
		this.okButton.bvh((System.Drawing.Bitmap)null);
		this.okButton.Click += new System.EventHandler(this.OnOkClick);
		// 
		// cancelButton
		// 
		this.cancelButton.bvf(ButtonShape.RoundedRectangle);
		this.cancelButton.BackColor = System.Drawing.Color.Transparent;
		this.cancelButton.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.cancelButton.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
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
		this.cancelButton.bvf(0);
		this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.cancelButton.bvf(ButtonState.Normal);
		this.cancelButton.bvg((System.Drawing.Bitmap)null);
		this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cancelButton.bvn(System.Drawing.Color.AliceBlue);
		this.cancelButton.bvf((System.Drawing.Bitmap)(resources.GetObject("buttonCancel.Image")));
		this.cancelButton.bvj(2);
		this.cancelButton.bvg(false);
		this.cancelButton.bvn(700);
		this.cancelButton.Location = new System.Drawing.Point(622, 0);
		this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
		this.cancelButton.Name = "buttonCancel";
		this.cancelButton.bvf(ImageLayout2.Tile);
		this.cancelButton.bvf(ButtonFlatStyle.Flat);
		this.cancelButton.Size = new System.Drawing.Size(86, 20);
		this.cancelButton.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.cancelButton.bvf(TextAlignmentMode.Default);
		this.cancelButton.bvf(string.Empty);
		this.cancelButton.bvo(System.Drawing.Color.Black);
		this.cancelButton.bvf(new System.Drawing.Font("Microsoft Sans Serif", 10F));
		this.cancelButton.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.cancelButton.bvk(0);
		this.cancelButton.TabIndex = 35;
		this.cancelButton.TabStop = false;
		this.cancelButton.Tag = ResourceStrings.kzw(825005025);
		this.cancelButton.Text = ResourceStrings.kzw(825004876);
		this.cancelButton.bvl(0);
		this.cancelButton.bvf(false);
		this.cancelButton.bvm(700);
		this.cancelButton.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.cancelButton.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.cancelButton.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.cancelButton.bvo(0);
		this.cancelButton.bvf(System.Drawing.Color.WhiteSmoke);
		this.cancelButton.bvg(System.Drawing.Color.LightGray);
		this.cancelButton.bvh(true);
		this.cancelButton.bvh(string.Empty);
		this.cancelButton.bvh((System.Drawing.Bitmap)null);
		this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
		// 
		// ChartEditorDialog
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.ClientSize = new System.Drawing.Size(708, 480);
		this.Controls.Add(this.contentPanel);
		this.Controls.Add(this.footerPanel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "reportForm";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Report: Query Form";
		this.Load += new System.EventHandler(this.OnDialogLoad);
		this.Activated += new System.EventHandler(this.OnDialogActivated);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnDialogClosing);
		this.footerPanel.ResumeLayout(false);
		this.contextMenu.ResumeLayout(false);
		this.tabControl.ResumeLayout(false);
		this.databasePage.ResumeLayout(false);
		this.palettePage.ResumeLayout(false);
		this.sqlPage.ResumeLayout(false);
		this.chartLayout.ResumeLayout(false);
		this.chartLayout.PerformLayout();
		this.titlePanel.ResumeLayout(false);
		this.titlePanel.PerformLayout();
		this.contentPanel.ResumeLayout(false);
		this.chartTypePanel.ResumeLayout(false);
		this.ResumeLayout(false);

	}

	public sealed partial class ComboItem
	{
		private string value = string.Empty;
		private string text = string.Empty;

		public ComboItem(string value, string text)
		{
			this.value = value;
			this.text = text;
		}

		public override string ToString()
		{
			return text;
		}
	}
}
