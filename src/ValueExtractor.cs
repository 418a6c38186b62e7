// Values out of "key=value" lines and "table.column" names, and the separators of delimited files.
public static class ValueExtractor
{
    public static class SegmentMarkers
    {
        // The separator a separator box's text names (Tab, Comma, Semicolon, Space); any other text is the separator itself.
        public static string GetMarker(string name)
        {
            if (name == ResourceStrings.kzw(825019802)) return "\t";
            if (name == ResourceStrings.kzw(825019885)) return ",";
            if (name == ResourceStrings.kzw(825019897)) return ";";
            if (name == ResourceStrings.kzw(825019848)) return " ";
            return name;
        }
    }

    // The value after "=" on the line whose key (before "=", less "_Sys") is key; "" when there is none.
    public static string ExtractBetweenMarkers(string[] lines, string key)
    {
        foreach (string line in lines)
        {
            int pos = line.IndexOf('=');
            if (pos > 0 && line.Substring(0, pos).Replace(ResourceStrings.kzw(825020970), string.Empty) == key)
                return line.Substring(pos + 1);
        }
        return string.Empty;
    }

    // "Table" of "[Table].Column".
    public static string GetNamePrefix(string name) { return PathParts.GetFirstSegment(name); }

    // "Column" of "Table.Column".
    public static string GetNameSuffix(string name) { return PathParts.GetSecondSegment(name); }
}
