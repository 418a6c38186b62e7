/// <summary>
/// A modal editing form that pairs a read-only grid of dated entries with a panel of fields for the
/// selected entry. Each entry's values are split across two tables: date, type and notes in one row
/// keyed by SelectedId, and category, name and detail in a linked row keyed by SelectedSubId.
/// Choosing another grid row, pressing New or closing first saves pending edits through SaveEntry,
/// then refills the fields through ShowEntry. The isLoading and isFilling flags stop programmatic
/// filling from counting as user edits. isDirty decides whether a save is needed, and hasChanges
/// decides the result returned on close.
/// </summary>
public sealed class EntryDialog : System.Windows.Forms.Form {
	private System.Windows.Forms.ToolTip toolTip;
	internal System.Windows.Forms.GroupBox entryGroup;
	internal System.Windows.Forms.GroupBox listGroup;
	private CalendarBox entryList;
	private System.Windows.Forms.TextBox detailTextBox;
	private System.Windows.Forms.Label detailLabel;
	private System.Windows.Forms.TextBox nameTextBox;
	private System.Windows.Forms.Label nameLabel;
	private MiscCtrl.DataComboBox categoryComboBox;
	private DateBox dateBox;
	private System.Windows.Forms.Label notesLabel;
	private System.Windows.Forms.TextBox notesTextBox;
	private MiscCtrl.DataComboBox typeComboBox;
	private FooterPanel footerPanel;
	private ImageButton2 okButton;
	private SpacerPanel footerSpacer;
	private ImageButton2 cancelButton;
	private ImageButton2 closeButton;
	private ImageButton saveLayoutButton;
	private ImageButton deleteButton;
	private ImageButton saveButton;
	private ImageButton newButton;
	/// <summary>
	/// A value of -1 means no stored entry is selected, and the next save creates one.
	/// SelectedSubId names the linked row in the second table.
	/// </summary>
	public int SelectedId = -1;
	public int SelectedSubId = -1;
	/// <summary>
	/// isDirty is cleared after each save, but hasChanges is never reset, so it records whether any
	/// edit happened while the dialog was open.
	/// </summary>
	private bool isDirty = false;
	private bool hasChanges = false;
	/// <summary>
	/// Stays true until the Load handler finishes, so Field_Changed, SaveEntry and the grid-select
	/// handler all do nothing during startup.
	/// </summary>
	private bool isLoading = true;
	private bool isFilling = false;
	private System.ComponentModel.IContainer components = null;

	public EntryDialog() {
		InitializeComponent();
	}

	/// <summary>
	/// Runs on Load. It fills the grid, tries to select SelectedId (which a caller may preset),
	/// then reads back whichever row the grid actually selected. isLoading is cleared last so that
	/// the field changes made by ShowEntry are ignored.
	/// </summary>
	private void UpdateView(object sender, System.EventArgs e) {
		entryList.LoadData();
		entryList.SelectRow(SelectedId);
		SelectedId = entryList.GetSelectedId();
		SelectedSubId = entryList.GetSelectedSubId();
		ShowEntry();
		UpdateView();
		isLoading = false;
	}

	private void EntryDialog_Activated(object sender, System.EventArgs e) {
		dateBox.Focus();
	}

	private void EntryDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
	}

	private void CancelButton_Click(object sender, System.EventArgs e) {
		DialogResult = System.Windows.Forms.DialogResult.Cancel;
	}

	private void OkButton_Click(object sender, System.EventArgs e) {
		((System.Windows.Forms.Control)sender).Focus();
		SaveEntry();
		DialogResult = System.Windows.Forms.DialogResult.OK;
	}

	/// <summary>
	/// Returns OK if anything was edited during the session, even when SaveEntry skipped writing.
	/// Otherwise it calls Close, which leaves a modal dialog's result at Cancel.
	/// </summary>
	private void CloseButton_Click(object sender, System.EventArgs e) {
		((System.Windows.Forms.Control)sender).Focus();
		SaveEntry();
		if (hasChanges) {
			DialogResult = System.Windows.Forms.DialogResult.OK;
		} else {
			Close();
		}
	}

	private void UpdateView() {
		// Save is enabled only when the fields are dirty and name or detail is non-empty, the same
		// condition SaveEntry requires before writing.
		saveButton.Enabled = isDirty && (nameTextBox.Text != string.Empty || detailTextBox.Text != string.Empty);
		deleteButton.Enabled = SelectedId != -1;
	}

	private void Field_Changed(object sender, System.EventArgs e) {
		if (isLoading || isFilling) {
			return;
		}
		isDirty = true;
		hasChanges = true;
		UpdateView();
	}

	/// <summary>
	/// Loads the entry-table columns by SelectedId and the linked-table columns by SelectedSubId,
	/// so both ids must refer to existing rows.
	/// </summary>
	private void ShowEntry() {
		isFilling = true;
		if (SelectedId != -1) {
			string entryTable = ResourceStrings.GetString(824985490);
			string subTable = ResourceStrings.GetString(824985472);
			dateBox.SetValue(DatabaseInitializer.ReaderHelper.GetValue(entryTable, ResourceStrings.GetString(825025885), SelectedId));
			typeComboBox.Text = DatabaseInitializer.ReaderHelper.GetValue(entryTable, ResourceStrings.GetString(825020242), SelectedId).ToString();
			categoryComboBox.Text = DatabaseInitializer.ReaderHelper.GetValue(subTable, ResourceStrings.GetString(825037751), SelectedSubId).ToString();
			nameTextBox.Text = DatabaseInitializer.ReaderHelper.GetValue(subTable, ResourceStrings.GetString(825011843), SelectedSubId).ToString();
			detailTextBox.Text = DatabaseInitializer.ReaderHelper.GetValue(subTable, ResourceStrings.GetString(824981936), SelectedSubId).ToString();
			notesTextBox.Text = DatabaseInitializer.ReaderHelper.GetValue(entryTable, ResourceStrings.GetString(825024978), SelectedId).ToString();
		} else {
			ClearFields();
		}
		isFilling = false;
		UpdateView();
	}

	private void SaveEntry() {
		// Because && binds tighter than ||, this returns while loading, or when nothing is dirty
		// and a stored row is selected. A new row (-1) continues even when it is not dirty.
		if (isLoading || !isDirty && SelectedId != -1) {
			return;
		}
		// For example, if both name and detail are empty, nothing is written and isDirty stays
		// set.
		if (nameTextBox.Text == string.Empty && detailTextBox.Text == string.Empty) {
			return;
		}
		string entryTable = ResourceStrings.GetString(824985490);
		string subTable = ResourceStrings.GetString(824985472);
		// For a new entry, the code first looks for an existing linked row with the same
		// FirstIndex, name and detail, so several entries can share one linked row. If none
		// matches, it takes a new id and stamps that row. The defaults written for date and type
		// below are overwritten immediately by the common writes that follow.
		if (SelectedId == -1) {
			string condition = ResourceStrings.GetString(824984887) + AppConfig.FirstIndex.ToString() + ResourceStrings.GetString(825037704) + EscapeSql(nameTextBox.Text) + ResourceStrings.GetString(825037718) + EscapeSql(detailTextBox.Text) + ResourceStrings.GetString(824990695);
			SelectedSubId = DatabaseInitializer.SqliteExecutor.FindId(subTable, condition);
			if (SelectedSubId == -1) {
				SelectedSubId = DatabaseInitializer.SqliteQueries.GetLastInsertId(subTable);
				DatabaseInitializer.ReaderHelper.SetValue(subTable, ResourceStrings.GetString(824972588), SelectedSubId, System.DateTime.Now);
				DatabaseInitializer.ReaderHelper.SetValue(subTable, ResourceStrings.GetString(825023387), SelectedSubId, AppConfig.FirstIndex);
			}
			SelectedId = DatabaseInitializer.SqliteQueries.GetLastInsertId(entryTable);
			DatabaseInitializer.ReaderHelper.SetValue(entryTable, ResourceStrings.GetString(824972588), SelectedId, System.DateTime.Now);
			DatabaseInitializer.ReaderHelper.SetValue(entryTable, ResourceStrings.GetString(825023387), SelectedId, AppConfig.FirstIndex);
			DatabaseInitializer.ReaderHelper.SetValue(entryTable, ResourceStrings.GetString(825037823), SelectedId, SelectedSubId);
			DatabaseInitializer.ReaderHelper.SetValue(entryTable, ResourceStrings.GetString(825038477), SelectedId, SettingsData.LoadIntSetting());
			DatabaseInitializer.ReaderHelper.SetValue(entryTable, ResourceStrings.GetString(825025885), SelectedId, System.DateTime.Now);
			DatabaseInitializer.ReaderHelper.SetValue(entryTable, ResourceStrings.GetString(825020242), SelectedId, ResourceStrings.GetString(825037774));
			DatabaseInitializer.ReaderHelper.SetValue(entryTable, ResourceStrings.GetString(825037787), SelectedId, true);
			DatabaseInitializer.ReaderHelper.SetValue(entryTable, ResourceStrings.GetString(825037615), SelectedId, true);
		}
		// This path is shared by new and existing entries. It copies every field into both rows,
		// then refreshes both rows' modification timestamps.
		DatabaseInitializer.ReaderHelper.SetValue(entryTable, ResourceStrings.GetString(825025885), SelectedId, dateBox.GetValue());
		DatabaseInitializer.ReaderHelper.SetValue(entryTable, ResourceStrings.GetString(825020242), SelectedId, typeComboBox.Text);
		DatabaseInitializer.ReaderHelper.SetValue(subTable, ResourceStrings.GetString(825037751), SelectedSubId, categoryComboBox.Text);
		DatabaseInitializer.ReaderHelper.SetValue(subTable, ResourceStrings.GetString(825011843), SelectedSubId, nameTextBox.Text);
		DatabaseInitializer.ReaderHelper.SetValue(subTable, ResourceStrings.GetString(824981936), SelectedSubId, detailTextBox.Text);
		DatabaseInitializer.ReaderHelper.SetValue(entryTable, ResourceStrings.GetString(825024978), SelectedId, notesTextBox.Text);
		DatabaseInitializer.ReaderHelper.SetValue(subTable, ResourceStrings.GetString(824972605), SelectedSubId, System.DateTime.Now);
		DatabaseInitializer.ReaderHelper.SetValue(entryTable, ResourceStrings.GetString(824972605), SelectedId, System.DateTime.Now);
		isDirty = false;
		// The handlers are detached so that events raised while the grid moves to the saved row
		// cannot re-enter UpdateView, which would save and reload the fields again.
		entryList.RemoveNotifyHandler(new CalendarBox.GridNotifyHandler(UpdateView));
		entryList.RemoveSelectHandler(new CalendarBox.GridSelectHandler(UpdateView));
		entryList.SelectRow(SelectedId);
		entryList.AddNotifyHandler(new CalendarBox.GridNotifyHandler(UpdateView));
		entryList.AddSelectHandler(new CalendarBox.GridSelectHandler(UpdateView));
		UpdateView();
	}

	/// <summary>
	/// Doubles each single quote for the SQL literal, so it's becomes it''s.
	/// </summary>
	private static string EscapeSql(string value) {
		return value.Replace("'", "''");
	}

	/// <summary>
	/// Outside ShowEntry, isFilling is false, so these assignments raise Field_Changed and can set
	/// isDirty and hasChanges.
	/// </summary>
	private void ClearFields() {
		dateBox.SetValue(System.DateTime.Now);
		typeComboBox.Text = string.Empty;
		categoryComboBox.Text = string.Empty;
		nameTextBox.Text = string.Empty;
		detailTextBox.Text = string.Empty;
		notesTextBox.Text = string.Empty;
		UpdateView();
		dateBox.Focus();
	}

	/// <summary>
	/// Saves the current entry first. Setting SelectedId to -1 makes the next SaveEntry insert a
	/// new row.
	/// </summary>
	private void NewButton_Click(object sender, System.EventArgs e) {
		SaveEntry();
		SelectedId = -1;
		ClearFields();
	}

	private void SaveButton_Click(object sender, System.EventArgs e) {
		SaveEntry();
	}

	/// <summary>
	/// The user confirms before the id check runs. Only the entry-table row is deleted, and the
	/// linked row is left in place. The grid is then deselected, and whatever it reports as
	/// selected afterwards is shown.
	/// </summary>
	private void DeleteButton_Click(object sender, System.EventArgs e) {
		if (!DialogHelper2.ConfirmYesNo(ResourceStrings.GetString(825002560), ResourceStrings.GetString(825037603), false)) {
			return;
		}
		if (SelectedId == -1) {
			return;
		}
		DatabaseInitializer.SqliteExecutor.DeleteRow(ResourceStrings.GetString(824985490), SelectedId);
		entryList.SelectRow(-1);
		SelectedId = entryList.GetSelectedId();
		SelectedSubId = entryList.GetSelectedSubId();
		ShowEntry();
		UpdateView();
	}

	/// <summary>
	/// Handles grid selection. Pending edits are saved only when the newly selected id is not -1,
	/// then the selected row's ids are adopted and shown.
	/// </summary>
	private void UpdateView(object sender, CalendarBox.GridSelectArgs e) {
		if (isLoading) {
			return;
		}
		if (e.GetId() != -1) {
			SaveEntry();
		}
		SelectedId = e.GetId();
		SelectedSubId = e.GetSubId();
		ShowEntry();
		UpdateView();
	}

	/// <summary>
	/// Removes one resource string from the grid's column order and width strings before storing
	/// them as the default layout.
	/// </summary>
	private void SaveLayoutButton_Click(object sender, System.EventArgs e) {
		SettingsData.Defaults.SaveGridLayout(entryList.GetColumnOrder().Replace(ResourceStrings.GetString(825020170), string.Empty), entryList.GetColumnWidths().Replace(ResourceStrings.GetString(825020177), string.Empty));
	}

	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the form layout. Every field's change event routes to Field_Changed, the grid's
	/// select and notify events and the form's Load event route to the UpdateView overloads, and
	/// only the close button is left visible in the footer.
	/// </summary>
	private void InitializeComponent() {
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryDialog));
		toolTip = new System.Windows.Forms.ToolTip(components);
		listGroup = new System.Windows.Forms.GroupBox();
		entryGroup = new System.Windows.Forms.GroupBox();
		notesLabel = new System.Windows.Forms.Label();
		notesTextBox = new System.Windows.Forms.TextBox();
		detailTextBox = new System.Windows.Forms.TextBox();
		detailLabel = new System.Windows.Forms.Label();
		nameTextBox = new System.Windows.Forms.TextBox();
		nameLabel = new System.Windows.Forms.Label();
		typeComboBox = new MiscCtrl.DataComboBox();
		dateBox = new DateBox();
		categoryComboBox = new MiscCtrl.DataComboBox();
		entryList = new CalendarBox();
		footerPanel = new FooterPanel();
		okButton = new ImageButton2();
		footerSpacer = new SpacerPanel();
		cancelButton = new ImageButton2();
		closeButton = new ImageButton2();
		saveLayoutButton = new ImageButton();
		deleteButton = new ImageButton();
		saveButton = new ImageButton();
		newButton = new ImageButton();
		listGroup.SuspendLayout();
		entryGroup.SuspendLayout();
		footerPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// listGroup
		// 
		listGroup.BackColor = System.Drawing.Color.WhiteSmoke;
		listGroup.Controls.Add(entryList);
		listGroup.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		listGroup.ForeColor = System.Drawing.Color.SteelBlue;
		listGroup.Location = new System.Drawing.Point(10, 10);
		listGroup.Name = ResourceStrings.GetString(824972513);
		listGroup.Padding = new System.Windows.Forms.Padding(10, 8, 10, 12);
		listGroup.Size = new System.Drawing.Size(510, 317);
		listGroup.TabIndex = 1;
		listGroup.TabStop = false;
		listGroup.Text = ResourceStrings.GetString(825037673);
		// 
		// entryGroup
		// 
		entryGroup.BackColor = System.Drawing.Color.WhiteSmoke;
		entryGroup.Controls.Add(typeComboBox);
		entryGroup.Controls.Add(dateBox);
		entryGroup.Controls.Add(notesLabel);
		entryGroup.Controls.Add(notesTextBox);
		entryGroup.Controls.Add(detailTextBox);
		entryGroup.Controls.Add(detailLabel);
		entryGroup.Controls.Add(nameTextBox);
		entryGroup.Controls.Add(nameLabel);
		entryGroup.Controls.Add(categoryComboBox);
		entryGroup.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		entryGroup.ForeColor = System.Drawing.Color.SteelBlue;
		entryGroup.Location = new System.Drawing.Point(529, 10);
		entryGroup.Name = ResourceStrings.GetString(824972334);
		entryGroup.Padding = new System.Windows.Forms.Padding(2, 8, 2, 10);
		entryGroup.Size = new System.Drawing.Size(270, 317);
		entryGroup.TabIndex = 0;
		entryGroup.TabStop = false;
		entryGroup.Text = ResourceStrings.GetString(825037642);
		// 
		// notesLabel
		// 
		notesLabel.AutoSize = true;
		notesLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		notesLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		notesLabel.ForeColor = System.Drawing.Color.Black;
		notesLabel.Location = new System.Drawing.Point(20, 225);
		notesLabel.Margin = new System.Windows.Forms.Padding(0);
		notesLabel.Name = ResourceStrings.GetString(825037501);
		notesLabel.Size = new System.Drawing.Size(75, 14);
		notesLabel.TabIndex = 212;
		notesLabel.Text = ResourceStrings.GetString(825024784);
		notesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// notesTextBox
		// 
		notesTextBox.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		notesTextBox.Location = new System.Drawing.Point(20, 240);
		notesTextBox.Margin = new System.Windows.Forms.Padding(0);
		notesTextBox.Multiline = true;
		notesTextBox.Name = ResourceStrings.GetString(825024893);
		notesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		notesTextBox.Size = new System.Drawing.Size(230, 65);
		notesTextBox.TabIndex = 5;
		notesTextBox.TextChanged += new System.EventHandler(Field_Changed);
		// 
		// detailTextBox
		// 
		detailTextBox.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		detailTextBox.ForeColor = System.Drawing.Color.Black;
		detailTextBox.Location = new System.Drawing.Point(20, 200);
		detailTextBox.Margin = new System.Windows.Forms.Padding(0);
		detailTextBox.Name = ResourceStrings.GetString(824981622);
		detailTextBox.Size = new System.Drawing.Size(230, 20);
		detailTextBox.TabIndex = 4;
		detailTextBox.TextChanged += new System.EventHandler(Field_Changed);
		// 
		// detailLabel
		// 
		detailLabel.AutoSize = true;
		detailLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		detailLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		detailLabel.ForeColor = System.Drawing.Color.Black;
		detailLabel.Location = new System.Drawing.Point(20, 185);
		detailLabel.Margin = new System.Windows.Forms.Padding(0);
		detailLabel.Name = ResourceStrings.GetString(825018584);
		detailLabel.Size = new System.Drawing.Size(43, 14);
		detailLabel.TabIndex = 209;
		detailLabel.Text = ResourceStrings.GetString(825020929);
		detailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// nameTextBox
		// 
		nameTextBox.AcceptsReturn = true;
		nameTextBox.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		nameTextBox.ForeColor = System.Drawing.Color.Black;
		nameTextBox.Location = new System.Drawing.Point(20, 160);
		nameTextBox.Margin = new System.Windows.Forms.Padding(0);
		nameTextBox.Name = ResourceStrings.GetString(825037451);
		nameTextBox.Size = new System.Drawing.Size(230, 20);
		nameTextBox.TabIndex = 3;
		nameTextBox.TextChanged += new System.EventHandler(Field_Changed);
		// 
		// nameLabel
		// 
		nameLabel.AutoSize = true;
		nameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		nameLabel.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		nameLabel.ForeColor = System.Drawing.Color.Black;
		nameLabel.Location = new System.Drawing.Point(20, 145);
		nameLabel.Margin = new System.Windows.Forms.Padding(0);
		nameLabel.Name = ResourceStrings.GetString(825018478);
		nameLabel.Size = new System.Drawing.Size(28, 14);
		nameLabel.TabIndex = 208;
		nameLabel.Text = ResourceStrings.GetString(825020939);
		nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// typeComboBox
		// 
		typeComboBox.ActiveToolTip = true;
		typeComboBox.Appearance = MiscCtrl.DataComboBox.Appearances.Origin;
		typeComboBox.CanEdit = true;
		typeComboBox.ComboBoxDrawMode = System.Windows.Forms.DrawMode.Normal;
		typeComboBox.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
		typeComboBox.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
		typeComboBox.ComboBoxFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f);
		typeComboBox.ComboBoxItemHeight = 14;
		typeComboBox.DataBaseBuildListField = string.Empty;
		typeComboBox.DataFieldName = ResourceStrings.GetString(825037469);
		typeComboBox.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f);
		typeComboBox.ForeColor = System.Drawing.Color.Black;
		typeComboBox.HideLabel = false;
		typeComboBox.IsFlat = false;
		typeComboBox.Location = new System.Drawing.Point(20, 65);
		typeComboBox.Name = ResourceStrings.GetString(825037540);
		typeComboBox.NoSelectionText = ResourceStrings.GetString(825079845);
		typeComboBox.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
		typeComboBox.ReadOnly = false;
		typeComboBox.Size = new System.Drawing.Size(230, 37);
		typeComboBox.Sorted = true;
		typeComboBox.TabIndex = 1;
		typeComboBox.Title = ResourceStrings.GetString(825024134);
		typeComboBox.UseFileId = false;
		typeComboBox.Change += new MiscCtrl.DataComboBox.ChangeHandler(Field_Changed);
		// 
		// dateBox
		// 
		dateBox.SetCustomFormat(ResourceStrings.GetString(825037557));
		dateBox.SetDateFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0));
		dateBox.ForeColor = System.Drawing.Color.Black;
		dateBox.SetFormat(System.Windows.Forms.DateTimePickerFormat.Long);
		dateBox.SetHideLabel(false);
		dateBox.Location = new System.Drawing.Point(20, 25);
		dateBox.Name = ResourceStrings.GetString(825037507);
		dateBox.SetReadOnly(false);
		dateBox.SetShowCheckBox(false);
		dateBox.SetLabelFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0));
		dateBox.Size = new System.Drawing.Size(230, 37);
		dateBox.TabIndex = 0;
		dateBox.SetTitle(ResourceStrings.GetString(825037355));
		dateBox.SetValue(new System.DateTime(2010, 9, 10, 0, 0, 0, 0));
		dateBox.AddDateChangedHandler(new DateBox.DateChangedHandler(Field_Changed));
		// 
		// categoryComboBox
		// 
		categoryComboBox.ActiveToolTip = true;
		categoryComboBox.Appearance = MiscCtrl.DataComboBox.Appearances.Origin;
		categoryComboBox.CanEdit = true;
		categoryComboBox.ComboBoxDrawMode = System.Windows.Forms.DrawMode.Normal;
		categoryComboBox.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
		categoryComboBox.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
		categoryComboBox.ComboBoxFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f);
		categoryComboBox.ComboBoxItemHeight = 14;
		categoryComboBox.DataBaseBuildListField = string.Empty;
		categoryComboBox.DataFieldName = ResourceStrings.GetString(825037751);
		categoryComboBox.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f);
		categoryComboBox.ForeColor = System.Drawing.Color.Black;
		categoryComboBox.HideLabel = false;
		categoryComboBox.IsFlat = false;
		categoryComboBox.Location = new System.Drawing.Point(20, 105);
		categoryComboBox.Name = ResourceStrings.GetString(825037363);
		categoryComboBox.NoSelectionText = ResourceStrings.GetString(825079845);
		categoryComboBox.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
		categoryComboBox.ReadOnly = false;
		categoryComboBox.Size = new System.Drawing.Size(230, 38);
		categoryComboBox.Sorted = true;
		categoryComboBox.TabIndex = 2;
		categoryComboBox.Title = ResourceStrings.GetString(825020986);
		categoryComboBox.UseFileId = false;
		categoryComboBox.Change += new MiscCtrl.DataComboBox.ChangeHandler(Field_Changed);
		// 
		// entryList
		// 
		entryList.SetAllowAdd(true);
		entryList.SetAllowDelete(true);
		entryList.SetAllowEdit(true);
		entryList.SetAllowSort(true);
		entryList.SetAllowMultiSelect(false);
		entryList.SetAllowResize(true);
		entryList.SetAlternateRowColors(false);
		entryList.SetAutoRefresh(false);
		entryList.SetAutoSizeColumns(false);
		entryList.SetAutoSizeColumn(ResourceStrings.GetString(825037313));
		entryList.SetBackgroundText(string.Empty);
		entryList.SetCaption(string.Empty);
		entryList.SetBackgroundImage(null);
		entryList.SetDisplayColumn(ResourceStrings.GetString(825037332));
		entryList.SetDrawBorder(false);
		entryList.SetDrawGridLines(true);
		entryList.SetAddButton(null);
		entryList.SetDeleteButton(null);
		entryList.SetEditButton(null);
		entryList.SetRefreshButton(null);
		entryList.SetAddMenuItem(null);
		entryList.SetDeleteMenuItem(null);
		entryList.SetEditMenuItem(null);
		entryList.SetRefreshMenuItem(null);
		entryList.Dock = System.Windows.Forms.DockStyle.Fill;
		entryList.SetFilterVisible(false);
		entryList.SetFullRowSelect(false);
		entryList.SetGridFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 8f));
		entryList.SetHeaderFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 9f, System.Drawing.FontStyle.Bold));
		entryList.SetHeaderHeight(24);
		entryList.SetIdColumnIndex(-1);
		entryList.SetIdColumn(null);
		entryList.Location = new System.Drawing.Point(10, 21);
		entryList.Name = ResourceStrings.GetString(825037411);
		entryList.SetReadOnly(true);
		entryList.SetParentId(-1);
		entryList.SetParentColumn(null);
		entryList.SetRowHeight(20);
		entryList.SetSearchText(null);
		entryList.SetShowFooter(false);
		entryList.SetShowToolbar(false);
		entryList.Size = new System.Drawing.Size(490, 284);
		entryList.SetHiddenColumns(null);
		entryList.SetSortColumn(null);
		entryList.TabIndex = 251;
		string[] columns = new string[3];
		columns[0] = ResourceStrings.GetString(825025885);
		columns[1] = ResourceStrings.GetString(825037428);
		columns[2] = ResourceStrings.GetString(825037313);
		entryList.SetVisibleColumns(columns);
		entryList.SetTableName("DatedEntries");
		entryList.AddSelectHandler(new CalendarBox.GridSelectHandler(UpdateView));
		entryList.AddNotifyHandler(new CalendarBox.GridNotifyHandler(UpdateView));
		// 
		// footerPanel
		// 
		footerPanel.SetAlignment(FooterPanel.FooterAlignment.Right);
		footerPanel.SetAutoHeight(false);
		footerPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
		footerPanel.GetBorders().SetBottomColor(System.Drawing.Color.Gray);
		footerPanel.GetBorders().SetBottomVisible(false);
		footerPanel.GetBorders().SetBottomWidth(1);
		footerPanel.GetBorders().SetLeftColor(System.Drawing.Color.Gray);
		footerPanel.GetBorders().SetLeftVisible(false);
		footerPanel.GetBorders().SetLeftWidth(1);
		footerPanel.GetBorders().SetRightColor(System.Drawing.Color.Gray);
		footerPanel.GetBorders().SetRightVisible(false);
		footerPanel.GetBorders().SetRightWidth(1);
		footerPanel.GetBorders().SetTopColor(System.Drawing.Color.Gray);
		footerPanel.GetBorders().SetTopVisible(false);
		footerPanel.GetBorders().SetTopWidth(1);
		footerPanel.SetBorderColor(System.Drawing.Color.Silver);
		footerPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		footerPanel.Controls.Add(okButton);
		footerPanel.Controls.Add(footerSpacer);
		footerPanel.Controls.Add(cancelButton);
		footerPanel.Controls.Add(closeButton);
		footerPanel.Controls.Add(saveLayoutButton);
		footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		footerPanel.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		footerPanel.GetGradient().SetStartColor(System.Drawing.Color.Blue);
		footerPanel.GetGradient().SetEndColor(System.Drawing.Color.White);
		footerPanel.GetGradient().SetEnabled(false);
		footerPanel.GetGradient().SetMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		footerPanel.GetGradient().SetRectangle(new System.Drawing.Rectangle(-1, -1, 2, 2));
		footerPanel.Location = new System.Drawing.Point(0, 360);
		footerPanel.Name = ResourceStrings.GetString(825004933);
		footerPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
		footerPanel.SetBottomImage(null);
		footerPanel.SetBottomOffset(0);
		footerPanel.SetBottomLeftImage(null);
		footerPanel.SetBottomRightImage(null);
		footerPanel.SetCenterImage(null);
		footerPanel.SetLeftImage(null);
		footerPanel.SetLeftOffset(0);
		footerPanel.SetRightImage(null);
		footerPanel.SetTopImage(null);
		footerPanel.SetTopLeftImage(null);
		footerPanel.SetRightOffset(0);
		footerPanel.SetTopRightImage(null);
		footerPanel.SetBackImage(null);
		footerPanel.SetTopOffset(0);
		footerPanel.SetHoverImage(null);
		footerPanel.SetPressedImage(null);
		footerPanel.SetLineColor(System.Drawing.Color.White);
		footerPanel.SetShowLine(false);
		footerPanel.SetShadowColor(System.Drawing.Color.White);
		footerPanel.SetLineWidth(1);
		footerPanel.SetMode(FooterPanel.FooterMode.Normal);
		footerPanel.Size = new System.Drawing.Size(809, 30);
		footerPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		footerPanel.TabIndex = 200;
		footerPanel.SetTextColor(System.Drawing.Color.White);
		// 
		// okButton
		// 
		okButton.SetShape(ButtonShape.RoundedRectangle);
		okButton.SetButtonMode(ImageButton2.ButtonMode.Standard);
		okButton.BackColor = System.Drawing.Color.Transparent;
		okButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		okButton.SetHighlightHoverColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		okButton.SetBlurRadius(0);
		okButton.SetCornerRadius(5);
		okButton.SetBorderColor(System.Drawing.Color.White);
		okButton.SetBorderHoverColor(System.Drawing.Color.Silver);
		okButton.SetBorderWidth(1);
		okButton.SetBottomColor(System.Drawing.Color.Silver);
		okButton.SetBottomHoverColor(System.Drawing.Color.Gainsboro);
		okButton.SetShowBorder(true);
		okButton.SetShowHighlight(true);
		okButton.SetCaption(string.Empty);
		okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		okButton.SetShadowSize(8);
		okButton.Cursor = System.Windows.Forms.Cursors.Hand;
		okButton.SetState(ButtonState.Normal);
		okButton.SetDisabledImage(null);
		okButton.Dock = System.Windows.Forms.DockStyle.Right;
		okButton.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		okButton.SetFocusColor(System.Drawing.Color.AliceBlue);
		okButton.SetImage((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.GetString(825004861)));
		okButton.SetImagePadding(2);
		okButton.SetImageGrayscale(false);
		okButton.SetFadeInTime(700);
		okButton.Location = new System.Drawing.Point(531, 5);
		okButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
		okButton.Name = ResourceStrings.GetString(825004810);
		okButton.SetImageLayout(ImageLayout2.Left);
		okButton.SetFlatStyle(ButtonFlatStyle.Flat);
		okButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
		okButton.Size = new System.Drawing.Size(86, 20);
		okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		okButton.SetTextAlignment(TextAlignmentMode.Center);
		okButton.SetShortcutText(string.Empty);
		okButton.SetTextColor(System.Drawing.Color.Black);
		okButton.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 10f));
		okButton.SetTextShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		okButton.SetTextOffsetX(0);
		okButton.TabIndex = 35;
		okButton.TabStop = false;
		okButton.Tag = ResourceStrings.GetString(825005025);
		okButton.Text = ResourceStrings.GetString(825004829);
		okButton.SetTextOffsetY(0);
		okButton.SetToggle(false);
		okButton.SetFadeOutTime(700);
		okButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		okButton.SetTextGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		okButton.SetTextGlowSize(0);
		okButton.SetTopColor(System.Drawing.Color.WhiteSmoke);
		okButton.SetTopHoverColor(System.Drawing.Color.LightGray);
		okButton.SetUseGradient(true);
		okButton.SetToolTipText(string.Empty);
		okButton.SetHoverImage(null);
		okButton.Visible = false;
		okButton.Click += new System.EventHandler(OkButton_Click);
		// 
		// footerSpacer
		// 
		footerSpacer.BackColor = System.Drawing.Color.Transparent;
		footerSpacer.Dock = System.Windows.Forms.DockStyle.Right;
		footerSpacer.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		footerSpacer.Location = new System.Drawing.Point(617, 5);
		footerSpacer.Name = ResourceStrings.GetString(825024263);
		footerSpacer.Size = new System.Drawing.Size(10, 20);
		footerSpacer.TabIndex = 36;
		footerSpacer.Visible = false;
		// 
		// cancelButton
		// 
		cancelButton.SetShape(ButtonShape.RoundedRectangle);
		cancelButton.SetButtonMode(ImageButton2.ButtonMode.Standard);
		cancelButton.BackColor = System.Drawing.Color.Transparent;
		cancelButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		cancelButton.SetHighlightHoverColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		cancelButton.SetBlurRadius(0);
		cancelButton.SetCornerRadius(5);
		cancelButton.SetBorderColor(System.Drawing.Color.White);
		cancelButton.SetBorderHoverColor(System.Drawing.Color.Silver);
		cancelButton.SetBorderWidth(1);
		cancelButton.SetBottomColor(System.Drawing.Color.Silver);
		cancelButton.SetBottomHoverColor(System.Drawing.Color.Gainsboro);
		cancelButton.SetShowBorder(true);
		cancelButton.SetShowHighlight(true);
		cancelButton.SetCaption(string.Empty);
		cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		cancelButton.SetShadowSize(8);
		cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
		cancelButton.SetState(ButtonState.Normal);
		cancelButton.SetDisabledImage(null);
		cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
		cancelButton.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		cancelButton.SetFocusColor(System.Drawing.Color.AliceBlue);
		cancelButton.SetImage((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.GetString(825004820)));
		cancelButton.SetImagePadding(2);
		cancelButton.SetImageGrayscale(false);
		cancelButton.SetFadeInTime(700);
		cancelButton.Location = new System.Drawing.Point(627, 5);
		cancelButton.Margin = new System.Windows.Forms.Padding(0);
		cancelButton.Name = ResourceStrings.GetString(825004925);
		cancelButton.SetImageLayout(ImageLayout2.Left);
		cancelButton.SetFlatStyle(ButtonFlatStyle.Flat);
		cancelButton.Size = new System.Drawing.Size(86, 20);
		cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		cancelButton.SetTextAlignment(TextAlignmentMode.Center);
		cancelButton.SetShortcutText(string.Empty);
		cancelButton.SetTextColor(System.Drawing.Color.Black);
		cancelButton.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 10f));
		cancelButton.SetTextShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		cancelButton.SetTextOffsetX(0);
		cancelButton.TabIndex = 34;
		cancelButton.TabStop = false;
		cancelButton.Tag = ResourceStrings.GetString(825005025);
		cancelButton.Text = ResourceStrings.GetString(825004876);
		cancelButton.SetTextOffsetY(0);
		cancelButton.SetToggle(false);
		cancelButton.SetFadeOutTime(700);
		cancelButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		cancelButton.SetTextGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		cancelButton.SetTextGlowSize(0);
		cancelButton.SetTopColor(System.Drawing.Color.WhiteSmoke);
		cancelButton.SetTopHoverColor(System.Drawing.Color.LightGray);
		cancelButton.SetUseGradient(true);
		cancelButton.SetToolTipText(string.Empty);
		cancelButton.SetHoverImage(null);
		cancelButton.Visible = false;
		cancelButton.Click += new System.EventHandler(CancelButton_Click);
		// 
		// closeButton
		// 
		closeButton.SetShape(ButtonShape.RoundedRectangle);
		closeButton.SetButtonMode(ImageButton2.ButtonMode.Standard);
		closeButton.BackColor = System.Drawing.Color.Transparent;
		closeButton.SetHighlightColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		closeButton.SetHighlightHoverColor(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		closeButton.SetBlurRadius(0);
		closeButton.SetCornerRadius(5);
		closeButton.SetBorderColor(System.Drawing.Color.White);
		closeButton.SetBorderHoverColor(System.Drawing.Color.Silver);
		closeButton.SetBorderWidth(1);
		closeButton.SetBottomColor(System.Drawing.Color.Silver);
		closeButton.SetBottomHoverColor(System.Drawing.Color.Gainsboro);
		closeButton.SetShowBorder(true);
		closeButton.SetShowHighlight(true);
		closeButton.SetCaption(string.Empty);
		closeButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		closeButton.SetShadowSize(8);
		closeButton.Cursor = System.Windows.Forms.Cursors.Hand;
		closeButton.SetState(ButtonState.Normal);
		closeButton.SetDisabledImage(null);
		closeButton.Dock = System.Windows.Forms.DockStyle.Right;
		closeButton.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		closeButton.SetFocusColor(System.Drawing.Color.AliceBlue);
		closeButton.SetImage((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.GetString(825005040)));
		closeButton.SetImagePadding(2);
		closeButton.SetImageGrayscale(false);
		closeButton.SetFadeInTime(700);
		closeButton.Location = new System.Drawing.Point(713, 5);
		closeButton.Margin = new System.Windows.Forms.Padding(0);
		closeButton.Name = ResourceStrings.GetString(825005018);
		closeButton.SetImageLayout(ImageLayout2.Left);
		closeButton.SetFlatStyle(ButtonFlatStyle.Flat);
		closeButton.Size = new System.Drawing.Size(86, 20);
		closeButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		closeButton.SetTextAlignment(TextAlignmentMode.Center);
		closeButton.SetShortcutText(string.Empty);
		closeButton.SetTextColor(System.Drawing.Color.Black);
		closeButton.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 10f));
		closeButton.SetTextShadowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		closeButton.SetTextOffsetX(0);
		closeButton.TabIndex = 35;
		closeButton.TabStop = false;
		closeButton.Tag = ResourceStrings.GetString(825005025);
		closeButton.Text = ResourceStrings.GetString(825004842);
		closeButton.SetTextOffsetY(0);
		closeButton.SetToggle(false);
		closeButton.SetFadeOutTime(700);
		closeButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
		closeButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		closeButton.SetTextGlowColor(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		closeButton.SetTextGlowSize(0);
		closeButton.SetTopColor(System.Drawing.Color.WhiteSmoke);
		closeButton.SetTopHoverColor(System.Drawing.Color.LightGray);
		closeButton.SetUseGradient(true);
		closeButton.SetToolTipText(string.Empty);
		closeButton.SetHoverImage(null);
		closeButton.Click += new System.EventHandler(CloseButton_Click);
		// 
		// saveLayoutButton
		// 
		saveLayoutButton.BackColor = System.Drawing.Color.Transparent;
		saveLayoutButton.SetBackImage(null);
		saveLayoutButton.SetAnimate(false);
		saveLayoutButton.SetBackgroundImage(null);
		saveLayoutButton.Cursor = System.Windows.Forms.Cursors.Hand;
		saveLayoutButton.SetDisabledBrightness(-100);
		saveLayoutButton.Dock = System.Windows.Forms.DockStyle.Left;
		saveLayoutButton.SetDrawFocus(false);
		saveLayoutButton.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		saveLayoutButton.SetImage((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.GetString(825028814)));
		saveLayoutButton.SetHoverBrightness(-20);
		saveLayoutButton.SetHoverGlow(false);
		saveLayoutButton.SetHoverFadeTime(700);
		saveLayoutButton.SetHoverShadow(false);
		saveLayoutButton.SetHoverContrast(-80);
		saveLayoutButton.SetHoverOffset(new System.Drawing.Point(1, 3));
		saveLayoutButton.SetHoverSaturation(-150);
		saveLayoutButton.SetHoverShadowDepth(1);
		saveLayoutButton.SetHoverSize(new System.Drawing.Size(-1, -1));
		saveLayoutButton.Location = new System.Drawing.Point(10, 5);
		saveLayoutButton.Margin = new System.Windows.Forms.Padding(0);
		saveLayoutButton.Name = ResourceStrings.GetString(825028824);
		saveLayoutButton.SetNormalImage(null);
		saveLayoutButton.SetNormalBrightness(0);
		saveLayoutButton.SetNormalGlow(false);
		saveLayoutButton.SetNormalContrast(-80);
		saveLayoutButton.SetNormalOffset(new System.Drawing.Point(0, 2));
		saveLayoutButton.SetNormalSaturation(-150);
		saveLayoutButton.SetNormalShadowDepth(1);
		saveLayoutButton.SetNormalSize(new System.Drawing.Size(-1, -1));
		saveLayoutButton.SetPressedImage(null);
		saveLayoutButton.SetPressedBrightness(0);
		saveLayoutButton.SetPressedGlow(false);
		saveLayoutButton.SetPressedContrast(-80);
		saveLayoutButton.SetPressedOffset(new System.Drawing.Point(1, 3));
		saveLayoutButton.SetPressedSaturation(-150);
		saveLayoutButton.SetPressedShadowDepth(0);
		saveLayoutButton.SetPressedSize(new System.Drawing.Size(-1, -1));
		saveLayoutButton.SetShadowImage(null);
		saveLayoutButton.SetShowShadow(false);
		saveLayoutButton.SetShadowFadeTime(700);
		saveLayoutButton.SetShadowBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
		saveLayoutButton.SetShowImage(true);
		saveLayoutButton.Size = new System.Drawing.Size(25, 20);
		saveLayoutButton.SetStretch(false);
		saveLayoutButton.TabIndex = 204;
		saveLayoutButton.TabStop = false;
		saveLayoutButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
		saveLayoutButton.SetShowText(false);
		saveLayoutButton.SetTextFadeTime(700);
		saveLayoutButton.SetTextColor(System.Drawing.Color.Black);
		saveLayoutButton.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 8f, System.Drawing.FontStyle.Bold));
		saveLayoutButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
		saveLayoutButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		saveLayoutButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		saveLayoutButton.SetTextShadowDepth(1);
		saveLayoutButton.SetUseTextShadow(true);
		saveLayoutButton.SetHoverTextColor(System.Drawing.Color.Red);
		saveLayoutButton.SetHoverTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		saveLayoutButton.SetHoverTextShadowDepth(1);
		saveLayoutButton.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		toolTip.SetToolTip(saveLayoutButton, ResourceStrings.GetString(825028648));
		saveLayoutButton.Click += new System.EventHandler(SaveLayoutButton_Click);
		// 
		// deleteButton
		// 
		deleteButton.BackColor = System.Drawing.Color.Transparent;
		deleteButton.SetBackImage(null);
		deleteButton.SetAnimate(false);
		deleteButton.SetBackgroundImage(null);
		deleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
		deleteButton.SetDisabledBrightness(-100);
		deleteButton.SetDrawFocus(false);
		deleteButton.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		deleteButton.SetImage((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.GetString(825022379)));
		deleteButton.SetHoverBrightness(-20);
		deleteButton.SetHoverGlow(false);
		deleteButton.SetHoverFadeTime(700);
		deleteButton.SetHoverShadow(false);
		deleteButton.SetHoverContrast(-80);
		deleteButton.SetHoverOffset(new System.Drawing.Point(1, 3));
		deleteButton.SetHoverSaturation(-150);
		deleteButton.SetHoverShadowDepth(1);
		deleteButton.SetHoverSize(new System.Drawing.Size(-1, -1));
		deleteButton.Location = new System.Drawing.Point(35, 330);
		deleteButton.Margin = new System.Windows.Forms.Padding(0);
		deleteButton.Name = ResourceStrings.GetString(825022388);
		deleteButton.SetNormalImage(null);
		deleteButton.SetNormalBrightness(0);
		deleteButton.SetNormalGlow(false);
		deleteButton.SetNormalContrast(-80);
		deleteButton.SetNormalOffset(new System.Drawing.Point(0, 2));
		deleteButton.SetNormalSaturation(-150);
		deleteButton.SetNormalShadowDepth(1);
		deleteButton.SetNormalSize(new System.Drawing.Size(-1, -1));
		deleteButton.SetPressedImage(null);
		deleteButton.SetPressedBrightness(0);
		deleteButton.SetPressedGlow(false);
		deleteButton.SetPressedContrast(-80);
		deleteButton.SetPressedOffset(new System.Drawing.Point(1, 3));
		deleteButton.SetPressedSaturation(-150);
		deleteButton.SetPressedShadowDepth(0);
		deleteButton.SetPressedSize(new System.Drawing.Size(-1, -1));
		deleteButton.SetShadowImage(null);
		deleteButton.SetShowShadow(false);
		deleteButton.SetShadowFadeTime(700);
		deleteButton.SetShadowBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
		deleteButton.SetShowImage(true);
		deleteButton.Size = new System.Drawing.Size(25, 20);
		deleteButton.SetStretch(false);
		deleteButton.TabIndex = 204;
		deleteButton.TabStop = false;
		deleteButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
		deleteButton.SetShowText(false);
		deleteButton.SetTextFadeTime(700);
		deleteButton.SetTextColor(System.Drawing.Color.Black);
		deleteButton.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 8f, System.Drawing.FontStyle.Bold));
		deleteButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
		deleteButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		deleteButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		deleteButton.SetTextShadowDepth(1);
		deleteButton.SetUseTextShadow(true);
		deleteButton.SetHoverTextColor(System.Drawing.Color.Red);
		deleteButton.SetHoverTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		deleteButton.SetHoverTextShadowDepth(1);
		deleteButton.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		toolTip.SetToolTip(deleteButton, ResourceStrings.GetString(825022339));
		deleteButton.Click += new System.EventHandler(DeleteButton_Click);
		// 
		// saveButton
		// 
		saveButton.BackColor = System.Drawing.Color.Transparent;
		saveButton.SetBackImage(null);
		saveButton.SetAnimate(false);
		saveButton.SetBackgroundImage(null);
		saveButton.Cursor = System.Windows.Forms.Cursors.Hand;
		saveButton.SetDisabledBrightness(-100);
		saveButton.SetDrawFocus(false);
		saveButton.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		saveButton.SetImage((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.GetString(825019735)));
		saveButton.SetHoverBrightness(-20);
		saveButton.SetHoverGlow(false);
		saveButton.SetHoverFadeTime(700);
		saveButton.SetHoverShadow(false);
		saveButton.SetHoverContrast(-80);
		saveButton.SetHoverOffset(new System.Drawing.Point(1, 3));
		saveButton.SetHoverSaturation(-150);
		saveButton.SetHoverShadowDepth(1);
		saveButton.SetHoverSize(new System.Drawing.Size(-1, -1));
		saveButton.Location = new System.Drawing.Point(65, 330);
		saveButton.Margin = new System.Windows.Forms.Padding(0);
		saveButton.Name = ResourceStrings.GetString(825019554);
		saveButton.SetNormalImage(null);
		saveButton.SetNormalBrightness(0);
		saveButton.SetNormalGlow(false);
		saveButton.SetNormalContrast(-80);
		saveButton.SetNormalOffset(new System.Drawing.Point(0, 2));
		saveButton.SetNormalSaturation(-150);
		saveButton.SetNormalShadowDepth(1);
		saveButton.SetNormalSize(new System.Drawing.Size(-1, -1));
		saveButton.SetPressedImage(null);
		saveButton.SetPressedBrightness(0);
		saveButton.SetPressedGlow(false);
		saveButton.SetPressedContrast(-80);
		saveButton.SetPressedOffset(new System.Drawing.Point(1, 3));
		saveButton.SetPressedSaturation(-150);
		saveButton.SetPressedShadowDepth(0);
		saveButton.SetPressedSize(new System.Drawing.Size(-1, -1));
		saveButton.SetShadowImage(null);
		saveButton.SetShowShadow(false);
		saveButton.SetShadowFadeTime(700);
		saveButton.SetShadowBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
		saveButton.SetShowImage(true);
		saveButton.Size = new System.Drawing.Size(25, 20);
		saveButton.SetStretch(false);
		saveButton.TabIndex = 205;
		saveButton.TabStop = false;
		saveButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
		saveButton.SetShowText(false);
		saveButton.SetTextFadeTime(700);
		saveButton.SetTextColor(System.Drawing.Color.Black);
		saveButton.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 8f, System.Drawing.FontStyle.Bold));
		saveButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
		saveButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		saveButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		saveButton.SetTextShadowDepth(1);
		saveButton.SetUseTextShadow(true);
		saveButton.SetHoverTextColor(System.Drawing.Color.Red);
		saveButton.SetHoverTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		saveButton.SetHoverTextShadowDepth(1);
		saveButton.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		toolTip.SetToolTip(saveButton, ResourceStrings.GetString(824972201));
		saveButton.Click += new System.EventHandler(SaveButton_Click);
		// 
		// newButton
		// 
		newButton.BackColor = System.Drawing.Color.Transparent;
		newButton.SetBackImage(null);
		newButton.SetAnimate(false);
		newButton.SetBackgroundImage(null);
		newButton.Cursor = System.Windows.Forms.Cursors.Hand;
		newButton.SetDisabledBrightness(-100);
		newButton.SetDrawFocus(false);
		newButton.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		newButton.SetImage((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.GetString(825022400)));
		newButton.SetHoverBrightness(-20);
		newButton.SetHoverGlow(false);
		newButton.SetHoverFadeTime(700);
		newButton.SetHoverShadow(false);
		newButton.SetHoverContrast(-80);
		newButton.SetHoverOffset(new System.Drawing.Point(1, 3));
		newButton.SetHoverSaturation(-150);
		newButton.SetHoverShadowDepth(1);
		newButton.SetHoverSize(new System.Drawing.Size(-1, -1));
		newButton.Location = new System.Drawing.Point(10, 330);
		newButton.Margin = new System.Windows.Forms.Padding(0);
		newButton.Name = ResourceStrings.GetString(825022252);
		newButton.SetNormalImage(null);
		newButton.SetNormalBrightness(0);
		newButton.SetNormalGlow(false);
		newButton.SetNormalContrast(-80);
		newButton.SetNormalOffset(new System.Drawing.Point(0, 2));
		newButton.SetNormalSaturation(-150);
		newButton.SetNormalShadowDepth(1);
		newButton.SetNormalSize(new System.Drawing.Size(-1, -1));
		newButton.SetPressedImage(null);
		newButton.SetPressedBrightness(0);
		newButton.SetPressedGlow(false);
		newButton.SetPressedContrast(-80);
		newButton.SetPressedOffset(new System.Drawing.Point(1, 3));
		newButton.SetPressedSaturation(-150);
		newButton.SetPressedShadowDepth(0);
		newButton.SetPressedSize(new System.Drawing.Size(-1, -1));
		newButton.SetShadowImage(null);
		newButton.SetShowShadow(false);
		newButton.SetShadowFadeTime(700);
		newButton.SetShadowBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
		newButton.SetShowImage(true);
		newButton.Size = new System.Drawing.Size(25, 20);
		newButton.SetStretch(false);
		newButton.TabIndex = 206;
		newButton.TabStop = false;
		newButton.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
		newButton.SetShowText(false);
		newButton.SetTextFadeTime(700);
		newButton.SetTextColor(System.Drawing.Color.Black);
		newButton.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 8f, System.Drawing.FontStyle.Bold));
		newButton.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
		newButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		newButton.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		newButton.SetTextShadowDepth(1);
		newButton.SetUseTextShadow(true);
		newButton.SetHoverTextColor(System.Drawing.Color.Red);
		newButton.SetHoverTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		newButton.SetHoverTextShadowDepth(1);
		newButton.SetTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
		toolTip.SetToolTip(newButton, ResourceStrings.GetString(825022270));
		newButton.Click += new System.EventHandler(NewButton_Click);
		// 
		// EntryDialog
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		ClientSize = new System.Drawing.Size(809, 390);
		this.Controls.Add(deleteButton);
		this.Controls.Add(saveButton);
		this.Controls.Add(newButton);
		this.Controls.Add(footerPanel);
		this.Controls.Add(entryGroup);
		this.Controls.Add(listGroup);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		KeyPreview = true;
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = ResourceStrings.GetString(825037406);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = ResourceStrings.GetString(825037222);
		Activated += new System.EventHandler(EntryDialog_Activated);
		FormClosing += new System.Windows.Forms.FormClosingEventHandler(EntryDialog_FormClosing);
		Load += new System.EventHandler(UpdateView);
		listGroup.ResumeLayout(false);
		entryGroup.ResumeLayout(false);
		entryGroup.PerformLayout();
		footerPanel.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
