using System;
using System.IO;
using System.Xml;

// The settings file of StorageAccess: an XML file of named values (<Settings><Value Name="..">text</Value></Settings>).
public sealed class IniFile : IDisposable
{
    private XmlDocument document = new XmlDocument();
    private bool compressed;
    private bool encrypted;

    public void SetCompressed(bool value) { compressed = value; }
    public void SetEncrypted(bool value) { encrypted = value; }

    // Reads the file; a file that is missing (or unreadable, when create is set) starts empty.
    public void Load(string path, bool create)
    {
        document = new XmlDocument();
        if (File.Exists(path))
        {
            try
            {
                document.Load(path);
                return;
            }
            catch (XmlException)
            {
                if (!create) throw;
            }
        }
        document.AppendChild(document.CreateElement("Settings"));
    }

    public void Save(string path)
    {
        document.Save(path);
    }

    public Node GetRoot()
    {
        return new Node(document.DocumentElement);
    }

    public void Dispose()
    {
    }

    // One element of the file; GetNode finds or adds the value of that name.
    public sealed class Node
    {
        private readonly XmlElement element;

        public Node(XmlElement element)
        {
            this.element = element;
        }

        public Node GetNode(string name)
        {
            foreach (XmlElement child in element.ChildNodes)
            {
                if (child.GetAttribute("Name") == name)
                    return new Node(child);
            }
            XmlElement added = element.OwnerDocument.CreateElement("Value");
            added.SetAttribute("Name", name);
            element.AppendChild(added);
            return new Node(added);
        }

        public string GetString() { return element.InnerText; }
        public int GetInt() { return Convert.ToInt32(element.InnerText); }
        public bool GetBool() { return Convert.ToBoolean(element.InnerText); }
        public void SetString(string value) { element.InnerText = value; }
        public void SetInt(int value) { element.InnerText = value.ToString(); }
        public void SetBool(bool value) { element.InnerText = value.ToString(); }
    }
}
