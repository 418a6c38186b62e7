using System;
using System.Xml;

// The SQL of a chart definition: its X column as cParm1, its Y column (an aggregate) as cValue,
// over the rows of the open calendar file that pass the definition's filter, one row per category, in the
// definition's sort order (by category without one).
public static class ChartSqlBuilder
{
    public static string Build(int reportId, string columnsFile, string dataFilter)
    {
        string x = ColumnNameMapper.GetCategoryType(reportId);
        string y = ColumnNameMapper.GetValueType(reportId);
        string table = TableOf(columnsFile, x);
        string filter = Convert.ToString(DatabaseInitializer.ReaderHelper.GetValue(ResourceStrings.Get(825031361), ResourceStrings.Get(825016988), reportId));
        string order = ReservedEntry.OrderBy(ResourceStrings.Get(825031361), reportId);
        return "SELECT " + x + " AS cParm1, " + y + " AS cValue FROM " + table + Where(table, filter, dataFilter) + " GROUP BY cParm1" + (order == string.Empty ? " ORDER BY cParm1" : order);
    }

    // The table a column belongs to (its Table in the column definitions).
    public static string TableOf(string columnsFile, string column)
    {
        return PathStore.LookupValue(columnsFile, ResourceStrings.Get(825011843), ResourceStrings.Get(825020374), column);
    }

    // " WHERE table.FileID = <open file>", then the conditions of the filter XML EntryEditor writes
    // (<Filter><Condition ID=".." Join="AND|OR" Field=".." Operator="=|<>|%|>|>=|<|<=" Value=".." /></Filter>),
    // then the caller's own condition.
    public static string Where(string table, string filterXml, string dataFilter)
    {
        string where = " WHERE " + table + ".FileID = " + AppConfig.FirstIndex.ToString();
        if (!string.IsNullOrEmpty(filterXml))
        {
            XmlDocument filter = new XmlDocument { XmlResolver = null };
            filter.LoadXml(filterXml);
            string conditions = string.Empty;
            foreach (XmlElement condition in filter.SelectNodes("Filter/Condition"))
            {
                string op = condition.GetAttribute("Operator");
                string value = "'" + condition.GetAttribute("Value").Replace("'", "''") + "'";
                if (op == "%")
                {
                    op = "LIKE";
                    value = "'%" + condition.GetAttribute("Value").Replace("'", "''") + "%'";
                }
                conditions += (conditions == string.Empty ? string.Empty : " " + condition.GetAttribute("Join") + " ") + condition.GetAttribute("Field") + " " + op + " " + value;
            }
            if (conditions != string.Empty)
                where += " AND (" + conditions + ")";
        }
        if (!string.IsNullOrEmpty(dataFilter))
            where += " AND (" + dataFilter + ")";
        return where;
    }
}
