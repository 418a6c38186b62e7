using System;
using System.Windows.Forms;
using System.Data;            // llibreria: importacio de dades amb els connectors
using System.Data.OleDb;       // llibreria: importacio de dades amb els connectors: OLE
using Saraff.Twain;

public sealed class TwainSourceDetector
{
    //--------------
    public static bool HasTwainSources()
    {
        bool @do = false;
        Saraff.Twain.Twain32 twain = new Saraff.Twain.Twain32();
        twain.Country = Saraff.Twain.TwCountry.FRANCE; //idioma i sistema dels números
        twain.DisableAfterAcquire = true;
        twain.IsTwain2Enable = false;
        twain.Language = Saraff.Twain.TwLanguage.FRENCH; //idioma i sistema dels números
        try
        {
            twain.OpenDSM(); 
        }
        catch (Exception) { }

        if (twain.SourcesCount > 0) @do = true;
        twain.CloseDSM();
        twain.Dispose();

        return @do;
    }
}
