using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

public sealed partial class ReportForm
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
        ChartArea pieExportArea = new ChartArea();
        Legend pieExportLegend = new Legend();
        Series pieExportSeries = new Series();
        DataPoint pieExportPoint1 = new DataPoint(0D, 0D);
        DataPoint pieExportPoint2 = new DataPoint(0D, 0D);
        DataPoint pieExportPoint3 = new DataPoint(0D, 0D);
        DataPoint pieExportPoint4 = new DataPoint(0D, 0D);
        DataPoint pieExportPoint5 = new DataPoint(0D, 0D);
        DataPoint pieExportPoint6 = new DataPoint(0D, 0D);
        DataPoint pieExportPoint7 = new DataPoint(0D, 0D);
        DataPoint pieExportPoint8 = new DataPoint(0D, 0D);
        DataPoint pieExportPoint9 = new DataPoint(0D, 0D);
        DataPoint pieExportPoint10 = new DataPoint(0D, 0D);
        DataPoint pieExportPoint11 = new DataPoint(0D, 0D);
        Title pieExportTitle = new Title();
        ChartArea barExportArea = new ChartArea();
        StripLine barExportStripLine = new StripLine();
        ChartArea barExportArea2 = new ChartArea();
        Legend barExportLegend = new Legend();
        Series barExportSeries = new Series();
        DataPoint barExportPoint1 = new DataPoint(0D, ResourceStrings.GetString(825028839));
        DataPoint barExportPoint2 = new DataPoint(0D, ResourceStrings.GetString(825028839));
        DataPoint barExportPoint3 = new DataPoint(0D, ResourceStrings.GetString(825028839));
        DataPoint barExportPoint4 = new DataPoint(0D, ResourceStrings.GetString(825028839));
        DataPoint barExportPoint5 = new DataPoint(0D, ResourceStrings.GetString(825028839));
        Title barExportTitle = new Title();
        ChartArea pieArea = new ChartArea();
        Legend pieLegend = new Legend();
        Series pieSeries = new Series();
        DataPoint piePoint1 = new DataPoint(0D, 0D);
        DataPoint piePoint2 = new DataPoint(0D, 0D);
        DataPoint piePoint3 = new DataPoint(0D, 0D);
        DataPoint piePoint4 = new DataPoint(0D, 0D);
        DataPoint piePoint5 = new DataPoint(0D, 0D);
        DataPoint piePoint6 = new DataPoint(0D, 0D);
        DataPoint piePoint7 = new DataPoint(0D, 0D);
        DataPoint piePoint8 = new DataPoint(0D, 0D);
        DataPoint piePoint9 = new DataPoint(0D, 0D);
        DataPoint piePoint10 = new DataPoint(0D, 0D);
        DataPoint piePoint11 = new DataPoint(0D, 0D);
        Title pieTitle = new Title();
        ChartArea barArea = new ChartArea();
        StripLine barStripLine = new StripLine();
        ChartArea barArea2 = new ChartArea();
        Legend barLegend = new Legend();
        Series barSeries = new Series();
        DataPoint barPoint1 = new DataPoint(0D, ResourceStrings.GetString(825028839));
        DataPoint barPoint2 = new DataPoint(0D, ResourceStrings.GetString(825028839));
        DataPoint barPoint3 = new DataPoint(0D, ResourceStrings.GetString(825028839));
        DataPoint barPoint4 = new DataPoint(0D, ResourceStrings.GetString(825028839));
        DataPoint barPoint5 = new DataPoint(0D, ResourceStrings.GetString(825028839));
        Title barTitle = new Title();
        TreeNode treeNode1 = new TreeNode(ResourceStrings.GetString(825023271));
        TreeNode treeNode2 = new TreeNode(ResourceStrings.GetString(825023290));
        TreeNode treeNode3 = new TreeNode(ResourceStrings.GetString(825023245), new TreeNode[] { treeNode1, treeNode2 });
        TreeNode treeNode4 = new TreeNode(ResourceStrings.GetString(825023232));
        TreeNode treeNode5 = new TreeNode(ResourceStrings.GetString(825023251));
        TreeNode treeNode6 = new TreeNode(ResourceStrings.GetString(825023334), new TreeNode[] { treeNode4, treeNode5 });
        this.bottomPanel = new Panel();
        this.toolbarPanel = new StyledPanel();
        this.chartToolbar = new ChartToolbar();
        this.separatorPanel3 = new StyledPanel();
        this.saveButton = new ImageButton2();
        this.exportButton = new ImageButton2();
        this.separatorPanel2 = new StyledPanel();
        this.moveDownButton = new ImageButton2();
        this.moveUpButton = new ImageButton2();
        this.separatorPanel1 = new StyledPanel();
        this.deleteButton = new ImageButton2();
        this.renameButton = new ImageButton2();
        this.addButton = new ImageButton2();
        this.closeButton = new ImageButton2();
        this.imageList = new ImageList(this.components);
        this.contentPanel = new Panel();
        this.loadingPicture = new PictureBox();
        this.tabs = new SmartTabsControls.TabsPanels();
        this.chartTab = new TabPanel(this.components);
        this.chartPanel = new Panel();
        this.exportPieChart = new Chart();
        this.exportBarChart = new Chart();
        this.pieChart = new Chart();
        this.barChart = new Chart();
        this.gridTab = new TabPanel(this.components);
        this.gridBrowser = new WebBrowser();
        this.htmlTab = new TabPanel(this.components);
        this.chartBrowser = new WebBrowser();
        this.spareTab = new TabPanel(this.components);
        this.titleLabel = new GradientLabel();
        this.treeMenu = new ContextMenuStrip(this.components);
        this.addMenuItem = new ToolStripMenuItem();
        this.addFolderMenuItem = new ToolStripMenuItem();
        this.addChartMenuItem = new ToolStripMenuItem();
        this.addGridMenuItem = new ToolStripMenuItem();
        this.renameMenuItem = new ToolStripMenuItem();
        this.deleteMenuItem = new ToolStripMenuItem();
        this.copySeparator = new ToolStripSeparator();
        this.copyMenuItem = new ToolStripMenuItem();
        this.menuSeparator1 = new ToolStripSeparator();
        this.moveUpMenuItem = new ToolStripMenuItem();
        this.moveDownMenuItem = new ToolStripMenuItem();
        this.menuSeparator2 = new ToolStripSeparator();
        this.expandMenuItem = new ToolStripMenuItem();
        this.collapseMenuItem = new ToolStripMenuItem();
        this.menuSeparator3 = new ToolStripSeparator();
        this.expandAllMenuItem = new ToolStripMenuItem();
        this.collapseAllMenuItem = new ToolStripMenuItem();
        this.toolTip = new ToolTip(this.components);
        this.saveMenu = new ContextMenuStrip(this.components);
        this.saveMenuItem1 = new ToolStripMenuItem();
        this.saveMenuItem2 = new ToolStripMenuItem();
        this.saveMenuItem3 = new ToolStripMenuItem();
        this.exportMenu = new ContextMenuStrip(this.components);
        this.exportImageMenuItem = new ToolStripMenuItem();
        this.exportXmlFileMenuItem = new ToolStripMenuItem();
        this.exportXmlMenuItem = new ToolStripMenuItem();
        this.exportHtmlMenuItem = new ToolStripMenuItem();
        this.exportGroupItem1 = new ToolStripMenuItem();
        this.exportGroup1Item1 = new ToolStripMenuItem();
        this.exportGroupItem2 = new ToolStripMenuItem();
        this.exportGroup2Item1 = new ToolStripMenuItem();
        this.exportGroup2Item2 = new ToolStripMenuItem();
        this.exportGroup2Item3 = new ToolStripMenuItem();
        this.exportGroup2Item4 = new ToolStripMenuItem();
        this.exportGroupItem3 = new ToolStripMenuItem();
        this.exportGroup3Item1 = new ToolStripMenuItem();
        this.exportGroup3Item2 = new ToolStripMenuItem();
        this.exportGroup3Item3 = new ToolStripMenuItem();
        this.exportGroup3Item4 = new ToolStripMenuItem();
        this.addMenu = new ContextMenuStrip(this.components);
        this.addFolderButtonItem = new ToolStripMenuItem();
        this.addChartButtonItem = new ToolStripMenuItem();
        this.addGridButtonItem = new ToolStripMenuItem();
        this.splitter = new ResizableSplitter();
        this.treeView = new FlatTreeView();
        this.bottomPanel.SuspendLayout();
        this.toolbarPanel.SuspendLayout();
        this.contentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.loadingPicture).BeginInit();
        this.tabs.SuspendLayout();
        this.chartTab.SuspendLayout();
        this.chartPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.exportPieChart).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.exportBarChart).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.pieChart).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.barChart).BeginInit();
        this.gridTab.SuspendLayout();
        this.htmlTab.SuspendLayout();
        this.treeMenu.SuspendLayout();
        this.saveMenu.SuspendLayout();
        this.exportMenu.SuspendLayout();
        this.addMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // bottomPanel
        // 
        this.bottomPanel.Controls.Add(this.toolbarPanel);
        this.bottomPanel.Controls.Add(this.saveButton);
        this.bottomPanel.Controls.Add(this.exportButton);
        this.bottomPanel.Controls.Add(this.separatorPanel2);
        this.bottomPanel.Controls.Add(this.moveDownButton);
        this.bottomPanel.Controls.Add(this.moveUpButton);
        this.bottomPanel.Controls.Add(this.separatorPanel1);
        this.bottomPanel.Controls.Add(this.deleteButton);
        this.bottomPanel.Controls.Add(this.renameButton);
        this.bottomPanel.Controls.Add(this.addButton);
        this.bottomPanel.Controls.Add(this.closeButton);
        this.bottomPanel.Dock = DockStyle.Bottom;
        this.bottomPanel.Location = new Point(0, 552);
        this.bottomPanel.Name = ResourceStrings.GetString(825004933);
        this.bottomPanel.Size = new Size(984, 20);
        this.bottomPanel.TabIndex = 19;
        // 
        // toolbarPanel
        // 
        this.toolbarPanel.SetShape(ButtonShape.RoundedRectangle);
        this.toolbarPanel.SetPaintMode(StyledPanel.PaintMode.Normal);
        this.toolbarPanel.BackColor = Color.Transparent;
        this.toolbarPanel.SetGlowColor(Color.FromArgb(100, 255, 255, 255));
        this.toolbarPanel.SetGlowColor2(Color.FromArgb(100, 255, 255, 255));
        this.toolbarPanel.SetBorderWidth(0);
        this.toolbarPanel.SetRadius(5);
        this.toolbarPanel.SetLightColor(Color.White);
        this.toolbarPanel.SetDarkColor(Color.Silver);
        this.toolbarPanel.SetOuterBorderWidth(1);
        this.toolbarPanel.SetBorderColor(Color.Silver);
        this.toolbarPanel.SetInnerBorderColor(Color.Gainsboro);
        this.toolbarPanel.SetDrawBorder(true);
        this.toolbarPanel.SetCompositingQuality(CompositingQuality.HighQuality);
        this.toolbarPanel.Controls.Add(this.chartToolbar);
        this.toolbarPanel.Controls.Add(this.separatorPanel3);
        this.toolbarPanel.SetOffset(0);
        this.toolbarPanel.Dock = DockStyle.Fill;
        this.toolbarPanel.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.toolbarPanel.SetImage(null);
        this.toolbarPanel.SetImagePadding(0);
        this.toolbarPanel.SetImageStretch(false);
        this.toolbarPanel.SetFadeInTime(700);
        this.toolbarPanel.Location = new Point(200, 0);
        this.toolbarPanel.Margin = new Padding(0);
        this.toolbarPanel.Name = ResourceStrings.GetString(825004945);
        this.toolbarPanel.SetImageLayout(ImageLayout2.Center);
        this.toolbarPanel.Size = new Size(698, 20);
        this.toolbarPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.toolbarPanel.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.toolbarPanel.SetCaption(string.Empty);
        this.toolbarPanel.SetCaptionColor(Color.Black);
        this.toolbarPanel.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.toolbarPanel.TabIndex = 42;
        this.toolbarPanel.Tag = ResourceStrings.GetString(825005025);
        this.toolbarPanel.SetCaptionIndent(0);
        this.toolbarPanel.SetCaptionShadow(false);
        this.toolbarPanel.SetFadeOutTime(700);
        this.toolbarPanel.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.toolbarPanel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.toolbarPanel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.toolbarPanel.SetShadowOffset(0);
        this.toolbarPanel.SetGradientStartColor(Color.WhiteSmoke);
        this.toolbarPanel.SetGradientEndColor(Color.LightGray);
        this.toolbarPanel.SetUseGradient(true);
        // 
        // chartToolbar
        // 
        this.chartToolbar.BackColor = Color.Transparent;
        this.chartToolbar.Dock = DockStyle.Left;
        this.chartToolbar.ChartType = ChartKind.Bar;
        this.chartToolbar.Location = new Point(5, 0);
        this.chartToolbar.Name = ResourceStrings.GetString(825030246);
        this.chartToolbar.Padding = new Padding(0, 1, 0, 2);
        this.chartToolbar.BarButtonVisible = true;
        this.chartToolbar.LineButtonVisible = true;
        this.chartToolbar.PieButtonVisible = true;
        this.chartToolbar.Size = new Size(80, 20);
        this.chartToolbar.TabIndex = 46;
        this.chartToolbar.ChartTypeChanged += new ChartToolbar.ChartTypeChangedHandler(this.OnChartTypeChanged);
        // 
        // separatorPanel3
        // 
        this.separatorPanel3.SetShape(ButtonShape.RoundedRectangle);
        this.separatorPanel3.SetPaintMode(StyledPanel.PaintMode.Normal);
        this.separatorPanel3.BackColor = Color.Transparent;
        this.separatorPanel3.SetGlowColor(Color.FromArgb(100, 255, 255, 255));
        this.separatorPanel3.SetGlowColor2(Color.FromArgb(100, 255, 255, 255));
        this.separatorPanel3.SetBorderWidth(0);
        this.separatorPanel3.SetRadius(5);
        this.separatorPanel3.SetLightColor(Color.White);
        this.separatorPanel3.SetDarkColor(Color.Silver);
        this.separatorPanel3.SetOuterBorderWidth(1);
        this.separatorPanel3.SetBorderColor(Color.Silver);
        this.separatorPanel3.SetInnerBorderColor(Color.Gainsboro);
        this.separatorPanel3.SetDrawBorder(true);
        this.separatorPanel3.SetCompositingQuality(CompositingQuality.HighQuality);
        this.separatorPanel3.SetOffset(0);
        this.separatorPanel3.Dock = DockStyle.Left;
        this.separatorPanel3.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.separatorPanel3.SetImage(null);
        this.separatorPanel3.SetImagePadding(0);
        this.separatorPanel3.SetImageStretch(false);
        this.separatorPanel3.SetFadeInTime(700);
        this.separatorPanel3.Location = new Point(0, 0);
        this.separatorPanel3.Margin = new Padding(0);
        this.separatorPanel3.Name = ResourceStrings.GetString(825028861);
        this.separatorPanel3.SetImageLayout(ImageLayout2.Center);
        this.separatorPanel3.Size = new Size(5, 20);
        this.separatorPanel3.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.separatorPanel3.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.separatorPanel3.SetCaption(string.Empty);
        this.separatorPanel3.SetCaptionColor(Color.Black);
        this.separatorPanel3.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.separatorPanel3.TabIndex = 59;
        this.separatorPanel3.Tag = ResourceStrings.GetString(825005025);
        this.separatorPanel3.SetCaptionIndent(0);
        this.separatorPanel3.SetCaptionShadow(false);
        this.separatorPanel3.SetFadeOutTime(700);
        this.separatorPanel3.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.separatorPanel3.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.separatorPanel3.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.separatorPanel3.SetShadowOffset(0);
        this.separatorPanel3.SetGradientStartColor(Color.WhiteSmoke);
        this.separatorPanel3.SetGradientEndColor(Color.LightGray);
        this.separatorPanel3.SetUseGradient(true);
        // 
        // saveButton
        // 
        this.saveButton.SetShape(ButtonShape.RoundedRectangle);
        this.saveButton.SetButtonMode(ImageButton2.ButtonMode.Normal);
        this.saveButton.BackColor = Color.Transparent;
        this.saveButton.SetGlowColor(Color.FromArgb(100, 255, 255, 255));
        this.saveButton.SetGlowColor2(Color.FromArgb(100, 255, 255, 255));
        this.saveButton.SetBorderWidth(0);
        this.saveButton.SetRadius(5);
        this.saveButton.SetLightColor(Color.White);
        this.saveButton.SetDarkColor(Color.Silver);
        this.saveButton.SetOuterBorderWidth(1);
        this.saveButton.SetBorderColor(Color.Silver);
        this.saveButton.SetInnerBorderColor(Color.Gainsboro);
        this.saveButton.SetDrawBorder(true);
        this.saveButton.SetHoverEffect(true);
        this.saveButton.SetHoverText(string.Empty);
        this.saveButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.saveButton.SetOffset(0);
        this.saveButton.Cursor = Cursors.Hand;
        this.saveButton.SetButtonState(ButtonState.Normal);
        this.saveButton.SetDisabledImage(null);
        this.saveButton.Dock = DockStyle.Left;
        this.saveButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.saveButton.SetHoverColor(Color.AliceBlue);
        this.saveButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825028814)));
        this.saveButton.SetImagePadding(0);
        this.saveButton.SetImageStretch(false);
        this.saveButton.SetFadeInTime(700);
        this.saveButton.Location = new Point(175, 0);
        this.saveButton.Margin = new Padding(0);
        this.saveButton.Name = ResourceStrings.GetString(825028824);
        this.saveButton.SetImageLayout(ImageLayout2.Center);
        this.saveButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.saveButton.Size = new Size(25, 20);
        this.saveButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.saveButton.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.saveButton.SetCaption(string.Empty);
        this.saveButton.SetCaptionColor(Color.Black);
        this.saveButton.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.saveButton.SetCaptionShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.saveButton.SetCaptionShadowOffset(0);
        this.saveButton.TabIndex = 60;
        this.saveButton.TabStop = false;
        this.saveButton.Tag = ResourceStrings.GetString(825005025);
        this.saveButton.SetCaptionIndent(0);
        this.saveButton.SetCaptionShadow(false);
        this.saveButton.SetFadeOutTime(700);
        this.saveButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.saveButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.saveButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.saveButton.SetShadowOffset(0);
        this.toolTip.SetToolTip(this.saveButton, ResourceStrings.GetString(825028648));
        this.saveButton.SetGradientStartColor(Color.WhiteSmoke);
        this.saveButton.SetGradientEndColor(Color.LightGray);
        this.saveButton.SetUseGradient(true);
        this.saveButton.SetPressedText(string.Empty);
        this.saveButton.SetPressedImage(null);
        this.saveButton.MouseClick += new MouseEventHandler(this.OnSaveButtonMouseClick);
        // 
        // exportButton
        // 
        this.exportButton.SetShape(ButtonShape.RoundedRectangle);
        this.exportButton.SetButtonMode(ImageButton2.ButtonMode.Normal);
        this.exportButton.BackColor = Color.Transparent;
        this.exportButton.SetGlowColor(Color.FromArgb(100, 255, 255, 255));
        this.exportButton.SetGlowColor2(Color.FromArgb(100, 255, 255, 255));
        this.exportButton.SetBorderWidth(0);
        this.exportButton.SetRadius(5);
        this.exportButton.SetLightColor(Color.White);
        this.exportButton.SetDarkColor(Color.Silver);
        this.exportButton.SetOuterBorderWidth(1);
        this.exportButton.SetBorderColor(Color.Silver);
        this.exportButton.SetInnerBorderColor(Color.Gainsboro);
        this.exportButton.SetDrawBorder(true);
        this.exportButton.SetHoverEffect(true);
        this.exportButton.SetHoverText(string.Empty);
        this.exportButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.exportButton.SetOffset(0);
        this.exportButton.Cursor = Cursors.Hand;
        this.exportButton.SetButtonState(ButtonState.Normal);
        this.exportButton.SetDisabledImage(null);
        this.exportButton.Dock = DockStyle.Left;
        this.exportButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.exportButton.SetHoverColor(Color.AliceBlue);
        this.exportButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825028665)));
        this.exportButton.SetImagePadding(0);
        this.exportButton.SetImageStretch(false);
        this.exportButton.SetFadeInTime(700);
        this.exportButton.Location = new Point(150, 0);
        this.exportButton.Margin = new Padding(0);
        this.exportButton.Name = ResourceStrings.GetString(825028610);
        this.exportButton.SetImageLayout(ImageLayout2.Center);
        this.exportButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.exportButton.Size = new Size(25, 20);
        this.exportButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.exportButton.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.exportButton.SetCaption(string.Empty);
        this.exportButton.SetCaptionColor(Color.Black);
        this.exportButton.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.exportButton.SetCaptionShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.exportButton.SetCaptionShadowOffset(0);
        this.exportButton.TabIndex = 59;
        this.exportButton.TabStop = false;
        this.exportButton.Tag = ResourceStrings.GetString(825005025);
        this.exportButton.SetCaptionIndent(0);
        this.exportButton.SetCaptionShadow(false);
        this.exportButton.SetFadeOutTime(700);
        this.exportButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.exportButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.exportButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.exportButton.SetShadowOffset(0);
        this.toolTip.SetToolTip(this.exportButton, ResourceStrings.GetString(825028625));
        this.exportButton.SetGradientStartColor(Color.WhiteSmoke);
        this.exportButton.SetGradientEndColor(Color.LightGray);
        this.exportButton.SetUseGradient(true);
        this.exportButton.SetPressedText(string.Empty);
        this.exportButton.SetPressedImage(null);
        this.exportButton.MouseClick += new MouseEventHandler(this.OnExportButtonMouseClick);
        // 
        // separatorPanel2
        // 
        this.separatorPanel2.SetShape(ButtonShape.RoundedRectangle);
        this.separatorPanel2.SetPaintMode(StyledPanel.PaintMode.Normal);
        this.separatorPanel2.BackColor = Color.Transparent;
        this.separatorPanel2.SetGlowColor(Color.FromArgb(100, 255, 255, 255));
        this.separatorPanel2.SetGlowColor2(Color.FromArgb(100, 255, 255, 255));
        this.separatorPanel2.SetBorderWidth(0);
        this.separatorPanel2.SetRadius(5);
        this.separatorPanel2.SetLightColor(Color.White);
        this.separatorPanel2.SetDarkColor(Color.Silver);
        this.separatorPanel2.SetOuterBorderWidth(1);
        this.separatorPanel2.SetBorderColor(Color.Silver);
        this.separatorPanel2.SetInnerBorderColor(Color.Gainsboro);
        this.separatorPanel2.SetDrawBorder(true);
        this.separatorPanel2.SetCompositingQuality(CompositingQuality.HighQuality);
        this.separatorPanel2.SetOffset(0);
        this.separatorPanel2.Dock = DockStyle.Left;
        this.separatorPanel2.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.separatorPanel2.SetImage(null);
        this.separatorPanel2.SetImagePadding(0);
        this.separatorPanel2.SetImageStretch(false);
        this.separatorPanel2.SetFadeInTime(700);
        this.separatorPanel2.Location = new Point(145, 0);
        this.separatorPanel2.Margin = new Padding(0);
        this.separatorPanel2.Name = ResourceStrings.GetString(825028706);
        this.separatorPanel2.SetImageLayout(ImageLayout2.Center);
        this.separatorPanel2.Size = new Size(5, 20);
        this.separatorPanel2.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.separatorPanel2.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.separatorPanel2.SetCaption(string.Empty);
        this.separatorPanel2.SetCaptionColor(Color.Black);
        this.separatorPanel2.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.separatorPanel2.TabIndex = 58;
        this.separatorPanel2.Tag = ResourceStrings.GetString(825005025);
        this.separatorPanel2.SetCaptionIndent(0);
        this.separatorPanel2.SetCaptionShadow(false);
        this.separatorPanel2.SetFadeOutTime(700);
        this.separatorPanel2.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.separatorPanel2.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.separatorPanel2.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.separatorPanel2.SetShadowOffset(0);
        this.separatorPanel2.SetGradientStartColor(Color.WhiteSmoke);
        this.separatorPanel2.SetGradientEndColor(Color.LightGray);
        this.separatorPanel2.SetUseGradient(true);
        // 
        // moveDownButton
        // 
        this.moveDownButton.SetShape(ButtonShape.RoundedRectangle);
        this.moveDownButton.SetButtonMode(ImageButton2.ButtonMode.Normal);
        this.moveDownButton.BackColor = Color.Transparent;
        this.moveDownButton.SetGlowColor(Color.FromArgb(100, 255, 255, 255));
        this.moveDownButton.SetGlowColor2(Color.FromArgb(100, 255, 255, 255));
        this.moveDownButton.SetBorderWidth(0);
        this.moveDownButton.SetRadius(5);
        this.moveDownButton.SetLightColor(Color.White);
        this.moveDownButton.SetDarkColor(Color.Silver);
        this.moveDownButton.SetOuterBorderWidth(1);
        this.moveDownButton.SetBorderColor(Color.Silver);
        this.moveDownButton.SetInnerBorderColor(Color.Gainsboro);
        this.moveDownButton.SetDrawBorder(true);
        this.moveDownButton.SetHoverEffect(true);
        this.moveDownButton.SetHoverText(string.Empty);
        this.moveDownButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.moveDownButton.SetOffset(0);
        this.moveDownButton.Cursor = Cursors.Hand;
        this.moveDownButton.SetButtonState(ButtonState.Normal);
        this.moveDownButton.SetDisabledImage(null);
        this.moveDownButton.Dock = DockStyle.Left;
        this.moveDownButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.moveDownButton.SetHoverColor(Color.AliceBlue);
        this.moveDownButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825022494)));
        this.moveDownButton.SetImagePadding(0);
        this.moveDownButton.SetImageStretch(false);
        this.moveDownButton.SetFadeInTime(700);
        this.moveDownButton.Location = new Point(120, 0);
        this.moveDownButton.Margin = new Padding(0);
        this.moveDownButton.Name = ResourceStrings.GetString(825022569);
        this.moveDownButton.SetImageLayout(ImageLayout2.Center);
        this.moveDownButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.moveDownButton.Size = new Size(25, 20);
        this.moveDownButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.moveDownButton.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.moveDownButton.SetCaption(string.Empty);
        this.moveDownButton.SetCaptionColor(Color.Black);
        this.moveDownButton.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.moveDownButton.SetCaptionShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.moveDownButton.SetCaptionShadowOffset(0);
        this.moveDownButton.TabIndex = 57;
        this.moveDownButton.TabStop = false;
        this.moveDownButton.Tag = ResourceStrings.GetString(825005025);
        this.moveDownButton.SetCaptionIndent(0);
        this.moveDownButton.SetCaptionShadow(false);
        this.moveDownButton.SetFadeOutTime(700);
        this.moveDownButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.moveDownButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.moveDownButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.moveDownButton.SetShadowOffset(0);
        this.toolTip.SetToolTip(this.moveDownButton, ResourceStrings.GetString(825022905));
        this.moveDownButton.SetGradientStartColor(Color.WhiteSmoke);
        this.moveDownButton.SetGradientEndColor(Color.LightGray);
        this.moveDownButton.SetUseGradient(true);
        this.moveDownButton.SetPressedText(string.Empty);
        this.moveDownButton.SetPressedImage(null);
        this.moveDownButton.Click += new EventHandler(this.OnMoveDownClick);
        // 
        // moveUpButton
        // 
        this.moveUpButton.SetShape(ButtonShape.RoundedRectangle);
        this.moveUpButton.SetButtonMode(ImageButton2.ButtonMode.Normal);
        this.moveUpButton.BackColor = Color.Transparent;
        this.moveUpButton.SetGlowColor(Color.FromArgb(100, 255, 255, 255));
        this.moveUpButton.SetGlowColor2(Color.FromArgb(100, 255, 255, 255));
        this.moveUpButton.SetBorderWidth(0);
        this.moveUpButton.SetRadius(5);
        this.moveUpButton.SetLightColor(Color.White);
        this.moveUpButton.SetDarkColor(Color.Silver);
        this.moveUpButton.SetOuterBorderWidth(1);
        this.moveUpButton.SetBorderColor(Color.Silver);
        this.moveUpButton.SetInnerBorderColor(Color.Gainsboro);
        this.moveUpButton.SetDrawBorder(true);
        this.moveUpButton.SetHoverEffect(true);
        this.moveUpButton.SetHoverText(string.Empty);
        this.moveUpButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.moveUpButton.SetOffset(0);
        this.moveUpButton.Cursor = Cursors.Hand;
        this.moveUpButton.SetButtonState(ButtonState.Normal);
        this.moveUpButton.SetDisabledImage(null);
        this.moveUpButton.Dock = DockStyle.Left;
        this.moveUpButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.moveUpButton.SetHoverColor(Color.AliceBlue);
        this.moveUpButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825022586)));
        this.moveUpButton.SetImagePadding(0);
        this.moveUpButton.SetImageStretch(false);
        this.moveUpButton.SetFadeInTime(700);
        this.moveUpButton.Location = new Point(95, 0);
        this.moveUpButton.Margin = new Padding(0);
        this.moveUpButton.Name = ResourceStrings.GetString(825022535);
        this.moveUpButton.SetImageLayout(ImageLayout2.Center);
        this.moveUpButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.moveUpButton.Size = new Size(25, 20);
        this.moveUpButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.moveUpButton.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.moveUpButton.SetCaption(string.Empty);
        this.moveUpButton.SetCaptionColor(Color.Black);
        this.moveUpButton.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.moveUpButton.SetCaptionShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.moveUpButton.SetCaptionShadowOffset(0);
        this.moveUpButton.TabIndex = 56;
        this.moveUpButton.TabStop = false;
        this.moveUpButton.Tag = ResourceStrings.GetString(825005025);
        this.moveUpButton.SetCaptionIndent(0);
        this.moveUpButton.SetCaptionShadow(false);
        this.moveUpButton.SetFadeOutTime(700);
        this.moveUpButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.moveUpButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.moveUpButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.moveUpButton.SetShadowOffset(0);
        this.toolTip.SetToolTip(this.moveUpButton, ResourceStrings.GetString(825023094));
        this.moveUpButton.SetGradientStartColor(Color.WhiteSmoke);
        this.moveUpButton.SetGradientEndColor(Color.LightGray);
        this.moveUpButton.SetUseGradient(true);
        this.moveUpButton.SetPressedText(string.Empty);
        this.moveUpButton.SetPressedImage(null);
        this.moveUpButton.Click += new EventHandler(this.OnMoveUpClick);
        // 
        // separatorPanel1
        // 
        this.separatorPanel1.SetShape(ButtonShape.RoundedRectangle);
        this.separatorPanel1.SetPaintMode(StyledPanel.PaintMode.Normal);
        this.separatorPanel1.BackColor = Color.Transparent;
        this.separatorPanel1.SetGlowColor(Color.FromArgb(100, 255, 255, 255));
        this.separatorPanel1.SetGlowColor2(Color.FromArgb(100, 255, 255, 255));
        this.separatorPanel1.SetBorderWidth(0);
        this.separatorPanel1.SetRadius(5);
        this.separatorPanel1.SetLightColor(Color.White);
        this.separatorPanel1.SetDarkColor(Color.Silver);
        this.separatorPanel1.SetOuterBorderWidth(1);
        this.separatorPanel1.SetBorderColor(Color.Silver);
        this.separatorPanel1.SetInnerBorderColor(Color.Gainsboro);
        this.separatorPanel1.SetDrawBorder(true);
        this.separatorPanel1.SetCompositingQuality(CompositingQuality.HighQuality);
        this.separatorPanel1.SetOffset(0);
        this.separatorPanel1.Dock = DockStyle.Left;
        this.separatorPanel1.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.separatorPanel1.SetImage(null);
        this.separatorPanel1.SetImagePadding(0);
        this.separatorPanel1.SetImageStretch(false);
        this.separatorPanel1.SetFadeInTime(700);
        this.separatorPanel1.Location = new Point(90, 0);
        this.separatorPanel1.Margin = new Padding(0);
        this.separatorPanel1.Name = ResourceStrings.GetString(825028723);
        this.separatorPanel1.SetImageLayout(ImageLayout2.Center);
        this.separatorPanel1.Size = new Size(5, 20);
        this.separatorPanel1.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.separatorPanel1.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.separatorPanel1.SetCaption(string.Empty);
        this.separatorPanel1.SetCaptionColor(Color.Black);
        this.separatorPanel1.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.separatorPanel1.TabIndex = 55;
        this.separatorPanel1.Tag = ResourceStrings.GetString(825005025);
        this.separatorPanel1.SetCaptionIndent(0);
        this.separatorPanel1.SetCaptionShadow(false);
        this.separatorPanel1.SetFadeOutTime(700);
        this.separatorPanel1.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.separatorPanel1.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.separatorPanel1.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.separatorPanel1.SetShadowOffset(0);
        this.separatorPanel1.SetGradientStartColor(Color.WhiteSmoke);
        this.separatorPanel1.SetGradientEndColor(Color.LightGray);
        this.separatorPanel1.SetUseGradient(true);
        // 
        // deleteButton
        // 
        this.deleteButton.SetShape(ButtonShape.RoundedRectangle);
        this.deleteButton.SetButtonMode(ImageButton2.ButtonMode.Normal);
        this.deleteButton.BackColor = Color.Transparent;
        this.deleteButton.SetGlowColor(Color.FromArgb(100, 255, 255, 255));
        this.deleteButton.SetGlowColor2(Color.FromArgb(100, 255, 255, 255));
        this.deleteButton.SetBorderWidth(0);
        this.deleteButton.SetRadius(5);
        this.deleteButton.SetLightColor(Color.White);
        this.deleteButton.SetDarkColor(Color.Silver);
        this.deleteButton.SetOuterBorderWidth(1);
        this.deleteButton.SetBorderColor(Color.Silver);
        this.deleteButton.SetInnerBorderColor(Color.Gainsboro);
        this.deleteButton.SetDrawBorder(true);
        this.deleteButton.SetHoverEffect(true);
        this.deleteButton.SetHoverText(string.Empty);
        this.deleteButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.deleteButton.SetOffset(0);
        this.deleteButton.Cursor = Cursors.Hand;
        this.deleteButton.SetButtonState(ButtonState.Normal);
        this.deleteButton.SetDisabledImage(null);
        this.deleteButton.Dock = DockStyle.Left;
        this.deleteButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.deleteButton.SetHoverColor(Color.AliceBlue);
        this.deleteButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825022379)));
        this.deleteButton.SetImagePadding(2);
        this.deleteButton.SetImageStretch(false);
        this.deleteButton.SetFadeInTime(700);
        this.deleteButton.Location = new Point(60, 0);
        this.deleteButton.Margin = new Padding(0);
        this.deleteButton.Name = ResourceStrings.GetString(825022388);
        this.deleteButton.SetImageLayout(ImageLayout2.Center);
        this.deleteButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.deleteButton.Size = new Size(30, 20);
        this.deleteButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.deleteButton.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.deleteButton.SetCaption(string.Empty);
        this.deleteButton.SetCaptionColor(Color.Black);
        this.deleteButton.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.deleteButton.SetCaptionShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.deleteButton.SetCaptionShadowOffset(0);
        this.deleteButton.TabIndex = 54;
        this.deleteButton.TabStop = false;
        this.deleteButton.Tag = ResourceStrings.GetString(825005025);
        this.deleteButton.SetCaptionIndent(0);
        this.deleteButton.SetCaptionShadow(false);
        this.deleteButton.SetFadeOutTime(700);
        this.deleteButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.deleteButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.deleteButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.deleteButton.SetShadowOffset(0);
        this.toolTip.SetToolTip(this.deleteButton, ResourceStrings.GetString(825022339));
        this.deleteButton.SetGradientStartColor(Color.WhiteSmoke);
        this.deleteButton.SetGradientEndColor(Color.LightGray);
        this.deleteButton.SetUseGradient(true);
        this.deleteButton.SetPressedText(string.Empty);
        this.deleteButton.SetPressedImage(null);
        this.deleteButton.Click += new EventHandler(this.OnDeleteClick);
        // 
        // renameButton
        // 
        this.renameButton.SetShape(ButtonShape.RoundedRectangle);
        this.renameButton.SetButtonMode(ImageButton2.ButtonMode.Normal);
        this.renameButton.BackColor = Color.Transparent;
        this.renameButton.SetGlowColor(Color.FromArgb(100, 255, 255, 255));
        this.renameButton.SetGlowColor2(Color.FromArgb(100, 255, 255, 255));
        this.renameButton.SetBorderWidth(0);
        this.renameButton.SetRadius(5);
        this.renameButton.SetLightColor(Color.White);
        this.renameButton.SetDarkColor(Color.Silver);
        this.renameButton.SetOuterBorderWidth(1);
        this.renameButton.SetBorderColor(Color.Silver);
        this.renameButton.SetInnerBorderColor(Color.Gainsboro);
        this.renameButton.SetDrawBorder(true);
        this.renameButton.SetHoverEffect(true);
        this.renameButton.SetHoverText(string.Empty);
        this.renameButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.renameButton.SetOffset(0);
        this.renameButton.Cursor = Cursors.Hand;
        this.renameButton.SetButtonState(ButtonState.Normal);
        this.renameButton.SetDisabledImage(null);
        this.renameButton.Dock = DockStyle.Left;
        this.renameButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.renameButton.SetHoverColor(Color.AliceBlue);
        this.renameButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825022355)));
        this.renameButton.SetImagePadding(2);
        this.renameButton.SetImageStretch(false);
        this.renameButton.SetFadeInTime(700);
        this.renameButton.Location = new Point(30, 0);
        this.renameButton.Margin = new Padding(0);
        this.renameButton.Name = ResourceStrings.GetString(825022462);
        this.renameButton.SetImageLayout(ImageLayout2.Center);
        this.renameButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.renameButton.Size = new Size(30, 20);
        this.renameButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.renameButton.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.renameButton.SetCaption(string.Empty);
        this.renameButton.SetCaptionColor(Color.Black);
        this.renameButton.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.renameButton.SetCaptionShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.renameButton.SetCaptionShadowOffset(0);
        this.renameButton.TabIndex = 53;
        this.renameButton.TabStop = false;
        this.renameButton.Tag = ResourceStrings.GetString(825005025);
        this.renameButton.SetCaptionIndent(0);
        this.renameButton.SetCaptionShadow(false);
        this.renameButton.SetFadeOutTime(700);
        this.renameButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.renameButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.renameButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.renameButton.SetShadowOffset(0);
        this.toolTip.SetToolTip(this.renameButton, ResourceStrings.GetString(825022415));
        this.renameButton.SetGradientStartColor(Color.WhiteSmoke);
        this.renameButton.SetGradientEndColor(Color.LightGray);
        this.renameButton.SetUseGradient(true);
        this.renameButton.SetPressedText(string.Empty);
        this.renameButton.SetPressedImage(null);
        this.renameButton.Click += new EventHandler(this.OnRenameClick);
        // 
        // addButton
        // 
        this.addButton.SetShape(ButtonShape.RoundedRectangle);
        this.addButton.SetButtonMode(ImageButton2.ButtonMode.Normal);
        this.addButton.BackColor = Color.Transparent;
        this.addButton.SetGlowColor(Color.FromArgb(100, 255, 255, 255));
        this.addButton.SetGlowColor2(Color.FromArgb(100, 255, 255, 255));
        this.addButton.SetBorderWidth(0);
        this.addButton.SetRadius(5);
        this.addButton.SetLightColor(Color.White);
        this.addButton.SetDarkColor(Color.Silver);
        this.addButton.SetOuterBorderWidth(1);
        this.addButton.SetBorderColor(Color.Silver);
        this.addButton.SetInnerBorderColor(Color.Gainsboro);
        this.addButton.SetDrawBorder(true);
        this.addButton.SetHoverEffect(true);
        this.addButton.SetHoverText(string.Empty);
        this.addButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.addButton.SetOffset(0);
        this.addButton.Cursor = Cursors.Hand;
        this.addButton.SetButtonState(ButtonState.Normal);
        this.addButton.SetDisabledImage(null);
        this.addButton.Dock = DockStyle.Left;
        this.addButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.addButton.SetHoverColor(Color.AliceBlue);
        this.addButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825022400)));
        this.addButton.SetImagePadding(2);
        this.addButton.SetImageStretch(false);
        this.addButton.SetFadeInTime(700);
        this.addButton.Location = new Point(0, 0);
        this.addButton.Margin = new Padding(0);
        this.addButton.Name = ResourceStrings.GetString(825022252);
        this.addButton.SetImageLayout(ImageLayout2.Center);
        this.addButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.addButton.Size = new Size(30, 20);
        this.addButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.addButton.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.addButton.SetCaption(string.Empty);
        this.addButton.SetCaptionColor(Color.Black);
        this.addButton.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.addButton.SetCaptionShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.addButton.SetCaptionShadowOffset(0);
        this.addButton.TabIndex = 52;
        this.addButton.TabStop = false;
        this.addButton.Tag = ResourceStrings.GetString(825005025);
        this.addButton.SetCaptionIndent(0);
        this.addButton.SetCaptionShadow(false);
        this.addButton.SetFadeOutTime(700);
        this.addButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.addButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.addButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.addButton.SetShadowOffset(0);
        this.toolTip.SetToolTip(this.addButton, ResourceStrings.GetString(825022270));
        this.addButton.SetGradientStartColor(Color.WhiteSmoke);
        this.addButton.SetGradientEndColor(Color.LightGray);
        this.addButton.SetUseGradient(true);
        this.addButton.SetPressedText(string.Empty);
        this.addButton.SetPressedImage(null);
        this.addButton.MouseClick += new MouseEventHandler(this.OnAddButtonMouseClick);
        // 
        // closeButton
        // 
        this.closeButton.SetShape(ButtonShape.RoundedRectangle);
        this.closeButton.SetButtonMode(ImageButton2.ButtonMode.Normal);
        this.closeButton.BackColor = Color.Transparent;
        this.closeButton.SetGlowColor(Color.FromArgb(100, 255, 255, 255));
        this.closeButton.SetGlowColor2(Color.FromArgb(100, 255, 255, 255));
        this.closeButton.SetBorderWidth(0);
        this.closeButton.SetRadius(5);
        this.closeButton.SetLightColor(Color.White);
        this.closeButton.SetDarkColor(Color.Silver);
        this.closeButton.SetOuterBorderWidth(1);
        this.closeButton.SetBorderColor(Color.Silver);
        this.closeButton.SetInnerBorderColor(Color.Gainsboro);
        this.closeButton.SetDrawBorder(true);
        this.closeButton.SetHoverEffect(true);
        this.closeButton.SetHoverText(string.Empty);
        this.closeButton.SetCompositingQuality(CompositingQuality.HighQuality);
        this.closeButton.SetOffset(0);
        this.closeButton.Cursor = Cursors.Hand;
        this.closeButton.SetButtonState(ButtonState.Normal);
        this.closeButton.SetDisabledImage(null);
        this.closeButton.Dock = DockStyle.Right;
        this.closeButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.closeButton.SetHoverColor(Color.AliceBlue);
        this.closeButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825005040)));
        this.closeButton.SetImagePadding(2);
        this.closeButton.SetImageStretch(false);
        this.closeButton.SetFadeInTime(700);
        this.closeButton.Location = new Point(898, 0);
        this.closeButton.Margin = new Padding(0);
        this.closeButton.Name = ResourceStrings.GetString(825005018);
        this.closeButton.SetImageLayout(ImageLayout2.Center);
        this.closeButton.SetFlatStyle(ButtonFlatStyle.Flat);
        this.closeButton.Size = new Size(86, 20);
        this.closeButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        this.closeButton.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.closeButton.SetCaption(string.Empty);
        this.closeButton.SetCaptionColor(Color.Black);
        this.closeButton.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.closeButton.SetCaptionShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.closeButton.SetCaptionShadowOffset(0);
        this.closeButton.TabIndex = 43;
        this.closeButton.TabStop = false;
        this.closeButton.Tag = ResourceStrings.GetString(825005025);
        this.closeButton.Text = ResourceStrings.GetString(825004842);
        this.closeButton.SetCaptionIndent(0);
        this.closeButton.SetCaptionShadow(false);
        this.closeButton.SetFadeOutTime(700);
        this.closeButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.closeButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.closeButton.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.closeButton.SetShadowOffset(0);
        this.closeButton.SetGradientStartColor(Color.WhiteSmoke);
        this.closeButton.SetGradientEndColor(Color.LightGray);
        this.closeButton.SetUseGradient(true);
        this.closeButton.SetPressedText(string.Empty);
        this.closeButton.SetPressedImage(null);
        this.closeButton.Click += new EventHandler(this.OnCloseClick);
        // 
        // imageList
        // 
        this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(ResourceStrings.GetString(825021720));
        this.imageList.TransparentColor = Color.Fuchsia;
        this.imageList.Images.SetKeyName(0, ResourceStrings.GetString(825016327));
        this.imageList.Images.SetKeyName(1, ResourceStrings.GetString(825016339));
        // 
        // contentPanel
        // 
        this.contentPanel.Controls.Add(this.loadingPicture);
        this.contentPanel.Controls.Add(this.tabs);
        this.contentPanel.Controls.Add(this.titleLabel);
        this.contentPanel.Dock = DockStyle.Fill;
        this.contentPanel.Location = new Point(263, 0);
        this.contentPanel.Name = ResourceStrings.GetString(825028676);
        this.contentPanel.Size = new Size(721, 552);
        this.contentPanel.TabIndex = 32;
        // 
        // loadingPicture
        // 
        this.loadingPicture.Image = (Image)resources.GetObject(ResourceStrings.GetString(825028693));
        this.loadingPicture.Location = new Point(345, 249);
        this.loadingPicture.Name = ResourceStrings.GetString(825028512);
        this.loadingPicture.Size = new Size(100, 100);
        this.loadingPicture.SizeMode = PictureBoxSizeMode.AutoSize;
        this.loadingPicture.TabIndex = 92;
        this.loadingPicture.TabStop = false;
        this.loadingPicture.Visible = false;
        // 
        // tabs
        // 
        this.tabs.SetHeaderStyle(SmartTabsControls.TabsPanels.TabHeaderStyle.Default);
        this.tabs.SetHotTrack(false);
        this.tabs.GetBorders().SetBottom(Color.Gainsboro);
        this.tabs.GetBorders().SetBottom(false);
        this.tabs.GetBorders().SetBottom(1);
        this.tabs.GetBorders().SetLeft(Color.Gainsboro);
        this.tabs.GetBorders().SetLeft(false);
        this.tabs.GetBorders().SetLeft(1);
        this.tabs.GetBorders().SetRight(Color.Gainsboro);
        this.tabs.GetBorders().SetRight(false);
        this.tabs.GetBorders().SetRight(1);
        this.tabs.GetBorders().SetTop(Color.Gainsboro);
        this.tabs.GetBorders().SetTop(false);
        this.tabs.GetBorders().SetTop(1);
        this.tabs.Controls.Add(this.chartTab);
        this.tabs.Controls.Add(this.gridTab);
        this.tabs.Controls.Add(this.htmlTab);
        this.tabs.Controls.Add(this.spareTab);
        this.tabs.Cursor = Cursors.Default;
        this.tabs.Dock = DockStyle.Fill;
        this.tabs.SetBorderWidth(0);
        this.tabs.SetBorderColor(Color.FromArgb(180, 180, 255));
        this.tabs.SetShowBorder(true);
        this.tabs.SetBodyColor(Color.FromArgb(255, 255, 255));
        this.tabs.Location = new Point(0, 0);
        this.tabs.Name = ResourceStrings.GetString(825016881);
        this.tabs.SetStartIndex(0);
        this.tabs.GetPageOrder().Add(this.chartTab);
        this.tabs.GetPageOrder().Add(this.htmlTab);
        this.tabs.GetPageOrder().Add(this.gridTab);
        this.tabs.GetButtonImages().SetNextPressedImage(null);
        this.tabs.GetButtonImages().SetPreviousOffset(0);
        this.tabs.GetButtonImages().SetPreviousHoverImage(null);
        this.tabs.GetButtonImages().SetPreviousPressedImage(null);
        this.tabs.GetButtonImages().SetPreviousVisible(true);
        this.tabs.GetButtonImages().SetNextImage(null);
        this.tabs.GetButtonImages().SetCloseImage(null);
        this.tabs.GetButtonImages().SetCloseOffset(0);
        this.tabs.GetButtonImages().SetMenuImage(null);
        this.tabs.GetButtonImages().SetCloseVisible(false);
        this.tabs.GetButtonImages().SetNextHoverImage(null);
        this.tabs.GetButtonImages().SetMenuHoverImage(null);
        this.tabs.GetButtonImages().SetNextOffset(0);
        this.tabs.GetButtonImages().SetMenuPressedImage(null);
        this.tabs.GetButtonImages().SetNextVisible(false);
        this.tabs.GetButtonImages().SetPreviousImage(null);
        this.tabs.GetButtonImages().SetMenuOffset(0);
        this.tabs.GetButtonImages().SetCloseHoverImage(null);
        this.tabs.GetButtonImages().SetClosePressedImage(null);
        this.tabs.GetButtonImages().SetMenuVisible(false);
        this.tabs.SetBackgroundColor(Color.Transparent);
        this.tabs.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.tabs.SetSelectedIndex(1);
        this.tabs.SetShowShadow(true);
        this.tabs.Size = new Size(721, 552);
        this.tabs.SetTabSpacing(5);
        this.tabs.TabIndex = 59;
        this.tabs.SetTabAlignment(SmartTabsControls.TabsPanels.TabAlignment.Top);
        this.tabs.SetTabSizeMode(SmartTabsControls.TabsPanels.TabSizeMode.Fixed);
        this.tabs.SetTabPadding(new Padding(0));
        this.tabs.SetTabOverlap(2);
        this.tabs.TabStop = false;
        this.tabs.SetHeaderHeight(20);
        this.tabs.SetTextAlign(ContentAlignment.MiddleLeft);
        this.tabs.SetTextBounds(new Rectangle(0, 0, 100, 100));
        this.tabs.SetDisabledTextColor(Color.Gray);
        this.tabs.SetSmallFont(new Font(ResourceStrings.GetString(825007787), 6F));
        this.tabs.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        this.tabs.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.tabs.SetTextShadowOffset(0);
        this.tabs.SetTrimming(StringTrimming.EllipsisCharacter);
        this.tabs.SetWrapText(false);
        this.tabs.GetTabStyle().SetGradient(true);
        this.tabs.GetTabStyle().SetRounded(true);
        this.tabs.GetTabStyle().SetCornerRadius(5);
        this.tabs.GetTabStyle().SetTextOffset(new Point(2, 4));
        this.tabs.GetTabStyle().SetIconSpacing(4);
        this.tabs.GetTabStyle().SetShowIcon(true);
        this.tabs.GetTabStyle().SetBorderWidth(1);
        this.tabs.GetTabStyle().SetBorderColor(Color.LightSteelBlue);
        this.tabs.GetTabStyle().SetSelectedBorderColor(Color.SteelBlue);
        this.tabs.GetTabStyle().SetNormalFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.tabs.GetTabStyle().SetHoverBorderColor(Color.SteelBlue);
        this.tabs.GetTabStyle().SetHoverFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.tabs.GetTabStyle().SetMinWidth(2);
        this.tabs.GetTabStyle().SetSelectedBackColor(Color.Gold);
        this.tabs.GetTabStyle().SetNormalTextColor(Color.Black);
        this.tabs.GetTabStyle().SetSelectedFont(new Font(ResourceStrings.GetString(825007787), 10F, FontStyle.Bold));
        this.tabs.GetTabStyle().SetHoverTextColor(Color.Black);
        this.tabs.GetTabStyle().SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 10F, FontStyle.Bold));
        this.tabs.GetTabStyle().SetBackColor(Color.WhiteSmoke);
        this.tabs.GetTabStyle().SetSize(new Size(100, 30));
        this.tabs.GetTabStyle().SetSubtitleAlign(ContentAlignment.MiddleLeft);
        this.tabs.GetTabStyle().SetSubtitleBounds(new Rectangle(4, 0, 100, 30));
        this.tabs.GetTabStyle().SetCaptionAlign(ContentAlignment.MiddleLeft);
        this.tabs.GetTabStyle().SetCaptionBounds(new Rectangle(4, 0, 100, 30));
        this.tabs.SelectedTabChanged += new SmartTabsControls.TabsPanels.SelectedTabChangedEventHandler(this.OnSelectedTabChanged);
        // 
        // chartTab
        // 
        this.chartTab.BackColor = Color.White;
        this.chartTab.Controls.Add(this.chartPanel);
        this.chartTab.Location = new Point(0, 0);
        this.chartTab.Name = ResourceStrings.GetString(825028529);
        this.chartTab.Size = new Size(721, 529);
        this.chartTab.SetBackColor(Color.FromArgb(180, 180, 255));
        this.chartTab.TabIndex = 0;
        this.chartTab.SetCaption(ResourceStrings.GetString(825028529));
        this.chartTab.SetSubtitle(string.Empty);
        this.chartTab.SetSubtitleColor(Color.Black);
        this.chartTab.SetSubtitleFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.chartTab.SetCaptionColor(Color.Black);
        this.chartTab.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        this.chartTab.SetShowBorder(true);
        this.chartTab.Text = ResourceStrings.GetString(825028529);
        // 
        // chartPanel
        // 
        this.chartPanel.Controls.Add(this.exportPieChart);
        this.chartPanel.Controls.Add(this.exportBarChart);
        this.chartPanel.Controls.Add(this.pieChart);
        this.chartPanel.Controls.Add(this.barChart);
        this.chartPanel.Dock = DockStyle.Fill;
        this.chartPanel.Location = new Point(0, 0);
        this.chartPanel.Name = ResourceStrings.GetString(825030276);
        this.chartPanel.Size = new Size(721, 529);
        this.chartPanel.TabIndex = 45;
        // 
        // exportPieChart
        // 
        this.exportPieChart.BackColor = Color.FromArgb(192, 192, 255);
        this.exportPieChart.BackGradientStyle = GradientStyle.DiagonalRight;
        this.exportPieChart.BackgroundImageLayout = ImageLayout.None;
        this.exportPieChart.BackImageAlignment = ChartImageAlignmentStyle.Center;
        this.exportPieChart.BackSecondaryColor = Color.White;
        this.exportPieChart.BorderlineColor = Color.FromArgb(26, 59, 105);
        this.exportPieChart.BorderlineDashStyle = ChartDashStyle.Solid;
        this.exportPieChart.BorderlineWidth = 0;
        this.exportPieChart.BorderSkin.BorderWidth = 6;
        pieExportArea.AlignmentStyle = AreaAlignmentStyles.Position;
        pieExportArea.Area3DStyle.Enable3D = true;
        pieExportArea.Area3DStyle.Inclination = 60;
        pieExportArea.Area3DStyle.IsClustered = true;
        pieExportArea.Area3DStyle.IsRightAngleAxes = false;
        pieExportArea.Area3DStyle.Perspective = 10;
        pieExportArea.Area3DStyle.PointGapDepth = 0;
        pieExportArea.Area3DStyle.Rotation = 0;
        pieExportArea.Area3DStyle.WallWidth = 0;
        pieExportArea.AxisX.LabelStyle.Font = new Font(ResourceStrings.GetString(825028481), 8.25F, FontStyle.Bold);
        pieExportArea.AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
        pieExportArea.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
        pieExportArea.AxisY.LabelStyle.Font = new Font(ResourceStrings.GetString(825028481), 8.25F, FontStyle.Bold);
        pieExportArea.AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
        pieExportArea.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
        pieExportArea.BackColor = Color.Transparent;
        pieExportArea.BackGradientStyle = GradientStyle.TopBottom;
        pieExportArea.BackSecondaryColor = Color.Transparent;
        pieExportArea.BorderColor = Color.FromArgb(64, 64, 64, 64);
        pieExportArea.BorderWidth = 0;
        pieExportArea.InnerPlotPosition.Auto = false;
        pieExportArea.InnerPlotPosition.Height = 97.6824F;
        pieExportArea.InnerPlotPosition.Width = 70F;
        pieExportArea.InnerPlotPosition.Y = 1.1588F;
        pieExportArea.Name = ResourceStrings.GetString(825028590);
        pieExportArea.Position.Auto = false;
        pieExportArea.Position.Height = 86.29605F;
        pieExportArea.Position.Width = 100F;
        pieExportArea.Position.Y = 10F;
        pieExportArea.ShadowColor = Color.Gray;
        this.exportPieChart.ChartAreas.Add(pieExportArea);
        pieExportLegend.BackColor = Color.FromArgb(192, 192, 255);
        pieExportLegend.BackGradientStyle = GradientStyle.TopBottom;
        pieExportLegend.BorderColor = Color.FromArgb(20, 0, 0, 255);
        pieExportLegend.Font = new Font(ResourceStrings.GetString(825007787), 8F);
        pieExportLegend.IsDockedInsideChartArea = false;
        pieExportLegend.IsEquallySpacedItems = true;
        pieExportLegend.IsTextAutoFit = false;
        pieExportLegend.LegendStyle = LegendStyle.Column;
        pieExportLegend.MaximumAutoSize = 100F;
        pieExportLegend.Name = ResourceStrings.GetString(825028590);
        pieExportLegend.ShadowColor = Color.FromArgb(20, 0, 0, 0);
        pieExportLegend.ShadowOffset = 3;
        this.exportPieChart.Legends.Add(pieExportLegend);
        this.exportPieChart.Location = new Point(602, 17);
        this.exportPieChart.Name = ResourceStrings.GetString(825028576);
        this.exportPieChart.Palette = ChartColorPalette.Pastel;
        pieExportSeries.BorderColor = Color.FromArgb(180, 26, 59, 105);
        pieExportSeries.BorderWidth = 0;
        pieExportSeries.ChartArea = ResourceStrings.GetString(825028590);
        pieExportSeries.ChartType = SeriesChartType.Pie;
        pieExportSeries.Color = Color.FromArgb(220, 65, 140, 240);
        pieExportSeries.CustomProperties = ResourceStrings.GetString(825028554);
        pieExportSeries.EmptyPointStyle.BorderWidth = 0;
        pieExportSeries.EmptyPointStyle.MarkerBorderWidth = 0;
        pieExportSeries.Font = new Font(ResourceStrings.GetString(825007787), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        pieExportSeries.Label = "#PERCENT{P0}";
        pieExportSeries.Legend = ResourceStrings.GetString(825028590);
        pieExportSeries.Name = "Series2";
        pieExportPoint1.AxisLabel = string.Empty;
        pieExportPoint1.CustomProperties = ResourceStrings.GetString(825028428);
        pieExportPoint1.Label = ResourceStrings.GetString(825028439);
        pieExportPoint2.CustomProperties = ResourceStrings.GetString(825028428);
        pieExportPoint2.Label = ResourceStrings.GetString(825028276);
        pieExportPoint3.CustomProperties = ResourceStrings.GetString(825028428);
        pieExportPoint3.Label = ResourceStrings.GetString(825028231);
        pieExportPoint4.CustomProperties = ResourceStrings.GetString(825028428);
        pieExportPoint4.Label = ResourceStrings.GetString(825028254);
        pieExportPoint5.CustomProperties = ResourceStrings.GetString(825028428);
        pieExportPoint5.Label = ResourceStrings.GetString(825028244);
        pieExportSeries.Points.Add(pieExportPoint1);
        pieExportSeries.Points.Add(pieExportPoint2);
        pieExportSeries.Points.Add(pieExportPoint3);
        pieExportSeries.Points.Add(pieExportPoint4);
        pieExportSeries.Points.Add(pieExportPoint5);
        pieExportSeries.Points.Add(pieExportPoint6);
        pieExportSeries.Points.Add(pieExportPoint7);
        pieExportSeries.Points.Add(pieExportPoint8);
        pieExportSeries.Points.Add(pieExportPoint9);
        pieExportSeries.Points.Add(pieExportPoint10);
        pieExportSeries.Points.Add(pieExportPoint11);
        pieExportSeries.SmartLabelStyle.CalloutStyle = LabelCalloutStyle.None;
        pieExportSeries.SmartLabelStyle.MaxMovingDistance = 200D;
        pieExportSeries.SmartLabelStyle.MinMovingDistance = 200D;
        pieExportSeries.XValueType = ChartValueType.String;
        pieExportSeries.YValueType = ChartValueType.Double;
        this.exportPieChart.Series.Add(pieExportSeries);
        this.exportPieChart.Size = new Size(1800, 1260);
        this.exportPieChart.TabIndex = 47;
        pieExportTitle.Font = new Font(ResourceStrings.GetString(825028481), 14.25F, FontStyle.Bold);
        pieExportTitle.ForeColor = Color.FromArgb(26, 59, 105);
        pieExportTitle.Name = "Title1";
        pieExportTitle.ShadowColor = Color.FromArgb(32, 0, 0, 0);
        pieExportTitle.ShadowOffset = 1;
        pieExportTitle.Text = ResourceStrings.GetString(825028328);
        this.exportPieChart.Titles.Add(pieExportTitle);
        this.exportPieChart.Visible = false;
        // 
        // exportBarChart
        // 
        this.exportBarChart.BackColor = Color.FromArgb(192, 192, 255);
        this.exportBarChart.BackGradientStyle = GradientStyle.DiagonalRight;
        this.exportBarChart.BackgroundImageLayout = ImageLayout.None;
        this.exportBarChart.BackImageAlignment = ChartImageAlignmentStyle.Center;
        this.exportBarChart.BackSecondaryColor = Color.White;
        this.exportBarChart.BorderlineColor = Color.FromArgb(26, 59, 105);
        this.exportBarChart.BorderlineDashStyle = ChartDashStyle.Solid;
        this.exportBarChart.BorderlineWidth = 0;
        this.exportBarChart.BorderSkin.BorderWidth = 6;
        barExportArea.Area3DStyle.Enable3D = true;
        barExportArea.Area3DStyle.LightStyle = LightStyle.Realistic;
        barExportArea.Area3DStyle.PointDepth = 1;
        barExportArea.Area3DStyle.PointGapDepth = 1000;
        barExportArea.Area3DStyle.WallWidth = 5;
        barExportArea.AxisX.Crossing = double.MinValue;
        barExportArea.AxisX.IsStartedFromZero = false;
        barExportArea.AxisX.LabelStyle.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        barExportArea.AxisX.LineColor = Color.Transparent;
        barExportArea.AxisX.MajorGrid.Interval = 0D;
        barExportArea.AxisX.MajorGrid.IntervalOffset = 0D;
        barExportArea.AxisX.MajorGrid.LineColor = Color.FromArgb(180, 0, 0, 0);
        barExportArea.AxisX.MajorTickMark.LineColor = Color.FromArgb(200, 0, 0, 0);
        barExportArea.AxisX.MinorGrid.Enabled = true;
        barExportArea.AxisX.MinorGrid.LineColor = Color.FromArgb(20, 0, 0, 0);
        barExportArea.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
        barExportArea.AxisX.ScaleBreakStyle.StartFromZero = StartFromZero.No;
        barExportArea.AxisX.StripLines.Add(barExportStripLine);
        barExportArea.AxisY.ArrowStyle = AxisArrowStyle.Lines;
        barExportArea.AxisY.InterlacedColor = Color.Transparent;
        barExportArea.AxisY.IntervalOffsetType = DateTimeIntervalType.Number;
        barExportArea.AxisY.IntervalType = DateTimeIntervalType.Number;
        barExportArea.AxisY.LabelStyle.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        barExportArea.AxisY.LabelStyle.Format = ResourceStrings.GetString(825012773);
        barExportArea.AxisY.LineColor = Color.Transparent;
        barExportArea.AxisY.MajorGrid.LineColor = Color.FromArgb(180, 0, 0, 0);
        barExportArea.AxisY.MajorTickMark.LineColor = Color.FromArgb(200, 0, 0, 0);
        barExportArea.AxisY.MinorGrid.Enabled = true;
        barExportArea.AxisY.MinorGrid.IntervalOffsetType = DateTimeIntervalType.Number;
        barExportArea.AxisY.MinorGrid.IntervalType = DateTimeIntervalType.Milliseconds;
        barExportArea.AxisY.MinorGrid.LineColor = Color.FromArgb(20, 0, 0, 0);
        barExportArea.AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
        barExportArea.AxisY.MinorTickMark.LineColor = Color.FromArgb(30, 0, 0, 0);
        barExportArea.AxisY.ScaleBreakStyle.LineColor = Color.Red;
        barExportArea.BackColor = Color.FromArgb(150, 230, 230, 255);
        barExportArea.BackGradientStyle = GradientStyle.DiagonalLeft;
        barExportArea.BorderColor = Color.FromArgb(30, 0, 0, 0);
        barExportArea.BorderDashStyle = ChartDashStyle.Solid;
        barExportArea.Name = "ChartArea1";
        barExportArea.ShadowColor = Color.FromArgb(50, 0, 0, 0);
        barExportArea.ShadowOffset = 10;
        barExportArea2.Area3DStyle.Enable3D = true;
        barExportArea2.Area3DStyle.PointDepth = 30;
        barExportArea2.Area3DStyle.PointGapDepth = 30;
        barExportArea2.Name = ResourceStrings.GetString(825028339);
        barExportArea2.Visible = false;
        this.exportBarChart.ChartAreas.Add(barExportArea);
        this.exportBarChart.ChartAreas.Add(barExportArea2);
        barExportLegend.Alignment = StringAlignment.Center;
        barExportLegend.BackColor = Color.FromArgb(192, 192, 255);
        barExportLegend.BackGradientStyle = GradientStyle.TopBottom;
        barExportLegend.BorderColor = Color.FromArgb(20, 0, 0, 255);
        barExportLegend.Docking = Docking.Bottom;
        barExportLegend.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        barExportLegend.IsTextAutoFit = false;
        barExportLegend.Name = ResourceStrings.GetString(825028590);
        barExportLegend.ShadowColor = Color.FromArgb(20, 0, 0, 0);
        barExportLegend.ShadowOffset = 3;
        this.exportBarChart.Legends.Add(barExportLegend);
        this.exportBarChart.Location = new Point(503, 321);
        this.exportBarChart.Name = ResourceStrings.GetString(825028292);
        this.exportBarChart.Palette = ChartColorPalette.Pastel;
        barExportSeries.BackGradientStyle = GradientStyle.TopBottom;
        barExportSeries.BackSecondaryColor = Color.White;
        barExportSeries.BorderColor = Color.YellowGreen;
        barExportSeries.BorderWidth = 3;
        barExportSeries.ChartArea = "ChartArea1";
        barExportSeries.Color = Color.YellowGreen;
        barExportSeries.CustomProperties = ResourceStrings.GetString(825028142);
        barExportSeries.EmptyPointStyle.BorderWidth = 0;
        barExportSeries.EmptyPointStyle.MarkerBorderWidth = 0;
        barExportSeries.Legend = ResourceStrings.GetString(825028590);
        barExportSeries.MarkerSize = 10;
        barExportSeries.MarkerStyle = MarkerStyle.Circle;
        barExportSeries.Name = ResourceStrings.GetString(825028192);
        barExportPoint1.CustomProperties = ResourceStrings.GetString(825028428);
        barExportPoint1.Label = ResourceStrings.GetString(825028208);
        barExportPoint2.CustomProperties = ResourceStrings.GetString(825028428);
        barExportPoint2.Label = ResourceStrings.GetString(825028276);
        barExportPoint3.CustomProperties = ResourceStrings.GetString(825028428);
        barExportPoint3.Label = ResourceStrings.GetString(825028231);
        barExportPoint4.CustomProperties = ResourceStrings.GetString(825028428);
        barExportPoint4.Label = ResourceStrings.GetString(825028254);
        barExportPoint5.CustomProperties = ResourceStrings.GetString(825028428);
        barExportPoint5.Label = ResourceStrings.GetString(825028244);
        barExportSeries.Points.Add(barExportPoint1);
        barExportSeries.Points.Add(barExportPoint2);
        barExportSeries.Points.Add(barExportPoint3);
        barExportSeries.Points.Add(barExportPoint4);
        barExportSeries.Points.Add(barExportPoint5);
        barExportSeries.ShadowColor = Color.FromArgb(20, 0, 0, 0);
        barExportSeries.ShadowOffset = 3;
        barExportSeries.XValueType = ChartValueType.String;
        barExportSeries.YValuesPerPoint = 2;
        barExportSeries.YValueType = ChartValueType.Double;
        this.exportBarChart.Series.Add(barExportSeries);
        this.exportBarChart.Size = new Size(1800, 1260);
        this.exportBarChart.TabIndex = 45;
        barExportTitle.Font = new Font(ResourceStrings.GetString(825028481), 14.25F, FontStyle.Bold);
        barExportTitle.ForeColor = Color.FromArgb(26, 59, 105);
        barExportTitle.Name = "Title1";
        barExportTitle.ShadowColor = Color.FromArgb(32, 0, 0, 0);
        barExportTitle.ShadowOffset = 1;
        barExportTitle.Text = ResourceStrings.GetString(825028328);
        this.exportBarChart.Titles.Add(barExportTitle);
        this.exportBarChart.Visible = false;
        // 
        // pieChart
        // 
        this.pieChart.BackColor = Color.FromArgb(192, 192, 255);
        this.pieChart.BackGradientStyle = GradientStyle.DiagonalRight;
        this.pieChart.BackgroundImageLayout = ImageLayout.None;
        this.pieChart.BackImageAlignment = ChartImageAlignmentStyle.Center;
        this.pieChart.BackSecondaryColor = Color.White;
        this.pieChart.BorderlineColor = Color.FromArgb(26, 59, 105);
        this.pieChart.BorderlineDashStyle = ChartDashStyle.Solid;
        this.pieChart.BorderlineWidth = 0;
        this.pieChart.BorderSkin.BorderWidth = 6;
        pieArea.AlignmentStyle = AreaAlignmentStyles.Position;
        pieArea.Area3DStyle.Enable3D = true;
        pieArea.Area3DStyle.Inclination = 60;
        pieArea.Area3DStyle.IsClustered = true;
        pieArea.Area3DStyle.IsRightAngleAxes = false;
        pieArea.Area3DStyle.Perspective = 10;
        pieArea.Area3DStyle.PointGapDepth = 0;
        pieArea.Area3DStyle.Rotation = 0;
        pieArea.Area3DStyle.WallWidth = 0;
        pieArea.AxisX.LabelStyle.Font = new Font(ResourceStrings.GetString(825028481), 8.25F, FontStyle.Bold);
        pieArea.AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
        pieArea.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
        pieArea.AxisY.LabelStyle.Font = new Font(ResourceStrings.GetString(825028481), 8.25F, FontStyle.Bold);
        pieArea.AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
        pieArea.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
        pieArea.BackColor = Color.Transparent;
        pieArea.BackGradientStyle = GradientStyle.TopBottom;
        pieArea.BackSecondaryColor = Color.Transparent;
        pieArea.BorderColor = Color.FromArgb(64, 64, 64, 64);
        pieArea.BorderWidth = 0;
        pieArea.InnerPlotPosition.Auto = false;
        pieArea.InnerPlotPosition.Height = 97.6824F;
        pieArea.InnerPlotPosition.Width = 70F;
        pieArea.InnerPlotPosition.Y = 1.1588F;
        pieArea.Name = ResourceStrings.GetString(825028590);
        pieArea.Position.Auto = false;
        pieArea.Position.Height = 86.29605F;
        pieArea.Position.Width = 100F;
        pieArea.Position.Y = 10F;
        pieArea.ShadowColor = Color.Gray;
        this.pieChart.ChartAreas.Add(pieArea);
        this.pieChart.Dock = DockStyle.Fill;
        pieLegend.BackColor = Color.FromArgb(192, 192, 255);
        pieLegend.BackGradientStyle = GradientStyle.TopBottom;
        pieLegend.BorderColor = Color.FromArgb(20, 0, 0, 255);
        pieLegend.Font = new Font(ResourceStrings.GetString(825007787), 8F);
        pieLegend.IsDockedInsideChartArea = false;
        pieLegend.IsEquallySpacedItems = true;
        pieLegend.IsTextAutoFit = false;
        pieLegend.LegendStyle = LegendStyle.Column;
        pieLegend.MaximumAutoSize = 100F;
        pieLegend.Name = ResourceStrings.GetString(825028590);
        pieLegend.ShadowColor = Color.FromArgb(20, 0, 0, 0);
        pieLegend.ShadowOffset = 3;
        this.pieChart.Legends.Add(pieLegend);
        this.pieChart.Location = new Point(0, 0);
        this.pieChart.Name = ResourceStrings.GetString(825028163);
        this.pieChart.Palette = ChartColorPalette.Pastel;
        pieSeries.BorderColor = Color.FromArgb(180, 26, 59, 105);
        pieSeries.BorderWidth = 0;
        pieSeries.ChartArea = ResourceStrings.GetString(825028590);
        pieSeries.ChartType = SeriesChartType.Pie;
        pieSeries.Color = Color.FromArgb(220, 65, 140, 240);
        pieSeries.CustomProperties = ResourceStrings.GetString(825028554);
        pieSeries.EmptyPointStyle.BorderWidth = 0;
        pieSeries.EmptyPointStyle.MarkerBorderWidth = 0;
        pieSeries.Font = new Font(ResourceStrings.GetString(825007787), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        pieSeries.Label = "#PERCENT{P0}";
        pieSeries.Legend = ResourceStrings.GetString(825028590);
        pieSeries.Name = "Series2";
        piePoint1.AxisLabel = string.Empty;
        piePoint1.CustomProperties = ResourceStrings.GetString(825028428);
        piePoint1.Label = ResourceStrings.GetString(825028439);
        piePoint2.CustomProperties = ResourceStrings.GetString(825028428);
        piePoint2.Label = ResourceStrings.GetString(825028276);
        piePoint3.CustomProperties = ResourceStrings.GetString(825028428);
        piePoint3.Label = ResourceStrings.GetString(825028231);
        piePoint4.CustomProperties = ResourceStrings.GetString(825028428);
        piePoint4.Label = ResourceStrings.GetString(825028254);
        piePoint5.CustomProperties = ResourceStrings.GetString(825028428);
        piePoint5.Label = ResourceStrings.GetString(825028244);
        pieSeries.Points.Add(piePoint1);
        pieSeries.Points.Add(piePoint2);
        pieSeries.Points.Add(piePoint3);
        pieSeries.Points.Add(piePoint4);
        pieSeries.Points.Add(piePoint5);
        pieSeries.Points.Add(piePoint6);
        pieSeries.Points.Add(piePoint7);
        pieSeries.Points.Add(piePoint8);
        pieSeries.Points.Add(piePoint9);
        pieSeries.Points.Add(piePoint10);
        pieSeries.Points.Add(piePoint11);
        pieSeries.SmartLabelStyle.CalloutStyle = LabelCalloutStyle.None;
        pieSeries.SmartLabelStyle.MaxMovingDistance = 200D;
        pieSeries.SmartLabelStyle.MinMovingDistance = 200D;
        pieSeries.XValueType = ChartValueType.String;
        pieSeries.YValueType = ChartValueType.Double;
        this.pieChart.Series.Add(pieSeries);
        this.pieChart.Size = new Size(721, 529);
        this.pieChart.TabIndex = 43;
        pieTitle.Font = new Font(ResourceStrings.GetString(825028481), 14.25F, FontStyle.Bold);
        pieTitle.ForeColor = Color.FromArgb(26, 59, 105);
        pieTitle.Name = "Title1";
        pieTitle.ShadowColor = Color.FromArgb(32, 0, 0, 0);
        pieTitle.ShadowOffset = 1;
        pieTitle.Text = ResourceStrings.GetString(825028328);
        this.pieChart.Titles.Add(pieTitle);
        // 
        // barChart
        // 
        this.barChart.BackColor = Color.FromArgb(192, 192, 255);
        this.barChart.BackGradientStyle = GradientStyle.DiagonalRight;
        this.barChart.BackgroundImageLayout = ImageLayout.None;
        this.barChart.BackImageAlignment = ChartImageAlignmentStyle.Center;
        this.barChart.BackSecondaryColor = Color.White;
        this.barChart.BorderlineColor = Color.FromArgb(26, 59, 105);
        this.barChart.BorderlineDashStyle = ChartDashStyle.Solid;
        this.barChart.BorderlineWidth = 0;
        this.barChart.BorderSkin.BorderWidth = 6;
        barArea.Area3DStyle.Enable3D = true;
        barArea.Area3DStyle.LightStyle = LightStyle.Realistic;
        barArea.Area3DStyle.PointDepth = 1;
        barArea.Area3DStyle.PointGapDepth = 1000;
        barArea.Area3DStyle.WallWidth = 5;
        barArea.AxisX.Crossing = double.MinValue;
        barArea.AxisX.IsStartedFromZero = false;
        barArea.AxisX.LabelStyle.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        barArea.AxisX.LineColor = Color.Transparent;
        barArea.AxisX.MajorGrid.Interval = 0D;
        barArea.AxisX.MajorGrid.IntervalOffset = 0D;
        barArea.AxisX.MajorGrid.LineColor = Color.FromArgb(180, 0, 0, 0);
        barArea.AxisX.MajorTickMark.LineColor = Color.FromArgb(200, 0, 0, 0);
        barArea.AxisX.MinorGrid.Enabled = true;
        barArea.AxisX.MinorGrid.LineColor = Color.FromArgb(20, 0, 0, 0);
        barArea.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
        barArea.AxisX.ScaleBreakStyle.StartFromZero = StartFromZero.No;
        barArea.AxisX.StripLines.Add(barStripLine);
        barArea.AxisY.ArrowStyle = AxisArrowStyle.Lines;
        barArea.AxisY.InterlacedColor = Color.Transparent;
        barArea.AxisY.IntervalOffsetType = DateTimeIntervalType.Number;
        barArea.AxisY.IntervalType = DateTimeIntervalType.Number;
        barArea.AxisY.LabelStyle.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        barArea.AxisY.LabelStyle.Format = ResourceStrings.GetString(825012773);
        barArea.AxisY.LineColor = Color.Transparent;
        barArea.AxisY.MajorGrid.LineColor = Color.FromArgb(180, 0, 0, 0);
        barArea.AxisY.MajorTickMark.LineColor = Color.FromArgb(200, 0, 0, 0);
        barArea.AxisY.MinorGrid.Enabled = true;
        barArea.AxisY.MinorGrid.IntervalOffsetType = DateTimeIntervalType.Number;
        barArea.AxisY.MinorGrid.IntervalType = DateTimeIntervalType.Milliseconds;
        barArea.AxisY.MinorGrid.LineColor = Color.FromArgb(20, 0, 0, 0);
        barArea.AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
        barArea.AxisY.MinorTickMark.LineColor = Color.FromArgb(30, 0, 0, 0);
        barArea.AxisY.ScaleBreakStyle.LineColor = Color.Red;
        barArea.BackColor = Color.FromArgb(150, 230, 230, 255);
        barArea.BackGradientStyle = GradientStyle.DiagonalLeft;
        barArea.BorderColor = Color.FromArgb(30, 0, 0, 0);
        barArea.BorderDashStyle = ChartDashStyle.Solid;
        barArea.Name = "ChartArea1";
        barArea.ShadowColor = Color.FromArgb(50, 0, 0, 0);
        barArea.ShadowOffset = 10;
        barArea2.Area3DStyle.Enable3D = true;
        barArea2.Area3DStyle.PointDepth = 30;
        barArea2.Area3DStyle.PointGapDepth = 30;
        barArea2.Name = ResourceStrings.GetString(825028339);
        barArea2.Visible = false;
        this.barChart.ChartAreas.Add(barArea);
        this.barChart.ChartAreas.Add(barArea2);
        this.barChart.Dock = DockStyle.Fill;
        barLegend.Alignment = StringAlignment.Center;
        barLegend.BackColor = Color.FromArgb(192, 192, 255);
        barLegend.BackGradientStyle = GradientStyle.TopBottom;
        barLegend.BorderColor = Color.FromArgb(20, 0, 0, 255);
        barLegend.Docking = Docking.Bottom;
        barLegend.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        barLegend.IsTextAutoFit = false;
        barLegend.Name = ResourceStrings.GetString(825028590);
        barLegend.ShadowColor = Color.FromArgb(20, 0, 0, 0);
        barLegend.ShadowOffset = 3;
        this.barChart.Legends.Add(barLegend);
        this.barChart.Location = new Point(0, 0);
        this.barChart.Name = ResourceStrings.GetString(825028179);
        this.barChart.Palette = ChartColorPalette.Pastel;
        barSeries.BackGradientStyle = GradientStyle.TopBottom;
        barSeries.BackSecondaryColor = Color.White;
        barSeries.BorderColor = Color.YellowGreen;
        barSeries.BorderWidth = 3;
        barSeries.ChartArea = "ChartArea1";
        barSeries.Color = Color.YellowGreen;
        barSeries.CustomProperties = ResourceStrings.GetString(825028142);
        barSeries.EmptyPointStyle.BorderWidth = 0;
        barSeries.EmptyPointStyle.MarkerBorderWidth = 0;
        barSeries.Legend = ResourceStrings.GetString(825028590);
        barSeries.MarkerSize = 10;
        barSeries.MarkerStyle = MarkerStyle.Circle;
        barSeries.Name = ResourceStrings.GetString(825028192);
        barPoint1.CustomProperties = ResourceStrings.GetString(825028428);
        barPoint1.Label = ResourceStrings.GetString(825028208);
        barPoint2.CustomProperties = ResourceStrings.GetString(825028428);
        barPoint2.Label = ResourceStrings.GetString(825028276);
        barPoint3.CustomProperties = ResourceStrings.GetString(825028428);
        barPoint3.Label = ResourceStrings.GetString(825028231);
        barPoint4.CustomProperties = ResourceStrings.GetString(825028428);
        barPoint4.Label = ResourceStrings.GetString(825028254);
        barPoint5.CustomProperties = ResourceStrings.GetString(825028428);
        barPoint5.Label = ResourceStrings.GetString(825028244);
        barSeries.Points.Add(barPoint1);
        barSeries.Points.Add(barPoint2);
        barSeries.Points.Add(barPoint3);
        barSeries.Points.Add(barPoint4);
        barSeries.Points.Add(barPoint5);
        barSeries.ShadowColor = Color.FromArgb(20, 0, 0, 0);
        barSeries.ShadowOffset = 3;
        barSeries.XValueType = ChartValueType.String;
        barSeries.YValuesPerPoint = 2;
        barSeries.YValueType = ChartValueType.Double;
        this.barChart.Series.Add(barSeries);
        this.barChart.Size = new Size(721, 529);
        this.barChart.TabIndex = 44;
        barTitle.Font = new Font(ResourceStrings.GetString(825028481), 14.25F, FontStyle.Bold);
        barTitle.ForeColor = Color.FromArgb(26, 59, 105);
        barTitle.Name = "Title1";
        barTitle.ShadowColor = Color.FromArgb(32, 0, 0, 0);
        barTitle.ShadowOffset = 1;
        barTitle.Text = ResourceStrings.GetString(825028328);
        this.barChart.Titles.Add(barTitle);
        // 
        // gridTab
        // 
        this.gridTab.BackColor = Color.White;
        this.gridTab.Controls.Add(this.gridBrowser);
        this.gridTab.Location = new Point(0, 0);
        this.gridTab.Name = ResourceStrings.GetString(825028003);
        this.gridTab.Size = new Size(721, 529);
        this.gridTab.SetBackColor(Color.FromArgb(200, 200, 255));
        this.gridTab.TabIndex = 0;
        this.gridTab.SetCaption(ResourceStrings.GetString(825028003));
        this.gridTab.SetSubtitle(string.Empty);
        this.gridTab.SetSubtitleColor(Color.Black);
        this.gridTab.SetSubtitleFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.gridTab.SetCaptionColor(Color.Black);
        this.gridTab.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        this.gridTab.SetShowBorder(true);
        this.gridTab.Text = ResourceStrings.GetString(825028003);
        // 
        // gridBrowser
        // 
        this.gridBrowser.Dock = DockStyle.Fill;
        this.gridBrowser.IsWebBrowserContextMenuEnabled = false;
        this.gridBrowser.Location = new Point(0, 0);
        this.gridBrowser.MinimumSize = new Size(20, 20);
        this.gridBrowser.Name = ResourceStrings.GetString(825028020);
        this.gridBrowser.Size = new Size(721, 529);
        this.gridBrowser.TabIndex = 21;
        // 
        // htmlTab
        // 
        this.htmlTab.BackColor = Color.White;
        this.htmlTab.Controls.Add(this.chartBrowser);
        this.htmlTab.Location = new Point(0, 0);
        this.htmlTab.Name = ResourceStrings.GetString(825027996);
        this.htmlTab.Size = new Size(721, 529);
        this.htmlTab.SetBackColor(Color.FromArgb(180, 180, 255));
        this.htmlTab.TabIndex = 0;
        this.htmlTab.SetCaption(ResourceStrings.GetString(825028076));
        this.htmlTab.SetSubtitle(string.Empty);
        this.htmlTab.SetSubtitleColor(Color.Black);
        this.htmlTab.SetSubtitleFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.htmlTab.SetCaptionColor(Color.Black);
        this.htmlTab.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 9.75F));
        this.htmlTab.SetShowBorder(true);
        this.htmlTab.Text = ResourceStrings.GetString(825028076);
        // 
        // chartBrowser
        // 
        this.chartBrowser.Dock = DockStyle.Fill;
        this.chartBrowser.IsWebBrowserContextMenuEnabled = false;
        this.chartBrowser.Location = new Point(0, 0);
        this.chartBrowser.MinimumSize = new Size(20, 20);
        this.chartBrowser.Name = ResourceStrings.GetString(825028090);
        this.chartBrowser.Size = new Size(721, 529);
        this.chartBrowser.TabIndex = 22;
        this.chartBrowser.WebBrowserShortcutsEnabled = false;
        // 
        // spareTab
        // 
        this.spareTab.Location = new Point(0, 0);
        this.spareTab.Name = ResourceStrings.GetString(825028076);
        this.spareTab.Padding = new Padding(10);
        this.spareTab.Size = new Size(721, 529);
        this.spareTab.SetBackColor(Color.FromArgb(190, 190, 255));
        this.spareTab.TabIndex = 0;
        this.spareTab.SetCaption(ResourceStrings.GetString(825028076));
        this.spareTab.SetSubtitle(string.Empty);
        this.spareTab.SetSubtitleColor(Color.Black);
        this.spareTab.SetSubtitleFont(new Font(ResourceStrings.GetString(825007787), 10F));
        this.spareTab.SetCaptionColor(Color.Black);
        this.spareTab.SetCaptionFont(new Font(ResourceStrings.GetString(825007787), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        this.spareTab.SetShowBorder(true);
        this.spareTab.Text = ResourceStrings.GetString(825028076);
        // 
        // titleLabel
        // 
        this.titleLabel.SetAutoFit(false);
        this.titleLabel.SetMaxWidth(200);
        this.titleLabel.SetMinWidth(10);
        this.titleLabel.BackColor = Color.Transparent;
        this.titleLabel.SetBorderColor(Color.Gray);
        this.titleLabel.GetBorders().SetBottom(Color.Gray);
        this.titleLabel.GetBorders().SetBottom(false);
        this.titleLabel.GetBorders().SetBottom(1);
        this.titleLabel.GetBorders().SetLeft(Color.Gray);
        this.titleLabel.GetBorders().SetLeft(false);
        this.titleLabel.GetBorders().SetLeft(1);
        this.titleLabel.GetBorders().SetRight(Color.Gray);
        this.titleLabel.GetBorders().SetRight(false);
        this.titleLabel.GetBorders().SetRight(1);
        this.titleLabel.GetBorders().SetTop(Color.Gray);
        this.titleLabel.GetBorders().SetTop(false);
        this.titleLabel.GetBorders().SetTop(1);
        this.titleLabel.SetBorderWidth(1);
        this.titleLabel.SetShowShadow(false);
        this.titleLabel.SetShowGlow(false);
        this.titleLabel.SetSubtitle(string.Empty);
        this.titleLabel.SetHint(string.Empty);
        this.titleLabel.Dock = DockStyle.Fill;
        this.titleLabel.Font = new Font(ResourceStrings.GetString(825007787), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.titleLabel.ForeColor = Color.SteelBlue;
        this.titleLabel.GetGradient().SetStartColor(Color.Blue);
        this.titleLabel.GetGradient().SetEndColor(Color.White);
        this.titleLabel.GetGradient().SetEnabled(false);
        this.titleLabel.GetGradient().SetMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.titleLabel.GetGradient().SetBounds(new Rectangle(-1, -1, 2, 2));
        this.titleLabel.SetImage(null);
        this.titleLabel.SetImagePadding(0);
        this.titleLabel.SetImageStretch(false);
        this.titleLabel.SetFadeInTime(700);
        this.titleLabel.SetHoverEffect(false);
        this.titleLabel.SetSubtitleFont(new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        this.titleLabel.SetHoverColor(Color.Gold);
        this.titleLabel.Location = new Point(0, 0);
        this.titleLabel.Margin = new Padding(0);
        this.titleLabel.SetMultiline(false);
        this.titleLabel.Name = ResourceStrings.GetString(825028035);
        this.titleLabel.SetBold(false);
        this.titleLabel.SetUnderline(false);
        this.titleLabel.SetItalic(false);
        this.titleLabel.SetStrikeout(false);
        this.titleLabel.Size = new Size(721, 552);
        this.titleLabel.TabIndex = 60;
        this.titleLabel.Text = ResourceStrings.GetString(825027885);
        this.titleLabel.SetTextAlign(ContentAlignment.MiddleCenter);
        this.titleLabel.SetWordWrap(false);
        this.titleLabel.SetFadeOutTime(300);
        this.titleLabel.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        this.titleLabel.SetTextPadding(new Padding(0));
        this.titleLabel.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
        this.titleLabel.SetShadowColor(Color.FromArgb(50, 0, 0, 0));
        this.titleLabel.SetShadowOffset(2);
        this.titleLabel.SetTrimming(StringTrimming.EllipsisCharacter);
        this.titleLabel.SetTooltipText(string.Empty);
        // 
        // treeMenu
        // 
        this.treeMenu.Items.AddRange(new ToolStripItem[] {
            this.addMenuItem,
            this.renameMenuItem,
            this.deleteMenuItem,
            this.copySeparator,
            this.copyMenuItem,
            this.menuSeparator1,
            this.moveUpMenuItem,
            this.moveDownMenuItem,
            this.menuSeparator2,
            this.expandMenuItem,
            this.collapseMenuItem,
            this.menuSeparator3,
            this.expandAllMenuItem,
            this.collapseAllMenuItem});
        this.treeMenu.Name = ResourceStrings.GetString(825001760);
        this.treeMenu.Size = new Size(183, 248);
        this.treeMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnTreeMenuOpening);
        // 
        // addMenuItem
        // 
        this.addMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.addFolderMenuItem,
            this.addChartMenuItem,
            this.addGridMenuItem});
        this.addMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825023353));
        this.addMenuItem.ImageTransparentColor = Color.Transparent;
        this.addMenuItem.Name = ResourceStrings.GetString(825023327);
        this.addMenuItem.Size = new Size(182, 22);
        this.addMenuItem.Text = ResourceStrings.GetString(825023147);
        // 
        // addFolderMenuItem
        // 
        this.addFolderMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825027850));
        this.addFolderMenuItem.ImageTransparentColor = Color.Transparent;
        this.addFolderMenuItem.Name = ResourceStrings.GetString(825027945);
        this.addFolderMenuItem.Size = new Size(152, 22);
        this.addFolderMenuItem.Text = ResourceStrings.GetString(825027918);
        this.addFolderMenuItem.Click += new EventHandler(this.OnAddFolderClick);
        // 
        // addChartMenuItem
        // 
        this.addChartMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825027932));
        this.addChartMenuItem.ImageTransparentColor = Color.Transparent;
        this.addChartMenuItem.Name = ResourceStrings.GetString(825027772);
        this.addChartMenuItem.Size = new Size(152, 22);
        this.addChartMenuItem.Text = ResourceStrings.GetString(825027714);
        this.addChartMenuItem.Click += new EventHandler(this.OnAddReportClick);
        // 
        // addGridMenuItem
        // 
        this.addGridMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825027819));
        this.addGridMenuItem.ImageTransparentColor = Color.Transparent;
        this.addGridMenuItem.Name = ResourceStrings.GetString(825027787);
        this.addGridMenuItem.Size = new Size(152, 22);
        this.addGridMenuItem.Text = ResourceStrings.GetString(825027793);
        this.addGridMenuItem.Click += new EventHandler(this.OnAddReportClick);
        // 
        // renameMenuItem
        // 
        this.renameMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825023164));
        this.renameMenuItem.ImageTransparentColor = Color.Transparent;
        this.renameMenuItem.Name = ResourceStrings.GetString(825023105);
        this.renameMenuItem.Size = new Size(182, 22);
        this.renameMenuItem.Text = ResourceStrings.GetString(825023212);
        this.renameMenuItem.Click += new EventHandler(this.OnRenameClick);
        // 
        // deleteMenuItem
        // 
        this.deleteMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825023228));
        this.deleteMenuItem.ImageTransparentColor = Color.Transparent;
        this.deleteMenuItem.Name = ResourceStrings.GetString(825023199);
        this.deleteMenuItem.Size = new Size(182, 22);
        this.deleteMenuItem.Text = ResourceStrings.GetString(825023016);
        this.deleteMenuItem.Click += new EventHandler(this.OnDeleteClick);
        // 
        // copySeparator
        // 
        this.copySeparator.Name = ResourceStrings.GetString(825027646);
        this.copySeparator.Size = new Size(179, 6);
        // 
        // copyMenuItem
        // 
        this.copyMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825027584));
        this.copyMenuItem.Name = ResourceStrings.GetString(825027680);
        this.copyMenuItem.Size = new Size(182, 22);
        this.copyMenuItem.Text = ResourceStrings.GetString(825027654);
        this.copyMenuItem.Click += new EventHandler(this.OnCopyClick);
        // 
        // menuSeparator1
        // 
        this.menuSeparator1.Name = ResourceStrings.GetString(825023031);
        this.menuSeparator1.Size = new Size(179, 6);
        // 
        // moveUpMenuItem
        // 
        this.moveUpMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825022978));
        this.moveUpMenuItem.ImageTransparentColor = Color.Transparent;
        this.moveUpMenuItem.Name = ResourceStrings.GetString(825023081);
        this.moveUpMenuItem.Size = new Size(182, 22);
        this.moveUpMenuItem.Text = ResourceStrings.GetString(825023094);
        this.moveUpMenuItem.Click += new EventHandler(this.OnMoveUpClick);
        // 
        // moveDownMenuItem
        // 
        this.moveDownMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825023049));
        this.moveDownMenuItem.ImageTransparentColor = Color.Transparent;
        this.moveDownMenuItem.Name = ResourceStrings.GetString(825022894);
        this.moveDownMenuItem.Size = new Size(182, 22);
        this.moveDownMenuItem.Text = ResourceStrings.GetString(825022905);
        this.moveDownMenuItem.Click += new EventHandler(this.OnMoveDownClick);
        // 
        // menuSeparator2
        // 
        this.menuSeparator2.Name = ResourceStrings.GetString(825022857);
        this.menuSeparator2.Size = new Size(179, 6);
        // 
        // expandMenuItem
        // 
        this.expandMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825022868));
        this.expandMenuItem.Name = ResourceStrings.GetString(825022967);
        this.expandMenuItem.Size = new Size(182, 22);
        this.expandMenuItem.Text = ResourceStrings.GetString(825022912);
        this.expandMenuItem.Click += new EventHandler(this.OnExpandClick);
        // 
        // collapseMenuItem
        // 
        this.collapseMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825022758));
        this.collapseMenuItem.Name = ResourceStrings.GetString(825022727);
        this.collapseMenuItem.Size = new Size(182, 22);
        this.collapseMenuItem.Text = ResourceStrings.GetString(825022830);
        this.collapseMenuItem.Click += new EventHandler(this.OnCollapseClick);
        // 
        // menuSeparator3
        // 
        this.menuSeparator3.Name = ResourceStrings.GetString(825022835);
        this.menuSeparator3.Size = new Size(179, 6);
        // 
        // expandAllMenuItem
        // 
        this.expandAllMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825022814));
        this.expandAllMenuItem.Name = ResourceStrings.GetString(825022654);
        this.expandAllMenuItem.Size = new Size(182, 22);
        this.expandAllMenuItem.Text = ResourceStrings.GetString(825022596);
        this.expandAllMenuItem.Click += new EventHandler(this.OnExpandAllClick);
        // 
        // collapseAllMenuItem
        // 
        this.collapseAllMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825022696));
        this.collapseAllMenuItem.Name = ResourceStrings.GetString(825022662);
        this.collapseAllMenuItem.Size = new Size(182, 22);
        this.collapseAllMenuItem.Text = ResourceStrings.GetString(825022506);
        this.collapseAllMenuItem.Click += new EventHandler(this.OnCollapseAllClick);
        // 
        // saveMenu
        // 
        this.saveMenu.Items.AddRange(new ToolStripItem[] {
            this.saveMenuItem1,
            this.saveMenuItem2,
            this.saveMenuItem3});
        this.saveMenu.Name = ResourceStrings.GetString(825001760);
        this.saveMenu.Size = new Size(133, 70);
        // 
        // saveMenuItem1
        // 
        this.saveMenuItem1.Image = (Image)resources.GetObject(ResourceStrings.GetString(825027669));
        this.saveMenuItem1.ImageTransparentColor = Color.Transparent;
        this.saveMenuItem1.Name = ResourceStrings.GetString(825027511);
        this.saveMenuItem1.Size = new Size(132, 22);
        this.saveMenuItem1.Text = ResourceStrings.GetString(825027487);
        // 
        // saveMenuItem2
        // 
        this.saveMenuItem2.Alignment = ToolStripItemAlignment.Right;
        this.saveMenuItem2.Image = (Image)resources.GetObject(ResourceStrings.GetString(825027566));
        this.saveMenuItem2.ImageTransparentColor = Color.Transparent;
        this.saveMenuItem2.Name = ResourceStrings.GetString(825027535);
        this.saveMenuItem2.Size = new Size(132, 22);
        this.saveMenuItem2.Text = ResourceStrings.GetString(825027542);
        // 
        // saveMenuItem3
        // 
        this.saveMenuItem3.Image = (Image)resources.GetObject(ResourceStrings.GetString(825027363));
        this.saveMenuItem3.ImageTransparentColor = Color.Transparent;
        this.saveMenuItem3.Name = ResourceStrings.GetString(825027333);
        this.saveMenuItem3.Size = new Size(132, 22);
        this.saveMenuItem3.Text = ResourceStrings.GetString(825027437);
        // 
        // exportMenu
        // 
        this.exportMenu.Items.AddRange(new ToolStripItem[] {
            this.exportImageMenuItem,
            this.exportXmlFileMenuItem,
            this.exportXmlMenuItem,
            this.exportHtmlMenuItem,
            this.exportGroupItem1,
            this.exportGroupItem2,
            this.exportGroupItem3});
        this.exportMenu.Name = ResourceStrings.GetString(825001760);
        this.exportMenu.Size = new Size(256, 158);
        // 
        // exportImageMenuItem
        // 
        this.exportImageMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825027453));
        this.exportImageMenuItem.ImageTransparentColor = Color.Transparent;
        this.exportImageMenuItem.Name = ResourceStrings.GetString(825027423);
        this.exportImageMenuItem.Size = new Size(255, 22);
        this.exportImageMenuItem.Text = ResourceStrings.GetString(825027239);
        this.exportImageMenuItem.Visible = false;
        // 
        // exportXmlFileMenuItem
        // 
        this.exportXmlFileMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825027253));
        this.exportXmlFileMenuItem.ImageTransparentColor = Color.Transparent;
        this.exportXmlFileMenuItem.Name = ResourceStrings.GetString(825027225);
        this.exportXmlFileMenuItem.Size = new Size(255, 22);
        this.exportXmlFileMenuItem.Text = ResourceStrings.GetString(825027299);
        this.exportXmlFileMenuItem.Click += new EventHandler(this.OnExportXmlFileClick);
        // 
        // exportXmlMenuItem
        // 
        this.exportXmlMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825027271));
        this.exportXmlMenuItem.ImageTransparentColor = Color.Transparent;
        this.exportXmlMenuItem.Name = ResourceStrings.GetString(825027115);
        this.exportXmlMenuItem.Size = new Size(255, 22);
        this.exportXmlMenuItem.Text = ResourceStrings.GetString(825027125);
        this.exportXmlMenuItem.Click += new EventHandler(this.OnExportXmlClick);
        // 
        // exportHtmlMenuItem
        // 
        this.exportHtmlMenuItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825027090));
        this.exportHtmlMenuItem.ImageTransparentColor = Color.Transparent;
        this.exportHtmlMenuItem.Name = ResourceStrings.GetString(825027189);
        this.exportHtmlMenuItem.Size = new Size(255, 22);
        this.exportHtmlMenuItem.Text = ResourceStrings.GetString(825027166);
        this.exportHtmlMenuItem.Click += new EventHandler(this.OnExportHtmlClick);
        // 
        // exportGroupItem1
        // 
        this.exportGroupItem1.DropDownItems.AddRange(new ToolStripItem[] {
            this.exportGroup1Item1});
        this.exportGroupItem1.Image = (Image)resources.GetObject(ResourceStrings.GetString(825026998));
        this.exportGroupItem1.ImageTransparentColor = Color.Transparent;
        this.exportGroupItem1.Name = ResourceStrings.GetString(825026968);
        this.exportGroupItem1.Size = new Size(255, 22);
        this.exportGroupItem1.Text = ResourceStrings.GetString(825027487);
        this.exportGroupItem1.Visible = false;
        // 
        // exportGroup1Item1
        // 
        this.exportGroup1Item1.Image = (Image)resources.GetObject(ResourceStrings.GetString(825027040));
        this.exportGroup1Item1.ImageTransparentColor = Color.Transparent;
        this.exportGroup1Item1.Name = ResourceStrings.GetString(825015499);
        this.exportGroup1Item1.Size = new Size(134, 22);
        this.exportGroup1Item1.Text = ResourceStrings.GetString(825027239);
        // 
        // exportGroupItem2
        // 
        this.exportGroupItem2.Alignment = ToolStripItemAlignment.Right;
        this.exportGroupItem2.DropDownItems.AddRange(new ToolStripItem[] {
            this.exportGroup2Item1,
            this.exportGroup2Item2,
            this.exportGroup2Item3,
            this.exportGroup2Item4});
        this.exportGroupItem2.Image = (Image)resources.GetObject(ResourceStrings.GetString(825027009));
        this.exportGroupItem2.ImageTransparentColor = Color.Transparent;
        this.exportGroupItem2.Name = ResourceStrings.GetString(825026850);
        this.exportGroupItem2.Size = new Size(255, 22);
        this.exportGroupItem2.Text = ResourceStrings.GetString(825027542);
        this.exportGroupItem2.Visible = false;
        // 
        // exportGroup2Item1
        // 
        this.exportGroup2Item1.Image = (Image)resources.GetObject(ResourceStrings.GetString(825026825));
        this.exportGroup2Item1.ImageTransparentColor = Color.Transparent;
        this.exportGroup2Item1.Name = ResourceStrings.GetString(825026918);
        this.exportGroup2Item1.Size = new Size(142, 22);
        this.exportGroup2Item1.Text = ResourceStrings.GetString(825026889);
        // 
        // exportGroup2Item2
        // 
        this.exportGroup2Item2.Image = (Image)resources.GetObject(ResourceStrings.GetString(825026904));
        this.exportGroup2Item2.ImageTransparentColor = Color.Transparent;
        this.exportGroup2Item2.Name = ResourceStrings.GetString(825026741);
        this.exportGroup2Item2.Size = new Size(142, 22);
        this.exportGroup2Item2.Text = ResourceStrings.GetString(825026712);
        // 
        // exportGroup2Item3
        // 
        this.exportGroup2Item3.Image = (Image)resources.GetObject(ResourceStrings.GetString(825026791));
        this.exportGroup2Item3.ImageTransparentColor = Color.Transparent;
        this.exportGroup2Item3.Name = ResourceStrings.GetString(825026756);
        this.exportGroup2Item3.Size = new Size(142, 22);
        this.exportGroup2Item3.Text = ResourceStrings.GetString(825026599);
        // 
        // exportGroup2Item4
        // 
        this.exportGroup2Item4.Image = (Image)resources.GetObject(ResourceStrings.GetString(825026614));
        this.exportGroup2Item4.ImageTransparentColor = Color.Transparent;
        this.exportGroup2Item4.Name = ResourceStrings.GetString(825026578);
        this.exportGroup2Item4.Size = new Size(142, 22);
        this.exportGroup2Item4.Text = ResourceStrings.GetString(825026676);
        // 
        // exportGroupItem3
        // 
        this.exportGroupItem3.DropDownItems.AddRange(new ToolStripItem[] {
            this.exportGroup3Item1,
            this.exportGroup3Item2,
            this.exportGroup3Item3,
            this.exportGroup3Item4});
        this.exportGroupItem3.Image = (Image)resources.GetObject(ResourceStrings.GetString(825026626));
        this.exportGroupItem3.ImageTransparentColor = Color.Transparent;
        this.exportGroupItem3.Name = ResourceStrings.GetString(825026468);
        this.exportGroupItem3.Size = new Size(255, 22);
        this.exportGroupItem3.Text = ResourceStrings.GetString(825027437);
        this.exportGroupItem3.Visible = false;
        // 
        // exportGroup3Item1
        // 
        this.exportGroup3Item1.Image = (Image)resources.GetObject(ResourceStrings.GetString(825026444));
        this.exportGroup3Item1.ImageTransparentColor = Color.Transparent;
        this.exportGroup3Item1.Name = ResourceStrings.GetString(825026538);
        this.exportGroup3Item1.Size = new Size(142, 22);
        this.exportGroup3Item1.Text = ResourceStrings.GetString(825026889);
        // 
        // exportGroup3Item2
        // 
        this.exportGroup3Item2.Image = (Image)resources.GetObject(ResourceStrings.GetString(825026510));
        this.exportGroup3Item2.ImageTransparentColor = Color.Transparent;
        this.exportGroup3Item2.Name = ResourceStrings.GetString(825026348);
        this.exportGroup3Item2.Size = new Size(142, 22);
        this.exportGroup3Item2.Text = ResourceStrings.GetString(825026712);
        // 
        // exportGroup3Item3
        // 
        this.exportGroup3Item3.Image = (Image)resources.GetObject(ResourceStrings.GetString(825026352));
        this.exportGroup3Item3.ImageTransparentColor = Color.Transparent;
        this.exportGroup3Item3.Name = ResourceStrings.GetString(825026414);
        this.exportGroup3Item3.Size = new Size(142, 22);
        this.exportGroup3Item3.Text = ResourceStrings.GetString(825026599);
        // 
        // exportGroup3Item4
        // 
        this.exportGroup3Item4.Image = (Image)resources.GetObject(ResourceStrings.GetString(825026418));
        this.exportGroup3Item4.ImageTransparentColor = Color.Transparent;
        this.exportGroup3Item4.Name = ResourceStrings.GetString(825026223);
        this.exportGroup3Item4.Size = new Size(142, 22);
        this.exportGroup3Item4.Text = ResourceStrings.GetString(825026676);
        // 
        // addMenu
        // 
        this.addMenu.Items.AddRange(new ToolStripItem[] {
            this.addFolderButtonItem,
            this.addChartButtonItem,
            this.addGridButtonItem});
        this.addMenu.Name = ResourceStrings.GetString(825001760);
        this.addMenu.Size = new Size(153, 70);
        // 
        // addFolderButtonItem
        // 
        this.addFolderButtonItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825026226));
        this.addFolderButtonItem.ImageTransparentColor = Color.Transparent;
        this.addFolderButtonItem.Name = ResourceStrings.GetString(825026198);
        this.addFolderButtonItem.Size = new Size(152, 22);
        this.addFolderButtonItem.Text = ResourceStrings.GetString(825027918);
        this.addFolderButtonItem.Click += new EventHandler(this.OnAddFolderClick);
        // 
        // addChartButtonItem
        // 
        this.addChartButtonItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825026272));
        this.addChartButtonItem.ImageTransparentColor = Color.Transparent;
        this.addChartButtonItem.Name = ResourceStrings.GetString(825026245);
        this.addChartButtonItem.Size = new Size(152, 22);
        this.addChartButtonItem.Text = ResourceStrings.GetString(825027714);
        this.addChartButtonItem.Click += new EventHandler(this.OnAddReportClick);
        // 
        // addGridButtonItem
        // 
        this.addGridButtonItem.Image = (Image)resources.GetObject(ResourceStrings.GetString(825026256));
        this.addGridButtonItem.ImageTransparentColor = Color.Transparent;
        this.addGridButtonItem.Name = ResourceStrings.GetString(825026101);
        this.addGridButtonItem.Size = new Size(152, 22);
        this.addGridButtonItem.Text = ResourceStrings.GetString(825027793);
        this.addGridButtonItem.Click += new EventHandler(this.OnAddReportClick);
        // 
        // splitter
        // 
        this.splitter.SetMinLeft(20);
        this.splitter.SetMinRight(20);
        this.splitter.BackColor = SystemColors.Control;
        this.splitter.SetBorder3DStyle(Border3DStyle.Flat);
        this.splitter.SetControlToHide(this.treeView);
        this.splitter.SetExpandOnClick(false);
        this.splitter.Location = new Point(255, 0);
        this.splitter.MinExtra = 20;
        this.splitter.MinSize = 20;
        this.splitter.Name = ResourceStrings.GetString(825026048);
        this.splitter.TabIndex = 31;
        this.splitter.TabStop = false;
        this.splitter.SetCollapsed(false);
        this.splitter.SetStyle(SplitterStyle.Default);
        // 
        // treeView
        // 
        this.treeView.AllowDrop = true;
        this.treeView.ContextMenuStrip = this.treeMenu;
        this.treeView.Dock = DockStyle.Left;
        this.treeView.FullRowSelect = true;
        this.treeView.HideSelection = false;
        this.treeView.ImageIndex = 0;
        this.treeView.ImageList = this.imageList;
        this.treeView.ItemHeight = 20;
        this.treeView.LabelEdit = true;
        this.treeView.LineColor = Color.LightSteelBlue;
        this.treeView.Location = new Point(0, 0);
        this.treeView.Name = ResourceStrings.GetString(825022477);
        treeNode1.Name = ResourceStrings.GetString(825023271);
        treeNode1.Text = ResourceStrings.GetString(825023271);
        treeNode2.Name = ResourceStrings.GetString(825023290);
        treeNode2.Text = ResourceStrings.GetString(825023290);
        treeNode3.Name = ResourceStrings.GetString(825023245);
        treeNode3.Text = ResourceStrings.GetString(825023245);
        treeNode4.Name = ResourceStrings.GetString(825023232);
        treeNode4.Text = ResourceStrings.GetString(825023232);
        treeNode5.Name = ResourceStrings.GetString(825023251);
        treeNode5.Text = ResourceStrings.GetString(825023251);
        treeNode6.Name = ResourceStrings.GetString(825023334);
        treeNode6.Text = ResourceStrings.GetString(825023334);
        this.treeView.Nodes.AddRange(new TreeNode[] {
            treeNode3,
            treeNode6});
        this.treeView.SelectedImageIndex = 0;
        this.treeView.ShowLines = false;
        this.treeView.Size = new Size(255, 552);
        this.treeView.TabIndex = 22;
        this.treeView.SetFlatStyle(true);
        this.treeView.BeforeLabelEdit += new NodeLabelEditEventHandler(this.OnBeforeLabelEdit);
        this.treeView.AfterLabelEdit += new NodeLabelEditEventHandler(this.OnAfterLabelEdit);
        this.treeView.ItemDrag += new ItemDragEventHandler(this.OnTreeItemDrag);
        this.treeView.AfterSelect += new TreeViewEventHandler(this.OnAfterSelect);
        this.treeView.DragDrop += new DragEventHandler(this.OnTreeDragDrop);
        this.treeView.DragEnter += new DragEventHandler(this.OnTreeDragEnter);
        this.treeView.DragOver += new DragEventHandler(this.OnTreeDragOver);
        this.treeView.DoubleClick += new EventHandler(this.OnRenameClick);
        // 
        // ReportForm
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.ClientSize = new Size(984, 572);
        this.Controls.Add(this.contentPanel);
        this.Controls.Add(this.splitter);
        this.Controls.Add(this.treeView);
        this.Controls.Add(this.bottomPanel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(825026149);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = ResourceStrings.GetString(825001417);
        this.Activated += new EventHandler(this.OnFormActivated);
        this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
        this.Load += new EventHandler(this.OnFormLoad);
        this.bottomPanel.ResumeLayout(false);
        this.toolbarPanel.ResumeLayout(false);
        this.contentPanel.ResumeLayout(false);
        this.contentPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.loadingPicture).EndInit();
        this.tabs.ResumeLayout(false);
        this.chartTab.ResumeLayout(false);
        this.chartPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.exportPieChart).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.exportBarChart).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.pieChart).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.barChart).EndInit();
        this.gridTab.ResumeLayout(false);
        this.htmlTab.ResumeLayout(false);
        this.treeMenu.ResumeLayout(false);
        this.saveMenu.ResumeLayout(false);
        this.exportMenu.ResumeLayout(false);
        this.addMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
