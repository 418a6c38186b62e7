using System;

/// <summary>
/// -Formats string arrays into numbered listings.
/// </summary>
public sealed partial class ArrayFormatter
{
    public ArrayFormatter()
    {
    }


    /// <summary>
    /// convert string array into a numbered listing.
    /// </summary>
    /// <param name="strings"></param>
    /// <returns></returns>
    public static string Format(string[] strings)
    {
        string newline = Environment.NewLine;
        int i = 1;
        string str; //as a result set variable
        if (strings.Length > 0)
        {
            foreach (string duplicateClm in strings)
            {
                newline = newline + ResourceStrings.GetString(825019311) + i.ToString() + ResourceStrings.GetString(824990521);
                newline = newline + ResourceStrings.GetString(824990479) + duplicateClm + ResourceStrings.GetString(824990493);
                newline += ResourceStrings.GetString(824990569);
                i++;
            }
        }
        newline += ResourceStrings.GetString(825019352);

        str = newline;
        return str;
    }
    /// <summary>
    /// convert 2d string array into a numbered listing.
    /// Each row shows its first and second column.
    /// </summary>
    /// <param name="strings"></param>
    /// <returns></returns>
    public static string Format(string[,] strings)
    {
        string newline = Environment.NewLine;
        int i = 1;
        string str; //as a result set variable

        if (strings.Length > 0)
        {
            for (int rowIndex = 0; rowIndex <= strings.GetUpperBound(0); rowIndex++)
            {
                newline = newline + ResourceStrings.GetString(825019311) + i.ToString() + ResourceStrings.GetString(824990521);
                newline = newline + ResourceStrings.GetString(824990479) + strings[rowIndex, 0] + ResourceStrings.GetString(824990493);
                newline = newline + ResourceStrings.GetString(824990584) + strings[rowIndex, 1] + ResourceStrings.GetString(824990539);
                newline += ResourceStrings.GetString(824990569);
                i++;
            }
        }

        newline += ResourceStrings.GetString(825019352);
        str = newline;
        return str;
    }
}
