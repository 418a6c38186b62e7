/*
 * Converts a Font to and from a small XML string. FontToXml writes a font element holding name,
 * size and four style flags, and FontFromXml reads them back. FontFromXml starts from Segoe UI,
 * 8.25, regular, and keeps each default whose text is missing or fails its check.
 */
using System;
using System.Drawing;
using System.Xml;
using System.IO;

/// <summary>
/// Converts fonts to and from XML text.
/// </summary>
public sealed class FontSerializer
{
    /// <summary>
    /// Creates a font from its XML text.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns></returns>
    public static Font FontFromXml(string value)
    {
        string initValue = @"Segoe UI";
        float initSize = 8.25F;
        bool isBold = false;
        bool isItalic = false;
        bool isStrikeout = false;
        bool isUnderline = false;
        // Text without "font>" is never parsed, so an empty string gives the default font.
        if (value != string.Empty && value.IndexOf("font>") > -1)
        {
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver and DTDs prohibited, loading fetches nothing external, and a
            // document with a DTD makes Load throw.
            xmldoc.XmlResolver = null;
            XmlTextReader reader = new XmlTextReader(new StringReader(value));
            reader.DtdProcessing = DtdProcessing.Prohibit;
            reader.XmlResolver = null;
            xmldoc.Load(reader);
            if (XmlHelper.GetNode(xmldoc, "font") != null)
            {
                initValue = XmlHelper.GetNodeText(xmldoc, @"name");

                // Size is formatted and parsed with the current culture, so text written under one
                // culture reads back reliably only under a culture with the same decimal
                // separator.
                if (TextHelper.IsNumeric(XmlHelper.GetNodeText(xmldoc, @"size")))
                    initSize = (float)Convert.ToDecimal(XmlHelper.GetNodeText(xmldoc, @"size"));

                // FontToXml writes flags as "True" or "False", which Convert.ToBoolean accepts.
                if (TextHelper.IsBoolean(XmlHelper.GetNodeText(xmldoc, @"bold")))
                    isBold = Convert.ToBoolean(XmlHelper.GetNodeText(xmldoc, @"bold"));
                if (TextHelper.IsBoolean(XmlHelper.GetNodeText(xmldoc, @"italic")))
                    isItalic = Convert.ToBoolean(XmlHelper.GetNodeText(xmldoc, @"italic"));
                if (TextHelper.IsBoolean(XmlHelper.GetNodeText(xmldoc, @"strikeout")))
                    isStrikeout = Convert.ToBoolean(XmlHelper.GetNodeText(xmldoc, @"strikeout"));
                if (TextHelper.IsBoolean(XmlHelper.GetNodeText(xmldoc, @"underline")))
                    isUnderline = Convert.ToBoolean(XmlHelper.GetNodeText(xmldoc, @"underline"));
            }
        }

        // Flags are ORed together, so bold plus underline gives Bold | Underline.
        FontStyle fs = FontStyle.Regular;
        if (isBold)
            fs = fs | FontStyle.Bold;
        if (isItalic)
            fs = fs | FontStyle.Italic;
        if (isStrikeout)
            fs = fs | FontStyle.Strikeout;
        if (isUnderline)
            fs = fs | FontStyle.Underline;

        return new Font(initValue, initSize, fs);
    }

    /// <summary>
    /// Writes a font as XML text.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns></returns>
    public static string FontToXml(System.Drawing.Font value)
    {
        // For Segoe UI 9 bold this builds <font><name>Segoe
        // UI</name><size>9</size><bold>True</bold><italic>False</italic>… ending in </font>.
        string strXML = "<font>";
        // name
        strXML = strXML + "<name>" + value.Name + "</name>";
        // size
        strXML = strXML + "<size>" + value.Size + "</size>";
        // bold
        strXML = strXML + "<bold>" + value.Bold + "</bold>";
        // italic
        strXML = strXML + "<italic>" + value.Italic + "</italic>";
        // strikeout
        strXML = strXML + "<strikeout>" + value.Strikeout + "</strikeout>";
        // underline
        strXML = strXML + "<underline>" + value.Underline + "</underline>";
        strXML = strXML + "</font>";
        return strXML;
    }
}
