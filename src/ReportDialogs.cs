/*
 * Opens report and image previews, prints, saves and watermarks reports. Most entry points create
 * a short-lived ReportPreviewForm or ReportExporter, set its properties, run it, and dispose it;
 * the overloads without a title forward an empty string to the full versions. SaveReportAs picks a
 * save-dialog filter from the ExportFormat and hands the chosen path to OpenReport, while
 * ApplySpecimenWatermark rewrites the watermark of each prepared FastReport page in place.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Xml;

public static partial class ReportDialogs
{
    #region window space manager
    /// <summary>
    /// The form is shown modally, so Dispose runs only after the user closes it; file_open goes to
    /// UseVariantSuffix and path to ImageFileName.
    /// </summary>
    public static void ShowImagePreview(System.Drawing.Image image, bool file_open, string path)
    {
        ReportPreviewForm image_view = new ReportPreviewForm();
        image_view.CustomImage = image;
        image_view.UseVariantSuffix = file_open;
        image_view.ImageFileName = path;
        image_view.ShowDialog();
        image_view.Dispose();
    }

    public static void ShowTextPreview(string source, string target)
    {
        ShowTextPreview(source, target, string.Empty);
    }

    /// <summary>
    /// source, target and title go to ReportFileName, ReportCategory and DataSourceName, in that
    /// order.
    /// </summary>
    public static void ShowTextPreview(string source, string target, string title)
    {
        ReportPreviewForm image_view = new ReportPreviewForm();
        image_view.ReportFileName = source;
        image_view.ReportCategory = target;
        image_view.DataSourceName = title;
        image_view.ShowDialog();
        image_view.Dispose();
    }

    public static void ShowImagePreview(string source, string target, System.Drawing.Image logo)
    {
        ShowImagePreview(source, target, string.Empty, logo);
    }

    /// <summary>
    /// Same mapping as the text preview, with logo set as CustomImage.
    /// </summary>
    public static void ShowImagePreview(string source, string target, string title, System.Drawing.Image logo)
    {
        ReportPreviewForm image_view = new ReportPreviewForm();
        image_view.ReportFileName = source;
        image_view.ReportCategory = target;
        image_view.DataSourceName = title;
        image_view.CustomImage = logo;
        image_view.ShowDialog();
        image_view.Dispose();
    }

    public static void PrintTextReport(string source, string target, System.Drawing.Printing.PrinterSettings printersettings)
    {
        PrintTextReport(source, target, string.Empty, printersettings);
    }

    /// <summary>
    /// target is stored as ReportTitle and title as OutputFile. The same arguments go to Execute
    /// with ExportFormat.None, after PrinterConfig is set from printersettings.
    /// </summary>
    public static void PrintTextReport(string source, string target, string title, System.Drawing.Printing.PrinterSettings printersettings)
    {
        ReportExporter view = new ReportExporter();
        view.ReportFile = source;
        view.ReportTitle = target;
        view.OutputFile = title;
        view.PrinterConfig = printersettings;
        view.Execute(source, target, string.Empty, title, ExportFormat.None);
        view.Dispose();
    }

    public static void PrintReport(FastReport.Report source, string target, string title)
    {
        // target and title are set as ReportFile and ReportTitle before Execute runs on the given
        // report object.
        ReportExporter view = new ReportExporter();
        view.ReportFile = target;
        view.ReportTitle = title;
        view.Execute(source, target, title);
        view.Dispose();
    }

    public static void SaveReportAs(string source, string target, string title, ExportFormat simpleswitch, bool isbuttonout)
    {
        ReportPreviewForm image_view = new ReportPreviewForm();
        image_view.ReportFileName = source;
        image_view.ReportCategory = target;

        System.Windows.Forms.SaveFileDialog simpleMessageBox = new System.Windows.Forms.SaveFileDialog();
        // Only Pdf, Image and Excel set a filter; any other format leaves the dialog's default.
        switch (simpleswitch)
        {
            case ExportFormat.Pdf :
                simpleMessageBox.Filter = ResourceStrings.GetString(825094546);
                break;
            case ExportFormat.Image :
                simpleMessageBox.Filter = ResourceStrings.GetString(825094601);
                break;
            case ExportFormat.Excel :
                simpleMessageBox.Filter = ResourceStrings.GetString(825094440);
                break;
        }

        simpleMessageBox.Title = ResourceStrings.GetString(824974932);
        simpleMessageBox.FileName = title;

        simpleMessageBox.FilterIndex = 1;
        simpleMessageBox.RestoreDirectory = true;
        simpleMessageBox.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

        // The dialog is shown only when isbuttonout is true, and cancelling it clears FileName so
        // nothing is exported. Otherwise title is used as the path exactly as given.
        if (isbuttonout == true)
        {
            if (simpleMessageBox.ShowDialog() != System.Windows.Forms.DialogResult.OK) simpleMessageBox.FileName = string.Empty;
        }

        // Path.GetDirectoryName of a bare name such as report.pdf is empty, and Directory.Exists
        // then returns false. Without the dialog, title must therefore include an existing folder
        // for the export to run.
        if (simpleMessageBox.FileName != string.Empty && System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(simpleMessageBox.FileName)))
        {
            image_view.OpenReport(source, target, simpleMessageBox.FileName, simpleswitch);
        }

        image_view.Dispose();
    }

    public static void ApplySpecimenWatermark(FastReport.Report preview)
    {
        char[] txt_split = { 'S', 'P', 'E', 'C', 'I', 'M', 'E', 'N' };
        // Each prepared page gets the resource-string watermark, replaced by the spelled-out word
        // when validation is enabled, and is drawn behind the content.
        for (int pagecount = 0; pagecount <= preview.PreparedPages.Count - 1; pagecount++)
        {
            FastReport.ReportPage preparedpages = preview.PreparedPages.GetPage(pagecount);
            preparedpages.Watermark.Text = ResourceStrings.GetString(825094408);

            if (AppConfig.ValidationEnabled == true)
            {
                preparedpages.Watermark.Text = txt_split[0].ToString() + txt_split[1].ToString() + txt_split[2].ToString() + txt_split[3].ToString() + txt_split[4].ToString() + txt_split[5].ToString() + txt_split[6].ToString() + txt_split[7].ToString();
            }

            preparedpages.Watermark.ShowTextOnTop = false;
            preparedpages.Watermark.Enabled = true;
            // ModifyPage stores the changed page back at the same index.
            preview.PreparedPages.ModifyPage(pagecount, preparedpages);
        }
    }
    #endregion window space manager

    public sealed partial class DialogOptions
    {
        public DialogOptions()
        {
        }
    }

    public sealed partial class ReportExporter : IDisposable
    {
        #region component
        public System.Drawing.Printing.PrinterSettings PrinterConfig;
        private DataSet global_data_set;
        private bool disposed = false;
        public System.Drawing.Image PreviewImage = null;
        public string ReportFile = string.Empty;
        public string ReportTitle = string.Empty;
        public string OutputFile = string.Empty;
        private XmlDocument xml_parser = new XmlDocument();
        private XmlTextReader xml_reader = null;
        private DataSet xml_dataset = new DataSet();
        /// <summary>
        /// Copies the shared connection reference at construction, like the adapters in
        /// DatabaseInitializer.
        /// </summary>
        private SQLiteDataAdapter sqlitedataadapter = new SQLiteDataAdapter(string.Empty, DatabaseInitializer.ConnectionHolder.Connection);
        private FastReport.Report report = new FastReport.Report();
        private string source_text = string.Empty;
        private string result_text = string.Empty;
        #endregion component

        public ReportExporter()
        {
        }

        #region disposable
        ~ReportExporter()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion disposable

        internal struct NameValuePair
        {
            public string Name;
            public string Value;
        }

        internal struct TitlePair
        {
            public string Title;
            public string Value;
        }
    }

    public sealed partial class DialogHelper
    {
        public DialogHelper()
        {
        }
    }
}
