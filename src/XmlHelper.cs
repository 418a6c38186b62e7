using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

/// <summary>
/// XPath reads over an XmlDocument. A path is tried from the document, then from its root
/// element, then anywhere in the document ("//" + path), so "font", "name" and
/// "Columns/Column[@Number='1']/Name" all work. Bad paths give no result instead of an error.
/// </summary>
public static class XmlHelper
{
    // The first node the path selects, null when there is none.
    public static XmlNode GetNode(XmlDocument document, string path)
    {
        XmlNodeList nodes = Select(document, path);
        return nodes == null ? null : nodes[0];
    }

    // The text of the first node the path selects (element text or attribute value),
    // string.Empty when there is none.
    public static string GetValue(XmlDocument document, string path)
    {
        XmlNode node = GetNode(document, path);
        if (node == null)
            return string.Empty;
        return node.NodeType == XmlNodeType.Attribute ? node.Value : node.InnerText;
    }

    // Same as GetValue ("<font><size>8.25</size></font>" with "size" gives "8.25").
    public static string GetNodeText(XmlDocument document, string path)
    {
        return GetValue(document, path);
    }

    // The names of the nodes the path selects, null when it selects none. The name of a node is
    // its "Name" attribute, else its first attribute (e.g. <Column Number="1">), else its element name.
    // These names are then used to build the paths of the values of each node.
    public static string[] GetNodeNames(XmlDocument document, string path)
    {
        XmlNodeList nodes = Select(document, path);
        if (nodes == null)
            return null;
        List<string> names = new List<string>();
        foreach (XmlNode node in nodes)
        {
            string name = NodeName(node);
            if (name != null)
                names.Add(name);
        }
        return names.Count > 0 ? names.ToArray() : null;
    }

    // Same as GetNodeNames.
    public static string[] GetChildNames(XmlDocument document, string path)
    {
        return GetNodeNames(document, path);
    }

    // The identifying name of a node (see GetNodeNames).
    private static string NodeName(XmlNode node)
    {
        if (node.Attributes != null && node.Attributes.Count > 0)
        {
            foreach (XmlAttribute attribute in node.Attributes)
            {
                if (string.Equals(attribute.Name, "name", StringComparison.OrdinalIgnoreCase))
                    return attribute.Value;
            }
            return node.Attributes[0].Value;
        }
        if (node.NodeType == XmlNodeType.Element)
            return node.Name;
        return node.Value;
    }

    // The nodes the path selects from the document, from its root element, or anywhere;
    // null when none (or when the path is not valid XPath).
    private static XmlNodeList Select(XmlDocument document, string path)
    {
        if (document == null || document.DocumentElement == null || string.IsNullOrEmpty(path))
            return null;
        try
        {
            XmlNodeList nodes = document.SelectNodes(path);
            if (nodes != null && nodes.Count > 0)
                return nodes;
            if (path.StartsWith("/"))
                return null;
            nodes = document.DocumentElement.SelectNodes(path);
            if (nodes != null && nodes.Count > 0)
                return nodes;
            nodes = document.SelectNodes("//" + path);
            if (nodes != null && nodes.Count > 0)
                return nodes;
        }
        catch (XPathException)
        {
        }
        return null;
    }
}
