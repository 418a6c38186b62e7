/// <summary>
/// Summary description for PrintPreview.
/// </summary>
public sealed class ReportPreviewForm2 : System.Windows.Forms.Form //_forma для предварительного просмотра отчётов перед печатью
{
    public System.Windows.Forms.DataVisualization.Charting.Chart ReportChart;
    private System.Data.DataSet reportDataSet;
    private FastReport.Preview.PreviewControl previewControl;
    private System.Windows.Forms.Button okButton;

    //Печатаемый отчет:
    public string ReportFilePath = string.Empty;
    public string ReportTitle = string.Empty;
    public string ReportTag = string.Empty;
    private System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
    private System.Xml.XmlTextReader xmlReader = null;
    private System.Data.DataSet dataSet = new System.Data.DataSet();
    /// <summary>
    /// The adapter is built in a field initializer, which runs before the constructor body and
    /// InitializeComponent, so the shared connection in DatabaseInitializer.ConnectionHolder is
    /// read as soon as the form is instantiated.
    /// </summary>
    private System.Data.SQLite.SQLiteDataAdapter dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(string.Empty, DatabaseInitializer.ConnectionHolder.Connection);
    /// <summary>
    /// Passed to DialogHelper.jzq in the print and export handlers as the last of the three
    /// conditions that decide whether the specimen watermark is applied.
    /// </summary>
    private string reportKey = string.Empty;
    private string reportText = string.Empty;

    //Управление интерфейсом отчёта:
    private FastReport.Report report;
    private FastReport.EnvironmentSettings environmentSettings;
    private System.Windows.Forms.ToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton printButton;
    private System.Windows.Forms.ToolStripDropDownButton exportDropDownButton;
    private System.Windows.Forms.ToolStripMenuItem exportPdfMenuItem;
    private System.Windows.Forms.ToolStripButton findButton;
    private System.Windows.Forms.ToolStripButton pageSetupButton;
    private System.Windows.Forms.ToolStripButton watermarkButton;
    private System.Windows.Forms.ToolStripSeparator separator2;
    private System.Windows.Forms.ToolStripButton firstPageButton;
    private System.Windows.Forms.ToolStripButton priorPageButton;
    private System.Windows.Forms.ToolStripTextBox pageNumberTextBox;
    private System.Windows.Forms.ToolStripLabel pageCountLabel;
    private System.Windows.Forms.ToolStripButton nextPageButton;
    private System.Windows.Forms.ToolStripButton lastPageButton;
    private System.Windows.Forms.ToolStripMenuItem exportRtfMenuItem;
    private System.Windows.Forms.ToolStripMenuItem exportXlsxMenuItem;
    private System.Windows.Forms.ToolStripMenuItem exportHtmlMenuItem;
    private System.Windows.Forms.ToolStripSeparator separator1;
    private System.Windows.Forms.ToolStripSeparator separator3;
    private System.Windows.Forms.TextBox printerTextBox;
    /// <summary>
    /// Starts hidden; while it is visible, OnDatabaseLogin replaces the report's connection string,
    /// and clicking it calls ReloadReport.
    /// </summary>
    public System.Windows.Forms.ToolStripButton ConnectionButton;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.ComponentModel.BackgroundWorker backgroundWorker;

    /// <summary>
    /// Only builds and wires the controls; the report template is not loaded until the form's Shown
    /// event fires.
    /// </summary>
    public ReportPreviewForm2() //конструктор экземпляра класса- объекта предварительного просмотра отчёта
    {
        ////
        // Required for Windows Forms Designer support
        ////
        InitializeComponent();
    }
    private void OnFormLoad(object e, System.EventArgs @as) //обработчик загрузки формы
    {
        try
        {
        }
        catch (System.Exception)
        {
        }
    }
    /// <summary>
    /// Loading here rather than in Load means the maximized window and the docked preview control
    /// already have their displayed size, so ZoomWholePage fits the page to that size rather than
    /// to the 984x639 designer size.
    /// </summary>
    private void OnFormShown(object e, System.EventArgs @as) //обработчик события после того, как форма была показана
    {
        LoadReport();//переукомплектовать и открыть отчёт
    }
    /// <summary>
    /// Replaces the definition set from ReportResourceString in InitializeComponent with the FRX
    /// file, then renders it into the embedded preview; the steps must stay in this order because
    /// Show uses the Preview assigned just before it.
    /// </summary>
    public void LoadReport() //переукомплектовать и открыть отчёт
    {
        // The path is joined by plain concatenation, so the directory separator must come from one
        // of the two parts.
        report.Load(PathHelper.GetHelpFolder() + ResourceStrings.kzw(824974852));//загрузка шаблона отчёта из файла формата FRX

        report.TextQuality = FastReport.TextQuality.ClearType;
        // Set after Load because loading the file replaces the report's info; this name is also
        // the prefix of every suggested export file name.
        report.ReportInfo.Name = ResourceStrings.kzw(824974950);
        report.Preview = previewControl;//указываем область предварительного просмотра
        report.Show();//открываем отчёт
        previewControl.ZoomWholePage();//масштабируем отчёт под окно предпросмотра
        printerTextBox.Focus();//установка курсора в поле ввода названия принтера по умолчанию
    }
    private void ReloadReport()
    {
    }
    /// <summary>
    /// Plain string equality is ordinal and case-sensitive, so ReloadReport runs only when the text
    /// box matches the resource string exactly.
    /// </summary>
    private void OnOkButtonClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки OK
    {
        if (printerTextBox.Text == ResourceStrings.kzw(825023910))
            ReloadReport();
    }
    private void OnConnectionButtonClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки обновить параметры отчёта из БД и открыть заново
    {
        ReloadReport();
    }

    /// <summary>
    /// Kept in step with the preview through OnPageChanged; for a 12-page report showing page 3,
    /// the label gets the resource prefix followed by 12 and the text box gets 3.
    /// </summary>
    private void UpdatePageInfo() //вывод общего числа страниц и текущего номера страницы в поле предварительного просмотра
    {
        pageCountLabel.Text = ResourceStrings.kzw(824974922) + previewControl.PageCount.ToString();
        pageNumberTextBox.Text = previewControl.PageNo.ToString();
    }


    //Доп.объекты Управление интерфейсом предварительного просмотра:
    private void OnPrintButtonClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки печати
    {
        // All three conditions must hold for the watermark to be added before printing; with &&
        // short-circuiting, IsRegistered and jzq are not called unless the license type is
        // Shareware.
        if (AppInfo.amu == LicenseType.Shareware && LicenseChecks.IsRegistered() && ReportDialogs.DialogHelper.jzq(reportKey))
            ReportDialogs.ApplySpecimenWatermark(report);
        previewControl.Print();//печатаем отчёт
    }
    private void OnFindButtonClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки поиска
    {
        previewControl.Find();
    }
    private void OnPageSetupButtonClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки задания настроек страницы
    {
        previewControl.PageSetup();
    }
    private void OnWatermarkButtonClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки подложки текст-на-листе
    {
        previewControl.EditWatermark();
    }
    private void OnFirstPageButtonClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки перехода к первой странице
    {
        previewControl.First();
    }
    private void OnPriorPageButtonClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки перехода к предыдущей странице
    {
        previewControl.Prior();
    }
    private void OnNextPageButtonClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки перехода к следующей странице
    {
        previewControl.Next();
    }
    private void OnLastPageButtonClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки перехода к последней странице
    {
        previewControl.Last();
    }
    /// <summary>
    /// The exporter's own options dialog comes first, and cancelling it skips the save dialog
    /// entirely; after a confirmed save, the suggested name is the report name, a resource
    /// separator and the extension.
    /// </summary>
    private void OnExportPdfClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки экспорта отчёта в pdf
    {
        string ext = ResourceStrings.kzw(824974942);
        FastReport.Export.ExportBase export = new FastReport.Export.Pdf.PDFExport();
        if (export.ShowDialog())
            using (System.Windows.Forms.SaveFileDialog sgf = new System.Windows.Forms.SaveFileDialog())
            {
                sgf.Title = ResourceStrings.kzw(824974932);
                sgf.Filter = ResourceStrings.kzw(824974777);
                sgf.FileName = report.ReportInfo.Name + ResourceStrings.kzw(825005883) + ext;
                if (sgf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Pumps pending messages so the form repaints after the save dialog closes and
                    // before the export blocks the UI thread.
                    System.Windows.Forms.Application.DoEvents();//позволить загрузиться лэйблам формы
                    // Same three-part watermark condition as in OnPrintButtonClick, applied before
                    // the file is written.
                    if (AppInfo.amu == LicenseType.Shareware && LicenseChecks.IsRegistered() && ReportDialogs.DialogHelper.jzq(reportKey))
                        ReportDialogs.ApplySpecimenWatermark(report);
                    report.Export(export, sgf.FileName);
                }
            }
        ((System.ComponentModel.Component)export).Dispose();
    }
    /// <summary>
    /// Same flow as OnExportPdfClick, using the RTF exporter with its own extension and filter
    /// strings.
    /// </summary>
    private void OnExportRtfClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки экспорта отчёта в rtf
    {
        string ext = ResourceStrings.kzw(824974743);
        FastReport.Export.ExportBase export = new FastReport.Export.RichText.RTFExport();
        if (export.ShowDialog())
            using (System.Windows.Forms.SaveFileDialog sgf = new System.Windows.Forms.SaveFileDialog())
            {
                sgf.Title = ResourceStrings.kzw(824974932);
                sgf.Filter = ResourceStrings.kzw(824974829);
                sgf.FileName = report.ReportInfo.Name + ResourceStrings.kzw(825005883) + ext;
                if (sgf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    System.Windows.Forms.Application.DoEvents();//позволить загрузиться лэйблам формы
                    if (AppInfo.amu == LicenseType.Shareware && LicenseChecks.IsRegistered() && ReportDialogs.DialogHelper.jzq(reportKey))
                        ReportDialogs.ApplySpecimenWatermark(report);
                    report.Export(export, sgf.FileName);
                }
            }
        ((System.ComponentModel.Component)export).Dispose();
    }
    /// <summary>
    /// Same flow as OnExportPdfClick, using the Excel 2007 exporter with its own extension and
    /// filter strings.
    /// </summary>
    private void OnExportXlsxClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки экспорта отчёта в xlsx
    {
        string ext = ResourceStrings.kzw(824974795);
        FastReport.Export.ExportBase export = new FastReport.Export.OoXML.Excel2007Export();
        if (export.ShowDialog())
            using (System.Windows.Forms.SaveFileDialog sgf = new System.Windows.Forms.SaveFileDialog())
            {
                sgf.Title = ResourceStrings.kzw(824974932);
                sgf.Filter = ResourceStrings.kzw(824974784);
                sgf.FileName = report.ReportInfo.Name + ResourceStrings.kzw(825005883) + ext;
                if (sgf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    System.Windows.Forms.Application.DoEvents();//позволить загрузиться лэйблам формы
                    if (AppInfo.amu == LicenseType.Shareware && LicenseChecks.IsRegistered() && ReportDialogs.DialogHelper.jzq(reportKey))
                        ReportDialogs.ApplySpecimenWatermark(report);
                    report.Export(export, sgf.FileName);
                }
            }
        ((System.ComponentModel.Component)export).Dispose();
    }
    /// <summary>
    /// Same flow as OnExportPdfClick, using the HTML exporter with its own extension and filter
    /// strings.
    /// </summary>
    private void OnExportHtmlClick(object e, System.EventArgs @as) //обработчик события нажатия кнопки экспорта отчёта в html
    {
        string ext = ResourceStrings.kzw(824974624);
        FastReport.Export.ExportBase export = new FastReport.Export.Html.HTMLExport();
        if (export.ShowDialog())
            using (System.Windows.Forms.SaveFileDialog sgf = new System.Windows.Forms.SaveFileDialog())
            {
                sgf.Title = ResourceStrings.kzw(824974932);
                sgf.Filter = ResourceStrings.kzw(824974646);
                sgf.FileName = report.ReportInfo.Name + ResourceStrings.kzw(825005883) + ext;
                if (sgf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    System.Windows.Forms.Application.DoEvents();//позволить загрузиться лэйблам формы
                    if (AppInfo.amu == LicenseType.Shareware && LicenseChecks.IsRegistered() && ReportDialogs.DialogHelper.jzq(reportKey))
                        ReportDialogs.ApplySpecimenWatermark(report);
                    report.Export(export, sgf.FileName);
                }
            }
        ((System.ComponentModel.Component)export).Dispose();
    }


    //Доп.функции Управление интерфейсом предварительного просмотра:
    private void OnPageNumberKeyPress(object e, System.Windows.Forms.KeyPressEventArgs @as) //обработчик нажатия клавиши в поле предварительного просмотра
    {
        // Holds the requested page number once it has been clamped to the range 1 to PageCount.
        int s = 0;
        // Digit keys are left unhandled, so the text box inserts them as usual.
        if (char.IsNumber(@as.KeyChar))//если нажата цифровая клавиша
        {
        }
        else
        {
            // Control keys such as Backspace stay unhandled so they keep editing the box; any
            // other character is swallowed by setting Handled to true.
            if (char.IsControl(@as.KeyChar))//если нажата клавиша управления
            {
                // Navigation happens only on Enter and only when TextHelper.hdd accepts the
                // current text.
                if (@as.KeyChar == '\r' && TextHelper.hdd(pageNumberTextBox.Text))//если нажат Enter
                {
                    s = System.Convert.ToInt32(pageNumberTextBox.Text);
                    // Clamps the value; with 5 pages, typing 0 gives page 1, and typing 9 gives 9,
                    // which exceeds 5 and is cut to 5.
                    if (s == 0) s = 1;
                    if (s > previewControl.PageCount) s = previewControl.PageCount;
                    previewControl.PageNo = s;
                    // Rewrites the box only when clamping changed the value, so typing 9 into a
                    // 5-page report leaves 5 in the box, matching the page shown.
                    if (!(s == System.Convert.ToInt32(pageNumberTextBox.Text))) pageNumberTextBox.Text = s.ToString();
                }
                @as.Handled = false;
            }
            else
                @as.Handled = true;
        }
    }

    //прочие функции
    private void OnPreviewClick(object e, System.EventArgs @as)
    {
    }
    /// <summary>
    /// Fires for every page change, whether it comes from the navigation buttons or from a number
    /// typed into the box, so the counter never lags behind the preview.
    /// </summary>
    private void OnPageChanged(object e, System.EventArgs @as)
    {
        UpdatePageInfo();
    }
    /// <summary>
    /// While ConnectionButton is hidden, the connection string the report supplies is left as it
    /// is; while it is visible, the string becomes a resource prefix followed by the active mode
    /// directory.
    /// </summary>
    private void OnDatabaseLogin(object e, FastReport.DatabaseLoginEventArgs @as)
    {
        if (ConnectionButton.Visible)
            @as.ConnectionString = ResourceStrings.kzw(824974621) + AppDirectories.ActiveModeDirectory();
    }
    /// <summary>
    /// The designer container is disposed only on explicit disposal (e true), not from the
    /// finalizer path; base.Dispose then releases the form and its child controls.
    /// </summary>
    protected override void Dispose(bool e) //освободить занятые формой ресурсы
    {
        if (e &&
            components != null)
            components.Dispose();
        base.Dispose(e);
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPreviewForm2));
        FastReport.Design.DesignerSettings designerSettings1 = new FastReport.Design.DesignerSettings();
        FastReport.Design.DesignerRestrictions designerRestrictions1 = new FastReport.Design.DesignerRestrictions();
        FastReport.Export.Email.EmailSettings emailSettings1 = new FastReport.Export.Email.EmailSettings();
        FastReport.PreviewSettings previewSettings1 = new FastReport.PreviewSettings();
        FastReport.ReportSettings reportSettings1 = new FastReport.ReportSettings();
        previewControl = new FastReport.Preview.PreviewControl();
        okButton = new System.Windows.Forms.Button();
        report = new FastReport.Report();
        environmentSettings = new FastReport.EnvironmentSettings();
        this.toolStrip = new System.Windows.Forms.ToolStrip();
        this.printButton = new System.Windows.Forms.ToolStripButton();
        this.separator1 = new System.Windows.Forms.ToolStripSeparator();
        this.findButton = new System.Windows.Forms.ToolStripButton();
        this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
        this.watermarkButton = new System.Windows.Forms.ToolStripButton();
        this.separator2 = new System.Windows.Forms.ToolStripSeparator();
        this.firstPageButton = new System.Windows.Forms.ToolStripButton();
        this.priorPageButton = new System.Windows.Forms.ToolStripButton();
        this.pageNumberTextBox = new System.Windows.Forms.ToolStripTextBox();
        this.pageCountLabel = new System.Windows.Forms.ToolStripLabel();
        this.nextPageButton = new System.Windows.Forms.ToolStripButton();
        this.lastPageButton = new System.Windows.Forms.ToolStripButton();
        this.separator3 = new System.Windows.Forms.ToolStripSeparator();
        this.exportDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
        this.exportPdfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exportRtfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exportXlsxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exportHtmlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ConnectionButton = new System.Windows.Forms.ToolStripButton();
        printerTextBox = new System.Windows.Forms.TextBox();
        backgroundWorker = new System.ComponentModel.BackgroundWorker();
        ((System.ComponentModel.ISupportInitialize)(report)).BeginInit();
        toolStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // previewControl
        // 
        previewControl.BackColor = System.Drawing.SystemColors.AppWorkspace;//цвет окна предварительного просмотра
        previewControl.Buttons = FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Save | FastReport.PreviewButtons.Find | FastReport.PreviewButtons.Zoom | FastReport.PreviewButtons.PageSetup | FastReport.PreviewButtons.Watermark | FastReport.PreviewButtons.Navigator;
        previewControl.Dock = System.Windows.Forms.DockStyle.Fill;
        previewControl.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        previewControl.Location = new System.Drawing.Point(0, 25);
        previewControl.Name = ResourceStrings.kzw(824974698);
        previewControl.Size = new System.Drawing.Size(984, 639);
        previewControl.TabIndex = 7;
        previewControl.ToolbarVisible = false;
        previewControl.UIStyle = FastReport.Utils.UIStyle.Office2010Silver;
        previewControl.Click += new System.EventHandler(OnPreviewClick);
        previewControl.PageChanged += new System.EventHandler(OnPageChanged);
        //
        //okButton
        //
        okButton.Location = new System.Drawing.Point(592, 187);
        okButton.Name = ResourceStrings.kzw(825012898);
        okButton.Size = new System.Drawing.Size(101, 21);
        okButton.TabIndex = 1;
        okButton.Text = ResourceStrings.kzw(825012898);
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += new System.EventHandler(OnOkButtonClick);
        // 
        // report
        //
        report.ReportResourceString = resources.GetString(ResourceStrings.kzw(824974707));
        // 
        // environmentSettings
        // 
        designerSettings1.ApplicationConnection = null;
        designerSettings1.DefaultFont = new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F);
        designerSettings1.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.kzw(824974672))));
        designerSettings1.Restrictions = designerRestrictions1;
        designerSettings1.Text = ResourceStrings.kzw(824974515);
        environmentSettings.DesignerSettings = designerSettings1;
        emailSettings1.Address = "";
        emailSettings1.Host = "";
        emailSettings1.MessageTemplate = "";
        emailSettings1.Name = "";
        emailSettings1.Password = "";
        emailSettings1.UserName = "";
        environmentSettings.EmailSettings = emailSettings1;
        previewSettings1.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.kzw(824974480))));
        previewSettings1.ShowInTaskbar = true;
        previewSettings1.Text = "";
        environmentSettings.PreviewSettings = previewSettings1;
        reportSettings1.ShowProgress = false;
        environmentSettings.ReportSettings = reportSettings1;
        environmentSettings.UIStyle = FastReport.Utils.UIStyle.Office2010Silver;
        environmentSettings.DatabaseLogin += new FastReport.DatabaseLoginEventHandler(OnDatabaseLogin);
        // 
        // toolStrip
        // 
        toolStrip.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular,
        System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printButton,
            this.separator1,
            this.findButton,
            this.pageSetupButton,
            this.watermarkButton,
            this.separator2,
            this.firstPageButton,
            this.priorPageButton,
            this.pageNumberTextBox,
            this.pageCountLabel,
            this.nextPageButton,
            this.lastPageButton,
            this.separator3,
            this.exportDropDownButton,
            this.ConnectionButton});
        toolStrip.Location = new System.Drawing.Point(0, 0);
        toolStrip.Name = ResourceStrings.kzw(824974580);
        toolStrip.Size = new System.Drawing.Size(984, 25);
        toolStrip.TabIndex = 45;
        toolStrip.Text = ResourceStrings.kzw(824974580);
        // 
        // printButton
        // 
        this.printButton.AutoToolTip = false;
        this.printButton.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.printButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825028814))));
        this.printButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.printButton.Name = ResourceStrings.kzw(825028824);
        this.printButton.Size = new System.Drawing.Size(70, 22);
        this.printButton.Text = ResourceStrings.kzw(824974531);
        this.printButton.Click += new System.EventHandler(OnPrintButtonClick);
        // 
        // separator1
        // 
        this.separator1.Name = ResourceStrings.kzw(824974547);
        this.separator1.Size = new System.Drawing.Size(6, 25);
        // 
        // findButton
        // 
        this.findButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.findButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825001216))));
        this.findButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.findButton.Name = ResourceStrings.kzw(825001321);
        this.findButton.Size = new System.Drawing.Size(23, 22);
        this.findButton.ToolTipText = ResourceStrings.kzw(825001336);
        this.findButton.Click += new System.EventHandler(OnFindButtonClick);
        // 
        // pageSetupButton
        // 
        this.pageSetupButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.pageSetupButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824974393))));
        this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.pageSetupButton.Name = ResourceStrings.kzw(824974339);
        this.pageSetupButton.Size = new System.Drawing.Size(23, 22);
        this.pageSetupButton.ToolTipText = ResourceStrings.kzw(824974355);
        this.pageSetupButton.Click += new System.EventHandler(OnPageSetupButtonClick);
        // 
        // watermarkButton
        // 
        this.watermarkButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.watermarkButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824974432))));
        this.watermarkButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.watermarkButton.Name = ResourceStrings.kzw(824974406);
        this.watermarkButton.Size = new System.Drawing.Size(23, 22);
        this.watermarkButton.ToolTipText = ResourceStrings.kzw(824974418);
        this.watermarkButton.Click += new System.EventHandler(OnWatermarkButtonClick);
        // 
        // separator2
        // 
        this.separator2.Name = ResourceStrings.kzw(825015280);
        this.separator2.Size = new System.Drawing.Size(6, 25);
        // 
        // firstPageButton
        // 
        this.firstPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.firstPageButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824974241))));
        this.firstPageButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.firstPageButton.Name = ResourceStrings.kzw(824974219);
        this.firstPageButton.Size = new System.Drawing.Size(23, 22);
        this.firstPageButton.ToolTipText = ResourceStrings.kzw(824974235);
        this.firstPageButton.Click += new System.EventHandler(OnFirstPageButtonClick);
        // 
        // priorPageButton
        // 
        this.priorPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.priorPageButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825019222))));
        this.priorPageButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.priorPageButton.Name = ResourceStrings.kzw(825019040);
        this.priorPageButton.Size = new System.Drawing.Size(23, 22);
        this.priorPageButton.ToolTipText = ResourceStrings.kzw(824974311);
        this.priorPageButton.Click += new System.EventHandler(OnPriorPageButtonClick);
        // 
        // pageNumberTextBox
        // 
        this.pageNumberTextBox.AutoSize = false;
        this.pageNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pageNumberTextBox.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pageNumberTextBox.Name = ResourceStrings.kzw(824974321);
        this.pageNumberTextBox.Size = new System.Drawing.Size(40, 20);
        this.pageNumberTextBox.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.pageNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnPageNumberKeyPress);
        // 
        // pageCountLabel
        // 
        this.pageCountLabel.Name = ResourceStrings.kzw(824974300);
        this.pageCountLabel.Size = new System.Drawing.Size(35, 22);
        this.pageCountLabel.Text = ResourceStrings.kzw(824974120);
        // 
        // nextPageButton
        // 
        this.nextPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.nextPageButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825019037))));
        this.nextPageButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.nextPageButton.Name = ResourceStrings.kzw(825019112);
        this.nextPageButton.Size = new System.Drawing.Size(23, 22);
        this.nextPageButton.ToolTipText = ResourceStrings.kzw(824974139);
        this.nextPageButton.Click += new System.EventHandler(OnNextPageButtonClick);
        // 
        // lastPageButton
        // 
        this.lastPageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.lastPageButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824974087))));
        this.lastPageButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.lastPageButton.Name = ResourceStrings.kzw(824974098);
        this.lastPageButton.Size = new System.Drawing.Size(23, 22);
        this.lastPageButton.ToolTipText = ResourceStrings.kzw(824974179);
        this.lastPageButton.Click += new System.EventHandler(OnLastPageButtonClick);
        // 
        // separator3
        // 
        this.separator3.Name = ResourceStrings.kzw(825000233);
        this.separator3.Size = new System.Drawing.Size(6, 25);
        // 
        // exportDropDownButton
        // 
        this.exportDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportPdfMenuItem,
            this.exportRtfMenuItem,
            this.exportXlsxMenuItem,
            this.exportHtmlMenuItem});
        this.exportDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825019735))));
        this.exportDropDownButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.exportDropDownButton.Name = ResourceStrings.kzw(825019554);
        this.exportDropDownButton.Size = new System.Drawing.Size(29, 22);
        this.exportDropDownButton.ToolTipText = ResourceStrings.kzw(825028625);
        // 
        // exportPdfMenuItem
        // 
        this.exportPdfMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824974159))));
        this.exportPdfMenuItem.Name = ResourceStrings.kzw(824974165);
        this.exportPdfMenuItem.Size = new System.Drawing.Size(208, 22);
        this.exportPdfMenuItem.Text = ResourceStrings.kzw(824973985);
        this.exportPdfMenuItem.Click += new System.EventHandler(OnExportPdfClick);
        // 
        // exportRtfMenuItem
        // 
        this.exportRtfMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824973983))));
        this.exportRtfMenuItem.Name = ResourceStrings.kzw(824974053);
        this.exportRtfMenuItem.Size = new System.Drawing.Size(208, 22);
        this.exportRtfMenuItem.Text = ResourceStrings.kzw(824974065);
        this.exportRtfMenuItem.Click += new System.EventHandler(OnExportRtfClick);
        // 
        // exportXlsxMenuItem
        // 
        this.exportXlsxMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824973871))));
        this.exportXlsxMenuItem.Name = ResourceStrings.kzw(824973877);
        this.exportXlsxMenuItem.Size = new System.Drawing.Size(208, 22);
        this.exportXlsxMenuItem.Text = ResourceStrings.kzw(824973825);
        this.exportXlsxMenuItem.Click += new System.EventHandler(OnExportXlsxClick);
        // 
        // exportHtmlMenuItem
        // 
        this.exportHtmlMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824973921))));
        this.exportHtmlMenuItem.Name = ResourceStrings.kzw(824973895);
        this.exportHtmlMenuItem.Size = new System.Drawing.Size(208, 22);
        this.exportHtmlMenuItem.Text = ResourceStrings.kzw(824973907);
        this.exportHtmlMenuItem.Click += new System.EventHandler(OnExportHtmlClick);
        // 
        // ConnectionButton
        // 
        this.ConnectionButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.ConnectionButton.AutoSize = false;
        this.ConnectionButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824973754))));
        this.ConnectionButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.ConnectionButton.Name = ResourceStrings.kzw(824973697);
        this.ConnectionButton.Size = new System.Drawing.Size(80, 22);
        this.ConnectionButton.Text = ResourceStrings.kzw(824973806);
        this.ConnectionButton.ToolTipText = ResourceStrings.kzw(824973822);
        this.ConnectionButton.Visible = false;
        this.ConnectionButton.Click += new System.EventHandler(OnConnectionButtonClick);
        // 
        // printerTextBox
        // 
        printerTextBox.Location = new System.Drawing.Point(446, 187);
        printerTextBox.Name = ResourceStrings.kzw(825010330);
        printerTextBox.Size = new System.Drawing.Size(140, 20);
        printerTextBox.TabIndex = 0;
        //
        //PrintPreview - основная форма предварительного просмотра
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(984, 664);
        this.Controls.Add(previewControl);
        this.Controls.Add(printerTextBox);
        this.Controls.Add(okButton);
        this.Controls.Add(this.toolStrip);
        this.MinimizeBox = false;
        this.Name = ResourceStrings.kzw(824973603);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.kzw(824973574);
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(OnFormLoad);
        this.Shown += new System.EventHandler(OnFormShown);
        ((System.ComponentModel.ISupportInitialize)(report)).EndInit();
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
