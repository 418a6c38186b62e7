// The file formats a report is exported to (ReportDialogs calls it ExportFormat).
public static class ExportSupport
{
    public enum ExportFormat { None, Pdf, Image, Excel }
}
