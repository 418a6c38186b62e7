// Filter operators and values written into the filter XML: the XML special characters escaped and back.
public static class ValueDecoder
{
    public static string Encode(string text)
    {
        return System.Security.SecurityElement.Escape(text ?? string.Empty);
    }

    public static string Decode(string text)
    {
        return (text ?? string.Empty).Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
    }
}
