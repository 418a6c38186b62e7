using System;
using System.IO;

/// <summary>
/// Folder helpers.
/// </summary>
public static class FileHelper
{
    // Creates the folder (and its parents) when it does not exist.
    // True when the folder exists afterwards, false when it cannot be created (bad drive, no rights, ...).
    public static bool EnsureDirectory(string path)
    {
        if (string.IsNullOrEmpty(path) || path.Trim().Length == 0)
            return false;
        try
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            return Directory.Exists(path);
        }
        catch (Exception)
        {
            return false;
        }
    }

    // The path with a directory separator at the end ("C:\Data" gives "C:\Data\");
    // unchanged when it already ends with one or is empty.
    public static string AppendSeparator(string path)
    {
        if (string.IsNullOrEmpty(path))
            return path ?? string.Empty;
        char last = path[path.Length - 1];
        if (last == '\\' || last == '/' || last == Path.DirectorySeparatorChar || last == Path.AltDirectorySeparatorChar)
            return path;
        return path + Path.DirectorySeparatorChar;
    }
}
