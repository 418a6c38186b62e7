using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

/// <summary>
/// Reads table-like XML (a DataSet written as XML, the field definitions, the notes templates):
/// every element that has a given field is a row, and a field of a row is either an attribute or
/// a child element of that name. The source is the XML text, or the path of an XML file.
/// Nothing found (or XML that cannot be read) gives string.Empty / an empty array.
/// </summary>
public static class PathStore
{
    // The valueField of the first row whose keyField is key
    // (e.g. the "Table" of the field whose "Key" is "Tasks.Title").
    public static string LookupValue(string source, string keyField, string valueField, string key)
    {
        XmlDocument document = Load(source);
        if (document == null || string.IsNullOrEmpty(keyField) || string.IsNullOrEmpty(valueField))
            return string.Empty;
        foreach (XmlElement row in document.GetElementsByTagName("*"))
        {
            string rowKey = Field(row, keyField);
            if (rowKey == null || rowKey != key)
                continue;
            string value = Field(row, valueField);
            if (value != null)
                return value;
        }
        return string.Empty;
    }

    // Same as LookupValue.
    public static string GetValue(string source, string keyField, string valueField, string key)
    {
        return LookupValue(source, keyField, valueField, key);
    }

    // The values of field in every row that has it, in document order; when filterField is
    // not empty only the rows whose filterField is filterValue.
    public static string[] kip(string source, string field, string filterField, string filterValue)
    {
        List<string> values = new List<string>();
        XmlDocument document = Load(source);
        if (document == null || string.IsNullOrEmpty(field))
            return values.ToArray();
        foreach (XmlElement row in document.GetElementsByTagName("*"))
        {
            string value = Field(row, field);
            if (value == null)
                continue;
            if (!string.IsNullOrEmpty(filterField) && Field(row, filterField) != filterValue)
                continue;
            values.Add(value);
        }
        return values.ToArray();
    }

    // True when some row has a field (attribute or child element) whose text is key.
    public static bool ContainsKey(string source, string key)
    {
        XmlDocument document = Load(source);
        if (document == null || key == null)
            return false;
        foreach (XmlElement row in document.GetElementsByTagName("*"))
        {
            if (HasFieldValue(row, key, null))
                return true;
        }
        return false;
    }

    // The translation of key in a table / section: in the elements named table, the field of the
    // child element named key, or the field of the row (or child row) that has key as a value.
    // Gives key itself when there is no translation (the callers use it as a column name).
    public static string GetText(string source, string table, string field, string key)
    {
        XmlDocument document = Load(source);
        if (document == null || string.IsNullOrEmpty(table) || string.IsNullOrEmpty(field) || string.IsNullOrEmpty(key))
            return key;
        foreach (XmlElement section in document.GetElementsByTagName("*"))
        {
            if (!string.Equals(section.LocalName, table, StringComparison.OrdinalIgnoreCase))
                continue;
            // <Strings name="Amount" text="Tutar"/>: the section is itself a row.
            string text;
            if (HasFieldValue(section, key, field) && (text = Field(section, field)) != null)
                return text;
            foreach (XmlNode node in section.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                if (child == null)
                    continue;
                // <Strings><Amount text="Tutar"/></Strings> or <Strings><Amount>Tutar</Amount></Strings>
                if (child.LocalName == key)
                    return Field(child, field) ?? child.InnerText;
                // <Strings><String name="Amount" text="Tutar"/></Strings>
                if (HasFieldValue(child, key, field) && (text = Field(child, field)) != null)
                    return text;
            }
        }
        return key;
    }

    // The text of a field of a row: its attribute of that name, else its first child element of that
    // name that holds only text; null when the row has no such field.
    private static string Field(XmlElement row, string name)
    {
        XmlAttribute attribute = row.Attributes[name];
        if (attribute != null)
            return attribute.Value;
        foreach (XmlNode node in row.ChildNodes)
        {
            if (node.NodeType == XmlNodeType.Element && node.Name == name && IsLeaf(node))
                return node.InnerText;
        }
        return null;
    }

    // True when a field of the row other than skipField (an attribute, or a child element holding only text) is value.
    private static bool HasFieldValue(XmlElement row, string value, string skipField)
    {
        foreach (XmlAttribute attribute in row.Attributes)
        {
            if (attribute.Name != skipField && attribute.Value == value)
                return true;
        }
        foreach (XmlNode node in row.ChildNodes)
        {
            if (node.NodeType == XmlNodeType.Element && node.Name != skipField && IsLeaf(node) && node.InnerText == value)
                return true;
        }
        return false;
    }

    // True when the element has no child elements.
    private static bool IsLeaf(XmlNode node)
    {
        foreach (XmlNode child in node.ChildNodes)
        {
            if (child.NodeType == XmlNodeType.Element)
                return false;
        }
        return true;
    }

    // The XML of the source (XML text, or the path of an XML file); null when it cannot be read.
    private static XmlDocument Load(string source)
    {
        if (string.IsNullOrEmpty(source))
            return null;
        try
        {
            string xml = source;
            if (!source.TrimStart().StartsWith("<"))
            {
                if (!File.Exists(source))
                    return null;
                xml = File.ReadAllText(source);
            }
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
            {
                document.Load(reader);
            }
            return document;
        }
        catch (XmlException)
        {
            return null;
        }
        catch (IOException)
        {
            return null;
        }
        catch (UnauthorizedAccessException)
        {
            return null;
        }
        catch (ArgumentException)
        {
            return null;
        }
    }
}
