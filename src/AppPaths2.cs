// The data files the chart and table definitions read, shipped in the help folder.
public static class AppPaths2
{
    // The column definitions: a DataSet XML whose table Column lists every column a definition can use
    // (Name = its SQL expression, Title, Table, Type, Format, Extra, and the flags Filter, ChartX, ChartY).
    public static string iji
    {
        get { return PathHelper.GetHelpFolder() + "columns.xml"; }
    }

    // The same file: the captions and types of the columns.
    public static string LanguageFile
    {
        get { return iji; }
    }
}
