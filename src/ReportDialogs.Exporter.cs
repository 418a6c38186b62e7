using System;
using System.IO;

public static partial class ReportDialogs
{
    public sealed partial class ReportExporter
    {
        // Prepares a report from its template and data as the preview does (and exports it when a
        // path and format are given), then prints it.
        public void Execute(string source, string target, string exportPath, string dataXml, ExportFormat format)
        {
            using (ReportPreviewForm preview = new ReportPreviewForm())
            {
                preview.LoadAndShowReport(source, target, exportPath, dataXml, format);
                Execute(preview.PreparedReport, target, dataXml);
            }
        }

        // Prints a prepared report on PrinterConfig (the default printer when none is set).
        public void Execute(FastReport.Report source, string target, string title)
        {
            source.PrintPrepared(PrinterConfig ?? new System.Drawing.Printing.PrinterSettings());
        }

        private void Dispose(bool disposing)
        {
            if (disposed)
                return;
            if (disposing)
            {
                report.Dispose();
                sqlitedataadapter.Dispose();
                xml_dataset.Dispose();
                if (global_data_set != null)
                    global_data_set.Dispose();
                GC.SuppressFinalize(this);
            }
            disposed = true;
        }
    }

    public sealed partial class DialogOptions
    {
        // Settings the report designer is opened with; the FastReport stand-in's designer has none.
        public static void Apply()
        {
        }
    }

    public sealed partial class DialogHelper
    {
        // A built-in report is one whose template (.frx) is in the program's report folder.
        public static bool IsBuiltInReport(string name)
        {
            return File.Exists(PathHelper.GetStartupFolder() + name + ".frx");
        }

        public static bool jzq(string name) { return IsBuiltInReport(name); }
    }
}
