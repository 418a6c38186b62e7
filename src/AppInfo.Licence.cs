using System;
using System.Diagnostics;

// The members of AppInfo that the activation and trial windows read (ActivationForm, ProgressDialog,
// LicenseKeyBuilder, DiagnosticReport).
public static partial class AppInfo
{
    // The product's digit seed: picks letters of the title into the machine code and names the trial state.
    public static string amk = "0271828182";
    public static string amr { get { return ProductName; } }
    public static string amo { get { return ProductCode; } }
    public static string amm { get { return ProductLanguage; } }

    public static string BuildNumber { get { return ProductBuild; } }
    public static string ProductEdition { get { return Edition.ToString(); } }
    public static LicenseType LicenseType { get { return Edition; } }

    public static string GetVersion() { return ProductVersion; }

    // An id made once for this installation and kept in the settings.
    public static string GetInstallId()
    {
        string id = ValueStore.GetStringValue(AppConfig.FirstIndex, "Install", "Id", string.Empty);
        if (id == string.Empty)
        {
            id = Guid.NewGuid().ToString("N");
            ValueStore.SetStringValue(AppConfig.FirstIndex, "Install", "Id", id);
        }
        return id;
    }

    // The system key shown to the user: the machine code that activation is asked for.
    public static string anb() { return StringCipher.DecodeChars(LicenseKeyBuilder.BuildSerialKey()); }

    // Minutes the program has been running.
    public static double luh() { return (DateTime.Now - Process.GetCurrentProcess().StartTime).TotalMinutes; }

    // True when the program holds a valid licence key (TimelineControl's gate).
    public static bool luj() { return KeyValidator.CheckKey(AppSettings.LicenseKey); }
}
