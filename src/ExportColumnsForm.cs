/// <summary>
/// A modal dialog where the user picks which columns to export and in what order, by moving names
/// between an available list and a selected list. Load fills the available list from ColumnSource,
/// restores the selected list from a registry value, then removes already-selected names from the
/// available list. After each add or remove, ActivateMenu recomputes which buttons are enabled. On
/// OK, the file export runs first when ConfirmExport is set; then the chosen names and delimiter
/// are published through public fields and saved back to the registry. ColumnSource is disposed
/// when the form closes.
/// </summary>
public sealed class ExportColumnsForm : System.Windows.Forms.Form {
    /// <summary>
    /// Stays null until the OK handler runs; it then holds a snapshot of the selected list in its
    /// displayed order.
    /// </summary>
    public string[] SelectedColumns;
    /// <summary>
    /// Holds what SegmentMarkers.GetMarker returns for the delimiter text chosen in the combo box,
    /// not the combo text itself.
    /// </summary>
    public string EncodingName;
    private System.Windows.Forms.Panel pnlTopMenu;
    private StyledPanel txtTitle;
    private ImageButton2 btnOk;
    private ImageButton2 btnCancel;
    private ImageButton2 btnImport;
    private ImageButton2 btnExport;
    private System.Windows.Forms.ListBox lstPrintingProducts;
    private ImageButton2 btnItemAddAlt;
    private System.Windows.Forms.ListBox lstSelectedPrintingProducts;
    private System.Windows.Forms.ComboBox cmbExportDelimiter;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private ImageButton2 btnItemRemoveAlt;
    private System.Windows.Forms.Button btnItemAdd;
    private System.Windows.Forms.Button btnItemRemove;
    private System.Windows.Forms.Button btnItemBottom;
    private System.Windows.Forms.Button btnItemTop;
    private System.Windows.Forms.SaveFileDialog OpenTemplateFile;
    private System.Windows.Forms.ToolTip tipBar;
    /// <summary>
    /// Appended to the registry path on both read (Load) and write (OK), so callers must set it
    /// before the form loads to keep separate saved selections apart.
    /// </summary>
    public string SettingKey = ResourceStrings.kzw(825020311);
    public string HeaderText = string.Empty;
    public string FooterText = string.Empty;
    public string AuthorText = string.Empty;
    public string NoteText = string.Empty;
    /// <summary>
    /// When true, OK runs CreateBarOptions to write the export file before closing; when false, OK
    /// only records the selection.
    /// </summary>
    public bool ConfirmExport = true;
    public string Notes = string.Empty;
    /// <summary>
    /// Owned by the form: the closing handler disposes it, so a form instance cannot be shown a
    /// second time with the same source.
    /// </summary>
    public LineFile ColumnSource = new LineFile();
    private System.ComponentModel.IContainer components = null;
    public ExportColumnsForm() {
        InitializeComponent();
    }
    /// <summary>
    /// Order matters here: the available list must be filled before ListCompare can drop the names
    /// that are already selected, and ActivateMenu runs again at the end because its first call
    /// sees empty lists.
    /// </summary>
    private void OnCalendarAddOptions_Load(object sender, System.EventArgs e) {
        ActivateMenu();
        lstPrintingProducts.Items.AddRange(ColumnSource.StripComments());
        bool isEmpty = lstPrintingProducts.Items.Count <= 0;
        if (!isEmpty) {
            lstPrintingProducts.SelectedIndex = 0;
        }
        // When no value is stored yet, the default passed in is every uncommented source line run
        // through TextHelper.hdb, the same form the OK handler writes back. On first use, every
        // column therefore starts out selected.
        lstSelectedPrintingProducts.Items.AddRange(TextHelper.nmy(RegistryStore.ReadValue(AppConfig.DefaultRoot + ResourceStrings.kzw(824975235) + SettingKey, ResourceStrings.kzw(824975252), TextHelper.hdb(ColumnSource.GetUncommentedLines()))));
        isEmpty = lstSelectedPrintingProducts.Items.Count <= 0;
        if (!isEmpty) {
            lstSelectedPrintingProducts.SelectedIndex = 0;
        }
        // Keeps the two lists disjoint: each restored name is removed from the available list. It
        // also resets both selections to the first item.
        ListCompare(lstSelectedPrintingProducts, lstPrintingProducts);
        // Index 2 is the third of the four delimiter entries added in InitializeComponent.
        cmbExportDelimiter.SelectedIndex = 2;
        ActivateMenu();
    }
    private void OnCalendarAddOptions_Activated(object sender, System.EventArgs e) {
    }
    private void OnCalendarAddOptions_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
        ColumnSource.Dispose();
    }
    private void OnBarOptionCancel_Click(object sender, System.EventArgs e) {
        ((System.Windows.Forms.Control)sender).Focus();
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }
    /// <summary>
    /// The selection is saved even when the export is skipped or its save dialog is cancelled;
    /// DialogResult is OK on every path through this handler.
    /// </summary>
    private void OnBarOptionOK_Click(object sender, System.EventArgs e) {
        ((System.Windows.Forms.Control)sender).Focus();
        string[] columns;
        bool skipExport = !ConfirmExport;
        if (!skipExport) {
            CreateBarOptions();
        }
        // SelectedColumns and the local columns array are separate copies of the same items; only
        // the local copy is persisted.
        SelectedColumns = new string[lstSelectedPrintingProducts.Items.Count];
        lstSelectedPrintingProducts.Items.CopyTo(SelectedColumns, 0);
        EncodingName = ValueExtractor.SegmentMarkers.GetMarker(cmbExportDelimiter.Text);
        columns = new string[lstSelectedPrintingProducts.Items.Count];
        lstSelectedPrintingProducts.Items.CopyTo(columns, 0);
        RegistryStore.WriteValue(AppConfig.DefaultRoot + ResourceStrings.kzw(824975235) + SettingKey, ResourceStrings.kzw(824975252), TextHelper.hdb(columns));
        DialogResult = System.Windows.Forms.DialogResult.OK;
    }
    /// <summary>
    /// OK, Remove and Export need at least one selected item. The two move buttons need at least
    /// two, because moving a lone item is meaningless. Add needs a non-empty available list. The
    /// hidden Alt buttons are not updated here.
    /// </summary>
    private void ActivateMenu() {
        bool hasItems = !(lstSelectedPrintingProducts.Items.Count == 0);
        if (!hasItems) {
            btnOk.Enabled = false;
            btnItemRemove.Enabled = false;
            btnExport.Enabled = false;
        } else {
            btnOk.Enabled = true;
            btnItemRemove.Enabled = true;
            btnExport.Enabled = true;
        }
        hasItems = lstSelectedPrintingProducts.Items.Count <= 1;
        if (!hasItems) {
            btnItemTop.Enabled = true;
            btnItemBottom.Enabled = true;
        } else {
            btnItemTop.Enabled = false;
            btnItemBottom.Enabled = false;
        }
        hasItems = !(lstPrintingProducts.Items.Count == 0);
        if (!hasItems) {
            btnItemAdd.Enabled = false;
        } else {
            btnItemAdd.Enabled = true;
        }
    }
    /// <summary>
    /// Requires a selection in the available list, because indexing Items with -1 throws. The item
    /// is appended and selected on the right before it is removed on the left, and the left
    /// selection then returns to the first item.
    /// </summary>
    private void OnItemAdd_Click(object sender, System.EventArgs e) {
        lstSelectedPrintingProducts.Items.Add(lstPrintingProducts.Items[lstPrintingProducts.SelectedIndex]);
        lstSelectedPrintingProducts.SelectedIndex = lstSelectedPrintingProducts.Items.Count - 1;
        lstPrintingProducts.Items.RemoveAt(lstPrintingProducts.SelectedIndex);
        bool isEmpty = lstPrintingProducts.Items.Count <= 0;
        if (!isEmpty) {
            lstPrintingProducts.SelectedIndex = 0;
        }
        ActivateMenu();
    }
    /// <summary>
    /// Keeps the right-hand selection near the removed row. With three items, removing index 2
    /// leaves two items and selects index 1, the new last row. Removing index 0 selects index 0,
    /// which is the row that moved up.
    /// </summary>
    private void OnItemRemove_Click(object sender, System.EventArgs e) {
        lstPrintingProducts.Items.Add(lstSelectedPrintingProducts.Items[lstSelectedPrintingProducts.SelectedIndex]);
        lstPrintingProducts.SelectedIndex = lstPrintingProducts.Items.Count - 1;
        int index = lstSelectedPrintingProducts.SelectedIndex;
        lstSelectedPrintingProducts.Items.RemoveAt(index);
        bool flag = lstSelectedPrintingProducts.Items.Count <= 0;
        if (!flag) {
            flag = index <= lstSelectedPrintingProducts.Items.Count - 1;
            if (!flag) {
                lstSelectedPrintingProducts.SelectedIndex = lstSelectedPrintingProducts.Items.Count - 1;
            } else {
                lstSelectedPrintingProducts.SelectedIndex = index;
            }
        }
        ActivateMenu();
    }
    /// <summary>
    /// Moves the selected item up one place, wrapping the first item to the end. With [A,B,C] and B
    /// selected, the result is [B,A,C]. With A selected, A is removed to give [B,C] and then
    /// inserted at count-1 = 2, giving [B,C,A]. The count is read before removal, so count-1 is the
    /// new end position.
    /// </summary>
    private void OnItemTop_Click(object sender, System.EventArgs e) {
        object item = lstSelectedPrintingProducts.SelectedItem;
        int index = lstSelectedPrintingProducts.Items.IndexOf(item);
        int count = lstSelectedPrintingProducts.Items.Count;
        bool notFirst = !(index == 0);
        if (!notFirst) {
            lstSelectedPrintingProducts.Items.Remove(item);
            lstSelectedPrintingProducts.Items.Insert(count - 1, item);
            lstSelectedPrintingProducts.SetSelected(count - 1, true);
        } else {
            lstSelectedPrintingProducts.Items.Remove(item);
            lstSelectedPrintingProducts.Items.Insert(index - 1, item);
            lstSelectedPrintingProducts.SetSelected(index - 1, true);
        }
    }
    /// <summary>
    /// Moves the selected item down one place, wrapping the last item to the front. With [A,B,C]
    /// and C selected, the result is [C,A,B]; with A selected, it is [B,A,C].
    /// </summary>
    private void OnItemBottom_Click(object sender, System.EventArgs e) {
        object item = lstSelectedPrintingProducts.SelectedItem;
        int index = lstSelectedPrintingProducts.Items.IndexOf(item);
        int count = lstSelectedPrintingProducts.Items.Count;
        bool notLast = !(index == count - 1);
        if (!notLast) {
            lstSelectedPrintingProducts.Items.Remove(item);
            lstSelectedPrintingProducts.Items.Insert(0, item);
            lstSelectedPrintingProducts.SetSelected(0, true);
        } else {
            lstSelectedPrintingProducts.Items.Remove(item);
            lstSelectedPrintingProducts.Items.Insert(index + 1, item);
            lstSelectedPrintingProducts.SetSelected(index + 1, true);
        }
    }
    /// <summary>
    /// For each source item, removes the first equal item from the target; IndexOf compares with
    /// Equals, so strings match by value. Afterwards, each non-empty list has its first item
    /// selected.
    /// </summary>
    private void ListCompare(System.Windows.Forms.ListBox source, System.Windows.Forms.ListBox target) {
        int index, position;
        bool skip = source.Items.Count <= 0;
        if (!skip) {
            for (index = 0; index < source.Items.Count; index++) {
                position = target.Items.IndexOf(source.Items[index]);
                skip = position <= -1;
                if (!skip) {
                    target.Items.RemoveAt(position);
                }
            }
        }
        skip = source.Items.Count <= 0;
        if (!skip) {
            source.SelectedIndex = 0;
        }
        skip = target.Items.Count <= 0;
        if (!skip) {
            target.SelectedIndex = 0;
        }
    }
    /// <summary>
    /// Asks for a target file name; an empty result only shows a message. Otherwise it fills the
    /// table's statement lines from HeaderText, the source values of the selected columns,
    /// FooterText, AuthorText and the optional NoteText, then opens the table. It writes one header
    /// row of column names, then one delimited row per record, and saves the file.
    /// </summary>
    private void CreateBarOptions() {
        string line = string.Empty;
        DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable();
        string fileName = string.Empty;
        fileName = DialogHelper2.ShowSaveFileAs(fileName);
        if (fileName != string.Empty) {
            int rowCount = 0;
            int columnCount;
            line = ResourceStrings.kzw(824975335) + HeaderText;
            // Each selected name is resolved through ColumnSource.GetValue and appended after a
            // fixed separator, all on the first statement line.
            for (int i = 0; i < lstSelectedPrintingProducts.Items.Count; i++) {
                line = line + ResourceStrings.kzw(825020383) + ColumnSource.GetValue(lstSelectedPrintingProducts.Items[i].ToString());
            }
            table.Statements.Lines.Add(line);
            table.Statements.Lines.Add(ResourceStrings.kzw(825020214) + FooterText);
            table.Statements.Lines.Add(ResourceStrings.kzw(825020190) + AuthorText);
            if (NoteText != string.Empty) {
                table.Statements.Lines.Add(ResourceStrings.kzw(825020258) + NoteText);
            }
            table.Open();

            ProgressForm progress = new ProgressForm();
            progress.Text = ResourceStrings.kzw(825020274);
            progress.jxq.Visible = true;
            progress.jxm.Visible = true;
            progress.jxn.Visible = false;
            progress.jxr.Visible = true;
            progress.jxs.Visible = false;
            progress.jxl.Visible = false;
            progress.jxo.Visible = true;
            progress.jxp.Visible = false;
            progress.jxj.Minimum = 0;
            // The bar's range is taken from RecordCount after Open, one step per record.
            progress.jxj.Maximum = table.RecordCount();
            progress.jxj.Value = 0;
            progress.Show();
            progress.Refresh();
            System.Windows.Forms.Application.DoEvents();

            LineFile output = new LineFile();
            line = string.Empty;
            // The header row places the delimiter between names and not after the last one,
            // matching the data rows below.
            for (int i = 0; i < lstSelectedPrintingProducts.Items.Count; i++) {
                if (line != string.Empty) {
                    line += ValueExtractor.SegmentMarkers.GetMarker(cmbExportDelimiter.Text);
                }
                line += lstSelectedPrintingProducts.Items[i];
            }
            output.Lines.Add(line);

            // The do-while is guarded by IsEmpty, so an empty table writes only the header row and
            // reports a rowCount of 0.
            if (!table.IsEmpty()) {
                do {
                    rowCount++;
                    // The clamp keeps Value from passing Maximum if more records are visited than
                    // RecordCount reported, since a ProgressBar throws on values above its
                    // Maximum.
                    if (progress.jxj.Value < progress.jxj.Maximum) {
                        progress.jxj.Value += 1;
                    }
                    // DoEvents lets the progress form repaint during the loop, but it also lets
                    // other queued UI events run mid-export.
                    System.Windows.Forms.Application.DoEvents();
                    line = string.Empty;
                    columnCount = lstSelectedPrintingProducts.Items.Count;
                    for (int i = 0; i < columnCount; i++) {
                        string columnName = lstSelectedPrintingProducts.Items[i].ToString();
                        // The field to read is found by ExtractBetweenMarkers over the source
                        // lines using the column name. Each value's text then has one resource
                        // string replaced with another before it is appended.
                        line += table.GetValue(ValueExtractor.ExtractBetweenMarkers(ColumnSource.GetLines(), columnName)).ToString().Replace(ResourceStrings.kzw(825007758), ResourceStrings.kzw(825005867));
                        if (i < columnCount - 1) {
                            line += ValueExtractor.SegmentMarkers.GetMarker(cmbExportDelimiter.Text);
                        }
                    }
                    output.Lines.Add(line);
                    // The loop advances with MoveNext and ends once IsLoaded becomes true.
                    table.MoveNext();
                } while (!table.IsLoaded);
            }

            progress.Dispose();
            // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on .NET
            // Core and later.
            output.WriteFileWithEncoding(fileName, System.Text.Encoding.Default);
            System.Windows.Forms.MessageBox.Show(ResourceStrings.kzw(825020070) + rowCount.ToString() + ResourceStrings.kzw(825020040), ResourceStrings.kzw(825020136), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            output.Dispose();
            table.Close();
        } else {
            System.Windows.Forms.MessageBox.Show(ResourceStrings.kzw(825020150), ResourceStrings.kzw(825020136), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }
        // The table is disposed on both paths, but Close is called only after a successful export.
        table.Dispose();
    }
    private void OnOpenTemplateFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {
    }
    /// <summary>
    /// Passes the selected list's items and the chosen file to CommonLib.WinForm.aki.lgu. The
    /// available list is then rebuilt from ColumnSource and ListCompare reapplied, so the two lists
    /// stay disjoint after import.
    /// </summary>
    private void OnSansactionImport_Click(object sender, System.EventArgs e) {
        System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
        dialog.Title = ResourceStrings.kzw(825020124);
        dialog.CheckFileExists = true;
        dialog.CheckPathExists = false;
        dialog.InitialDirectory = PathHelper.GetLogFile();
        dialog.Filter = ResourceStrings.kzw(825019935);
        dialog.FilterIndex = 1;
        dialog.RestoreDirectory = true;
        dialog.FileName = ResourceStrings.kzw(825019979);
        bool cancelled = !(dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK);
        if (!cancelled) {
            CommonLib.WinForm.aki.lgu(lstSelectedPrintingProducts.Items, dialog.FileName);
            lstPrintingProducts.Items.Clear();
            lstPrintingProducts.Items.AddRange(ColumnSource.StripComments());
            lstPrintingProducts.SelectedIndex = 0;
            ListCompare(lstSelectedPrintingProducts, lstPrintingProducts);
        }
        dialog.Dispose();
        // Runs even when the dialog was cancelled, so the button states always reflect the current
        // lists.
        ActivateMenu();
    }
    /// <summary>
    /// Uses the same filter, start folder and default file name as import. It passes the selected
    /// items and the chosen path to CommonLib.WinForm.aki.lgt and leaves both lists unchanged.
    /// </summary>
    private void OnSansactionExport_Click(object sender, System.EventArgs e) {
        System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
        dialog.Title = ResourceStrings.kzw(825019999);
        dialog.Filter = ResourceStrings.kzw(825019935);
        dialog.InitialDirectory = PathHelper.GetLogFile();
        dialog.FilterIndex = 1;
        dialog.RestoreDirectory = true;
        dialog.FileName = ResourceStrings.kzw(825019979);
        bool cancelled = !(dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK);
        if (!cancelled) {
            CommonLib.WinForm.aki.lgt(lstSelectedPrintingProducts.Items, dialog.FileName);
        }
        dialog.Dispose();
    }
    protected override void Dispose(bool disposing) {
        bool skip = !disposing || components == null;
        if (!skip) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// The order of the four delimiter items here fixes what index 2 in Load selects. The Alt
    /// buttons are hidden but wired to the same add and remove handlers. The panel named as a top
    /// menu is docked to the bottom and holds the import, export, OK and cancel buttons.
    /// </summary>
    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportColumnsForm));
        pnlTopMenu = new System.Windows.Forms.Panel();
        lstPrintingProducts = new System.Windows.Forms.ListBox();
        lstSelectedPrintingProducts = new System.Windows.Forms.ListBox();
        cmbExportDelimiter = new System.Windows.Forms.ComboBox();
        label1 = new System.Windows.Forms.Label();
        label2 = new System.Windows.Forms.Label();
        label3 = new System.Windows.Forms.Label();
        btnItemAdd = new System.Windows.Forms.Button();
        btnItemRemove = new System.Windows.Forms.Button();
        btnItemBottom = new System.Windows.Forms.Button();
        btnItemTop = new System.Windows.Forms.Button();
        OpenTemplateFile = new System.Windows.Forms.SaveFileDialog();
        tipBar = new System.Windows.Forms.ToolTip(components);
        btnItemRemoveAlt = new ImageButton2();
        btnItemAddAlt = new ImageButton2();
        txtTitle = new StyledPanel();
        btnExport = new ImageButton2();
        btnImport = new ImageButton2();
        btnOk = new ImageButton2();
        btnCancel = new ImageButton2();
        pnlTopMenu.SuspendLayout();
        this.SuspendLayout();
        pnlTopMenu.Controls.Add(txtTitle);
        pnlTopMenu.Controls.Add(btnExport);
        pnlTopMenu.Controls.Add(btnImport);
        pnlTopMenu.Controls.Add(btnOk);
        pnlTopMenu.Controls.Add(btnCancel);
        pnlTopMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
        pnlTopMenu.Location = new System.Drawing.Point(0, 332);
        pnlTopMenu.Name = ResourceStrings.kzw(825004933);
        pnlTopMenu.Size = new System.Drawing.Size(575, 20);
        pnlTopMenu.TabIndex = 15;
        lstPrintingProducts.BackColor = System.Drawing.Color.White;
        lstPrintingProducts.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lstPrintingProducts.FormattingEnabled = true;
        lstPrintingProducts.ItemHeight = 14;
        lstPrintingProducts.Location = new System.Drawing.Point(10, 25);
        lstPrintingProducts.Name = ResourceStrings.kzw(824975353);
        lstPrintingProducts.Size = new System.Drawing.Size(220, 242);
        lstPrintingProducts.TabIndex = 16;
        lstSelectedPrintingProducts.BackColor = System.Drawing.Color.White;
        lstSelectedPrintingProducts.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lstSelectedPrintingProducts.FormattingEnabled = true;
        lstSelectedPrintingProducts.ItemHeight = 14;
        lstSelectedPrintingProducts.Location = new System.Drawing.Point(344, 25);
        lstSelectedPrintingProducts.Name = ResourceStrings.kzw(824975296);
        lstSelectedPrintingProducts.Size = new System.Drawing.Size(220, 242);
        lstSelectedPrintingProducts.TabIndex = 94;
        cmbExportDelimiter.BackColor = System.Drawing.Color.White;
        cmbExportDelimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbExportDelimiter.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cmbExportDelimiter.ForeColor = System.Drawing.Color.Black;
        cmbExportDelimiter.FormattingEnabled = true;
        cmbExportDelimiter.IntegralHeight = false;
        cmbExportDelimiter.ItemHeight = 14;
        System.Windows.Forms.ComboBox.ObjectCollection delimiterItems = cmbExportDelimiter.Items;
        object[] delimiters = new object[4];
        delimiters[0] = ResourceStrings.kzw(825019802);
        delimiters[1] = ResourceStrings.kzw(825019885);
        delimiters[2] = ResourceStrings.kzw(825019897);
        delimiters[3] = ResourceStrings.kzw(825019848);
        delimiterItems.AddRange(delimiters);
        cmbExportDelimiter.Location = new System.Drawing.Point(10, 295);
        cmbExportDelimiter.Margin = new System.Windows.Forms.Padding(0);
        cmbExportDelimiter.Name = ResourceStrings.kzw(825019866);
        cmbExportDelimiter.Size = new System.Drawing.Size(220, 22);
        cmbExportDelimiter.TabIndex = 95;
        label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
        label1.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label1.Location = new System.Drawing.Point(10, 10);
        label1.Margin = new System.Windows.Forms.Padding(0);
        label1.Name = ResourceStrings.kzw(825018478);
        label1.Size = new System.Drawing.Size(210, 13);
        label1.TabIndex = 96;
        label1.Text = ResourceStrings.kzw(825018464);
        label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
        label2.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label2.Location = new System.Drawing.Point(344, 10);
        label2.Margin = new System.Windows.Forms.Padding(0);
        label2.Name = ResourceStrings.kzw(825003371);
        label2.Size = new System.Drawing.Size(207, 13);
        label2.TabIndex = 97;
        label2.Text = ResourceStrings.kzw(824975146);
        label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
        label3.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        label3.Location = new System.Drawing.Point(10, 280);
        label3.Margin = new System.Windows.Forms.Padding(0);
        label3.Name = ResourceStrings.kzw(825019687);
        label3.Size = new System.Drawing.Size(210, 13);
        label3.TabIndex = 98;
        label3.Text = ResourceStrings.kzw(825019706);
        label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnItemAdd.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825022400));
        btnItemAdd.Location = new System.Drawing.Point(255, 42);
        btnItemAdd.Name = ResourceStrings.kzw(825022252);
        btnItemAdd.Size = new System.Drawing.Size(65, 23);
        btnItemAdd.TabIndex = 100;
        tipBar.SetToolTip(btnItemAdd, ResourceStrings.kzw(824975112));
        btnItemAdd.UseVisualStyleBackColor = true;
        btnItemAdd.Click += new System.EventHandler(OnItemAdd_Click);
        btnItemRemove.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(824975121));
        btnItemRemove.Location = new System.Drawing.Point(255, 71);
        btnItemRemove.Name = ResourceStrings.kzw(824975226);
        btnItemRemove.Size = new System.Drawing.Size(65, 23);
        btnItemRemove.TabIndex = 101;
        tipBar.SetToolTip(btnItemRemove, ResourceStrings.kzw(824975177));
        btnItemRemove.UseVisualStyleBackColor = true;
        btnItemRemove.Click += new System.EventHandler(OnItemRemove_Click);
        btnItemBottom.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825022494));
        btnItemBottom.Location = new System.Drawing.Point(543, 8);
        btnItemBottom.Name = ResourceStrings.kzw(825022569);
        btnItemBottom.Size = new System.Drawing.Size(20, 17);
        btnItemBottom.TabIndex = 102;
        btnItemBottom.UseVisualStyleBackColor = true;
        btnItemBottom.Click += new System.EventHandler(OnItemBottom_Click);
        btnItemTop.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825022586));
        btnItemTop.Location = new System.Drawing.Point(523, 8);
        btnItemTop.Name = ResourceStrings.kzw(825022535);
        btnItemTop.Size = new System.Drawing.Size(20, 17);
        btnItemTop.TabIndex = 103;
        btnItemTop.UseVisualStyleBackColor = true;
        btnItemTop.Click += new System.EventHandler(OnItemTop_Click);
        OpenTemplateFile.FileOk += new System.ComponentModel.CancelEventHandler(OnOpenTemplateFile_FileOk);
        btnItemRemoveAlt.bvf(ButtonShape.RoundRect);
        btnItemRemoveAlt.BackColor = System.Drawing.Color.Transparent;
        btnItemRemoveAlt.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnItemRemoveAlt.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnItemRemoveAlt.bvh(0);
        btnItemRemoveAlt.bvi(5);
        btnItemRemoveAlt.bvl(System.Drawing.Color.White);
        btnItemRemoveAlt.bvm(System.Drawing.Color.Silver);
        btnItemRemoveAlt.bvg(1);
        btnItemRemoveAlt.bvh(System.Drawing.Color.Silver);
        btnItemRemoveAlt.bvi(System.Drawing.Color.Gainsboro);
        btnItemRemoveAlt.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        btnItemRemoveAlt.bvf(12);
        btnItemRemoveAlt.Cursor = System.Windows.Forms.Cursors.Hand;
        btnItemRemoveAlt.bvf(ButtonState.Normal);
        btnItemRemoveAlt.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnItemRemoveAlt.bvn(System.Drawing.Color.AliceBlue);
        btnItemRemoveAlt.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(824975186)));
        btnItemRemoveAlt.bvj(0);
        btnItemRemoveAlt.bvg(false);
        btnItemRemoveAlt.bvn(700);
        btnItemRemoveAlt.Location = new System.Drawing.Point(244, 130);
        btnItemRemoveAlt.Margin = new System.Windows.Forms.Padding(0);
        btnItemRemoveAlt.Name = ResourceStrings.kzw(824975034);
        btnItemRemoveAlt.bvf(ImageLayout2.Center);
        btnItemRemoveAlt.bvf(ButtonFlatStyle.Flat);
        btnItemRemoveAlt.Size = new System.Drawing.Size(87, 24);
        btnItemRemoveAlt.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        btnItemRemoveAlt.bvf(TextAlignmentMode.Normal);
        btnItemRemoveAlt.bvf(string.Empty);
        btnItemRemoveAlt.bvo(System.Drawing.Color.Black);
        btnItemRemoveAlt.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        btnItemRemoveAlt.TabIndex = 99;
        btnItemRemoveAlt.TabStop = false;
        btnItemRemoveAlt.Tag = ResourceStrings.kzw(825005025);
        btnItemRemoveAlt.bvl(0);
        btnItemRemoveAlt.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        btnItemRemoveAlt.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        btnItemRemoveAlt.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btnItemRemoveAlt.bvo(0);
        btnItemRemoveAlt.bvf(System.Drawing.Color.WhiteSmoke);
        btnItemRemoveAlt.bvg(System.Drawing.Color.LightGray);
        btnItemRemoveAlt.Visible = false;
        btnItemRemoveAlt.Click += new System.EventHandler(OnItemRemove_Click);
        btnItemAddAlt.bvf(ButtonShape.RoundRect);
        btnItemAddAlt.BackColor = System.Drawing.Color.Transparent;
        btnItemAddAlt.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnItemAddAlt.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnItemAddAlt.bvh(0);
        btnItemAddAlt.bvi(5);
        btnItemAddAlt.bvl(System.Drawing.Color.White);
        btnItemAddAlt.bvm(System.Drawing.Color.Silver);
        btnItemAddAlt.bvg(1);
        btnItemAddAlt.bvh(System.Drawing.Color.Silver);
        btnItemAddAlt.bvi(System.Drawing.Color.Gainsboro);
        btnItemAddAlt.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        btnItemAddAlt.bvf(12);
        btnItemAddAlt.Cursor = System.Windows.Forms.Cursors.Hand;
        btnItemAddAlt.bvf(ButtonState.Normal);
        btnItemAddAlt.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnItemAddAlt.bvn(System.Drawing.Color.AliceBlue);
        btnItemAddAlt.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(824974984)));
        btnItemAddAlt.bvj(0);
        btnItemAddAlt.bvg(false);
        btnItemAddAlt.bvn(700);
        btnItemAddAlt.Location = new System.Drawing.Point(244, 170);
        btnItemAddAlt.Margin = new System.Windows.Forms.Padding(0);
        btnItemAddAlt.Name = ResourceStrings.kzw(824974995);
        btnItemAddAlt.bvf(ImageLayout2.Center);
        btnItemAddAlt.bvf(ButtonFlatStyle.Flat);
        btnItemAddAlt.Size = new System.Drawing.Size(87, 24);
        btnItemAddAlt.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        btnItemAddAlt.bvf(TextAlignmentMode.Normal);
        btnItemAddAlt.bvf(string.Empty);
        btnItemAddAlt.bvo(System.Drawing.Color.Black);
        btnItemAddAlt.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        btnItemAddAlt.TabIndex = 92;
        btnItemAddAlt.TabStop = false;
        btnItemAddAlt.Tag = ResourceStrings.kzw(825005025);
        btnItemAddAlt.bvl(0);
        btnItemAddAlt.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        btnItemAddAlt.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        btnItemAddAlt.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btnItemAddAlt.bvo(0);
        btnItemAddAlt.bvf(System.Drawing.Color.WhiteSmoke);
        btnItemAddAlt.bvg(System.Drawing.Color.LightGray);
        btnItemAddAlt.Visible = false;
        btnItemAddAlt.Click += new System.EventHandler(OnItemAdd_Click);
        txtTitle.cae(ButtonShape.RoundRect);
        txtTitle.BackColor = System.Drawing.Color.Transparent;
        txtTitle.cai(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        txtTitle.caj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        txtTitle.cag(0);
        txtTitle.cah(5);
        txtTitle.cak(System.Drawing.Color.White);
        txtTitle.cal(System.Drawing.Color.Silver);
        txtTitle.caf(1);
        txtTitle.cag(System.Drawing.Color.Silver);
        txtTitle.cah(System.Drawing.Color.Gainsboro);
        txtTitle.cae(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        txtTitle.cae(0);
        txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
        txtTitle.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        txtTitle.cae((System.Drawing.Bitmap)null);
        txtTitle.cai(0);
        txtTitle.Location = new System.Drawing.Point(60, 0);
        txtTitle.Margin = new System.Windows.Forms.Padding(0);
        txtTitle.Name = ResourceStrings.kzw(825004945);
        txtTitle.cae(ImageLayout2.Center);
        txtTitle.Size = new System.Drawing.Size(343, 20);
        txtTitle.cae(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        txtTitle.cae(TextAlignmentMode.Normal);
        txtTitle.cae(string.Empty);
        txtTitle.cam(System.Drawing.Color.Black);
        txtTitle.cae(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        txtTitle.TabIndex = 33;
        txtTitle.Tag = ResourceStrings.kzw(825005025);
        txtTitle.caj(0);
        txtTitle.cae(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        txtTitle.cae(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        txtTitle.can(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        txtTitle.cak(0);
        txtTitle.cae(System.Drawing.Color.WhiteSmoke);
        txtTitle.caf(System.Drawing.Color.LightGray);
        btnExport.bvf(ButtonShape.RoundRect);
        btnExport.BackColor = System.Drawing.Color.Transparent;
        btnExport.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnExport.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnExport.bvh(0);
        btnExport.bvi(5);
        btnExport.bvl(System.Drawing.Color.White);
        btnExport.bvm(System.Drawing.Color.Silver);
        btnExport.bvg(1);
        btnExport.bvh(System.Drawing.Color.Silver);
        btnExport.bvi(System.Drawing.Color.Gainsboro);
        btnExport.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        btnExport.bvf(0);
        btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
        btnExport.bvf(ButtonState.Normal);
        btnExport.Dock = System.Windows.Forms.DockStyle.Left;
        btnExport.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnExport.bvn(System.Drawing.Color.AliceBlue);
        btnExport.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825019735)));
        btnExport.bvj(0);
        btnExport.bvg(false);
        btnExport.bvn(700);
        btnExport.Location = new System.Drawing.Point(30, 0);
        btnExport.Margin = new System.Windows.Forms.Padding(0);
        btnExport.Name = ResourceStrings.kzw(825019554);
        btnExport.bvf(ImageLayout2.Center);
        btnExport.bvf(ButtonFlatStyle.Flat);
        btnExport.Size = new System.Drawing.Size(30, 20);
        btnExport.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        btnExport.bvf(TextAlignmentMode.Normal);
        btnExport.bvf(string.Empty);
        btnExport.bvo(System.Drawing.Color.Black);
        btnExport.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        btnExport.TabIndex = 38;
        btnExport.TabStop = false;
        btnExport.Tag = ResourceStrings.kzw(825005025);
        btnExport.bvl(0);
        btnExport.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        btnExport.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        btnExport.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btnExport.bvo(0);
        tipBar.SetToolTip(btnExport, ResourceStrings.kzw(824975076));
        btnExport.bvf(System.Drawing.Color.WhiteSmoke);
        btnExport.bvg(System.Drawing.Color.LightGray);
        btnExport.Click += new System.EventHandler(OnSansactionExport_Click);
        btnImport.bvf(ButtonShape.RoundRect);
        btnImport.BackColor = System.Drawing.Color.Transparent;
        btnImport.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnImport.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnImport.bvh(0);
        btnImport.bvi(5);
        btnImport.bvl(System.Drawing.Color.White);
        btnImport.bvm(System.Drawing.Color.Silver);
        btnImport.bvg(1);
        btnImport.bvh(System.Drawing.Color.Silver);
        btnImport.bvi(System.Drawing.Color.Gainsboro);
        btnImport.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        btnImport.bvf(0);
        btnImport.Cursor = System.Windows.Forms.Cursors.Hand;
        btnImport.bvf(ButtonState.Normal);
        btnImport.Dock = System.Windows.Forms.DockStyle.Left;
        btnImport.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnImport.bvn(System.Drawing.Color.AliceBlue);
        btnImport.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825019771)));
        btnImport.bvj(0);
        btnImport.bvg(false);
        btnImport.bvn(700);
        btnImport.Location = new System.Drawing.Point(0, 0);
        btnImport.Margin = new System.Windows.Forms.Padding(0);
        btnImport.Name = ResourceStrings.kzw(825019718);
        btnImport.bvf(ImageLayout2.Center);
        btnImport.bvf(ButtonFlatStyle.Flat);
        btnImport.Size = new System.Drawing.Size(30, 20);
        btnImport.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        btnImport.bvf(TextAlignmentMode.Normal);
        btnImport.bvf(string.Empty);
        btnImport.bvo(System.Drawing.Color.Black);
        btnImport.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        btnImport.TabIndex = 36;
        btnImport.TabStop = false;
        btnImport.Tag = ResourceStrings.kzw(825005025);
        btnImport.bvl(0);
        btnImport.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        btnImport.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        btnImport.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btnImport.bvo(0);
        tipBar.SetToolTip(btnImport, ResourceStrings.kzw(824975066));
        btnImport.bvf(System.Drawing.Color.WhiteSmoke);
        btnImport.bvg(System.Drawing.Color.LightGray);
        btnImport.Click += new System.EventHandler(OnSansactionImport_Click);
        btnOk.bvf(ButtonShape.RoundRect);
        btnOk.BackColor = System.Drawing.Color.Transparent;
        btnOk.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnOk.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnOk.bvh(0);
        btnOk.bvi(5);
        btnOk.bvl(System.Drawing.Color.White);
        btnOk.bvm(System.Drawing.Color.Silver);
        btnOk.bvg(1);
        btnOk.bvh(System.Drawing.Color.Silver);
        btnOk.bvi(System.Drawing.Color.Gainsboro);
        btnOk.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        btnOk.bvf(0);
        btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
        btnOk.bvf(ButtonState.Normal);
        btnOk.Dock = System.Windows.Forms.DockStyle.Right;
        btnOk.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnOk.bvn(System.Drawing.Color.AliceBlue);
        btnOk.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825004861)));
        btnOk.bvj(2);
        btnOk.bvg(false);
        btnOk.bvn(700);
        btnOk.Location = new System.Drawing.Point(403, 0);
        btnOk.Margin = new System.Windows.Forms.Padding(0);
        btnOk.Name = ResourceStrings.kzw(825004810);
        btnOk.bvf(ImageLayout2.Center);
        btnOk.bvf(ButtonFlatStyle.Flat);
        btnOk.Size = new System.Drawing.Size(86, 20);
        btnOk.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        btnOk.bvf(TextAlignmentMode.Normal);
        btnOk.bvf(string.Empty);
        btnOk.bvo(System.Drawing.Color.Black);
        btnOk.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        btnOk.TabIndex = 35;
        btnOk.TabStop = false;
        btnOk.Tag = ResourceStrings.kzw(825005025);
        btnOk.Text = ResourceStrings.kzw(825004829);
        btnOk.bvl(0);
        btnOk.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        btnOk.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        btnOk.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btnOk.bvo(0);
        btnOk.bvf(System.Drawing.Color.WhiteSmoke);
        btnOk.bvg(System.Drawing.Color.LightGray);
        btnOk.Click += new System.EventHandler(OnBarOptionOK_Click);
        btnCancel.bvf(ButtonShape.RoundRect);
        btnCancel.BackColor = System.Drawing.Color.Transparent;
        btnCancel.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnCancel.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnCancel.bvh(0);
        btnCancel.bvi(5);
        btnCancel.bvl(System.Drawing.Color.White);
        btnCancel.bvm(System.Drawing.Color.Silver);
        btnCancel.bvg(1);
        btnCancel.bvh(System.Drawing.Color.Silver);
        btnCancel.bvi(System.Drawing.Color.Gainsboro);
        btnCancel.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        btnCancel.bvf(0);
        btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
        btnCancel.bvf(ButtonState.Normal);
        btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
        btnCancel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnCancel.bvn(System.Drawing.Color.AliceBlue);
        btnCancel.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825004820)));
        btnCancel.bvj(2);
        btnCancel.bvg(false);
        btnCancel.bvn(700);
        btnCancel.Location = new System.Drawing.Point(489, 0);
        btnCancel.Margin = new System.Windows.Forms.Padding(0);
        btnCancel.Name = ResourceStrings.kzw(825004925);
        btnCancel.bvf(ImageLayout2.Center);
        btnCancel.bvf(ButtonFlatStyle.Flat);
        btnCancel.Size = new System.Drawing.Size(86, 20);
        btnCancel.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        btnCancel.bvf(TextAlignmentMode.Normal);
        btnCancel.bvf(string.Empty);
        btnCancel.bvo(System.Drawing.Color.Black);
        btnCancel.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        btnCancel.TabIndex = 34;
        btnCancel.TabStop = false;
        btnCancel.Tag = ResourceStrings.kzw(825005025);
        btnCancel.Text = ResourceStrings.kzw(825004876);
        btnCancel.bvl(0);
        btnCancel.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        btnCancel.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        btnCancel.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btnCancel.bvo(0);
        btnCancel.bvf(System.Drawing.Color.WhiteSmoke);
        btnCancel.bvg(System.Drawing.Color.LightGray);
        btnCancel.Click += new System.EventHandler(OnBarOptionCancel_Click);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        ClientSize = new System.Drawing.Size(575, 352);
        this.Controls.Add(btnItemTop);
        this.Controls.Add(btnItemBottom);
        this.Controls.Add(btnItemRemove);
        this.Controls.Add(btnItemAdd);
        this.Controls.Add(btnItemRemoveAlt);
        this.Controls.Add(label3);
        this.Controls.Add(label2);
        this.Controls.Add(label1);
        this.Controls.Add(cmbExportDelimiter);
        this.Controls.Add(lstSelectedPrintingProducts);
        this.Controls.Add(btnItemAddAlt);
        this.Controls.Add(lstPrintingProducts);
        this.Controls.Add(pnlTopMenu);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = ResourceStrings.kzw(824974900);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.kzw(825019538);
        Load += new System.EventHandler(OnCalendarAddOptions_Load);
        Activated += new System.EventHandler(OnCalendarAddOptions_Activated);
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(OnCalendarAddOptions_Closing);
        pnlTopMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
