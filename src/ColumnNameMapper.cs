using System;

// What a chart definition (a row of the Charts table) says about its two columns and its type.
public static class ColumnNameMapper
{
    private static string Field(int reportId, int column)
    {
        object value = DatabaseInitializer.ReaderHelper.GetValue(ResourceStrings.Get(825031361), ResourceStrings.Get(column), reportId);
        return value == null || value == DBNull.Value ? string.Empty : value.ToString();
    }

    public static ChartKind GetChartKind(int reportId)
    {
        string kind = Field(reportId, 825030942);
        return kind == string.Empty ? ChartKind.Bar : (ChartKind)Convert.ToInt32(kind);
    }

    // The columns (their SQL expressions) of the categories (X) and of the values (Y).
    public static string GetCategoryType(int reportId) { return Field(reportId, 825030997); }
    public static string GetValueType(int reportId) { return Field(reportId, 825030837); }

    // The axis titles, or the given name when the definition has none.
    public static string GetCategoryCaption(int reportId, string name)
    {
        string title = Field(reportId, 825031022);
        return title == string.Empty ? name : title;
    }

    public static string GetValueCaption(int reportId, string name)
    {
        string title = Field(reportId, 825031032);
        return title == string.Empty ? name : title;
    }
}
