using System.Windows.Forms;
using System.Data;            // llibreria: importacio de dades amb els connectors
using System.Data.OleDb;       // llibreria: importacio de dades amb els connectors: OLE
using Microsoft.Win32;         // llibreria: registre de windows

public sealed class MenuVisibility
{

    #region Inserció i captura de l'informe en el menú

    //------------
    public static void SetMenuVisibility(ToolStripMenuItem e)
    {
        if (LicenseChecks.IsRegistered())
        {

            e.Visible = true; 

        }
        else
        {
            e.Visible = false;

        }

    }

    //------------
    public static bool CheckFirstEntry()
    {

        bool e = IsEntryInsufficient(0);
        return e;

    }

    //------------
    public static bool IsEntryInsufficient(int e)
    { //el rang de tasca (tasques ja existents)

        bool @as = false;

        int by = DatabaseInitializer.SqliteQueries.CountRows(ResourceStrings.Get(824985787) + AppSettings.Entries[e].TableName); //nombre de tasques en el rang
        if (by < AppSettings.Entries[e].MinimumCount)
        { //nombre minim
            @as = true;
        }
        else
        {
            @as = false;
        }

        bool @do = @as;
        return @do;

    }

    #endregion

    #region Missatges a l'usuari en el camp de registre de tasques

    //-----------
    public static void ShowEntries()
    { //missatge amb invalidacions de numero de registre de tasques

        ShowEntryList(0);

    }

    //-----------
    public static void ShowEntryList(int e)
    { //missatge amb invalidacions de numero de registre de tasques

        string @as = string.Empty;
        for (int by = 0; by < AppSettings.Entries.Length; by++)
        {
            if (by == AppSettings.Entries.Length - 1) @as += ResourceStrings.Get(824989359);
            else { if (by > 0) @as += ResourceStrings.Get(825020383); }
            @as = @as + AppSettings.Entries[by].MinimumCount.ToString() + ResourceStrings.Get(825005867) + AppSettings.Entries[by].Label;
        }

        MessageBox.Show(ResourceStrings.Get(825093576) + @as + ResourceStrings.Get(825005883), ResourceStrings.Get(825031988), MessageBoxButtons.OK, MessageBoxIcon.Warning);

    }

    #endregion

}
