using System.Collections.Generic;
using System.IO;
using System.Xml;

// The rest of ArrayFormatter: reading back the column listing it writes.
public sealed partial class ArrayFormatter
{
    public sealed class EmptyMarkerTwo
    {
        // The fields of a column listing ("<Columns><Column ID="1" Field="Name" /> ...</Columns>"), in order.
        public static string[] SplitItems(string xml)
        {
            List<string> fields = new List<string>();
            if (string.IsNullOrEmpty(xml))
                return fields.ToArray();
            XmlDocument document = new XmlDocument { XmlResolver = null };
            document.Load(new XmlTextReader(new StringReader(xml)) { XmlResolver = null });
            foreach (XmlNode node in document.SelectNodes(ResourceStrings.kzw(824990939)))
                if (node.Attributes["Field"] != null)
                    fields.Add(node.Attributes["Field"].Value);
            return fields.ToArray();
        }
    }
}
