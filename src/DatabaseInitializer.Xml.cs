using System;
using System.Data;

public sealed partial class DatabaseInitializer
{
    public sealed partial class SqliteTable
    {
        // ToXml with the write mode named ("WriteSchema", "IgnoreSchema" ...).
        public string ToXml(string dataSetName, string tableName, string mode)
        {
            return ToXml(dataSetName, tableName, (XmlWriteMode)Enum.Parse(typeof(XmlWriteMode), mode));
        }
    }
}
