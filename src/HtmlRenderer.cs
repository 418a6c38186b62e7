using System;
using System.Data;
using System.Security;
using System.Text;

// Writes the first table of a DataSet as an HTML page (one line of the LineFile) for ReportForm's browsers.
public static class HtmlRenderer
{
    // caption above the table; when totalLabel is not empty a last row sums the numeric columns;
    // numbered puts the row number before each row.
    public static void RenderTable(LineFile html, DataSet data, string caption, string totalLabel, bool numbered)
    {
        StringBuilder page = new StringBuilder("<html><head><meta charset=\"utf-8\"><style>body{font-family:Tahoma;font-size:9pt}table{border-collapse:collapse}th,td{border:1px solid #aaa;padding:2px 6px}th{background:#eee}</style></head><body>");
        page.Append("<h3>" + SecurityElement.Escape(caption) + "</h3>");
        if (data.Tables.Count > 0)
        {
            DataTable table = data.Tables[0];
            page.Append("<table><tr>" + (numbered ? "<th>#</th>" : string.Empty));
            foreach (DataColumn column in table.Columns)
                page.Append("<th>" + SecurityElement.Escape(column.ColumnName) + "</th>");
            page.Append("</tr>");
            decimal[] totals = new decimal[table.Columns.Count];
            bool[] numeric = new bool[table.Columns.Count];
            for (int c = 0; c < numeric.Length; c++)
                numeric[c] = table.Rows.Count > 0;
            for (int r = 0; r < table.Rows.Count; r++)
            {
                page.Append("<tr>" + (numbered ? "<td>" + (r + 1) + "</td>" : string.Empty));
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    object value = table.Rows[r][c];
                    decimal number;
                    if (value is IConvertible && !(value is string) && !(value is DateTime) && decimal.TryParse(Convert.ToString(value), out number))
                        totals[c] += number;
                    else
                        numeric[c] = false;
                    page.Append("<td>" + SecurityElement.Escape(Convert.ToString(value)) + "</td>");
                }
                page.Append("</tr>");
            }
            if (!string.IsNullOrEmpty(totalLabel))
            {
                page.Append("<tr>" + (numbered ? "<th></th>" : string.Empty));
                for (int c = 0; c < table.Columns.Count; c++)
                    page.Append("<th>" + (numeric[c] ? totals[c].ToString() : c == 0 ? SecurityElement.Escape(totalLabel) : string.Empty) + "</th>");
                page.Append("</tr>");
            }
            page.Append("</table>");
        }
        html.Lines.Add(page.Append("</body></html>").ToString());
    }
}
