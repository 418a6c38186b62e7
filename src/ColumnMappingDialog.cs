/*
 * Loads a delimited text file, shows its lines and a grid preview, and lets the user pair the
 * fields of the file's first line with target columns listed in MappingXml. On load, choosing the
 * code page and then the separator reads the file, builds the grid and refills the three list
 * boxes. Header fields whose text equals an available column's text are paired automatically.
 * Manual pairing moves one item from each side list into mappedList, and clearing moves it back.
 * On OK the file lines, a mapping string, the header flag and the delimiter are copied into public
 * fields before DialogResult is set.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

#endregion Using directives

/// <summary>
/// Форма сопоставления колонок CSV-файла с колонками таблицы базы
/// </summary>
public sealed partial class ColumnMappingDialog : System.Windows.Forms.Form
{
	#region Declarations

	private System.Windows.Forms.ComboBox cboSep;
	private System.Windows.Forms.Label lblSep;
	private System.Windows.Forms.SaveFileDialog objSaveFileDialog;
	private SmartTabsControls.TabsPanels objSeparHeadTabsPanels;
	private TabPanel objSeparators;
	private TabPanel objColumnHeaders;
	private System.Windows.Forms.Button cmdClearMap;
	private System.Windows.Forms.Label lblColHeaders;
	private System.Windows.Forms.Button cmdClearAll;
	private System.Windows.Forms.ListBox lstColHeaders;
	private System.Windows.Forms.ListBox lstAvbCols;
	private System.Windows.Forms.Button cmdAdd;
	private System.Windows.Forms.Label lblAvbCols;
	private System.Windows.Forms.ListBox lstFileRows;
	private System.Windows.Forms.Label lblFile;
	private System.Windows.Forms.Label lblData;
	private System.Windows.Forms.DataGridView dataGridView1;
	private System.Windows.Forms.Button cmdSelExportPreview;
	private System.Windows.Forms.Button cmdUnSelExportPreview;
	private System.Windows.Forms.Label lblPrev;
	private System.Windows.Forms.ToolTip ttv;
	internal System.Windows.Forms.ListBox mappedList;
	internal System.Windows.Forms.CheckBox headerCheck;
	private System.Windows.Forms.Label lblCodePageLabel;
	private System.Windows.Forms.ComboBox cboCodPg;
	private FooterPanel smartBar1;
	private ImageButton2 cmdOk;
	private SpacerPanel spacerPanel1;
	private ImageButton2 cmdCancel;
	private ImageButton2 cmdSelectFile;
	private System.ComponentModel.IContainer components = null;

	#endregion Declarations

	#region Variables

	/// <summary>
	/// Filled only in cmdOk_Click with every line held by the reader, including the first line
	/// whatever headerCheck says.
	/// </summary>
	public string[] theImportRows;

	/// <summary>
	/// Set on OK from the same separator text that NameCols and PopulateIndexedArrays split on.
	/// </summary>
	public string Delimiter;
	public bool HasHeader;

	/// <summary>
	/// Must be set before the form loads, because Load reads this path through ChangeFile.
	/// </summary>
	public string SourcePath = string.Empty;
	/// <summary>
	/// Must be set before the form loads; RePopulateIndexedArrays parses it again after every
	/// separator or code page change.
	/// </summary>
	public string MappingXml = string.Empty;
	public string MappingSpec = string.Empty;

	/// <summary>
	/// Shared line buffer: NameCols and PopulateIndexedArrays treat Lines[0] as the header row, and
	/// cmdOk_Click exports all of its lines.
	/// </summary>
	private LineFile objExtractNamesAndHeadersEtc = new LineFile();
	/// <summary>
	/// Disposed in the FormClosing handler, whichever button closed the form.
	/// </summary>
	public LineFile resultStore = new LineFile();

	/// <summary>
	/// Stays true through Load so that setting cboCodPg's index there does not trigger a second
	/// read; Load reads the file itself and then clears the flag.
	/// </summary>
	private bool FormIsVisible = true;

	#endregion Variables

	#region Public

	public ColumnMappingDialog()
	{
		InitializeComponent();
	}

	#endregion Public

	#region Methods

	private void ColumnMappingDialog_Load(object sender, System.EventArgs e)
	{
		// Index 4 is "UTF8" in the item list; the change handler returns early here because
		// FormIsVisible is still true.
		cboCodPg.SelectedIndex = 4;
		SetCommandButtons();
		// The file must be read before the separator is chosen, because the separator handler
		// splits the lines read here.
		ChangeFile();
		// This raises SelectedIndexChanged, which runs cboSep_TextChanged and fills the grid whose
		// RowCount the next line reports.
		cboSep.SelectedIndex = 2;
		objSeparHeadTabsPanels.lsw(0);
		lblData.Text = lblData.Text + "Данные в формате csv успешно загружены в сетку записи в количестве " + dataGridView1.RowCount.ToString() + ".";
		SetCommandButtons();
		FormIsVisible = false;
	}

	private void ColumnMappingDialog_Activated(object sender, System.EventArgs e)
	{
	}

	private void ColumnMappingDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
		resultStore.Dispose();
	}

	#region Buttons

	private void cmdCancel_Click(object sender, System.EventArgs e)
	{
		((Control) sender).Focus();
		this.DialogResult = DialogResult.Cancel;
	}

	private void cmdOk_Click(object sender, System.EventArgs e)
	{
		if(MessageBox.Show("Вы собираетесь импортировать данные из CSV-файла в таблицу базы данных.\n\nУверены, что желаете выполнить импорт?",
			"Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			return;

		((Control) sender).Focus();
		theImportRows = new String[objExtractNamesAndHeadersEtc.Lines.Count];
		theImportRows = objExtractNamesAndHeadersEtc.GetLines();
		MappingSpec = BuildMappingSpec();
		HasHeader = headerCheck.Checked;
		Delimiter = ValueExtractor.SegmentMarkers.GetMarker(cboSep.Text);
		this.DialogResult = DialogResult.OK;
	}

	#endregion Buttons

	#region Upper left-hand screen list box columns (colums in the imported CSV data)

	/// <summary>
	/// Recomputes every button from the current selections, mappings and tab index, so it is called
	/// after each change. For example, when lsx() returns 0, the preview button is disabled, its
	/// counterpart is enabled, and OK and both clear buttons are disabled while headerCheck is
	/// hidden.
	/// </summary>
	private void SetCommandButtons()
	{
		cmdAdd.Enabled = (lstAvbCols.SelectedIndex > -1 && lstColHeaders.SelectedIndex > -1);

		if (objSeparHeadTabsPanels.lsx() == 0)
			cmdSelExportPreview.Enabled = false;
		else
			cmdSelExportPreview.Enabled = true;

		cmdUnSelExportPreview.Enabled = !cmdSelExportPreview.Enabled;

		if (mappedList.Items.Count == 0 || cmdUnSelExportPreview.Enabled)
		{
			cmdOk.Enabled = false;
			cmdClearMap.Enabled = false;
			cmdClearAll.Enabled = false;
		}
		else
		{
			cmdOk.Enabled = true;

			if (mappedList.SelectedIndex > -1)
			{
				cmdClearMap.Enabled = true;
			}
			else
			{
				cmdClearMap.Enabled = false;
			}

			cmdClearAll.Enabled = true;
		}

		headerCheck.Visible = !cmdUnSelExportPreview.Enabled;
	}

	/// <summary>
	/// The form is disabled while reading. Lines is cleared first, so a code page change replaces
	/// the buffer instead of adding to it.
	/// </summary>
	private void ChangeFile()
	{
		this.Enabled = false;
		lblFile.Text = "Выбирается файл " + SourcePath + " из папки CSV...";

		objExtractNamesAndHeadersEtc.Lines.Clear();
		objExtractNamesAndHeadersEtc.ReadFileWithEncoding(SourcePath,
			GetTheEncoding(cboCodPg.Text));

		lstFileRows.Items.Clear();
		lstFileRows.Items.AddRange(objExtractNamesAndHeadersEtc.StripComments());
		this.Enabled = true;
	}

	/// <summary>
	/// Builds a fresh table whose column names come from the first line, with duplicates suffixed.
	/// Headers "Id;Name;Name;Name" become Id, Name, Name1, Name2: the third Name finds Name1 taken,
	/// so ip climbs to 2. Each character of the marker acts as a split character.
	/// </summary>
	private void NameCols()
	{
		DataSet ds = new DataSet();
		ds.Tables.Add(new DataTable());
		string[] headerTitles = objExtractNamesAndHeadersEtc.Lines.Count > 0 ? objExtractNamesAndHeadersEtc.Lines[0].Split(ValueExtractor.SegmentMarkers.GetMarker(cboSep.Text).ToCharArray()) : new string[0];
		foreach (string str in headerTitles)
		{
			string sx = str;
			if (ds.Tables[0].Columns.IndexOf(sx) != -1)
			{
				int ip = 1;
				while (ds.Tables[0].Columns.IndexOf(sx + ip.ToString()) != -1) ip++;
				sx = sx + ip.ToString();
			}
			ds.Tables[0].Columns.Add(new DataColumn(sx));
		}

		// Starts at 1 to skip the header line. A row with more fields than columns is dropped,
		// because Rows.Add rejects it. A shorter row is added with its missing cells left at their
		// defaults: with 3 columns, "a;b" is kept and "a;b;c;d" is skipped.
		for (int i1 = 1; i1 < objExtractNamesAndHeadersEtc.Lines.Count; i1++)
		{
			string[] TheRowValues = objExtractNamesAndHeadersEtc.Lines[i1].Split(ValueExtractor.SegmentMarkers.GetMarker(cboSep.Text).ToCharArray());
			if (ds.Tables[0].Columns.Count >= TheRowValues.Length)
				ds.Tables[0].Rows.Add(TheRowValues);
		}

		dataGridView1.DataSource = ds.Tables[0];
	}

	/// <summary>
	/// Depends on RePopulateIndexedArrays having just refilled lstAvbCols. Each matched option is
	/// removed, so a repeated header finds no second match and falls into lstColHeaders.
	/// </summary>
	private void PopulateIndexedArrays()
	{
		mappedList.Items.Clear();
		lstColHeaders.Items.Clear();
		string[] theColumnHeaders = objExtractNamesAndHeadersEtc.Lines.Count > 0 ? objExtractNamesAndHeadersEtc.Lines[0].Split(ValueExtractor.SegmentMarkers.GetMarker(cboSep.Text).ToCharArray()) : new string[0];
		foreach (string csvField in theColumnHeaders)
		{
			int i = CheckAgainstTableHeaders(csvField);

			if (i == -1)
			{
				lstColHeaders.Items.Add(csvField);
			}
			else
			{
				mappedList.Items.Add(new MappedColumn(((ColumnOption) lstAvbCols.Items[i]).icq(),
					((ColumnOption) lstAvbCols.Items[i]).icr(), csvField));
				lstAvbCols.Items.RemoveAt(i);
			}
		}

		// Selecting the first header lets Add enable itself once an available column is also
		// selected.
		if (lstColHeaders.Items.Count > 0)
			lstColHeaders.SelectedIndex = 0;
	}

	/// <summary>
	/// Rebuilds lstAvbCols from scratch, keeping only rows whose flag column converts to true, so
	/// any earlier pairing is lost until PopulateIndexedArrays reruns.
	/// </summary>
	private void RePopulateIndexedArrays()
	{
		DataSet ds = new DataSet();
		XmlTextReader xmlReader = new XmlTextReader(new StringReader(MappingXml));
		// A null resolver stops the reader from resolving external resources referenced by the
		// XML.
		xmlReader.XmlResolver = null;
		ds.ReadXml(xmlReader);

		lstAvbCols.Items.Clear();

		for (int I = 0; I <= ds.Tables[ResourceStrings.kzw(825019518)].Rows.Count - 1; I++)
			if (Convert.ToBoolean(ds.Tables[ResourceStrings.kzw(825019518)].Rows[I][ResourceStrings.kzw(825019469)]))
				lstAvbCols.Items.Add(new ColumnOption(ds.Tables[ResourceStrings.kzw(825019518)].Rows[I][ResourceStrings.kzw(825011843)].ToString(),
					PathParts.Resources2.Format(ds.Tables[ResourceStrings.kzw(825019518)].Rows[I][ResourceStrings.kzw(825020242)].ToString())));

		lstAvbCols.Update();

		ds.Dispose();
	}

	/// <summary>
	/// Compares with exact ordinal string equality and does not stop at the first hit, so it
	/// returns the last matching index, or -1 when none matches.
	/// </summary>
	private int CheckAgainstTableHeaders(string Item)
	{
		int theRef = -1;
		for (int i = 0; i <= lstAvbCols.Items.Count - 1; i++)
		{
			if (((ColumnOption) lstAvbCols.Items[i]).icr() == Item)
			{
				theRef = i;
			}
		}

		return theRef;
	}

	#endregion Upper left-hand screen list box columns (columns in the imported CSV data)

	/// <summary>
	/// Returns an empty string when nothing is mapped. Otherwise it writes a prefix, one segment
	/// per mapping numbered from 1 in mappedList order, and a suffix.
	/// </summary>
	private string BuildMappingSpec()
	{
		string spec = string.Empty;
		if (mappedList.Items.Count > 0)
		{
			spec += ResourceStrings.kzw(825019456);
			for (int i = 0; i <= mappedList.Items.Count - 1; i++)
			{
				spec = spec + ResourceStrings.kzw(825019311) + (i + 1).ToString() + ResourceStrings.kzw(825019322)
					+ ((MappedColumn) mappedList.Items[i]).icv() + ResourceStrings.kzw(825019269)
					+ ((MappedColumn) mappedList.Items[i]).icx() + ResourceStrings.kzw(825019390);
			}
			spec += ResourceStrings.kzw(825019352);
		}

		return spec;
	}

	#region Running list box

	/// <summary>
	/// Runs only while cmdAdd is enabled, which guarantees both list selections are at least 0.
	/// After removal the same index is reselected, or the new last item if that index fell off the
	/// end: with 3 items and index 2 removed, index 1 is selected.
	/// </summary>
	private void UpdateTheMappings(object sender, System.EventArgs e)
	{
		int thelhsIndex = lstColHeaders.SelectedIndex;
		int therhsIndex = lstAvbCols.SelectedIndex;

		mappedList.Items.Add(new MappedColumn(((ColumnOption) lstAvbCols.Items[therhsIndex]).icq(),
				((ColumnOption) lstAvbCols.Items[therhsIndex]).icr(), lstColHeaders.Items[thelhsIndex].ToString()));
		lstColHeaders.Items.RemoveAt(lstColHeaders.SelectedIndex);
		if (lstColHeaders.Items.Count > 0)
		{
			if (thelhsIndex > lstColHeaders.Items.Count - 1)
			{
				lstColHeaders.SelectedIndex = lstColHeaders.Items.Count - 1;
			}
			else
			{
				lstColHeaders.SelectedIndex = thelhsIndex;
			}
		}

		lstAvbCols.Items.RemoveAt(lstAvbCols.SelectedIndex);
		if (lstAvbCols.Items.Count > 0)
		{
			if (therhsIndex > lstAvbCols.Items.Count - 1)
			{
				lstAvbCols.SelectedIndex = lstAvbCols.Items.Count - 1;
			}
			else
			{
				lstAvbCols.SelectedIndex = therhsIndex;
			}
		}

		SetCommandButtons();
	}

	/// <summary>
	/// Reverses one pairing. The header text goes back to lstColHeaders, and a new ColumnOption is
	/// appended to lstAvbCols, where CheckAgainstTableHeaders finds it as the last match.
	/// </summary>
	private void ChangeSide(int Item)
	{
		string therhstext = ((MappedColumn) mappedList.Items[Item]).icx();
		lstColHeaders.Items.Add(therhstext);
		lstColHeaders.SelectedIndex = lstColHeaders.Items.IndexOf(therhstext);

		string theindex = ((MappedColumn) mappedList.Items[Item]).icw();
		lstAvbCols.Items.Add(new ColumnOption(((MappedColumn) mappedList.Items[Item]).icv(),
					theindex));
		lstAvbCols.SelectedIndex = CheckAgainstTableHeaders(theindex);

		mappedList.Items.RemoveAt(Item);
	}

	/// <summary>
	/// cmdClearMap is enabled only while mappedList has a selection, so the index is at least 0.
	/// </summary>
	private void ClearMap(object sender, System.EventArgs e)
	{
		int TheFlipIndex = mappedList.SelectedIndex;

		ChangeSide(TheFlipIndex);
		if (mappedList.Items.Count > 0)
		{
			if (TheFlipIndex > mappedList.Items.Count - 1)
			{
				mappedList.SelectedIndex = mappedList.Items.Count - 1;
			}
			else
			{
				mappedList.SelectedIndex = TheFlipIndex;
			}
		}

		SetCommandButtons();
	}

	private void ClearAll(object sender, System.EventArgs e)
	{
		if(MessageBox.Show("Ваш запрос очистит все совпадения между колонками данных в данном файле csv и колонками в таблице базы данных.\n\nПродолжить?",
			"Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			// Always removing index 0 empties the list without index shifting.
			while(mappedList.Items.Count > 0)
			{
				ChangeSide(0);
			}

			lstColHeaders.SelectedIndex = 0;
			lstAvbCols.SelectedIndex = 0;
		}

		// Runs whether or not the user confirmed.
		SetCommandButtons();
	}

	/// <summary>
	/// Shared Click handler for lstAvbCols, lstColHeaders and mappedList.
	/// </summary>
	private void lstAvbCols_Click(object sender, System.EventArgs e)
	{
		SetCommandButtons();
	}

	#endregion Running list box

	#region Big screen styling

	private void PreExportPreview(object sender, System.EventArgs e)
	{
		objSeparHeadTabsPanels.lsw(0);
		SetCommandButtons();
	}

	private void PreExportConfirm(object sender, System.EventArgs e)
	{
		objSeparHeadTabsPanels.lsw(1);
		SetCommandButtons();
	}

	#endregion Big screen styling

	/// <summary>
	/// The order is required: the grid is rebuilt, the available columns are reloaded from the XML,
	/// and only then are headers matched against and removed from that fresh list.
	/// </summary>
	private void cboSep_TextChanged(object sender, System.EventArgs e)
	{
		NameCols();
		RePopulateIndexedArrays();
		PopulateIndexedArrays();
		SetCommandButtons();
	}

	/// <summary>
	/// The same chain as a separator change, preceded by a reread of the file in the newly chosen
	/// encoding.
	/// </summary>
	private void cboCodPg_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (!FormIsVisible)
		{
			ChangeFile();
			NameCols();
			RePopulateIndexedArrays();
			PopulateIndexedArrays();
			SetCommandButtons();
		}
	}

	/// <summary>
	/// Maps the combo text to an encoding; any text not listed falls back to UTF-8.
	/// </summary>
	private Encoding GetTheEncoding(string CodePage)
	{
		Encoding coding = Encoding.UTF8;
		switch (CodePage)
		{
			case "ASCII":
				coding = Encoding.ASCII;
				break;
			case "Unicode (UTF16)":
				coding = Encoding.Unicode;
				break;
			case "UTF32":
				coding = Encoding.UTF32;
				break;
			case "UTF7":
				coding = Encoding.UTF7;
				break;
			case "UTF8":
				coding = Encoding.UTF8;
				break;
		}
		return coding;
	}

	#endregion

	#region Designer

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Besides layout, this wires the handlers: cboSep's SelectedIndexChanged runs
	/// cboSep_TextChanged, the three list boxes share one Click handler, and cmdSelectFile is
	/// hidden with no Click handler.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnMappingDialog));
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		this.objSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
		this.cmdSelExportPreview = new System.Windows.Forms.Button();
		this.cmdUnSelExportPreview = new System.Windows.Forms.Button();
		this.ttv = new System.Windows.Forms.ToolTip(this.components);
		this.cmdClearMap = new System.Windows.Forms.Button();
		this.cmdClearAll = new System.Windows.Forms.Button();
		this.cmdAdd = new System.Windows.Forms.Button();
		this.headerCheck = new System.Windows.Forms.CheckBox();
		this.objSeparHeadTabsPanels = new SmartTabsControls.TabsPanels();
		this.objSeparators = new TabPanel(this.components);
		this.lblCodePageLabel = new System.Windows.Forms.Label();
		this.cboCodPg = new System.Windows.Forms.ComboBox();
		this.lblData = new System.Windows.Forms.Label();
		this.dataGridView1 = new System.Windows.Forms.DataGridView();
		this.lblFile = new System.Windows.Forms.Label();
		this.lstFileRows = new System.Windows.Forms.ListBox();
		this.cboSep = new System.Windows.Forms.ComboBox();
		this.lblSep = new System.Windows.Forms.Label();
		this.objColumnHeaders = new TabPanel(this.components);
		this.lblPrev = new System.Windows.Forms.Label();
		this.mappedList = new System.Windows.Forms.ListBox();
		this.lblColHeaders = new System.Windows.Forms.Label();
		this.lstColHeaders = new System.Windows.Forms.ListBox();
		this.lstAvbCols = new System.Windows.Forms.ListBox();
		this.lblAvbCols = new System.Windows.Forms.Label();
		this.smartBar1 = new FooterPanel();
		this.cmdOk = new ImageButton2();
		this.spacerPanel1 = new SpacerPanel();
		this.cmdCancel = new ImageButton2();
		this.cmdSelectFile = new ImageButton2();
		this.objSeparHeadTabsPanels.SuspendLayout();
		this.objSeparators.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
		this.objColumnHeaders.SuspendLayout();
		this.smartBar1.SuspendLayout();
		this.SuspendLayout();
		// 
		// cmdSelExportPreview
		// 
		this.cmdSelExportPreview.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.cmdSelExportPreview.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825019222));
		this.cmdSelExportPreview.Location = new System.Drawing.Point(10, 463);
		this.cmdSelExportPreview.Name = ResourceStrings.kzw(825019040);
		this.cmdSelExportPreview.Size = new System.Drawing.Size(95, 23);
		this.cmdSelExportPreview.TabIndex = 105;
		this.cmdSelExportPreview.Text = ResourceStrings.kzw(825019056);
		this.cmdSelExportPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cmdSelExportPreview.UseVisualStyleBackColor = true;
		this.cmdSelExportPreview.Click += new System.EventHandler(this.PreExportPreview);
		// 
		// cmdUnSelExportPreview
		// 
		this.cmdUnSelExportPreview.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.cmdUnSelExportPreview.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825019037));
		this.cmdUnSelExportPreview.Location = new System.Drawing.Point(111, 463);
		this.cmdUnSelExportPreview.Name = ResourceStrings.kzw(825019112);
		this.cmdUnSelExportPreview.Size = new System.Drawing.Size(95, 23);
		this.cmdUnSelExportPreview.TabIndex = 106;
		this.cmdUnSelExportPreview.Text = ResourceStrings.kzw(825019129);
		this.cmdUnSelExportPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
		this.cmdUnSelExportPreview.UseVisualStyleBackColor = true;
		this.cmdUnSelExportPreview.Click += new System.EventHandler(this.PreExportConfirm);
		// 
		// cmdClearMap
		// 
		this.cmdClearMap.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825019083));
		this.cmdClearMap.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.cmdClearMap.Location = new System.Drawing.Point(618, 228);
		this.cmdClearMap.Name = ResourceStrings.kzw(825019092);
		this.cmdClearMap.Size = new System.Drawing.Size(20, 17);
		this.cmdClearMap.TabIndex = 111;
		this.ttv.SetToolTip(this.cmdClearMap, ResourceStrings.kzw(825018915));
		this.cmdClearMap.UseVisualStyleBackColor = true;
		this.cmdClearMap.Click += new System.EventHandler(this.ClearMap);
		// 
		// cmdClearAll
		// 
		this.cmdClearAll.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825018894));
		this.cmdClearAll.Location = new System.Drawing.Point(638, 228);
		this.cmdClearAll.Name = ResourceStrings.kzw(825018900);
		this.cmdClearAll.Size = new System.Drawing.Size(20, 17);
		this.cmdClearAll.TabIndex = 110;
		this.ttv.SetToolTip(this.cmdClearAll, ResourceStrings.kzw(825018976));
		this.cmdClearAll.UseVisualStyleBackColor = true;
		this.cmdClearAll.Click += new System.EventHandler(this.ClearAll);
		// 
		// cmdAdd
		// 
		this.cmdAdd.Location = new System.Drawing.Point(305, 42);
		this.cmdAdd.Name = ResourceStrings.kzw(825018950);
		this.cmdAdd.Size = new System.Drawing.Size(60, 23);
		this.cmdAdd.TabIndex = 108;
		this.cmdAdd.Text = ResourceStrings.kzw(825020962);
		this.ttv.SetToolTip(this.cmdAdd, ResourceStrings.kzw(825018967));
		this.cmdAdd.UseVisualStyleBackColor = true;
		this.cmdAdd.Click += new System.EventHandler(this.UpdateTheMappings);
		// 
		// headerCheck
		// 
		this.headerCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
		this.headerCheck.AutoSize = true;
		this.headerCheck.Checked = true;
		this.headerCheck.CheckState = System.Windows.Forms.CheckState.Checked;
		this.headerCheck.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.headerCheck.Location = new System.Drawing.Point(489, 468);
		this.headerCheck.Name = ResourceStrings.kzw(825018785);
		this.headerCheck.Size = new System.Drawing.Size(171, 18);
		this.headerCheck.TabIndex = 114;
		this.headerCheck.Text = ResourceStrings.kzw(825018762);
		this.headerCheck.UseVisualStyleBackColor = true;
		// 
		// objSeparHeadTabsPanels
		// 
		this.objSeparHeadTabsPanels.lss(SmartTabsControls.TabsPanels.TabHeaderStyle.Default);
		this.objSeparHeadTabsPanels.lss(false);
		this.objSeparHeadTabsPanels.ovg().ltj(System.Drawing.Color.Gainsboro);
		this.objSeparHeadTabsPanels.ovg().ltj(false);
		this.objSeparHeadTabsPanels.ovg().ltj(1);
		this.objSeparHeadTabsPanels.ovg().ltg(System.Drawing.Color.Gainsboro);
		this.objSeparHeadTabsPanels.ovg().ltg(false);
		this.objSeparHeadTabsPanels.ovg().ltg(1);
		this.objSeparHeadTabsPanels.ovg().lti(System.Drawing.Color.Gainsboro);
		this.objSeparHeadTabsPanels.ovg().lti(false);
		this.objSeparHeadTabsPanels.ovg().lti(1);
		this.objSeparHeadTabsPanels.ovg().lth(System.Drawing.Color.Gainsboro);
		this.objSeparHeadTabsPanels.ovg().lth(false);
		this.objSeparHeadTabsPanels.ovg().lth(1);
		this.objSeparHeadTabsPanels.Controls.Add(this.objSeparators);
		this.objSeparHeadTabsPanels.Controls.Add(this.objColumnHeaders);
		this.objSeparHeadTabsPanels.Cursor = System.Windows.Forms.Cursors.Default;
		this.objSeparHeadTabsPanels.Dock = System.Windows.Forms.DockStyle.Top;
		this.objSeparHeadTabsPanels.lsu(0);
		this.objSeparHeadTabsPanels.lss(System.Drawing.Color.FromArgb(180, 180, 255));
		this.objSeparHeadTabsPanels.lst(true);
		this.objSeparHeadTabsPanels.lsv(System.Drawing.Color.FromArgb(255, 255, 255));
		this.objSeparHeadTabsPanels.Location = new System.Drawing.Point(0, 0);
		this.objSeparHeadTabsPanels.Name = ResourceStrings.kzw(825018853);
		this.objSeparHeadTabsPanels.lsw(0);
		this.objSeparHeadTabsPanels.ovk().nqh(this.objSeparators);
		this.objSeparHeadTabsPanels.ovk().nqh(this.objColumnHeaders);
		this.objSeparHeadTabsPanels.ovf().ltt((System.Drawing.Bitmap)null);
		this.objSeparHeadTabsPanels.ovf().ltn(0);
		this.objSeparHeadTabsPanels.ovf().ltu((System.Drawing.Bitmap)null);
		this.objSeparHeadTabsPanels.ovf().ltv((System.Drawing.Bitmap)null);
		this.objSeparHeadTabsPanels.ovf().ltn(true);
		this.objSeparHeadTabsPanels.ovf().ltm((System.Drawing.Bitmap)null);
		this.objSeparHeadTabsPanels.ovf().ltk((System.Drawing.Bitmap)null);
		this.objSeparHeadTabsPanels.ovf().ltk(0);
		this.objSeparHeadTabsPanels.ovf().ltl((System.Drawing.Bitmap)null);
		this.objSeparHeadTabsPanels.ovf().ltk(false);
		this.objSeparHeadTabsPanels.ovf().lts((System.Drawing.Bitmap)null);
		this.objSeparHeadTabsPanels.ovf().ltq((System.Drawing.Bitmap)null);
		this.objSeparHeadTabsPanels.ovf().ltm(0);
		this.objSeparHeadTabsPanels.ovf().ltr((System.Drawing.Bitmap)null);
		this.objSeparHeadTabsPanels.ovf().ltm(false);
		this.objSeparHeadTabsPanels.ovf().ltn((System.Drawing.Bitmap)null);
		this.objSeparHeadTabsPanels.ovf().ltl(0);
		this.objSeparHeadTabsPanels.ovf().lto((System.Drawing.Bitmap)null);
		this.objSeparHeadTabsPanels.ovf().ltp((System.Drawing.Bitmap)null);
		this.objSeparHeadTabsPanels.ovf().ltl(false);
		this.objSeparHeadTabsPanels.lst(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.objSeparHeadTabsPanels.lsx(1);
		this.objSeparHeadTabsPanels.lsu(false);
		this.objSeparHeadTabsPanels.Size = new System.Drawing.Size(672, 473);
		this.objSeparHeadTabsPanels.lsv(5);
		this.objSeparHeadTabsPanels.TabIndex = 104;
		this.objSeparHeadTabsPanels.lss(SmartTabsControls.TabsPanels.TabAlignment.Bottom);
		this.objSeparHeadTabsPanels.lss(SmartTabsControls.TabsPanels.TabSizeMode.Fixed);
		this.objSeparHeadTabsPanels.lss(new System.Windows.Forms.Padding(0));
		this.objSeparHeadTabsPanels.lst(0);
		this.objSeparHeadTabsPanels.TabStop = false;
		this.objSeparHeadTabsPanels.lss(20);
		this.objSeparHeadTabsPanels.lss(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.objSeparHeadTabsPanels.lss(System.Drawing.StringTrimming.EllipsisCharacter);
		this.objSeparHeadTabsPanels.ove().ltw(true);
		this.objSeparHeadTabsPanels.ove().lty(5);
		this.objSeparHeadTabsPanels.ove().ltw(new System.Drawing.Point(2, 4));
		this.objSeparHeadTabsPanels.ove().ltz(4);
		this.objSeparHeadTabsPanels.ove().lty(true);
		this.objSeparHeadTabsPanels.ove().ltx(1);
		this.objSeparHeadTabsPanels.ove().lua(System.Drawing.Color.LightSteelBlue);
		this.objSeparHeadTabsPanels.ove().luc(System.Drawing.Color.SteelBlue);
		this.objSeparHeadTabsPanels.ove().ltz(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
		this.objSeparHeadTabsPanels.ove().lub(System.Drawing.Color.SteelBlue);
		this.objSeparHeadTabsPanels.ove().lty(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
		this.objSeparHeadTabsPanels.ove().ltw(2);
		this.objSeparHeadTabsPanels.ove().ltx(System.Drawing.Color.Gold);
		this.objSeparHeadTabsPanels.ove().ltz(System.Drawing.Color.Black);
		this.objSeparHeadTabsPanels.ove().ltx(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F, System.Drawing.FontStyle.Bold));
		this.objSeparHeadTabsPanels.ove().lty(System.Drawing.Color.Black);
		this.objSeparHeadTabsPanels.ove().ltw(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F, System.Drawing.FontStyle.Bold));
		this.objSeparHeadTabsPanels.ove().ltw(System.Drawing.Color.WhiteSmoke);
		this.objSeparHeadTabsPanels.ove().ltw(new System.Drawing.Size(120, 30));
		this.objSeparHeadTabsPanels.ove().ltx(System.Drawing.ContentAlignment.MiddleLeft);
		this.objSeparHeadTabsPanels.ove().ltx(new System.Drawing.Rectangle(4, 0, 100, 30));
		this.objSeparHeadTabsPanels.ove().ltw(System.Drawing.ContentAlignment.MiddleLeft);
		this.objSeparHeadTabsPanels.ove().ltw(new System.Drawing.Rectangle(4, 0, 100, 30));
		// 
		// objSeparators
		// 
		this.objSeparators.Controls.Add(this.lblCodePageLabel);
		this.objSeparators.Controls.Add(this.cboCodPg);
		this.objSeparators.Controls.Add(this.lblData);
		this.objSeparators.Controls.Add(this.dataGridView1);
		this.objSeparators.Controls.Add(this.lblFile);
		this.objSeparators.Controls.Add(this.lstFileRows);
		this.objSeparators.Controls.Add(this.cboSep);
		this.objSeparators.Controls.Add(this.lblSep);
		this.objSeparators.Location = new System.Drawing.Point(0, 0);
		this.objSeparators.Name = ResourceStrings.kzw(825018868);
		this.objSeparators.Size = new System.Drawing.Size(672, 452);
		this.objSeparators.SetBackColor(System.Drawing.Color.White);
		this.objSeparators.TabIndex = 1;
		this.objSeparators.SetCaption(ResourceStrings.kzw(825018868));
		this.objSeparators.SetSubtitle(string.Empty);
		this.objSeparators.SetSubtitleColor(System.Drawing.Color.Black);
		this.objSeparators.SetSubtitleFont(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
		this.objSeparators.SetCaptionColor(System.Drawing.Color.Black);
		this.objSeparators.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
		this.objSeparators.SetShowBorder(true);
		this.objSeparators.Text = ResourceStrings.kzw(825018868);
		// 
		// lblCodePageLabel
		// 
		this.lblCodePageLabel.AutoSize = true;
		this.lblCodePageLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblCodePageLabel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblCodePageLabel.Location = new System.Drawing.Point(280, 205);
		this.lblCodePageLabel.Margin = new System.Windows.Forms.Padding(0);
		this.lblCodePageLabel.Name = ResourceStrings.kzw(825010111);
		this.lblCodePageLabel.Size = new System.Drawing.Size(55, 14);
		this.lblCodePageLabel.TabIndex = 104;
		this.lblCodePageLabel.Text = ResourceStrings.kzw(825018821);
		this.lblCodePageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// cboCodPg
		// 
		this.cboCodPg.BackColor = System.Drawing.Color.White;
		this.cboCodPg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboCodPg.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.cboCodPg.ForeColor = System.Drawing.Color.Black;
		this.cboCodPg.FormattingEnabled = true;
		this.cboCodPg.IntegralHeight = false;
		this.cboCodPg.ItemHeight = 14;
		this.cboCodPg.Items.AddRange(new object[] {
			"ASCII",
			"Unicode (UTF16)",
			"UTF32",
			"UTF7",
			"UTF8"});
		this.cboCodPg.Location = new System.Drawing.Point(280, 220);
		this.cboCodPg.Margin = new System.Windows.Forms.Padding(0);
		this.cboCodPg.Name = ResourceStrings.kzw(825018838);
		this.cboCodPg.Size = new System.Drawing.Size(138, 22);
		this.cboCodPg.TabIndex = 103;
		this.cboCodPg.SelectedIndexChanged += new System.EventHandler(this.cboCodPg_SelectedIndexChanged);
		// 
		// lblData
		// 
		this.lblData.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblData.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblData.Location = new System.Drawing.Point(10, 250);
		this.lblData.Margin = new System.Windows.Forms.Padding(0);
		this.lblData.Name = ResourceStrings.kzw(825018660);
		this.lblData.Size = new System.Drawing.Size(650, 13);
		this.lblData.TabIndex = 102;
		this.lblData.Text = ResourceStrings.kzw(825018631);
		this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// dataGridView1
		// 
		this.dataGridView1.AllowUserToAddRows = false;
		this.dataGridView1.AllowUserToDeleteRows = false;
		this.dataGridView1.AllowUserToResizeColumns = false;
		this.dataGridView1.AllowUserToResizeRows = false;
		dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 235, 243);
		dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
		dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
		this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
		this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
		this.dataGridView1.CausesValidation = false;
		this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
		this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dataGridView1.GridColor = System.Drawing.Color.WhiteSmoke;
		this.dataGridView1.Location = new System.Drawing.Point(10, 266);
		this.dataGridView1.MultiSelect = false;
		this.dataGridView1.Name = ResourceStrings.kzw(825018711);
		this.dataGridView1.ReadOnly = true;
		this.dataGridView1.RowHeadersVisible = false;
		this.dataGridView1.RowHeadersWidth = 20;
		this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.dataGridView1.Size = new System.Drawing.Size(650, 180);
		this.dataGridView1.TabIndex = 101;
		// 
		// lblFile
		// 
		this.lblFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblFile.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblFile.Location = new System.Drawing.Point(10, 10);
		this.lblFile.Margin = new System.Windows.Forms.Padding(0);
		this.lblFile.Name = ResourceStrings.kzw(825018553);
		this.lblFile.Size = new System.Drawing.Size(663, 13);
		this.lblFile.TabIndex = 100;
		this.lblFile.Text = ResourceStrings.kzw(825018500);
		this.lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lstFileRows
		// 
		this.lstFileRows.FormattingEnabled = true;
		this.lstFileRows.Location = new System.Drawing.Point(10, 25);
		this.lstFileRows.Name = ResourceStrings.kzw(825018619);
		this.lstFileRows.Size = new System.Drawing.Size(650, 173);
		this.lstFileRows.TabIndex = 99;
		// 
		// cboSep
		// 
		this.cboSep.BackColor = System.Drawing.Color.White;
		this.cboSep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboSep.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.cboSep.ForeColor = System.Drawing.Color.Black;
		this.cboSep.FormattingEnabled = true;
		this.cboSep.IntegralHeight = false;
		this.cboSep.ItemHeight = 14;
		this.cboSep.Items.AddRange(new object[] {
			ResourceStrings.kzw(825019802),
			ResourceStrings.kzw(825019885),
			ResourceStrings.kzw(825019897),
			ResourceStrings.kzw(825019848)});
		this.cboSep.Location = new System.Drawing.Point(10, 220);
		this.cboSep.Margin = new System.Windows.Forms.Padding(0);
		this.cboSep.Name = ResourceStrings.kzw(825019866);
		this.cboSep.Size = new System.Drawing.Size(219, 22);
		this.cboSep.TabIndex = 95;
		this.cboSep.SelectedIndexChanged += new System.EventHandler(this.cboSep_TextChanged);
		// 
		// lblSep
		// 
		this.lblSep.AutoSize = true;
		this.lblSep.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblSep.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblSep.Location = new System.Drawing.Point(10, 205);
		this.lblSep.Margin = new System.Windows.Forms.Padding(0);
		this.lblSep.Name = ResourceStrings.kzw(825019687);
		this.lblSep.Size = new System.Drawing.Size(61, 14);
		this.lblSep.TabIndex = 98;
		this.lblSep.Text = ResourceStrings.kzw(825019706);
		this.lblSep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// objColumnHeaders
		// 
		this.objColumnHeaders.Controls.Add(this.lblPrev);
		this.objColumnHeaders.Controls.Add(this.mappedList);
		this.objColumnHeaders.Controls.Add(this.cmdClearMap);
		this.objColumnHeaders.Controls.Add(this.lblColHeaders);
		this.objColumnHeaders.Controls.Add(this.cmdClearAll);
		this.objColumnHeaders.Controls.Add(this.lstColHeaders);
		this.objColumnHeaders.Controls.Add(this.lstAvbCols);
		this.objColumnHeaders.Controls.Add(this.cmdAdd);
		this.objColumnHeaders.Controls.Add(this.lblAvbCols);
		this.objColumnHeaders.Location = new System.Drawing.Point(0, 0);
		this.objColumnHeaders.Name = ResourceStrings.kzw(825018567);
		this.objColumnHeaders.Size = new System.Drawing.Size(672, 452);
		this.objColumnHeaders.SetBackColor(System.Drawing.Color.White);
		this.objColumnHeaders.TabIndex = 0;
		this.objColumnHeaders.SetCaption(ResourceStrings.kzw(825018567));
		this.objColumnHeaders.SetSubtitle(string.Empty);
		this.objColumnHeaders.SetSubtitleColor(System.Drawing.Color.Black);
		this.objColumnHeaders.SetSubtitleFont(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
		this.objColumnHeaders.SetCaptionColor(System.Drawing.Color.Black);
		this.objColumnHeaders.SetCaptionFont(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
		this.objColumnHeaders.SetShowBorder(true);
		this.objColumnHeaders.Text = ResourceStrings.kzw(825018567);
		// 
		// lblPrev
		// 
		this.lblPrev.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblPrev.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblPrev.Location = new System.Drawing.Point(10, 228);
		this.lblPrev.Margin = new System.Windows.Forms.Padding(0);
		this.lblPrev.Name = ResourceStrings.kzw(825018584);
		this.lblPrev.Size = new System.Drawing.Size(278, 13);
		this.lblPrev.TabIndex = 113;
		this.lblPrev.Text = ResourceStrings.kzw(825018411);
		this.lblPrev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// mappedList
		// 
		this.mappedList.BackColor = System.Drawing.Color.White;
		this.mappedList.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.mappedList.FormattingEnabled = true;
		this.mappedList.IntegralHeight = false;
		this.mappedList.ItemHeight = 14;
		this.mappedList.Location = new System.Drawing.Point(10, 244);
		this.mappedList.Name = ResourceStrings.kzw(825018396);
		this.mappedList.Size = new System.Drawing.Size(649, 203);
		this.mappedList.TabIndex = 112;
		this.mappedList.Click += new System.EventHandler(this.lstAvbCols_Click);
		// 
		// lblColHeaders
		// 
		this.lblColHeaders.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblColHeaders.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblColHeaders.Location = new System.Drawing.Point(10, 10);
		this.lblColHeaders.Margin = new System.Windows.Forms.Padding(0);
		this.lblColHeaders.Name = ResourceStrings.kzw(825018478);
		this.lblColHeaders.Size = new System.Drawing.Size(210, 13);
		this.lblColHeaders.TabIndex = 106;
		this.lblColHeaders.Text = ResourceStrings.kzw(825018464);
		this.lblColHeaders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lstColHeaders
		// 
		this.lstColHeaders.BackColor = System.Drawing.Color.White;
		this.lstColHeaders.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lstColHeaders.FormattingEnabled = true;
		this.lstColHeaders.IntegralHeight = false;
		this.lstColHeaders.ItemHeight = 14;
		this.lstColHeaders.Location = new System.Drawing.Point(10, 25);
		this.lstColHeaders.Name = ResourceStrings.kzw(825018461);
		this.lstColHeaders.Size = new System.Drawing.Size(275, 191);
		this.lstColHeaders.TabIndex = 104;
		this.lstColHeaders.Click += new System.EventHandler(this.lstAvbCols_Click);
		// 
		// lstAvbCols
		// 
		this.lstAvbCols.BackColor = System.Drawing.Color.White;
		this.lstAvbCols.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lstAvbCols.FormattingEnabled = true;
		this.lstAvbCols.IntegralHeight = false;
		this.lstAvbCols.ItemHeight = 14;
		this.lstAvbCols.Location = new System.Drawing.Point(385, 25);
		this.lstAvbCols.Name = ResourceStrings.kzw(825018279);
		this.lstAvbCols.Size = new System.Drawing.Size(275, 191);
		this.lstAvbCols.TabIndex = 105;
		this.lstAvbCols.Click += new System.EventHandler(this.lstAvbCols_Click);
		// 
		// lblAvbCols
		// 
		this.lblAvbCols.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.lblAvbCols.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblAvbCols.Location = new System.Drawing.Point(385, 10);
		this.lblAvbCols.Margin = new System.Windows.Forms.Padding(0);
		this.lblAvbCols.Name = ResourceStrings.kzw(825003371);
		this.lblAvbCols.Size = new System.Drawing.Size(273, 13);
		this.lblAvbCols.TabIndex = 107;
		this.lblAvbCols.Text = ResourceStrings.kzw(825018255);
		this.lblAvbCols.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// smartBar1
		// 
		this.smartBar1.lbb(FooterPanel.FooterAlignment.Center);
		this.smartBar1.lbb(false);
		this.smartBar1.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
		this.smartBar1.oky().lhe(System.Drawing.Color.Gray);
		this.smartBar1.oky().lhe(false);
		this.smartBar1.oky().lhe(1);
		this.smartBar1.oky().lhb(System.Drawing.Color.Gray);
		this.smartBar1.oky().lhb(false);
		this.smartBar1.oky().lhb(1);
		this.smartBar1.oky().lhd(System.Drawing.Color.Gray);
		this.smartBar1.oky().lhd(false);
		this.smartBar1.oky().lhd(1);
		this.smartBar1.oky().lhc(System.Drawing.Color.Gray);
		this.smartBar1.oky().lhc(false);
		this.smartBar1.oky().lhc(1);
		this.smartBar1.lbc(System.Drawing.Color.Silver);
		this.smartBar1.lbb(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.smartBar1.Controls.Add(this.cmdOk);
		this.smartBar1.Controls.Add(this.spacerPanel1);
		this.smartBar1.Controls.Add(this.cmdCancel);
		this.smartBar1.Controls.Add(this.cmdSelectFile);
		this.smartBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.smartBar1.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.smartBar1.okx().lhh(System.Drawing.Color.Blue);
		this.smartBar1.okx().lhi(System.Drawing.Color.White);
		this.smartBar1.okx().lhh(false);
		this.smartBar1.okx().lhh(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.smartBar1.okx().lhh(new System.Drawing.Rectangle(-1, -1, 2, 2));
		this.smartBar1.Location = new System.Drawing.Point(0, 504);
		this.smartBar1.Name = ResourceStrings.kzw(825004933);
		this.smartBar1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
		this.smartBar1.lbe((System.Drawing.Bitmap)null);
		this.smartBar1.lbc(0);
		this.smartBar1.lbf((System.Drawing.Bitmap)null);
		this.smartBar1.lbg((System.Drawing.Bitmap)null);
		this.smartBar1.lbj((System.Drawing.Bitmap)null);
		this.smartBar1.lbh((System.Drawing.Bitmap)null);
		this.smartBar1.lbd(0);
		this.smartBar1.lbi((System.Drawing.Bitmap)null);
		this.smartBar1.lbm((System.Drawing.Bitmap)null);
		this.smartBar1.lbk((System.Drawing.Bitmap)null);
		this.smartBar1.lbe(0);
		this.smartBar1.lbl((System.Drawing.Bitmap)null);
		this.smartBar1.lbb((System.Drawing.Bitmap)null);
		this.smartBar1.lbb(0);
		this.smartBar1.lbc((System.Drawing.Bitmap)null);
		this.smartBar1.lbd((System.Drawing.Bitmap)null);
		this.smartBar1.lbe(System.Drawing.Color.White);
		this.smartBar1.lbc(false);
		this.smartBar1.lbd(System.Drawing.Color.White);
		this.smartBar1.lbf(1);
		this.smartBar1.lbb(FooterPanel.FooterMode.Normal);
		this.smartBar1.Size = new System.Drawing.Size(672, 30);
		this.smartBar1.lbb(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.smartBar1.TabIndex = 195;
		this.smartBar1.lbb(System.Drawing.Color.White);
		// 
		// cmdOk
		// 
		this.cmdOk.bvf(ButtonShape.RoundedRectangle);
		this.cmdOk.bvf(ImageButton2.ButtonMode.Push);
		this.cmdOk.BackColor = System.Drawing.Color.Transparent;
		this.cmdOk.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.cmdOk.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.cmdOk.bvh(0);
		this.cmdOk.bvi(5);
		this.cmdOk.bvl(System.Drawing.Color.White);
		this.cmdOk.bvm(System.Drawing.Color.Silver);
		this.cmdOk.bvg(1);
		this.cmdOk.bvh(System.Drawing.Color.Silver);
		this.cmdOk.bvi(System.Drawing.Color.Gainsboro);
		this.cmdOk.bvi(true);
		this.cmdOk.bvj(true);
		this.cmdOk.bvg(string.Empty);
		this.cmdOk.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.cmdOk.bvf(8);
		this.cmdOk.Cursor = System.Windows.Forms.Cursors.Hand;
		this.cmdOk.bvf(ButtonState.Normal);
		this.cmdOk.bvg((System.Drawing.Bitmap)null);
		this.cmdOk.Dock = System.Windows.Forms.DockStyle.Right;
		this.cmdOk.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.cmdOk.bvn(System.Drawing.Color.AliceBlue);
		this.cmdOk.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825004861)));
		this.cmdOk.bvj(2);
		this.cmdOk.bvg(false);
		this.cmdOk.bvn(700);
		this.cmdOk.Location = new System.Drawing.Point(394, 5);
		this.cmdOk.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.cmdOk.Name = ResourceStrings.kzw(825004810);
		this.cmdOk.bvf(ImageLayout2.Tile);
		this.cmdOk.bvf(ButtonFlatStyle.Standard);
		this.cmdOk.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.cmdOk.Size = new System.Drawing.Size(86, 20);
		this.cmdOk.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.cmdOk.bvf(TextAlignmentMode.Default);
		this.cmdOk.bvf(string.Empty);
		this.cmdOk.bvo(System.Drawing.Color.Black);
		this.cmdOk.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
		this.cmdOk.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.cmdOk.bvk(0);
		this.cmdOk.TabIndex = 35;
		this.cmdOk.TabStop = false;
		this.cmdOk.Tag = ResourceStrings.kzw(825005025);
		this.cmdOk.Text = ResourceStrings.kzw(825004829);
		this.cmdOk.bvl(0);
		this.cmdOk.bvf(false);
		this.cmdOk.bvm(700);
		this.cmdOk.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.cmdOk.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.cmdOk.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.cmdOk.bvo(0);
		this.cmdOk.bvf(System.Drawing.Color.WhiteSmoke);
		this.cmdOk.bvg(System.Drawing.Color.LightGray);
		this.cmdOk.bvh(true);
		this.cmdOk.bvh(string.Empty);
		this.cmdOk.bvh((System.Drawing.Bitmap)null);
		this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
		// 
		// spacerPanel1
		// 
		this.spacerPanel1.BackColor = System.Drawing.Color.Transparent;
		this.spacerPanel1.Dock = System.Windows.Forms.DockStyle.Right;
		this.spacerPanel1.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.spacerPanel1.Location = new System.Drawing.Point(480, 5);
		this.spacerPanel1.Name = ResourceStrings.kzw(825024263);
		this.spacerPanel1.Size = new System.Drawing.Size(10, 20);
		this.spacerPanel1.TabIndex = 36;
		// 
		// cmdCancel
		// 
		this.cmdCancel.bvf(ButtonShape.RoundedRectangle);
		this.cmdCancel.bvf(ImageButton2.ButtonMode.Push);
		this.cmdCancel.BackColor = System.Drawing.Color.Transparent;
		this.cmdCancel.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.cmdCancel.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.cmdCancel.bvh(0);
		this.cmdCancel.bvi(5);
		this.cmdCancel.bvl(System.Drawing.Color.White);
		this.cmdCancel.bvm(System.Drawing.Color.Silver);
		this.cmdCancel.bvg(1);
		this.cmdCancel.bvh(System.Drawing.Color.Silver);
		this.cmdCancel.bvi(System.Drawing.Color.Gainsboro);
		this.cmdCancel.bvi(true);
		this.cmdCancel.bvj(true);
		this.cmdCancel.bvg(string.Empty);
		this.cmdCancel.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.cmdCancel.bvf(8);
		this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.cmdCancel.bvf(ButtonState.Normal);
		this.cmdCancel.bvg((System.Drawing.Bitmap)null);
		this.cmdCancel.Dock = System.Windows.Forms.DockStyle.Right;
		this.cmdCancel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.cmdCancel.bvn(System.Drawing.Color.AliceBlue);
		this.cmdCancel.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825004820)));
		this.cmdCancel.bvj(2);
		this.cmdCancel.bvg(false);
		this.cmdCancel.bvn(700);
		this.cmdCancel.Location = new System.Drawing.Point(490, 5);
		this.cmdCancel.Margin = new System.Windows.Forms.Padding(0);
		this.cmdCancel.Name = ResourceStrings.kzw(825004925);
		this.cmdCancel.bvf(ImageLayout2.Tile);
		this.cmdCancel.bvf(ButtonFlatStyle.Standard);
		this.cmdCancel.Size = new System.Drawing.Size(86, 20);
		this.cmdCancel.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.cmdCancel.bvf(TextAlignmentMode.Default);
		this.cmdCancel.bvf(string.Empty);
		this.cmdCancel.bvo(System.Drawing.Color.Black);
		this.cmdCancel.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
		this.cmdCancel.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.cmdCancel.bvk(0);
		this.cmdCancel.TabIndex = 34;
		this.cmdCancel.TabStop = false;
		this.cmdCancel.Tag = ResourceStrings.kzw(825005025);
		this.cmdCancel.Text = ResourceStrings.kzw(825004876);
		this.cmdCancel.bvl(0);
		this.cmdCancel.bvf(false);
		this.cmdCancel.bvm(700);
		this.cmdCancel.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.cmdCancel.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.cmdCancel.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.cmdCancel.bvo(0);
		this.cmdCancel.bvf(System.Drawing.Color.WhiteSmoke);
		this.cmdCancel.bvg(System.Drawing.Color.LightGray);
		this.cmdCancel.bvh(true);
		this.cmdCancel.bvh(string.Empty);
		this.cmdCancel.bvh((System.Drawing.Bitmap)null);
		this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
		// 
		// cmdSelectFile
		// 
		this.cmdSelectFile.bvf(ButtonShape.RoundedRectangle);
		this.cmdSelectFile.bvf(ImageButton2.ButtonMode.Push);
		this.cmdSelectFile.BackColor = System.Drawing.Color.Transparent;
		this.cmdSelectFile.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.cmdSelectFile.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.cmdSelectFile.bvh(0);
		this.cmdSelectFile.bvi(5);
		this.cmdSelectFile.bvl(System.Drawing.Color.White);
		this.cmdSelectFile.bvm(System.Drawing.Color.Silver);
		this.cmdSelectFile.bvg(1);
		this.cmdSelectFile.bvh(System.Drawing.Color.Silver);
		this.cmdSelectFile.bvi(System.Drawing.Color.Gainsboro);
		this.cmdSelectFile.bvi(true);
		this.cmdSelectFile.bvj(true);
		this.cmdSelectFile.bvg(string.Empty);
		this.cmdSelectFile.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.cmdSelectFile.bvf(8);
		this.cmdSelectFile.Cursor = System.Windows.Forms.Cursors.Hand;
		this.cmdSelectFile.bvf(ButtonState.Normal);
		this.cmdSelectFile.bvg((System.Drawing.Bitmap)null);
		this.cmdSelectFile.Dock = System.Windows.Forms.DockStyle.Right;
		this.cmdSelectFile.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.cmdSelectFile.bvn(System.Drawing.Color.AliceBlue);
		this.cmdSelectFile.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825005040)));
		this.cmdSelectFile.bvj(2);
		this.cmdSelectFile.bvg(false);
		this.cmdSelectFile.bvn(700);
		this.cmdSelectFile.Location = new System.Drawing.Point(576, 5);
		this.cmdSelectFile.Margin = new System.Windows.Forms.Padding(0);
		this.cmdSelectFile.Name = ResourceStrings.kzw(825005018);
		this.cmdSelectFile.bvf(ImageLayout2.Tile);
		this.cmdSelectFile.bvf(ButtonFlatStyle.Standard);
		this.cmdSelectFile.Size = new System.Drawing.Size(86, 20);
		this.cmdSelectFile.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.cmdSelectFile.bvf(TextAlignmentMode.Default);
		this.cmdSelectFile.bvf(string.Empty);
		this.cmdSelectFile.bvo(System.Drawing.Color.Black);
		this.cmdSelectFile.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
		this.cmdSelectFile.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.cmdSelectFile.bvk(0);
		this.cmdSelectFile.TabIndex = 35;
		this.cmdSelectFile.TabStop = false;
		this.cmdSelectFile.Tag = ResourceStrings.kzw(825005025);
		this.cmdSelectFile.Text = ResourceStrings.kzw(825004842);
		this.cmdSelectFile.bvl(0);
		this.cmdSelectFile.bvf(false);
		this.cmdSelectFile.bvm(700);
		this.cmdSelectFile.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		this.cmdSelectFile.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.cmdSelectFile.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.cmdSelectFile.bvo(0);
		this.cmdSelectFile.bvf(System.Drawing.Color.WhiteSmoke);
		this.cmdSelectFile.bvg(System.Drawing.Color.LightGray);
		this.cmdSelectFile.bvh(true);
		this.cmdSelectFile.bvh(string.Empty);
		this.cmdSelectFile.bvh((System.Drawing.Bitmap)null);
		this.cmdSelectFile.Visible = false;
		// 
		// ColumnMappingDialog
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(672, 534);
		this.Controls.Add(this.smartBar1);
		this.Controls.Add(this.headerCheck);
		this.Controls.Add(this.cmdUnSelExportPreview);
		this.Controls.Add(this.cmdSelExportPreview);
		this.Controls.Add(this.objSeparHeadTabsPanels);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = ResourceStrings.kzw(825018349);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = ResourceStrings.kzw(825018316);
		this.Activated += new System.EventHandler(this.ColumnMappingDialog_Activated);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ColumnMappingDialog_FormClosing);
		this.Load += new System.EventHandler(this.ColumnMappingDialog_Load);
		this.objSeparHeadTabsPanels.ResumeLayout(false);
		this.objSeparators.ResumeLayout(false);
		this.objSeparators.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
		this.objColumnHeaders.ResumeLayout(false);
		this.smartBar1.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	#endregion Designer

	#region Nested types

	public sealed partial class ColumnOption
	{
		/// <summary>
		/// Both values are set once in the constructor; the list box displays only the title,
		/// through ToString.
		/// </summary>
		private string columnKey = string.Empty;
		private string columnTitle = string.Empty;

		public ColumnOption(string key, string title)
		{
			columnKey = key;
			columnTitle = title;
		}

		public override string ToString()
		{
			return columnTitle;
		}
	}

	public sealed partial class MappedColumn
	{
		private string columnKey = string.Empty;
		private string columnTitle = string.Empty;
		/// <summary>
		/// The source header is kept so that ChangeSide can return it to lstColHeaders.
		/// </summary>
		private string sourceHeader = string.Empty;

		public MappedColumn(string key, string title, string header)
		{
			columnKey = key;
			columnTitle = title;
			sourceHeader = header;
		}

		public override string ToString()
		{
			// The list shows the file header, a joining string and the target column title.
			return sourceHeader + ResourceStrings.kzw(825019632) + columnTitle;
		}
	}

	#endregion Nested types
}
