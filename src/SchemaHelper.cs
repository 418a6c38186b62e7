/*
 * Static helpers for schema work that share no state. One deletes temporary files named by a query
 * result, one maps a column type text to a .NET type by substring tests, and two split a qualified
 * name at its dots after removing two marker strings.
 */
using System;

/// <summary>
/// Hepsi statiktir 
/// </summary>
public sealed class SchemaHelper
{
    public SchemaHelper() { }

    public static void CleanTempFiles() {
        DatabaseInitializer.SqlStatementBatch fp = new DatabaseInitializer.SqlStatementBatch(ResourceStrings.Get(824998232));
        fp.Open();
        try {
            while (fp.Reader.Read())
            {
                // Each row gives a file name relative to the temp folder. Rows whose value is
                // empty are skipped.
                string path = fp.Reader[ResourceStrings.Get(824973361)].ToString();
                if (path != string.Empty)
                {
                    // Plain concatenation works because Path.GetTempPath returns the folder with a
                    // trailing separator.
                    path = System.IO.Path.GetTempPath() + path;

                    if (System.IO.File.Exists(path))
                    {
                        // Resetting attributes to Normal first lets read-only files be deleted,
                        // since File.Delete refuses read-only files.
                        System.IO.File.SetAttributes(path, System.IO.FileAttributes.Normal);
                        System.IO.File.Delete(path);
                    }
                }
            }
        }
        catch (Exception) { }
        // Any exception inside the loop ends the scan, and files listed after it stay on disk.
        // Close and Dispose lie outside the try, so they still run.
        fp.Close();
        fp.Dispose();
    }

    /// <summary>
    /// The input is upper-cased and the tests run in order, so the first group that matches wins. A
    /// text matching both the int and the decimal patterns yields int, and a text matching none
    /// yields string. A null type throws.
    /// </summary>
    public static System.Type InferColumnType(string type) {
        System.Type f = typeof(string);

        if (type.ToUpper().IndexOf(ResourceStrings.Get(824998136)) != -1 || type.ToUpper().IndexOf(ResourceStrings.Get(824998091)) != -1) {
            f = typeof(string);
        } else if (type.ToUpper().IndexOf(ResourceStrings.Get(824998080)) != -1 || type.ToUpper().IndexOf(ResourceStrings.Get(824998098)) != -1) {
            f = typeof(int);
        } else if (type.ToUpper().IndexOf(ResourceStrings.Get(824997928)) != -1 || type.ToUpper().IndexOf(ResourceStrings.Get(824997945)) != -1) {
            f = typeof(DateTime);
        } else if (type.ToUpper().IndexOf(ResourceStrings.Get(824997902)) != -1 || type.ToUpper().IndexOf(ResourceStrings.Get(824997890)) != -1 || type.ToUpper().IndexOf(ResourceStrings.Get(824997908)) != -1) {
            f = typeof(decimal);
        } else if (type.ToUpper().IndexOf(ResourceStrings.Get(824997989)) != -1 || type.ToUpper().IndexOf(ResourceStrings.Get(824998007)) != -1) {
            f = typeof(bool);
        } else if (type.ToUpper().IndexOf(ResourceStrings.Get(824997964)) != -1 || type.ToUpper().IndexOf(ResourceStrings.Get(824997983)) != -1) {
            f = typeof(byte);
        }

        return f;
    }

    public static string GetNameBeforeDot(string item) {
        string t = string.Empty;
        string tmp = item.Replace(ResourceStrings.Get(824972756), string.Empty).Replace(ResourceStrings.Get(825031104), string.Empty);
        // Without a dot the whole cleaned string is returned.
        t = tmp.Split('.')[0];

        return t;
    }

    public static string GetNameAfterDot(string item) {
        string t = string.Empty;
        string tmp = item.Replace(ResourceStrings.Get(824972756), string.Empty).Replace(ResourceStrings.Get(825031104), string.Empty);
        // The item must contain at least one dot, or indexing element 1 throws
        // IndexOutOfRangeException. With several dots only the second segment is returned, so
        // "a.b.c" gives "b".
        t = tmp.Split('.')[1];

        return t;
    }
}
