using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

// The program's string table: every literal of the program is looked up here by its id.
// The table is ResourceStrings.txt, embedded in the assembly: one line per id, "ID=text",
// with \n, \t, \r and \\ escapes. Get, GetString and kzw are the same lookup.
internal static class ResourceStrings
{
    private static Dictionary<int, string> table;

    public static string Get(int id)
    {
        if (table == null)
            table = Load();
        string text;
        if (!table.TryGetValue(id, out text))
            throw new KeyNotFoundException("String id " + id + " is not in the string table.");
        return text;
    }

    public static string GetString(int id)
    {
        return Get(id);
    }

    public static string kzw(int id)
    {
        return Get(id);
    }

    private static Dictionary<int, string> Load()
    {
        Dictionary<int, string> result = new Dictionary<int, string>();
        using (Stream stream = typeof(ResourceStrings).Assembly.GetManifestResourceStream("ResourceStrings.txt"))
        using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                int equals = line.IndexOf('=');
                int id;
                if (equals > 0 && int.TryParse(line.Substring(0, equals), out id))
                    result[id] = Unescape(line.Substring(equals + 1));
            }
        }
        return result;
    }

    private static string Unescape(string text)
    {
        StringBuilder sb = new StringBuilder(text.Length);
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (c == '\\' && i + 1 < text.Length)
            {
                char n = text[++i];
                switch (n)
                {
                    case 'n': sb.Append('\n'); break;
                    case 't': sb.Append('\t'); break;
                    case 'r': sb.Append('\r'); break;
                    case '\\': sb.Append('\\'); break;
                    default: sb.Append(c).Append(n); break;
                }
            }
            else
                sb.Append(c);
        }
        return sb.ToString();
    }
}
