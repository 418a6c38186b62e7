using System;
using System.Globalization;
using System.IO;
using System.Text;

/// <summary>
/// String helpers used all over the program: checks, "key=value" pairs, text between markers,
/// SQL quoting, file and folder names. Some members also exist under a short second name
/// (hdb, hdd, hdh, hdi, ...) which simply calls the main one.
/// </summary>
public static class TextHelper
{
    // Characters Windows does not allow in a file or folder name (Path.GetInvalidFileNameChars
    // is much shorter under Mono on Linux, so the Windows set is listed here as well).
    private static readonly char[] WindowsInvalidNameChars = new char[] { '"', '<', '>', '|', ':', '*', '?', '\\', '/' };

    #region Checks

    // True when the text is null, empty or only white space.
    public static bool IsEmpty(string text)
    {
        return text == null || text.Trim().Length == 0;
    }

    // True when the text is a number (decimals allowed) in the current culture,
    // i.e. when Convert.ToDecimal(text) would succeed.
    public static bool IsNumeric(string text)
    {
        if (IsEmpty(text))
            return false;
        decimal value;
        return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value);
    }

    // True when the text is a whole number, i.e. when Convert.ToInt32(text) would succeed.
    public static bool hdd(string text)
    {
        if (IsEmpty(text))
            return false;
        int value;
        return int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out value);
    }

    // True when Convert.ToBoolean(text) would succeed ("True" / "False", any case).
    public static bool IsBoolean(string text)
    {
        if (text == null)
            return false;
        bool value;
        return bool.TryParse(text.Trim(), out value);
    }

    #endregion

    #region Counting, repeating, replacing

    // Number of times the character occurs in the text.
    public static int CountChar(string text, char character)
    {
        int count = 0;
        if (text == null)
            return count;
        for (int i = 0; i < text.Length; i++)
        {
            if (text[i] == character)
                count++;
        }
        return count;
    }

    // The text repeated count times ("0", 4 gives "0000").
    public static string Repeat(string text, int count)
    {
        if (string.IsNullOrEmpty(text) || count <= 0)
            return string.Empty;
        StringBuilder sb = new StringBuilder(text.Length * count);
        for (int i = 0; i < count; i++)
            sb.Append(text);
        return sb.ToString();
    }

    // Replaces the character at index with value; the text is returned unchanged when index is outside it.
    public static string ReplaceAt(string text, int index, string value)
    {
        if (text == null || index < 0 || index >= text.Length)
            return text;
        return text.Substring(0, index) + (value ?? string.Empty) + text.Substring(index + 1);
    }

    // Same as ReplaceAt.
    public static string hdb(string text, int index, string value)
    {
        return ReplaceAt(text, index, value);
    }

    // Index in keys of the first key found in the text, -1 when the text contains none of them.
    public static int hdb(string text, string[] keys)
    {
        if (string.IsNullOrEmpty(text) || keys == null)
            return -1;
        for (int i = 0; i < keys.Length; i++)
        {
            if (!string.IsNullOrEmpty(keys[i]) && text.IndexOf(keys[i], StringComparison.Ordinal) != -1)
                return i;
        }
        return -1;
    }

    // Replaces every key found in the text by replacement (string.Empty removes them).
    public static string hdb(string text, string[] keys, string replacement)
    {
        if (string.IsNullOrEmpty(text) || keys == null)
            return text ?? string.Empty;
        string result = text;
        foreach (string key in keys)
        {
            if (!string.IsNullOrEmpty(key))
                result = result.Replace(key, replacement ?? string.Empty);
        }
        return result;
    }

    #endregion

    #region Text between markers

    // The text between the first startMarker and the next endMarker after it, markers excluded;
    // string.Empty when either marker is missing.
    public static string GetBetween(string text, string startMarker, string endMarker)
    {
        if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(startMarker) || string.IsNullOrEmpty(endMarker))
            return string.Empty;
        int start = text.IndexOf(startMarker, StringComparison.Ordinal);
        if (start == -1)
            return string.Empty;
        start += startMarker.Length;
        int end = text.IndexOf(endMarker, start, StringComparison.Ordinal);
        if (end == -1)
            return string.Empty;
        return text.Substring(start, end - start);
    }

    // Same as GetBetween.
    public static string Between(string text, string startMarker, string endMarker)
    {
        return GetBetween(text, startMarker, endMarker);
    }

    // The text between the first two occurrences of marker ("a|title|b" with "|" gives "title").
    public static string hdb(string text, string marker)
    {
        return GetBetween(text, marker, marker);
    }

    #endregion

    #region Lines

    // Splits a text into its lines (\r\n, \n or \r); an empty text gives no lines,
    // and a line break at the very end does not add an empty last line.
    public static string[] nmy(string text)
    {
        if (string.IsNullOrEmpty(text))
            return new string[0];
        string[] lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
        if (lines.Length > 1 && lines[lines.Length - 1].Length == 0)
            Array.Resize(ref lines, lines.Length - 1);
        return lines;
    }

    // Joins lines into one text, one per line (the opposite of nmy).
    public static string hdb(string[] lines)
    {
        if (lines == null)
            return string.Empty;
        return string.Join(Environment.NewLine, lines);
    }

    #endregion

    #region Numbers

    // Only the digits 0-9 of the text ("column12" gives "12").
    public static string nnc(string text)
    {
        if (text == null)
            return string.Empty;
        StringBuilder sb = new StringBuilder();
        foreach (char c in text)
        {
            if (c >= '0' && c <= '9')
                sb.Append(c);
        }
        return sb.ToString();
    }

    // Sum of the digits 0-9 found in the text ("7A31" gives 11).
    public static int nmx(string text)
    {
        int sum = 0;
        foreach (char c in nnc(text))
            sum += c - '0';
        return sum;
    }

    // Value of a hexadecimal text ("A" gives 10); when it is not hexadecimal,
    // throws a FormatException if throwOnError, otherwise returns -1.
    public static int hdb(string hexText, bool throwOnError)
    {
        int value;
        if (hexText != null && int.TryParse(hexText.Trim(), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value))
            return value;
        if (throwOnError)
            throw new FormatException("Not a hexadecimal number: " + hexText);
        return -1;
    }

    // A number format with that many decimals that is also the number zero:
    // 0 gives "0", 2 gives "0.00".
    public static string hdb(int decimalPlaces)
    {
        if (decimalPlaces <= 0)
            return "0";
        return "0." + new string('0', decimalPlaces);
    }

    // Removes the formatting from a number text so it can be edited and parsed:
    // "1,234.50 $" gives "1234.50" (group separators, currency and spaces dropped, current culture).
    // A number format pattern gives the bare pattern with the same decimals: "#,##0.00" gives "0.00".
    public static string StripFormatting(string text)
    {
        if (IsEmpty(text))
            return string.Empty;

        // A pattern ("#,##0.00", "0.00") has no digit other than 0: '.' is its decimal point.
        bool pattern = true;
        foreach (char c in text)
        {
            if (c >= '1' && c <= '9')
            {
                pattern = false;
                break;
            }
        }
        if (pattern && (text.IndexOf('0') != -1 || text.IndexOf('#') != -1))
        {
            int point = text.LastIndexOf('.');
            int decimals = 0;
            if (point != -1)
            {
                for (int i = point + 1; i < text.Length; i++)
                {
                    if (text[i] == '0' || text[i] == '#')
                        decimals++;
                }
            }
            return hdb(decimals);
        }

        // A number: keep the digits, the minus sign and the culture's decimal separator.
        string separator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (char.IsDigit(c) || c == '-')
            {
                sb.Append(c);
            }
            else if (string.CompareOrdinal(text, i, separator, 0, separator.Length) == 0)
            {
                sb.Append(separator);
                i += separator.Length - 1;
            }
        }
        return sb.ToString();
    }

    #endregion

    #region Quotes

    // Doubles the single quotes so the text can be put between quotes in an SQL statement.
    public static string EscapeQuotes(string text)
    {
        if (text == null)
            return string.Empty;
        return text.Replace("'", "''");
    }

    // Makes the quotes of a value harmless inside an SQL string literal (same as EscapeQuotes).
    public static string DisableQuotes(string text)
    {
        return EscapeQuotes(text);
    }

    #endregion

    #region Display text

    // Upper-cases the first letter (month and day names are lower case in many cultures).
    public static string FormatText(string text)
    {
        if (string.IsNullOrEmpty(text))
            return text ?? string.Empty;
        return char.ToUpper(text[0], CultureInfo.CurrentCulture) + text.Substring(1);
    }

    // Every word starting with a capital and going on in lower case ("MONTHLY report" gives "Monthly Report").
    public static string ToTitleCase(string text)
    {
        if (string.IsNullOrEmpty(text))
            return text ?? string.Empty;
        TextInfo info = CultureInfo.CurrentCulture.TextInfo;
        return info.ToTitleCase(info.ToLower(text));
    }

    // Removes the accents and other diacritics ("Çalışma Günü" gives "Calisma Gunu").
    public static string RemoveAccents(string text)
    {
        if (string.IsNullOrEmpty(text))
            return text ?? string.Empty;
        StringBuilder sb = new StringBuilder(text.Length);
        foreach (char c in text.Normalize(NormalizationForm.FormD))
        {
            if (CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.NonSpacingMark)
                continue;
            // Letters that have no decomposed form.
            switch (c)
            {
                case 'ı': sb.Append('i'); break;
                case 'ø': sb.Append('o'); break;
                case 'Ø': sb.Append('O'); break;
                case 'ł': sb.Append('l'); break;
                case 'Ł': sb.Append('L'); break;
                case 'đ': sb.Append('d'); break;
                case 'Đ': sb.Append('D'); break;
                case 'ß': sb.Append("ss"); break;
                case 'æ': sb.Append("ae"); break;
                case 'Æ': sb.Append("AE"); break;
                case 'œ': sb.Append("oe"); break;
                case 'Œ': sb.Append("OE"); break;
                default: sb.Append(c); break;
            }
        }
        return sb.ToString().Normalize(NormalizationForm.FormC);
    }

    // Encodes a non-ASCII attachment name as a MIME encoded word (=?utf-8?B?...?=) that mail programs
    // show as the original name; pure ASCII names are returned unchanged.
    public static string Encode(string text)
    {
        if (string.IsNullOrEmpty(text))
            return text ?? string.Empty;
        bool ascii = true;
        foreach (char c in text)
        {
            if (c > 127)
            {
                ascii = false;
                break;
            }
        }
        if (ascii)
            return text;
        return "=?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(text)) + "?=";
    }

    #endregion

    #region File and folder names

    // True when Windows (or the running system) does not allow the character in a file name.
    private static bool IsInvalidNameChar(char c)
    {
        return c < 32 || Array.IndexOf(WindowsInvalidNameChars, c) != -1 || Array.IndexOf(Path.GetInvalidFileNameChars(), c) != -1;
    }

    // Removes the characters not allowed in a file name, and the spaces and dots at the end
    // (which Windows drops); "Report: May?" gives "Report May".
    public static string CleanFileName(string text)
    {
        if (text == null)
            return string.Empty;
        StringBuilder sb = new StringBuilder(text.Length);
        foreach (char c in text)
        {
            if (!IsInvalidNameChar(c))
                sb.Append(c);
        }
        return sb.ToString().Trim().TrimEnd('.', ' ');
    }

    // Same as CleanFileName.
    public static string RemoveFilteredChars(string text)
    {
        return CleanFileName(text);
    }

    // A file name (without extension) made from a title: the characters not allowed in a
    // file name become '_' ("Sales 2024/05" gives "Sales 2024_05").
    public static string ToFileName(string text)
    {
        if (text == null)
            return string.Empty;
        StringBuilder sb = new StringBuilder(text.Length);
        foreach (char c in text)
            sb.Append(IsInvalidNameChar(c) ? '_' : c);
        return sb.ToString().Trim().TrimEnd('.', ' ');
    }

    // A name without accents and without characters not allowed in a file name (for backup file names).
    public static string Clean(string text)
    {
        return CleanFileName(RemoveAccents(text));
    }

    // Removes the characters not allowed in a folder name but keeps the directory separators,
    // so "My: Calendar\" gives "My Calendar\".
    public static string SanitizePath(string path)
    {
        if (path == null)
            return string.Empty;
        StringBuilder sb = new StringBuilder(path.Length);
        foreach (char c in path)
        {
            if (c == '\\' || c == '/' || c == Path.DirectorySeparatorChar || !IsInvalidNameChar(c))
                sb.Append(c);
        }
        return sb.ToString();
    }

    // Writes the text to a file (UTF-8), replacing the file when it exists.
    public static void WriteToFile(string text, string fileName)
    {
        File.WriteAllText(fileName, text ?? string.Empty, Encoding.UTF8);
    }

    #endregion

    /// <summary>
    /// "key=value" pairs: the key is what is shown, the value what is stored.
    /// </summary>
    public static class DisplayNameFormatter
    {
        // The key of a "key=value" pair: the text before the first '=' (the whole text when there is none).
        public static string hdz(string pair)
        {
            if (pair == null)
                return string.Empty;
            int index = pair.IndexOf('=');
            return index == -1 ? pair : pair.Substring(0, index);
        }

        // The value of a "key=value" pair: the text after the first '=' (string.Empty when there is none).
        public static string hea(string pair)
        {
            if (pair == null)
                return string.Empty;
            int index = pair.IndexOf('=');
            return index == -1 ? string.Empty : pair.Substring(index + 1);
        }

        // The name shown for a list entry "[*]name|value" (or "[*]name=value"): the text before the
        // first '|' or '=', without the leading '*' that marks a checked entry.
        public static string GetDisplayName(string entry)
        {
            if (entry == null)
                return string.Empty;
            string text = entry.StartsWith("*") ? entry.Substring(1) : entry;
            int index = text.IndexOfAny(new char[] { '|', '=' });
            return index == -1 ? text : text.Substring(0, index);
        }
    }

    /// <summary>
    /// Fixed-length texts.
    /// </summary>
    public static class uj
    {
        // The text made exactly length characters long: cut to its first length characters,
        // or filled on the left with padding ("7", 3, "0" gives "007").
        public static string hdy(string text, int length, string padding)
        {
            string result = text ?? string.Empty;
            if (length <= 0)
                return string.Empty;
            if (result.Length > length)
                return result.Substring(0, length);
            if (string.IsNullOrEmpty(padding))
                padding = " ";
            while (result.Length < length)
                result = padding + result;
            // A padding longer than one character may overshoot: keep the rightmost characters.
            return result.Substring(result.Length - length);
        }
    }
}
