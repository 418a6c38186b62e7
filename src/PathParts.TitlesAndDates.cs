// The rest of PathParts: column titles and the SQL text of dates.
public sealed partial class PathParts
{
    public sealed partial class Resources2
    {
        // A column's title as lists and file headers show it: without the "[" "]" of a column name.
        public static string Format(string title)
        {
            return title.Replace(ResourceStrings.Get(824972756), string.Empty).Replace(ResourceStrings.Get(825031104).Trim(), string.Empty);
        }

        public sealed partial class SpareGroup
        {
            // A date and time as the database keeps them ("yyyy-MM-dd HH:mm:ss"), for an SQL text literal.
            public static string ExpandDateSql(System.DateTime date)
            {
                return date.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            }

            // The condition "expression op 'yyyy-MM-dd'" comparing an SQL date expression with the day of date.
            public static string kyh(string expression, string op, System.DateTime date)
            {
                return expression + " " + op + " '" + date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
            }
        }
    }
}
