using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
public sealed partial class DelimitedImportForm : Form
{
    private void InitializeComponent()
    {
        components = new Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DelimitedImportForm));
        DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
        bottomPanel = new Panel();
        bottomFillPanel = new StyledPanel();
        okButton = new ImageButton2();
        cancelButton = new ImageButton2();
        saveFileDialog = new SaveFileDialog();
        backButton = new Button();
        nextButton = new Button();
        toolTip = new ToolTip(components);
        removeMappingButton = new Button();
        clearMappingsButton = new Button();
        addMappingButton = new Button();
        tabsPanels = new SmartTabsControls.TabsPanels();
        mappingTab = new TabPanel(components);
        mappingsLabel = new Label();
        mappingList = new ListBox();
        sourceColumnsLabel = new Label();
        sourceColumnsList = new ListBox();
        targetFieldsList = new ListBox();
        targetFieldsLabel = new Label();
        previewTab = new TabPanel(components);
        previewLabel = new Label();
        previewGrid = new DataGridView();
        fileLabel = new Label();
        fileLinesList = new ListBox();
        separatorComboBox = new ComboBox();
        separatorLabel = new Label();
        firstRowIsHeader = new CheckBox();
        bottomPanel.SuspendLayout();
        tabsPanels.SuspendLayout();
        mappingTab.SuspendLayout();
        previewTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(previewGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // bottomPanel
        // 
        bottomPanel.Controls.Add(bottomFillPanel);
        bottomPanel.Controls.Add(okButton);
        bottomPanel.Controls.Add(cancelButton);
        bottomPanel.Dock = DockStyle.Bottom;
        bottomPanel.Location = new Point(0, 504);
        bottomPanel.Name = ResourceStrings.kzw(825004933);
        bottomPanel.Size = new Size(672, 20);
        bottomPanel.TabIndex = 15;
        // 
        // bottomFillPanel
        // 
        bottomFillPanel.cae(ButtonShape.RoundedRectangle);
        bottomFillPanel.BackColor = Color.Transparent;
        bottomFillPanel.cai(Color.FromArgb(100, 255, 255, 255));
        bottomFillPanel.caj(Color.FromArgb(100, 255, 255, 255));
        bottomFillPanel.cag(0);
        bottomFillPanel.cah(5);
        bottomFillPanel.cak(Color.White);
        bottomFillPanel.cal(Color.Silver);
        bottomFillPanel.caf(1);
        bottomFillPanel.cag(Color.Silver);
        bottomFillPanel.cah(Color.Gainsboro);
        bottomFillPanel.cae(CompositingQuality.HighQuality);
        bottomFillPanel.cae(0);
        bottomFillPanel.Dock = DockStyle.Fill;
        bottomFillPanel.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        bottomFillPanel.cae((Bitmap)null);
        bottomFillPanel.cai(0);
        bottomFillPanel.caf(false);
        bottomFillPanel.cam(700);
        bottomFillPanel.Location = new Point(0, 0);
        bottomFillPanel.Margin = new Padding(0);
        bottomFillPanel.Name = ResourceStrings.kzw(825004945);
        bottomFillPanel.cae(ImageLayout2.Center);
        bottomFillPanel.Size = new Size(500, 20);
        bottomFillPanel.cae(SmoothingMode.AntiAlias);
        bottomFillPanel.cae(TextAlignmentMode.Default);
        bottomFillPanel.cae(string.Empty);
        bottomFillPanel.cam(Color.Black);
        bottomFillPanel.cae(new Font(ResourceStrings.kzw(825007787), 10F));
        bottomFillPanel.TabIndex = 33;
        bottomFillPanel.Tag = ResourceStrings.kzw(825005025);
        bottomFillPanel.caj(0);
        bottomFillPanel.cae(false);
        bottomFillPanel.cal(700);
        bottomFillPanel.cae(TextImageRelation.ImageBeforeText);
        bottomFillPanel.cae(TextRenderingHint.ClearTypeGridFit);
        bottomFillPanel.can(Color.FromArgb(50, 0, 0, 0));
        bottomFillPanel.cak(0);
        bottomFillPanel.cae(Color.WhiteSmoke);
        bottomFillPanel.caf(Color.LightGray);
        // 
        // okButton
        // 
        okButton.bvf(ButtonShape.RoundedRectangle);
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
        okButton.bvf(CompositingQuality.HighQuality);
        okButton.bvf(0);
        okButton.Cursor = Cursors.Hand;
        okButton.bvf(ButtonState.Normal);
        okButton.Dock = DockStyle.Right;
        okButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        okButton.bvn(Color.AliceBlue);
        okButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825004861)));
        okButton.bvj(2);
        okButton.bvg(false);
        okButton.bvn(700);
        okButton.Location = new Point(500, 0);
        okButton.Margin = new Padding(0);
        okButton.Name = ResourceStrings.kzw(825004810);
        okButton.bvf(ImageLayout2.Center);
        okButton.bvf(ButtonFlatStyle.Flat);
        okButton.Size = new Size(86, 20);
        okButton.bvf(SmoothingMode.AntiAlias);
        okButton.bvf(TextAlignmentMode.Default);
        okButton.bvf(string.Empty);
        okButton.bvo(Color.Black);
        okButton.bvf(new Font(ResourceStrings.kzw(825007787), 10F));
        okButton.bvp(Color.FromArgb(50, 0, 0, 0));
        okButton.bvk(0);
        okButton.TabIndex = 35;
        okButton.TabStop = false;
        okButton.Tag = ResourceStrings.kzw(825005025);
        okButton.Text = ResourceStrings.kzw(825004829);
        okButton.bvl(0);
        okButton.bvf(false);
        okButton.bvm(700);
        okButton.bvf(TextImageRelation.ImageBeforeText);
        okButton.bvf(TextRenderingHint.ClearTypeGridFit);
        okButton.bvq(Color.FromArgb(50, 0, 0, 0));
        okButton.bvo(0);
        okButton.bvf(Color.WhiteSmoke);
        okButton.bvg(Color.LightGray);
        okButton.Click += new EventHandler(OnOkClick);
        // 
        // cancelButton
        // 
        cancelButton.bvf(ButtonShape.RoundedRectangle);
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
        cancelButton.bvf(CompositingQuality.HighQuality);
        cancelButton.bvf(0);
        cancelButton.Cursor = Cursors.Hand;
        cancelButton.bvf(ButtonState.Normal);
        cancelButton.Dock = DockStyle.Right;
        cancelButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cancelButton.bvn(Color.AliceBlue);
        cancelButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825004820)));
        cancelButton.bvj(2);
        cancelButton.bvg(false);
        cancelButton.bvn(700);
        cancelButton.Location = new Point(586, 0);
        cancelButton.Margin = new Padding(0);
        cancelButton.Name = ResourceStrings.kzw(825004925);
        cancelButton.bvf(ImageLayout2.Center);
        cancelButton.bvf(ButtonFlatStyle.Flat);
        cancelButton.Size = new Size(86, 20);
        cancelButton.bvf(SmoothingMode.AntiAlias);
        cancelButton.bvf(TextAlignmentMode.Default);
        cancelButton.bvf(string.Empty);
        cancelButton.bvo(Color.Black);
        cancelButton.bvf(new Font(ResourceStrings.kzw(825007787), 10F));
        cancelButton.bvp(Color.FromArgb(50, 0, 0, 0));
        cancelButton.bvk(0);
        cancelButton.TabIndex = 34;
        cancelButton.TabStop = false;
        cancelButton.Tag = ResourceStrings.kzw(825005025);
        cancelButton.Text = ResourceStrings.kzw(825004876);
        cancelButton.bvl(0);
        cancelButton.bvf(false);
        cancelButton.bvm(700);
        cancelButton.bvf(TextImageRelation.ImageBeforeText);
        cancelButton.bvf(TextRenderingHint.ClearTypeGridFit);
        cancelButton.bvq(Color.FromArgb(50, 0, 0, 0));
        cancelButton.bvo(0);
        cancelButton.bvf(Color.WhiteSmoke);
        cancelButton.bvg(Color.LightGray);
        cancelButton.Click += new EventHandler(OnCancelClick);
        // 
        // backButton
        // 
        backButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        backButton.Image = (Image)resources.GetObject(ResourceStrings.kzw(825019222));
        backButton.Location = new Point(10, 463);
        backButton.Name = ResourceStrings.kzw(825019040);
        backButton.Size = new Size(95, 23);
        backButton.TabIndex = 105;
        backButton.Text = ResourceStrings.kzw(825019056);
        backButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        backButton.UseVisualStyleBackColor = true;
        backButton.Click += new EventHandler(OnBackClick);
        // 
        // nextButton
        // 
        nextButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        nextButton.Image = (Image)resources.GetObject(ResourceStrings.kzw(825019037));
        nextButton.Location = new Point(111, 463);
        nextButton.Name = ResourceStrings.kzw(825019112);
        nextButton.Size = new Size(95, 23);
        nextButton.TabIndex = 106;
        nextButton.Text = ResourceStrings.kzw(825019129);
        nextButton.TextImageRelation = TextImageRelation.TextBeforeImage;
        nextButton.UseVisualStyleBackColor = true;
        nextButton.Click += new EventHandler(OnNextClick);
        // 
        // removeMappingButton
        // 
        removeMappingButton.Image = (Image)resources.GetObject(ResourceStrings.kzw(825019083));
        removeMappingButton.ImageAlign = ContentAlignment.BottomCenter;
        removeMappingButton.Location = new Point(618, 228);
        removeMappingButton.Name = ResourceStrings.kzw(825019092);
        removeMappingButton.Size = new Size(20, 17);
        removeMappingButton.TabIndex = 111;
        toolTip.SetToolTip(removeMappingButton, ResourceStrings.kzw(825018915));
        removeMappingButton.UseVisualStyleBackColor = true;
        removeMappingButton.Click += new EventHandler(OnRemoveMappingClick);
        // 
        // clearMappingsButton
        // 
        clearMappingsButton.Image = (Image)resources.GetObject(ResourceStrings.kzw(825018894));
        clearMappingsButton.Location = new Point(638, 228);
        clearMappingsButton.Name = ResourceStrings.kzw(825018900);
        clearMappingsButton.Size = new Size(20, 17);
        clearMappingsButton.TabIndex = 110;
        toolTip.SetToolTip(clearMappingsButton, ResourceStrings.kzw(825018976));
        clearMappingsButton.UseVisualStyleBackColor = true;
        clearMappingsButton.Click += new EventHandler(OnClearMappingsClick);
        // 
        // addMappingButton
        // 
        addMappingButton.Location = new Point(305, 42);
        addMappingButton.Name = ResourceStrings.kzw(825018950);
        addMappingButton.Size = new Size(60, 23);
        addMappingButton.TabIndex = 108;
        addMappingButton.Text = ResourceStrings.kzw(825020962);
        toolTip.SetToolTip(addMappingButton, ResourceStrings.kzw(825018967));
        addMappingButton.UseVisualStyleBackColor = true;
        addMappingButton.Click += new EventHandler(OnAddMappingClick);
        // 
        // tabsPanels
        // 
        tabsPanels.lss(false);
        tabsPanels.Controls.Add(mappingTab);
        tabsPanels.Controls.Add(previewTab);
        tabsPanels.Cursor = Cursors.Default;
        tabsPanels.Dock = DockStyle.Top;
        tabsPanels.lsu(0);
        tabsPanels.lss(Color.FromArgb(180, 180, 255));
        tabsPanels.lsv(Color.FromArgb(255, 255, 255));
        tabsPanels.Location = new Point(0, 0);
        tabsPanels.Name = ResourceStrings.kzw(825018853);
        tabsPanels.lsw(1);
        tabsPanels.ovk().nqh(previewTab);
        tabsPanels.ovk().nqh(mappingTab);
        tabsPanels.lst(Color.FromArgb(50, 0, 0, 0));
        tabsPanels.lsx(1);
        tabsPanels.lsu(true);
        tabsPanels.Size = new Size(672, 460);
        tabsPanels.lsv(5);
        tabsPanels.TabIndex = 104;
        tabsPanels.lss(SmartTabsControls.TabsPanels.TabAlignment.Rounded);
        tabsPanels.lss(SmartTabsControls.TabsPanels.TabSizeMode.Vertical);
        tabsPanels.lst(0);
        tabsPanels.TabStop = false;
        tabsPanels.lss(0);
        tabsPanels.lss(TextRenderingHint.AntiAliasGridFit);
        tabsPanels.lss(StringTrimming.EllipsisCharacter);
        // 
        // mappingTab
        // 
        mappingTab.Controls.Add(mappingsLabel);
        mappingTab.Controls.Add(mappingList);
        mappingTab.Controls.Add(removeMappingButton);
        mappingTab.Controls.Add(sourceColumnsLabel);
        mappingTab.Controls.Add(clearMappingsButton);
        mappingTab.Controls.Add(sourceColumnsList);
        mappingTab.Controls.Add(targetFieldsList);
        mappingTab.Controls.Add(addMappingButton);
        mappingTab.Controls.Add(targetFieldsLabel);
        mappingTab.Location = new Point(0, 0);
        mappingTab.Name = ResourceStrings.kzw(825018567);
        mappingTab.Size = new Size(672, 460);
        mappingTab.SetBackColor(Color.White);
        mappingTab.TabIndex = 0;
        mappingTab.SetCaption(ResourceStrings.kzw(825018567));
        mappingTab.SetCaptionColor(Color.Black);
        mappingTab.SetCaptionFont(new Font(ResourceStrings.kzw(825007787), 10F));
        mappingTab.SetShowBorder(true);
        mappingTab.Text = ResourceStrings.kzw(825018567);
        // 
        // mappingsLabel
        // 
        mappingsLabel.FlatStyle = FlatStyle.System;
        mappingsLabel.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        mappingsLabel.Location = new Point(10, 228);
        mappingsLabel.Margin = new Padding(0);
        mappingsLabel.Name = ResourceStrings.kzw(825018584);
        mappingsLabel.Size = new Size(278, 13);
        mappingsLabel.TabIndex = 113;
        mappingsLabel.Text = ResourceStrings.kzw(825018411);
        mappingsLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // mappingList
        // 
        mappingList.BackColor = Color.White;
        mappingList.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        mappingList.FormattingEnabled = true;
        mappingList.IntegralHeight = false;
        mappingList.ItemHeight = 14;
        mappingList.Location = new Point(10, 244);
        mappingList.Name = ResourceStrings.kzw(825018396);
        mappingList.Size = new Size(649, 203);
        mappingList.TabIndex = 112;
        mappingList.Click += new EventHandler(OnListClick);
        // 
        // sourceColumnsLabel
        // 
        sourceColumnsLabel.FlatStyle = FlatStyle.System;
        sourceColumnsLabel.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        sourceColumnsLabel.Location = new Point(10, 10);
        sourceColumnsLabel.Margin = new Padding(0);
        sourceColumnsLabel.Name = ResourceStrings.kzw(825018478);
        sourceColumnsLabel.Size = new Size(210, 13);
        sourceColumnsLabel.TabIndex = 106;
        sourceColumnsLabel.Text = ResourceStrings.kzw(825018464);
        sourceColumnsLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // sourceColumnsList
        // 
        sourceColumnsList.BackColor = Color.White;
        sourceColumnsList.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        sourceColumnsList.FormattingEnabled = true;
        sourceColumnsList.IntegralHeight = false;
        sourceColumnsList.ItemHeight = 14;
        sourceColumnsList.Location = new Point(10, 25);
        sourceColumnsList.Name = ResourceStrings.kzw(825018461);
        sourceColumnsList.Size = new Size(275, 191);
        sourceColumnsList.TabIndex = 104;
        sourceColumnsList.Click += new EventHandler(OnListClick);
        // 
        // targetFieldsList
        // 
        targetFieldsList.BackColor = Color.White;
        targetFieldsList.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        targetFieldsList.FormattingEnabled = true;
        targetFieldsList.IntegralHeight = false;
        targetFieldsList.ItemHeight = 14;
        targetFieldsList.Location = new Point(385, 25);
        targetFieldsList.Name = ResourceStrings.kzw(825018279);
        targetFieldsList.Size = new Size(275, 191);
        targetFieldsList.TabIndex = 105;
        targetFieldsList.Click += new EventHandler(OnListClick);
        // 
        // targetFieldsLabel
        // 
        targetFieldsLabel.FlatStyle = FlatStyle.System;
        targetFieldsLabel.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        targetFieldsLabel.Location = new Point(385, 10);
        targetFieldsLabel.Margin = new Padding(0);
        targetFieldsLabel.Name = ResourceStrings.kzw(825003371);
        targetFieldsLabel.Size = new Size(273, 13);
        targetFieldsLabel.TabIndex = 107;
        targetFieldsLabel.Text = ResourceStrings.kzw(825018255);
        targetFieldsLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // previewTab
        // 
        previewTab.Controls.Add(previewLabel);
        previewTab.Controls.Add(previewGrid);
        previewTab.Controls.Add(fileLabel);
        previewTab.Controls.Add(fileLinesList);
        previewTab.Controls.Add(separatorComboBox);
        previewTab.Controls.Add(separatorLabel);
        previewTab.Location = new Point(0, 0);
        previewTab.Name = ResourceStrings.kzw(825018868);
        previewTab.Size = new Size(672, 460);
        previewTab.SetBackColor(Color.White);
        previewTab.TabIndex = 1;
        previewTab.SetCaption(ResourceStrings.kzw(825018868));
        previewTab.SetCaptionColor(Color.Black);
        previewTab.SetCaptionFont(new Font(ResourceStrings.kzw(825007787), 10F));
        previewTab.SetShowBorder(true);
        previewTab.Text = ResourceStrings.kzw(825018868);
        // 
        // previewLabel
        // 
        previewLabel.FlatStyle = FlatStyle.System;
        previewLabel.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        previewLabel.Location = new Point(10, 250);
        previewLabel.Margin = new Padding(0);
        previewLabel.Name = ResourceStrings.kzw(825018660);
        previewLabel.Size = new Size(650, 13);
        previewLabel.TabIndex = 102;
        previewLabel.Text = ResourceStrings.kzw(825018631);
        previewLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // previewGrid
        // 
        previewGrid.AllowUserToAddRows = false;
        previewGrid.AllowUserToDeleteRows = false;
        previewGrid.AllowUserToResizeColumns = false;
        previewGrid.AllowUserToResizeRows = false;
        alternatingRowStyle.BackColor = Color.FromArgb(226, 235, 243);
        alternatingRowStyle.SelectionBackColor = Color.LightSkyBlue;
        alternatingRowStyle.SelectionForeColor = Color.White;
        previewGrid.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
        previewGrid.BackgroundColor = Color.White;
        previewGrid.CausesValidation = false;
        previewGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        previewGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        previewGrid.GridColor = Color.WhiteSmoke;
        previewGrid.Location = new Point(10, 266);
        previewGrid.MultiSelect = false;
        previewGrid.Name = ResourceStrings.kzw(825018711);
        previewGrid.ReadOnly = true;
        previewGrid.RowHeadersVisible = false;
        previewGrid.RowHeadersWidth = 20;
        previewGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        previewGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        previewGrid.Size = new Size(650, 180);
        previewGrid.TabIndex = 101;
        // 
        // fileLabel
        // 
        fileLabel.FlatStyle = FlatStyle.System;
        fileLabel.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        fileLabel.Location = new Point(10, 10);
        fileLabel.Margin = new Padding(0);
        fileLabel.Name = ResourceStrings.kzw(825018553);
        fileLabel.Size = new Size(663, 13);
        fileLabel.TabIndex = 100;
        fileLabel.Text = ResourceStrings.kzw(825018500);
        fileLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // fileLinesList
        // 
        fileLinesList.FormattingEnabled = true;
        fileLinesList.Location = new Point(10, 25);
        fileLinesList.Name = ResourceStrings.kzw(825018619);
        fileLinesList.Size = new Size(650, 173);
        fileLinesList.TabIndex = 99;
        // 
        // separatorComboBox
        // 
        separatorComboBox.BackColor = Color.White;
        separatorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        separatorComboBox.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        separatorComboBox.ForeColor = Color.Black;
        separatorComboBox.FormattingEnabled = true;
        separatorComboBox.IntegralHeight = false;
        separatorComboBox.ItemHeight = 14;
        separatorComboBox.Items.AddRange(new object[] { ResourceStrings.kzw(825019802), ResourceStrings.kzw(825019885), ResourceStrings.kzw(825019897), ResourceStrings.kzw(825019848) });
        separatorComboBox.Location = new Point(10, 220);
        separatorComboBox.Margin = new Padding(0);
        separatorComboBox.Name = ResourceStrings.kzw(825019866);
        separatorComboBox.Size = new Size(219, 22);
        separatorComboBox.TabIndex = 95;
        separatorComboBox.TextChanged += new EventHandler(OnSeparatorChanged);
        // 
        // separatorLabel
        // 
        separatorLabel.FlatStyle = FlatStyle.System;
        separatorLabel.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        separatorLabel.Location = new Point(10, 205);
        separatorLabel.Margin = new Padding(0);
        separatorLabel.Name = ResourceStrings.kzw(825019687);
        separatorLabel.Size = new Size(209, 13);
        separatorLabel.TabIndex = 98;
        separatorLabel.Text = ResourceStrings.kzw(825019706);
        separatorLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // firstRowIsHeader
        // 
        firstRowIsHeader.AccessibleRole = AccessibleRole.None;
        firstRowIsHeader.AutoSize = true;
        firstRowIsHeader.Checked = true;
        firstRowIsHeader.CheckState = CheckState.Checked;
        firstRowIsHeader.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        firstRowIsHeader.Location = new Point(489, 468);
        firstRowIsHeader.Name = ResourceStrings.kzw(825018785);
        firstRowIsHeader.Size = new Size(171, 18);
        firstRowIsHeader.TabIndex = 114;
        firstRowIsHeader.Text = ResourceStrings.kzw(825018762);
        firstRowIsHeader.UseVisualStyleBackColor = true;
        // 
        // DelimitedImportForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(672, 524);
        this.Controls.Add(firstRowIsHeader);
        this.Controls.Add(nextButton);
        this.Controls.Add(backButton);
        this.Controls.Add(tabsPanels);
        this.Controls.Add(bottomPanel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.kzw(824972912);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = ResourceStrings.kzw(825018316);
        this.Load += new EventHandler(OnFormLoad);
        this.Activated += new EventHandler(OnFormActivated);
        this.FormClosing += new FormClosingEventHandler(OnFormClosing);
        bottomPanel.ResumeLayout(false);
        tabsPanels.ResumeLayout(false);
        mappingTab.ResumeLayout(false);
        previewTab.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(previewGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
