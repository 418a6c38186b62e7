using System;
using System.Collections.Generic;

/// <summary>
/// Helpers for string arrays, mostly arrays of "key=value" lines.
/// A leading '*' on a line marks it (checked / system entry) and is not part of the key.
/// ItemOrderForm stores its entries as "[*]key|value", so '|' is accepted as separator too.
/// </summary>
public static class ArrayHelper
{
    // Separator written between the items by Join: a line break, as LineFile.ToString joins its lines
    // (LineStore splits the stored text on it again).
    private const string JoinSeparator = "\r\n";

    // Joins the items into one text, one item a line.
    public static string Join(string[] items)
    {
        if (items == null)
            return string.Empty;
        return string.Join(JoinSeparator, items);
    }

    // The value of the line whose key is key, string.Empty when there is none.
    public static string FindValue(string[] lines, string key)
    {
        if (lines == null)
            return string.Empty;
        foreach (string line in lines)
        {
            string lineKey;
            string lineValue;
            if (SplitLine(line, out lineKey, out lineValue) && lineKey == key)
                return lineValue;
        }
        return string.Empty;
    }

    // The key of the first line whose value is value (the opposite of FindValue), string.Empty when there is none.
    public static string hda(string[] lines, string value)
    {
        if (lines == null)
            return string.Empty;
        foreach (string line in lines)
        {
            string lineKey;
            string lineValue;
            if (SplitLine(line, out lineKey, out lineValue) && lineValue == value)
                return lineKey;
        }
        return string.Empty;
    }

    // The items without the empty ones (null, "" or only spaces).
    public static string[] nmu(string[] items)
    {
        List<string> result = new List<string>();
        if (items != null)
        {
            foreach (string item in items)
            {
                if (item != null && item.Trim().Length > 0)
                    result.Add(item);
            }
        }
        return result.ToArray();
    }

    // Same as nmu (used on the pieces of a split text, whose first piece is empty).
    public static string[] hda(string[] items)
    {
        return nmu(items);
    }

    // Index of value in the array, ignoring case (the callers look for file paths), -1 when it is not there.
    public static int IndexOf(string[] items, string value)
    {
        if (items == null || value == null)
            return -1;
        for (int i = 0; i < items.Length; i++)
        {
            if (string.Equals(items[i], value, StringComparison.OrdinalIgnoreCase))
                return i;
        }
        return -1;
    }

    // Splits "[*]key=value" (or "[*]key|value") at the first '=' or '|'; false when the line has neither.
    private static bool SplitLine(string line, out string key, out string value)
    {
        key = string.Empty;
        value = string.Empty;
        if (string.IsNullOrEmpty(line))
            return false;
        int index = line.IndexOfAny(new char[] { '=', '|' });
        if (index <= 0)
            return false;
        key = line.Substring(0, index).Replace("*", string.Empty);
        value = line.Substring(index + 1);
        return true;
    }
}
