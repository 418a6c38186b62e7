/*
 * Reports whether a string's last four characters, after uppercasing, equal the value from
 * ResourceStrings.kzw; only the input's tail is uppercased.
 */
using System;
using System.Data.SQLite;


public sealed class SuffixChecker
{

	public SuffixChecker()
	{
	}


    public static bool EndsWithCode(string e)
    {
        bool matches = false;
        bool result;

        // Guards Substring, which throws when the string is shorter than four characters.
        if (e == null || e.Length < 4)
        {
            return false;
        }

        bool differs = !(e.Substring(e.Length - 4, 4).ToUpper() == ResourceStrings.kzw(825069425));
        if (!differs)
        {
            matches = true;
        }
        result = matches;
        return result;
    }

}
