using System;
using System.Windows.Forms;
using System.Data;            // llibreria: importacio de dades amb els connectors
using System.Data.OleDb;       // llibreria: importacio de dades amb els connectors: OLE

public sealed class AppSettings
{
    #region variables

    //------------
    public static Entry[] Entries;

    //------------
    public static string UserName = string.Empty;
    public static string UserCompany = string.Empty;
    public static string UserEmail = string.Empty;
    public static string ProductFileName = ResourceStrings.Get(825006075);

    //------------
    public static char[] SerialChars = new char[17];
    public static int IntervalSeconds = 180;

    #endregion

    //----------
    public static string LicenseKey = "";

    //-------------
    public static string FormatEntryList(int e, string @as)
    {
        //retornar el string de la llista dels rangs de tasca

        string by = Entries[0].MinimumCount.ToString() + ResourceStrings.Get(825005867) + Entries[0].Label.ToString().Replace(ResourceStrings.Get(825093758), string.Empty);
        if (Entries.Length > 1)
        {
            for (int @do = 1; @do <= Entries.Length - 1; @do++)
            {
                if (@do == Entries.Length - 1) { by += ResourceStrings.Get(824989359); } else { by += ResourceStrings.Get(825020383); }
                by = by + Entries[@do].MinimumCount.ToString() + ResourceStrings.Get(825005867) + Entries[@do].Label.ToString().Replace(ResourceStrings.Get(825093758), string.Empty);
            }
        }

        string @if = ResourceStrings.Get(825093707) + by + ResourceStrings.Get(825093522);
        return @if;

    }

}
