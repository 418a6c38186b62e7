using System.Data;

// The members of the data layer that TimelineControl calls for its day's appointments.
public sealed partial class DatabaseInitializer
{
    public sealed partial class SqliteTable
    {
        // Puts where in place of the statements' WHERE line (TimelineControl moves its filter to another day).
        public void kau(string where)
        {
            for (int i = 0; i < Statements.hdm.Count; i++)
                if (Statements.hdm[i].StartsWith(ResourceStrings.kzw(825090202).Trim()))
                    Statements.hdm[i] = where;
        }

        public string kau(string dataSetName, string tableName, XmlWriteMode mode) { return ToXml(dataSetName, tableName, mode); }
    }

    public sealed partial class ReaderHelper
    {
        // True when text is a number.
        public static bool kak(string text) { return TextHelper.IsNumeric(text); }
    }
}
