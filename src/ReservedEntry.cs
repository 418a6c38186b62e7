using System;
using System.Xml;

public static class ReservedEntry
{
    // The SQL of the rows a definition shows as a table: its chosen columns (titled as in the column
    // definitions), over the open calendar file's rows that pass its filter, in its sort order.
    // A chart definition (Charts) and a table definition (Reports) keep them in the same fields.
    public static string BuildGridSql(int reportId, string columnsFile, string dataFilter, string title, EditMode mode)
    {
        string definitions = ResourceStrings.Get(mode == EditMode.Chart ? 825031361 : 825031420);
        string columns = string.Empty;
        string table = string.Empty;
        foreach (string[] column in Columns(Field(definitions, 825030900, reportId)))
        {
            if (table == string.Empty)
                table = ChartSqlBuilder.TableOf(columnsFile, column[0]);
            string caption = PathStore.LookupValue(columnsFile, ResourceStrings.Get(825011843), ResourceStrings.Get(825020242), column[0]);
            columns += (columns == string.Empty ? string.Empty : ", ") + column[0] + " AS [" + (caption == string.Empty ? column[0] : caption) + "]";
        }
        if (columns == string.Empty)
            return "SELECT NULL WHERE 0";
        return "SELECT " + columns + " FROM " + table + ChartSqlBuilder.Where(table, Field(definitions, 825016988, reportId), dataFilter) + OrderBy(definitions, reportId);
    }

    // " ORDER BY" the columns of the definition's sort order (DESC where its State says so), or "" with none.
    public static string OrderBy(string definitions, int reportId)
    {
        string order = string.Empty;
        foreach (string[] column in Columns(Field(definitions, 825016967, reportId)))
            order += (order == string.Empty ? " ORDER BY " : ", ") + column[0] + (column[1] == "DESC" ? " DESC" : string.Empty);
        return order;
    }

    private static string Field(string table, int column, int id)
    {
        return Convert.ToString(DatabaseInitializer.ReaderHelper.GetValue(table, ResourceStrings.Get(column), id));
    }

    // The Field and State of each <Column> of the XML ListTransferPanel and ItemListEditor write.
    private static System.Collections.Generic.IEnumerable<string[]> Columns(string xml)
    {
        if (string.IsNullOrEmpty(xml))
            yield break;
        XmlDocument document = new XmlDocument { XmlResolver = null };
        document.LoadXml(xml);
        foreach (XmlElement column in document.SelectNodes("Columns/Column"))
            yield return new string[] { column.GetAttribute("Field"), column.GetAttribute("State") };
    }
}
