using System.Windows.Forms;

using System.Data;               // llibreria: importacio de dades
using System.Data.SqlClient;     // llibreria: importacio de dades: SQL

public sealed class LicenseChecks
{

    #region Modul evaluació

    //------------
    public static bool IsRegistered()
    {
        bool @do = true;
        bool @if;
        bool @in = AppInfo.Edition == LicenseType.Shareware;
        if (@in)
        {
            @in = KeyValidator.CheckKey(AppSettings.LicenseKey);
            if (@in)
            {
                @do = false;
            }
        }
        else
        {
            @do = false;
        }

        @if = @do;
        return @if;
    }

    //------------
    public static void StoreLicenseKey(string e)
    {
        KeyValidator.StoreKey(e);
    }

    #endregion

    #region Finestra d'activació de CD-key

    //------------------
    public static string GetLicenseInfo()
    {
        string e = KeyValidator.GetLicenseInfo();
        return e;
    }

    #endregion

}
