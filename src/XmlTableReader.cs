/*
 * Parses an XML string into a DataSet and returns the rs column of the first row in one named
 * table that passes up to four flag filters. An empty string means no row passed.
 */
using System;
using System.IO;
using System.Data;


/// <summary>
/// Summary description for XmlTableReader.
/// </summary>
public sealed class XmlTableReader
{
    public XmlTableReader() { }

    public static string ReadXmlField(string xml, string rs, bool malzeme, bool malzemeReceteStok, bool malzemeReceteMamul, bool yariMamulReceteStok) {
        string s = string.Empty;
        DataSet d = new DataSet();
        // XmlResolver is null, so no external resources are fetched while parsing. A missing table
        // makes the Tables lookup below return null and throw.
        d.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(xml)) { XmlResolver = null });
        for (int i = 0; i <= d.Tables[ResourceStrings.Get(825019518)].Rows.Count - 1; i++) {
            // Each true parameter rejects rows whose matching column is true, and a false
            // parameter ignores that column. With malzeme true and rows flagged true then false,
            // the second row is chosen. The loop keeps going, but s == string.Empty lets only an
            // empty earlier result be replaced.
            bool r = s == string.Empty && (!malzeme || !Convert.ToBoolean(d.Tables[ResourceStrings.Get(825019518)].Rows[i][ResourceStrings.Get(824988831)])) && (!malzemeReceteStok || !Convert.ToBoolean(d.Tables[ResourceStrings.Get(825019518)].Rows[i][ResourceStrings.Get(825016988)])) && (!malzemeReceteMamul || !Convert.ToBoolean(d.Tables[ResourceStrings.Get(825019518)].Rows[i][ResourceStrings.Get(825030978)])) && (!yariMamulReceteStok || !Convert.ToBoolean(d.Tables[ResourceStrings.Get(825019518)].Rows[i][ResourceStrings.Get(825030818)]));
            if (r) {
                s = d.Tables[ResourceStrings.Get(825019518)].Rows[i][rs].ToString();
            }

        }

        d.Dispose();

        return s;
    }
}
