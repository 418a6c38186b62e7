public sealed partial class ReportPreviewForm
{
    // The report as last prepared (ReportDialogs.ReportExporter prints it).
    internal FastReport.Report PreparedReport { get { return report; } }
}
