/*
 * Builds and shows a report preview window. An XML template file names the SQL tables, grids and
 * report layout, and a second XML string supplies macros, filters, parameters and names. The
 * FastReport report is filled from the SQLite connection, shown in the embedded preview control
 * and optionally exported. When the form is shown it either previews a single image in a fixed
 * layout or runs LoadAndShowReport with the public fields; OpenDesigner reruns that same load
 * after editing. The shared templateDocument is loaded from the file first and then replaced by
 * the XML string partway through a load, so the lookup helpers answer from whichever was loaded
 * last. Print and every export path apply the same watermark condition before output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Xml;
using FastReport;
using System.ComponentModel;

public sealed partial class ReportPreviewForm : Form {
    /// <summary>
    /// Pairs a table name from the template with the SELECT text read from that table's SqlSelect
    /// child.
    /// </summary>
    private struct TableInfo {
        public string Name;
        public string SqlSelect;
    }

    /// <summary>
    /// Pairs a parameter name with the inner text of its Parameter node; the value is used either
    /// as a report parameter value or as a picture object's image location.
    /// </summary>
    private struct ParameterInfo {
        public string Name;
        public string Value;
    }

    /// <summary>
    /// When set and ReportFileName is empty, the Shown handler previews only this image; when a
    /// report is loaded instead, it is still placed into the PGalerideIstenen picture object if
    /// that object exists.
    /// </summary>
    public Image CustomImage = null;
    /// <summary>
    /// Chooses between the two fixed layout files in ShowPreview: true loads MH.frx, false loads
    /// MB.frx.
    /// </summary>
    public Boolean UseVariantSuffix = true;
    public string ImageFileName = string.Empty;
    /// <summary>
    /// The Shown handler and OpenDesigner pass ReportFileName, ReportCategory and DataSourceName to
    /// LoadAndShowReport as the template file name, the template XML string and the extra data XML.
    /// ReportCategory must therefore hold XML text, and DataSourceName must be XML text or empty.
    /// </summary>
    public string ReportFileName = string.Empty;
    public string ReportCategory = string.Empty;
    public string DataSourceName = string.Empty;
    /// <summary>
    /// XmlResolver is null so DTDs and external entities are not fetched while loading. The
    /// document holds the template file and is then replaced by the template XML string during each
    /// load.
    /// </summary>
    private XmlDocument templateDocument = new XmlDocument() { XmlResolver = null };
    private XmlTextReader templateReader = null;
    /// <summary>
    /// Holds one DataTable per Table node; it is cleared at the start of every load so a reload
    /// after designing refills fresh tables.
    /// </summary>
    private DataSet tablesDataSet = new DataSet();
    /// <summary>
    /// A single adapter bound to the shared connection; its CommandText is overwritten for each
    /// table before Fill.
    /// </summary>
    private SQLiteDataAdapter dataAdapter = new SQLiteDataAdapter(string.Empty, DatabaseInitializer.ConnectionHolder.Connection);
    /// <summary>
    /// Section name used in every XPath lookup, read from the TipKodu column of the template file's
    /// first row.
    /// </summary>
    private string typeCode = string.Empty;
    /// <summary>
    /// Layout file name including its .frx extension; later reused by the designer, the watermark
    /// checks and the DesignToolButton decision.
    /// </summary>
    private string frxFileName = string.Empty;
    private Report report = new Report();
    private IContainer components = null;

    /// <summary>
    /// In the shareware edition, records one use each time the form loads; any failure while
    /// recording is ignored so the preview still opens.
    /// </summary>
    private void ReportPreviewForm_Load(object sender, EventArgs e) {
        try {
            Boolean isShareware = (AppInfo.Edition == LicenseType.Shareware);

            if (isShareware == true) {
                TrialManager.RecordUsage();
            }
        } catch (Exception) {

        }
    }

    protected override void Dispose(Boolean disposing) {

        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    public ReportPreviewForm() {
        InitializeComponent();
    }

    /// <summary>
    /// Takes the image-only path only when CustomImage is set and ReportFileName is empty. For
    /// example, an image with no report file calls ShowPreview, while an image plus a report file
    /// loads the report and places the image into it.
    /// </summary>
    private void ReportPreviewForm_Shown(object sender, EventArgs e) {
        Boolean useTemplate = (CustomImage == null) || (ReportFileName != string.Empty);

        if (useTemplate == false) {
            ShowPreview(CustomImage, UseVariantSuffix, ImageFileName);
        } else {
            LoadAndShowReport(ReportFileName, ReportCategory, string.Empty, DataSourceName, ExportSupport.ExportFormat.None);
        }
    }

    /// <summary>
    /// Collects the Name attribute of every node at /ReportTemplate/section/group, skipping nodes
    /// without one. It joins them with newlines and then splits them back. For example, nodes named
    /// A, B and one unnamed node give ["A","B"]; with no named nodes it returns null rather than an
    /// empty array, so callers test for null.
    /// </summary>
    public string[] GetNodeValues(string section, string group) {
        string values = string.Empty;

        XmlNodeList nodes = templateDocument.DocumentElement.SelectNodes("/ReportTemplate/" + section + "/" + group);

        if (nodes.Count > 0) {
            for (int i = 0; i <= nodes.Count - 1; i++) {
                if (nodes.Item(i).Attributes["Name"] != null) {

                    if (values != string.Empty) {
                        values += "\n";
                    }

                    values += nodes.Item(i).Attributes["Name"].Value;
                }
            }
        }

        if (values != string.Empty) {
            return values.Split(new Char[] { '\n' });
        } else {
            return null;
        }
    }

    /// <summary>
    /// Selects the group node whose Name attribute equals name, optionally descending to a child
    /// element, and returns its inner XML. The result is an empty string when nothing matches.
    /// </summary>
    public string GetNodeInnerXml(string section, string group, string name, string child) {
        string innerXml = string.Empty;

        string xpath = "/ReportTemplate/" + section + "/" + group + "[@Name=\"" + name + "\"]";

        if (child != string.Empty) {
            xpath = xpath + "/" + child;
        }

        XmlNode node = templateDocument.DocumentElement.SelectSingleNode(xpath);

        if (node != null) {
            innerXml = node.InnerXml;
        }

        // InnerXml keeps < and > escaped, so they are turned back into literal characters; a
        // stored "qty &lt; 5" comes back as "qty < 5" and can be used as SQL.
        innerXml = innerXml.Replace("&lt;", "<").Replace("&gt;", ">");

        return innerXml;
    }

    /// <summary>
    /// Returns the named attribute of the first node at /ReportTemplate/section/nodeName, or an
    /// empty string when that node does not exist.
    /// </summary>
    public string GetAttribute(string section, string nodeName, string attributeName) {
        string value = string.Empty;

        XmlNode node = templateDocument.DocumentElement.SelectSingleNode("/ReportTemplate/" + section + "/" + nodeName);

        if (node != null) {
            value = node.Attributes[attributeName].Value;
        }

        return value;
    }

    /// <summary>
    /// For each Parameter node whose name matches a report object, either clears that picture's
    /// image or points its ImageLocation at the parameter's text. Any exception ends the pass
    /// silently, leaving later parameters untouched.
    /// </summary>
    private void ApplyParameterImages(bool clear) {
        try {
            string[] names = GetNodeValues(typeCode.ToLower(), "Parameter");

            ParameterInfo[] parameters;

            if (names != null) {
                parameters = new ParameterInfo[names.Length];

                for (int i = 0; i <= parameters.Length - 1; i++) {
                    parameters[i].Name = names[i];

                    parameters[i].Value = GetNodeInnerXml(typeCode.ToLower(), "Parameter", names[i], string.Empty);
                }

                for (int i = 0; i <= parameters.Length - 1; i++) {
                    if (report.FindObject(parameters[i].Name) != null) {
                        if (clear == true) {
                            ((PictureObject)report.FindObject(parameters[i].Name)).Image = null;
                        } else {
                            ((PictureObject)report.FindObject(parameters[i].Name)).ImageLocation = parameters[i].Value;
                        }
                    }
                }
            }
        } catch {
        }
    }

    /// <summary>
    /// Built-in layouts are read from the startup folder and all others from the help folder. The
    /// .frx extension is stripped before the built-in check, and callers append the file name to
    /// the returned folder.
    /// </summary>
    public string GetReportPath(string fileName) {
        string path = string.Empty;

        if (ReportDialogs.DialogHelper.IsBuiltInReport(fileName.Replace(".frx", string.Empty))) {
            path = PathHelper.GetStartupFolder();
        } else {
            path = PathHelper.GetHelpFolder();
        }

        return path;
    }

    /// <summary>
    /// Image-only preview: loads one of two fixed layouts from the Sablonlar subfolder, drops the
    /// image into PGalerideIstenen when present, names the report, and renders it into the embedded
    /// preview control at whole-page zoom.
    /// </summary>
    public void ShowPreview(Image image, Boolean useVariant, string name) {

        report.Load(PathHelper.GetHelpFolder() + @"Sablonlar\" + (useVariant ? "MH" : "MB") + ".frx");

        if (report.FindObject("PGalerideIstenen") != null) {
            ((PictureObject)report.FindObject("PGalerideIstenen")).Image = image;
        }

        report.TextQuality = TextQuality.ClearType;

        report.ReportInfo.Name = name;

        report.Preview = previewControl;

        report.Show();

        previewControl.ZoomWholePage();
    }

    /// <summary>
    /// Same as LoadAndShowReport with no extra data XML, so only template tables and grids are
    /// registered.
    /// </summary>
    public void OpenReport(string fileName, string templateXml, string exportPath, ExportSupport.ExportFormat format) {
        LoadAndShowReport(fileName, templateXml, exportPath, string.Empty, format);
    }

    /// <summary>
    /// Loads a template-driven report. It reads table and grid names from the template file,
    /// switches templateDocument to templateXml, and runs each table's SQL with macros and filter,
    /// order and limit text applied. It then registers table, grid and extra XML data, sets
    /// parameters and images, shows the preview, and exports when a path and format are given. The
    /// order matters: everything read after the switch comes from templateXml.
    /// </summary>
    public void LoadAndShowReport(string fileName, string templateXml, string exportPath, string dataXml, ExportSupport.ExportFormat format) {

        // The template file is fileName plus .xml in the help folder, and it is read twice: once
        // as a DataSet for TipKodu and Sablon, and once as an XmlDocument for XPath queries.
        string templatePath = PathHelper.GetHelpFolder() + fileName + ".xml";

        DataSet templateData = new DataSet();

        using (XmlTextReader templateFileReader = new XmlTextReader(templatePath)) {
            templateFileReader.XmlResolver = null;
            templateData.ReadXml(templateFileReader);
        }

        // Only the first row of the first table is used; a template file with no rows stops the
        // load here with an exception.
        typeCode = templateData.Tables[0].Rows[0]["TipKodu"].ToString();

        templateDocument.Load(templatePath);

        // Table names are looked up with typeCode in its original case, whereas the lookups after
        // the switch to templateXml use the lower-cased form.
        string[] tableNames = GetNodeValues(typeCode, "Table");

        TableInfo[] tables;
        if (tableNames != null) {
            tables = new TableInfo[tableNames.Length];

            for (int i = 0; i <= tables.Length - 1; i++) {
                tables[i].Name = tableNames[i];

                // The SELECT text comes from the file, because templateDocument still holds the
                // file at this point.
                tables[i].SqlSelect = GetNodeInnerXml(typeCode, "Table", tableNames[i], "SqlSelect");
            }
        } else {
            tables = new TableInfo[0];
        }

        // Removing the previous tables lets each Fill start from empty tables instead of appending
        // to rows from an earlier load.
        tablesDataSet.Tables.Clear();

        if (tableNames != null) {
            for (int i = 0; i <= tables.Length - 1; i++) {
                tablesDataSet.Tables.Add(tables[i].Name);
            }
        }

        // Grid names must be read before the document is replaced on the next line; their Filename
        // content is read later from templateXml.
        string[] gridNames = GetNodeValues(typeCode, "Grid");

        // From here on every GetNodeValues, GetNodeInnerXml and GetAttribute call answers from
        // templateXml, not from the template file.
        templateDocument.LoadXml(templateXml);

        // An FrxFilename node in templateXml overrides the layout; without one, the Sablon column
        // of the template file names it.
        frxFileName = GetAttribute(typeCode.ToLower(), "FrxFilename", "Name");

        if (frxFileName == string.Empty) {
            frxFileName = templateData.Tables[0].Rows[0]["Sablon"].ToString();
        }

        report.Load(GetReportPath(frxFileName) + frxFileName);

        // One builder is reused for all tables; SetLines reloads it with each table's SQL before
        // the clauses are applied.
        LineFile queryBuilder = new LineFile();

        if (tableNames != null) {
            for (int i = 0; i <= tables.Length - 1; i++) {
                string sql = tables[i].SqlSelect;

                try {
                    // Each Macro name found in the SQL is replaced by that macro's text. For
                    // example, Name="{m}" with content 5 turns "WHERE x = {m}" into "WHERE x = 5";
                    // a failure skips the remaining macros for this table.
                    string[] macros = GetNodeValues(typeCode.ToLower(), "Macro");

                    if (macros != null) {
                        for (int j = 0; j <= macros.Length - 1; j++) {
                            sql = sql.Replace(macros[j], GetNodeInnerXml(typeCode.ToLower(), "Macro", macros[j], string.Empty));
                        }
                    }
                } catch {
                }

                queryBuilder.SetLines(sql);

                // Filter, Order and Top text is applied only when templateXml gives non-empty text
                // for this table; each is passed with the keyword of the clause it belongs to.
                if (GetNodeInnerXml(typeCode.ToLower(), "Table", tables[i].Name, "Filter") != string.Empty) {
                    DatabaseInitializer.SqliteQueries.ReplaceMatchingEntries(queryBuilder, " WHERE ", GetNodeInnerXml(typeCode.ToLower(), "Table", tables[i].Name, "Filter"));
                }

                if (GetNodeInnerXml(typeCode.ToLower(), "Table", tables[i].Name, "Order") != string.Empty) {
                    DatabaseInitializer.SqliteQueries.ReplaceMatchingEntries(queryBuilder, " ORDER BY ", GetNodeInnerXml(typeCode.ToLower(), "Table", tables[i].Name, "Order"));
                }

                if (GetNodeInnerXml(typeCode.ToLower(), "Table", tables[i].Name, "Top") != string.Empty) {
                    DatabaseInitializer.SqliteQueries.ReplaceMatchingEntries(queryBuilder, " LIMIT ", GetNodeInnerXml(typeCode.ToLower(), "Table", tables[i].Name, "Top"));
                }

                dataAdapter.SelectCommand.CommandText = queryBuilder.ToString();

                // Fills the table created earlier under the same name and registers it with the
                // report under that name, which is how the layout's data bands find it.
                dataAdapter.Fill(tablesDataSet.Tables[tables[i].Name]);

                report.RegisterData(tablesDataSet.Tables[tables[i].Name], tables[i].Name);
            }
        }

        if (gridNames != null) {
            foreach (string gridName in gridNames) {
                // The inner XML of the grid's Filename child is parsed as DataSet XML text, and
                // each resulting table is registered under its own TableName.
                XmlTextReader gridReader = new XmlTextReader(new StringReader(GetNodeInnerXml(typeCode.ToLower(), "Grid", gridName, "Filename")));
                gridReader.XmlResolver = null;

                DataSet gridData = new DataSet();

                gridData.ReadXml(gridReader);

                for (int i = 0; i <= gridData.Tables.Count - 1; i++) {
                    report.RegisterData(gridData.Tables[i], gridData.Tables[i].TableName);
                }

                gridData.Dispose();
            }
        }

        // Extra data passed as an XML string is registered the same way, and only when it is not
        // empty.
        if (dataXml != string.Empty) {
            XmlTextReader dataReader = new XmlTextReader(new StringReader(dataXml));
            dataReader.XmlResolver = null;

            DataSet extraData = new DataSet();

            extraData.ReadXml(dataReader);

            for (int i = 0; i <= extraData.Tables.Count - 1; i++) {
                report.RegisterData(extraData.Tables[i], extraData.Tables[i].TableName);
            }

            extraData.Dispose();
        }

        // Sets report parameters that exist in the layout. Text equal to true or false in any
        // letter case becomes a Boolean, so "True" yields true; any other text is assigned as a
        // string. Failures are ignored so the preview still shows.
        try {
            string[] parameterNames = GetNodeValues(typeCode.ToLower(), "Parameter");

            ParameterInfo[] parameters;

            if (parameterNames != null) {
                parameters = new ParameterInfo[parameterNames.Length];

                for (int i = 0; i <= parameters.Length - 1; i++) {
                    parameters[i].Name = parameterNames[i];

                    parameters[i].Value = GetNodeInnerXml(typeCode.ToLower(), "Parameter", parameterNames[i], string.Empty);
                }

                for (int i = 0; i <= parameters.Length - 1; i++) {
                    if (report.Parameters.FindByName(parameters[i].Name) != null) {
                        if ((parameters[i].Value.ToUpper() == "TRUE") || (parameters[i].Value.ToUpper() == "FALSE")) {
                            report.Parameters.FindByName(parameters[i].Name).Value = Convert.ToBoolean(parameters[i].Value);
                        } else {
                            report.Parameters.FindByName(parameters[i].Name).Value = parameters[i].Value;
                        }
                    }
                }
            }
        } catch {
        }

        // A custom image set by the caller is placed into the PGalerideIstenen picture object on
        // template-driven reports too.
        if (CustomImage != null) {
            if (report.FindObject("PGalerideIstenen") != null) {
                ((PictureObject)report.FindObject("PGalerideIstenen")).Image = CustomImage;
            }
        }

        ApplyParameterImages(false);

        report.TextQuality = TextQuality.ClearType;

        // The report name comes from the Report node's Name attribute, title-cased; the export
        // dialogs use it as the default file name.
        report.ReportInfo.Name = TextHelper.ToTitleCase(GetAttribute(typeCode.ToLower(), "Report", "Name"));

        report.Preview = previewControl;

        DialogHelpers.SplashScreen splash = null;

        // The splash is created only when the form is already visible; the first load runs from
        // Shown, and a reload from OpenDesigner runs while the form is up.
        if (this.Visible) {
            splash = new DialogHelpers.SplashScreen("Affedersiniz", Color.WhiteSmoke, Color.FromArgb(171, 171, 171));
        }

        report.Show();

        if ((this.Visible == true) && (splash != null)) {
            splash.StopSplash();
        }

        if (splash != null) {
            splash.Dispose();
        }

        // Watermark rule shared with printing and every export item: shareware edition with a
        // registered licence on a built-in layout, or validation enabled with migration not
        // skipped and a trial counter above 5.
        if ((AppInfo.Edition == LicenseType.Shareware && LicenseChecks.IsRegistered() && ReportDialogs.DialogHelper.IsBuiltInReport(Path.GetFileNameWithoutExtension(frxFileName))) || ((AppConfig.ValidationEnabled == true) && (FileMigrator.SkipMigration == false) && (TrialManager.ReadCounter() > 5))) {
            ReportDialogs.ApplySpecimenWatermark(report);
        }

        previewControl.ZoomWholePage();

        // Automatic export runs only when both a path and a format other than None are given, as
        // OpenReport callers may supply.
        if ((exportPath != string.Empty) && (format != ExportSupport.ExportFormat.None)) {
            try {
                FastReport.Export.ExportBase export = new FastReport.Export.ExportBase();

                // Image, Excel and PDF get specific exporters; any other format falls back to the
                // plain ExportBase created above.
                switch (format) {
                case ExportSupport.ExportFormat.Image:
                    export = new FastReport.Export.Image.ImageExport();
                    break;
                case ExportSupport.ExportFormat.Excel:
                    export = new FastReport.Export.OoXML.Excel2007Export();
                    break;
                case ExportSupport.ExportFormat.Pdf:
                    // PDF output is print-optimised and compressed, with embedded pictures stored
                    // at JPEG quality 50.
                    FastReport.Export.Pdf.PDFExport pdfExport = new FastReport.Export.Pdf.PDFExport();
                    pdfExport.PrintOptimized = true;
                    pdfExport.Compressed = true;
                    pdfExport.JpegQuality = 50;
                    export = pdfExport;
                    break;
                }

                report.Export(export, exportPath);
            } catch (Exception ex) {
                // Export errors are reported to the user with the full exception text instead of
                // stopping the preview.
                MessageBox.Show("Dışa aktarma biçimi " + format.ToString().ToUpper() + " biçimine dönüştürülemiyor.\r\n\r\n" + ex.ToString());
            }
        }

        // The design toolbar button appears only for built-in layouts, and its visibility also
        // decides whether DatabaseLogin sets a connection string.
        if (ReportDialogs.DialogHelper.IsBuiltInReport(Path.GetFileNameWithoutExtension(frxFileName))) {
            DesignToolButton.Visible = true;
        }

        // Focus goes to the hidden-in-layout key box so typing a code and pressing designButton
        // can open the designer.
        designKeyTextBox.Focus();
    }

    /// <summary>
    /// Opens the layout in a separate Report instance so the preview's report is untouched while
    /// editing. Afterwards it disposes that instance and reloads from the public fields, not from
    /// arguments of an earlier OpenReport call.
    /// </summary>
    private void OpenDesigner() {
        ReportDialogs.DialogOptions.Apply();
        Report designReport = new Report();
        designReport.Load(GetReportPath(frxFileName) + frxFileName);
        designReport.Design();
        designReport.Dispose();
        LoadAndShowReport(ReportFileName, ReportCategory, string.Empty, DataSourceName, ExportSupport.ExportFormat.None);
    }

    private void designButton_Click(object sender, EventArgs e) {
        // The designer opens only when the key box text matches a fixed code; any other text does
        // nothing.
        if (designKeyTextBox.Text == "85555") {
            OpenDesigner();
        }
    }

    private void DesignToolButton_Click(object sender, EventArgs e) {
        OpenDesigner();
    }

    /// <summary>
    /// Shows the total as "/ N" next to the current page number; it is driven by the preview's
    /// PageChanged event.
    /// </summary>
    private void UpdatePageInfo() {
        pageCountLabel.Text = "/ " + previewControl.PageCount.ToString();

        pageNoTextBox.Text = previewControl.PageNo.ToString();
    }

    private void printButton_Click(object sender, EventArgs e) {
        // Applies the same watermark condition as LoadAndShowReport before sending the report to
        // the printer.
        if ((AppInfo.Edition == LicenseType.Shareware && LicenseChecks.IsRegistered() && ReportDialogs.DialogHelper.IsBuiltInReport(Path.GetFileNameWithoutExtension(frxFileName))) || ((AppConfig.ValidationEnabled == true) && (FileMigrator.SkipMigration == false) && (TrialManager.ReadCounter() > 5))) {
            ReportDialogs.ApplySpecimenWatermark(report);
        }

        previewControl.Print();
    }

    private void findButton_Click(object sender, EventArgs e) {
        previewControl.Find();
    }

    private void pageSetupButton_Click(object sender, EventArgs e) {
        previewControl.PageSetup();
    }

    private void watermarkButton_Click(object sender, EventArgs e) {
        previewControl.EditWatermark();
    }

    private void firstButton_Click(object sender, EventArgs e) {
        previewControl.First();
    }

    private void priorButton_Click(object sender, EventArgs e) {
        previewControl.Prior();
    }

    private void nextButton_Click(object sender, EventArgs e) {
        previewControl.Next();
    }

    private void lastButton_Click(object sender, EventArgs e) {
        previewControl.Last();
    }

    /// <summary>
    /// Export flow shared by all four menu items: the exporter's own options dialog first, then a
    /// save dialog whose default name is the report name plus the extension. DoEvents lets the
    /// closed dialog repaint before the watermark check and the export; the exporter is disposed
    /// whether or not the user confirms.
    /// </summary>
    private void exportPdfMenuItem_Click(object sender, EventArgs e) {
        string extension = "pdf";

        FastReport.Export.ExportBase export = new FastReport.Export.Pdf.PDFExport();

        if (export.ShowDialog() == true) {

            SaveFileDialog saveDialog = new SaveFileDialog();

            try {
                saveDialog.Title = "Lütfen Kaydedileceği Yolu Seçin";
                saveDialog.Filter = "Adobe PDF (*.pdf)|*.pdf";
                saveDialog.FileName = report.ReportInfo.Name + "." + extension;

                if (saveDialog.ShowDialog() == DialogResult.OK) {
                    Application.DoEvents();

                    if ((AppInfo.Edition == LicenseType.Shareware && LicenseChecks.IsRegistered() && ReportDialogs.DialogHelper.IsBuiltInReport(Path.GetFileNameWithoutExtension(frxFileName))) || ((AppConfig.ValidationEnabled == true) && (FileMigrator.SkipMigration == false) && (TrialManager.ReadCounter() > 5))) {
                        ReportDialogs.ApplySpecimenWatermark(report);
                    }

                    report.Export(export, saveDialog.FileName);
                }
            } finally {
                if (saveDialog != null) {
                    saveDialog.Dispose();
                }
            }
        }

        export.Dispose();
    }

    /// <summary>
    /// Same flow as the PDF item, using the RTF exporter and an .rtf default name.
    /// </summary>
    private void exportRtfMenuItem_Click(object sender, EventArgs e) {
        string extension = "rtf";

        FastReport.Export.ExportBase export = new FastReport.Export.RichText.RTFExport();

        if (export.ShowDialog() == true) {
            SaveFileDialog saveDialog = new SaveFileDialog();

            try {
                saveDialog.Title = "Lütfen Kaydedileceği Yolu Seçin";
                saveDialog.Filter = "Rich-Text Biçimi (*.rtf)|*.rtf";
                saveDialog.FileName = report.ReportInfo.Name + "." + extension;

                if (saveDialog.ShowDialog() == DialogResult.OK) {
                    Application.DoEvents();

                    if ((AppInfo.Edition == LicenseType.Shareware && LicenseChecks.IsRegistered() && ReportDialogs.DialogHelper.IsBuiltInReport(Path.GetFileNameWithoutExtension(frxFileName))) || ((AppConfig.ValidationEnabled == true) && (FileMigrator.SkipMigration == false) && (TrialManager.ReadCounter() > 5))) {
                        ReportDialogs.ApplySpecimenWatermark(report);
                    }

                    report.Export(export, saveDialog.FileName);
                }
            } finally {
                if (saveDialog != null) {
                    saveDialog.Dispose();
                }
            }
        }

        export.Dispose();
    }

    /// <summary>
    /// Same flow as the PDF item, using the Excel 2007 exporter and an .xlsx default name.
    /// </summary>
    private void exportExcelMenuItem_Click(object sender, EventArgs e) {
        string extension = "xlsx";

        FastReport.Export.ExportBase export = new FastReport.Export.OoXML.Excel2007Export();

        if (export.ShowDialog() == true) {

            SaveFileDialog saveDialog = new SaveFileDialog();

            try {
                saveDialog.Title = "Lütfen Kaydedileceği Yolu Seçin";
                saveDialog.Filter = "Microsoft Excel (*.xlsx)|*.xlsx";
                saveDialog.FileName = report.ReportInfo.Name + "." + extension;

                if (saveDialog.ShowDialog() == DialogResult.OK) {
                    Application.DoEvents();

                    if ((AppInfo.Edition == LicenseType.Shareware && LicenseChecks.IsRegistered() && ReportDialogs.DialogHelper.IsBuiltInReport(Path.GetFileNameWithoutExtension(frxFileName))) || ((AppConfig.ValidationEnabled == true) && (FileMigrator.SkipMigration == false) && (TrialManager.ReadCounter() > 5))) {
                        ReportDialogs.ApplySpecimenWatermark(report);
                    }

                    report.Export(export, saveDialog.FileName);
                }
            } finally {
                if (saveDialog != null) {
                    saveDialog.Dispose();
                }
            }

        }

        export.Dispose();
    }

    /// <summary>
    /// Same flow as the PDF item, using the HTML exporter and an .html default name.
    /// </summary>
    private void exportHtmlMenuItem_Click(object sender, EventArgs e) {
        string extension = "html";

        FastReport.Export.ExportBase export = new FastReport.Export.Html.HTMLExport();

        if (export.ShowDialog() == true) {

            SaveFileDialog saveDialog = new SaveFileDialog();

            try {
                saveDialog.Title = "Lütfen Kaydedileceği Yolu Seçin";
                saveDialog.Filter = "Html (*.html)|*.html";
                saveDialog.FileName = report.ReportInfo.Name + "." + extension;

                if (saveDialog.ShowDialog() == DialogResult.OK) {
                    Application.DoEvents();

                    if ((AppInfo.Edition == LicenseType.Shareware && LicenseChecks.IsRegistered() && ReportDialogs.DialogHelper.IsBuiltInReport(Path.GetFileNameWithoutExtension(frxFileName))) || ((AppConfig.ValidationEnabled == true) && (FileMigrator.SkipMigration == false) && (TrialManager.ReadCounter() > 5))) {
                        ReportDialogs.ApplySpecimenWatermark(report);
                    }

                    report.Export(export, saveDialog.FileName);
                }
            } finally {
                if (saveDialog != null) {
                    saveDialog.Dispose();
                }
            }

        }

        export.Dispose();
    }

    /// <summary>
    /// Digits and control keys pass through and all other characters are blocked. On Enter (13) the
    /// page is clamped: 0 becomes 1 and anything above the page count becomes the count. With 12
    /// pages, typing 40 jumps to page 12 and rewrites the box to 12.
    /// </summary>
    private void pageNoTextBox_KeyPress(object sender, KeyPressEventArgs e) {
        int pageNo;

        if (Char.IsNumber(e.KeyChar)) {
        } else if (Char.IsControl(e.KeyChar)) {
            if ((e.KeyChar == 13) && (TextHelper.IsNumeric(pageNoTextBox.Text) == true)) {
                pageNo = Convert.ToInt32(pageNoTextBox.Text);

                if (pageNo == 0) {
                    pageNo = 1;
                }

                if (pageNo > previewControl.PageCount) {
                    pageNo = previewControl.PageCount;
                }

                previewControl.PageNo = pageNo;

                if (pageNo != Convert.ToInt32(pageNoTextBox.Text)) {
                    pageNoTextBox.Text = pageNo.ToString();
                }
            }

            e.Handled = false;
        } else {
            e.Handled = true;
        }
    }

    private void previewControl_Click(object sender, EventArgs e) {
    }

    private void previewControl_PageChanged(object sender, EventArgs e) {
        UpdatePageInfo();
    }

    /// <summary>
    /// While the design button is visible, report connections get a localhost connection string
    /// whose Database is the active mode directory.
    /// </summary>
    private void environmentSettings_DatabaseLogin(object sender, DatabaseLoginEventArgs e) {
        if (DesignToolButton.Visible == true) {
            e.ConnectionString = "Data Source=localhost; Port=3050; Database=" + AppDirectories.ActiveModeDirectory();
        }
    }

    /// <summary>
    /// Builds the form: the preview control fills the window with its own toolbar hidden, so the
    /// tool strip buttons drive it. The design key box and button sit in the form's controls list,
    /// and the Design button starts hidden until a built-in layout is loaded. The Load and Shown
    /// handlers are wired here.
    /// </summary>
    private void InitializeComponent() {
        this.environmentSettings = new FastReport.EnvironmentSettings();
        this.previewControl = new FastReport.Preview.PreviewControl();
        this.toolStrip = new System.Windows.Forms.ToolStrip();
        this.printButton = new System.Windows.Forms.ToolStripButton();
        this.printSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.findButton = new System.Windows.Forms.ToolStripButton();
        this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
        this.watermarkButton = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.firstButton = new System.Windows.Forms.ToolStripButton();
        this.priorButton = new System.Windows.Forms.ToolStripButton();
        this.pageNoTextBox = new System.Windows.Forms.ToolStripTextBox();
        this.pageCountLabel = new System.Windows.Forms.ToolStripLabel();
        this.nextButton = new System.Windows.Forms.ToolStripButton();
        this.lastButton = new System.Windows.Forms.ToolStripButton();
        this.exportDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
        this.exportPdfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exportRtfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exportExcelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exportHtmlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        this.DesignToolButton = new System.Windows.Forms.ToolStripButton();
        this.designKeyTextBox = new System.Windows.Forms.TextBox();
        this.designButton = new System.Windows.Forms.Button();
        this.backgroundWorker = new System.ComponentModel.BackgroundWorker();

        FastReport.Design.DesignerSettings designerSettings = new FastReport.Design.DesignerSettings();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportPreviewForm));
        FastReport.Design.DesignerRestrictions designerRestrictions = new FastReport.Design.DesignerRestrictions();
        FastReport.Export.Email.EmailSettings emailSettings = new FastReport.Export.Email.EmailSettings();
        FastReport.PreviewSettings previewSettings = new FastReport.PreviewSettings();
        FastReport.ReportSettings reportSettings = new FastReport.ReportSettings();

        this.toolStrip.SuspendLayout();
        this.SuspendLayout();

        this.previewControl.BackColor = System.Drawing.SystemColors.AppWorkspace;
        this.previewControl.Buttons = FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Save | FastReport.PreviewButtons.Find | FastReport.PreviewButtons.Zoom | FastReport.PreviewButtons.PageSetup | FastReport.PreviewButtons.Watermark | FastReport.PreviewButtons.Navigator;
        this.previewControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.previewControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.previewControl.Location = new System.Drawing.Point(0, 25);
        this.previewControl.Name = "previewControl";
        this.previewControl.PageOffset = new System.Drawing.Point(10, 10);
        this.previewControl.Size = new System.Drawing.Size(1134, 639);
        this.previewControl.TabIndex = 7;
        this.previewControl.ToolbarVisible = false;
        this.previewControl.UIStyle = FastReport.Utils.UIStyle.MetroOrange;
        this.previewControl.PageChanged += new System.EventHandler(this.previewControl_PageChanged);
        this.previewControl.Click += new System.EventHandler(this.previewControl_Click);

        this.designButton.Location = new System.Drawing.Point(592, 187);
        this.designButton.Name = "designButton";
        this.designButton.Size = new System.Drawing.Size(101, 21);
        this.designButton.TabIndex = 1;
        this.designButton.Text = "designButton";
        this.designButton.UseVisualStyleBackColor = true;
        this.designButton.Click += new System.EventHandler(this.designButton_Click);

        designerSettings.ApplicationConnection = null;
        designerSettings.DefaultFont = new System.Drawing.Font("Tahoma", 10F);
        designerSettings.Icon = ((System.Drawing.Icon)(resources.GetObject("designerSettings1.Icon")));
        designerSettings.Restrictions = designerRestrictions;
        designerSettings.Text = "Designer";
        this.environmentSettings.DesignerSettings = designerSettings;
        emailSettings.Address = string.Empty;
        emailSettings.Host = string.Empty;
        emailSettings.MessageTemplate = string.Empty;
        emailSettings.Name = string.Empty;
        emailSettings.Password = string.Empty;
        emailSettings.UserName = string.Empty;
        this.environmentSettings.EmailSettings = emailSettings;
        previewSettings.Icon = ((System.Drawing.Icon)(resources.GetObject("previewSettings1.Icon")));
        previewSettings.ShowInTaskbar = true;
        previewSettings.Text = string.Empty;
        this.environmentSettings.PreviewSettings = previewSettings;
        reportSettings.ShowProgress = false;
        this.environmentSettings.ReportSettings = reportSettings;
        this.environmentSettings.UIStyle = FastReport.Utils.UIStyle.MetroOrange;
        this.environmentSettings.UseRibbonUI = false;
        this.environmentSettings.DatabaseLogin += new FastReport.DatabaseLoginEventHandler(this.environmentSettings_DatabaseLogin);

        this.toolStrip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printButton,
            this.printSeparator,
            this.findButton,
            this.pageSetupButton,
            this.watermarkButton,
            this.toolStripSeparator1,
            this.firstButton,
            this.priorButton,
            this.pageNoTextBox,
            this.pageCountLabel,
            this.nextButton,
            this.lastButton,
            this.toolStripSeparator4,
            this.exportDropDownButton,
            this.DesignToolButton});
        this.toolStrip.Location = new System.Drawing.Point(0, 0);
        this.toolStrip.Name = "toolStrip";
        this.toolStrip.Size = new System.Drawing.Size(1134, 25);
        this.toolStrip.TabIndex = 45;
        this.toolStrip.Text = "toolStrip";

        this.printButton.AutoToolTip = false;
        this.printButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.printButton.Image = ((System.Drawing.Image)(resources.GetObject("print.Image")));
        this.printButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.printButton.Name = "print";
        this.printButton.Size = new System.Drawing.Size(70, 22);
        this.printButton.Text = "Print";
        this.printButton.Click += new System.EventHandler(this.printButton_Click);

        this.printSeparator.Name = "printSeparator";
        this.printSeparator.Size = new System.Drawing.Size(6, 25);

        this.findButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.findButton.Image = ((System.Drawing.Image)(resources.GetObject("find.Image")));
        this.findButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.findButton.Name = "find";
        this.findButton.Size = new System.Drawing.Size(23, 22);
        this.findButton.ToolTipText = "Find";
        this.findButton.Click += new System.EventHandler(this.findButton_Click);

        this.pageSetupButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.pageSetupButton.Image = ((System.Drawing.Image)(resources.GetObject("pageSetup.Image")));
        this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.pageSetupButton.Name = "pageSetup";
        this.pageSetupButton.Size = new System.Drawing.Size(23, 22);
        this.pageSetupButton.ToolTipText = "Page Setup";
        this.pageSetupButton.Click += new System.EventHandler(this.pageSetupButton_Click);

        this.watermarkButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.watermarkButton.Image = ((System.Drawing.Image)(resources.GetObject("watermark.Image")));
        this.watermarkButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.watermarkButton.Name = "watermark";
        this.watermarkButton.Size = new System.Drawing.Size(23, 22);
        this.watermarkButton.ToolTipText = "Watermark";
        this.watermarkButton.Click += new System.EventHandler(this.watermarkButton_Click);

        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);

        this.firstButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.firstButton.Image = ((System.Drawing.Image)(resources.GetObject("first.Image")));
        this.firstButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.firstButton.Name = "first";
        this.firstButton.Size = new System.Drawing.Size(23, 22);
        this.firstButton.ToolTipText = "First";
        this.firstButton.Click += new System.EventHandler(this.firstButton_Click);

        this.priorButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.priorButton.Image = ((System.Drawing.Image)(resources.GetObject("prior.Image")));
        this.priorButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.priorButton.Name = "prior";
        this.priorButton.Size = new System.Drawing.Size(23, 22);
        this.priorButton.ToolTipText = "Prior";
        this.priorButton.Click += new System.EventHandler(this.priorButton_Click);

        this.pageNoTextBox.AutoSize = false;
        this.pageNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pageNoTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pageNoTextBox.Name = "pageNo";
        this.pageNoTextBox.Size = new System.Drawing.Size(40, 20);
        this.pageNoTextBox.TextBox.MinimumSize = this.pageNoTextBox.Size; // Mono lays a ToolStripTextBox out at its text's width, AutoSize or not
        this.pageNoTextBox.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.pageNoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pageNoTextBox_KeyPress);

        this.pageCountLabel.Name = "tp";
        this.pageCountLabel.Size = new System.Drawing.Size(35, 22);
        this.pageCountLabel.Text = "/ 0";

        this.nextButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.nextButton.Image = ((System.Drawing.Image)(resources.GetObject("next.Image")));
        this.nextButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.nextButton.Name = "next";
        this.nextButton.Size = new System.Drawing.Size(23, 22);
        this.nextButton.ToolTipText = "Next";
        this.nextButton.Click += new System.EventHandler(this.nextButton_Click);

        this.lastButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.lastButton.Image = ((System.Drawing.Image)(resources.GetObject("last.Image")));
        this.lastButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.lastButton.Name = "last";
        this.lastButton.Size = new System.Drawing.Size(23, 22);
        this.lastButton.ToolTipText = "Last";
        this.lastButton.Click += new System.EventHandler(this.lastButton_Click);

        this.toolStripSeparator4.Name = "toolStripSeparator4";
        this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);

        this.exportDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportPdfMenuItem,
            this.exportRtfMenuItem,
            this.exportExcelMenuItem,
            this.exportHtmlMenuItem});
        this.exportDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("export.Image")));
        this.exportDropDownButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.exportDropDownButton.Name = "export";
        this.exportDropDownButton.Size = new System.Drawing.Size(29, 22);
        this.exportDropDownButton.ToolTipText = "Export";

        this.exportPdfMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportPdfMenuItem.Image")));
        this.exportPdfMenuItem.Name = "exportPdfMenuItem";
        this.exportPdfMenuItem.Size = new System.Drawing.Size(208, 22);
        this.exportPdfMenuItem.Text = "PDF";
        this.exportPdfMenuItem.Click += new System.EventHandler(this.exportPdfMenuItem_Click);

        this.exportRtfMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportRtfMenuItem.Image")));
        this.exportRtfMenuItem.Name = "exportRtfMenuItem";
        this.exportRtfMenuItem.Size = new System.Drawing.Size(208, 22);
        this.exportRtfMenuItem.Text = "RTF";
        this.exportRtfMenuItem.Click += new System.EventHandler(this.exportRtfMenuItem_Click);

        this.exportExcelMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportExcelMenuItem.Image")));
        this.exportExcelMenuItem.Name = "exportExcelMenuItem";
        this.exportExcelMenuItem.Size = new System.Drawing.Size(208, 22);
        this.exportExcelMenuItem.Text = "Excel";
        this.exportExcelMenuItem.Click += new System.EventHandler(this.exportExcelMenuItem_Click);

        this.exportHtmlMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportHtmlMenuItem.Image")));
        this.exportHtmlMenuItem.Name = "exportHtmlMenuItem";
        this.exportHtmlMenuItem.Size = new System.Drawing.Size(208, 22);
        this.exportHtmlMenuItem.Text = "HTML";
        this.exportHtmlMenuItem.Click += new System.EventHandler(this.exportHtmlMenuItem_Click);

        this.DesignToolButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.DesignToolButton.AutoSize = false;
        this.DesignToolButton.Image = ((System.Drawing.Image)(resources.GetObject("mxitn.Image")));
        this.DesignToolButton.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.DesignToolButton.Name = "mxitn";
        this.DesignToolButton.Size = new System.Drawing.Size(80, 22);
        this.DesignToolButton.Text = "Design";
        this.DesignToolButton.ToolTipText = "Design";
        this.DesignToolButton.Visible = false;
        this.DesignToolButton.Click += new System.EventHandler(this.DesignToolButton_Click);

        this.designKeyTextBox.Location = new System.Drawing.Point(446, 187);
        this.designKeyTextBox.Name = "designKeyTextBox";
        this.designKeyTextBox.Size = new System.Drawing.Size(140, 20);
        this.designKeyTextBox.TabIndex = 0;

        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(1134, 664);
        this.Controls.Add(this.previewControl);
        this.Controls.Add(this.designKeyTextBox);
        this.Controls.Add(this.designButton);
        this.Controls.Add(this.toolStrip);
        this.MinimizeBox = false;
        this.Name = "ReportPreviewForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Report Preview";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.ReportPreviewForm_Load);
        this.Shown += new System.EventHandler(this.ReportPreviewForm_Shown);

        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();

        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Data.DataSet dataSet;

    private FastReport.Preview.PreviewControl previewControl;
    private System.Windows.Forms.Button designButton;
    private FastReport.EnvironmentSettings environmentSettings;
    private System.Windows.Forms.ToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton printButton;
    private System.Windows.Forms.ToolStripDropDownButton exportDropDownButton;
    private System.Windows.Forms.ToolStripMenuItem exportPdfMenuItem;
    private System.Windows.Forms.ToolStripButton findButton;
    private System.Windows.Forms.ToolStripButton pageSetupButton;
    private System.Windows.Forms.ToolStripButton watermarkButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton firstButton;
    private System.Windows.Forms.ToolStripButton priorButton;
    private System.Windows.Forms.ToolStripTextBox pageNoTextBox;
    private System.Windows.Forms.ToolStripLabel pageCountLabel;
    private System.Windows.Forms.ToolStripButton nextButton;
    private System.Windows.Forms.ToolStripButton lastButton;
    private System.Windows.Forms.ToolStripMenuItem exportRtfMenuItem;
    private System.Windows.Forms.ToolStripMenuItem exportExcelMenuItem;
    private System.Windows.Forms.ToolStripMenuItem exportHtmlMenuItem;
    private System.Windows.Forms.ToolStripSeparator printSeparator;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.TextBox designKeyTextBox;
    /// <summary>
    /// Public so callers can see or change it; LoadAndShowReport makes it visible for built-in
    /// layouts, and environmentSettings_DatabaseLogin reads its visibility.
    /// </summary>
    public System.Windows.Forms.ToolStripButton DesignToolButton;

    private System.ComponentModel.BackgroundWorker backgroundWorker;
}
