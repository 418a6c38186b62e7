using System;
using System.IO;
using System.Windows.Forms;

public sealed partial class AppConfig
{

    public AppConfig()
    {
    }

    public static bool ValidationEnabled = false;
    public static int UsageCount = 0;
    /// <summary>
    /// Compared with UsageCount using "&gt;" in BuildProductKey: with 5, that condition first holds
    /// once RecordUsage has raised the count to 6.
    /// </summary>
    public static int UsageLimit = 5;
    public static int FirstIndex = -1;
    public static int SecondIndex = -1;
    public static PathHelper.StorageLocation Location = PathHelper.StorageLocation.Application;
    /// <summary>
    /// Only read when Location is Directory, and ResolvePath then needs it to be non-empty.
    /// </summary>
    public static string Subfolder = string.Empty;
    public static string DefaultRoot = string.Concat(ResourceStrings.Get(825007694), AppInfo.ProductName);

    public sealed partial class Preferences
    {
        public Preferences()
        {
        }
    }
}
public sealed class Placeholder
{

    public Placeholder()
    {
    }
}
public sealed partial class PathHelper
{
    public PathHelper()
    {
    }

    /// <summary>
    /// Creates the folder on every call, so callers can write into the returned path at once.
    /// </summary>
    public static string TempDirectory()
    {
        string S = Path.GetTempPath() + ResourceStrings.Get(825006954);
        FileHelper.EnsureDirectory(S);
        return S;
    }
    /// <summary>
    /// Portable builds strip every occurrence of both marker strings from the executable folder, so
    /// the returned folder differs from where the executable runs.
    /// </summary>
    public static string GetAppDirectory()
    {
        string S = Path.GetDirectoryName(Application.ExecutablePath);
        string Q;
        if (StartupHelper.IsPortable())
        {
            S = Path.GetDirectoryName(Application.ExecutablePath).Replace(ResourceStrings.Get(825007352), string.Empty).Replace(ResourceStrings.Get(825007303), string.Empty);
        }
        Q = S + ResourceStrings.Get(825006963);
        return Q;
    }
    public static string GetDataDirectory()
    {
        return ResolvePath(AppConfig.Location, AppConfig.Subfolder, true);
    }
    public static string ResolveLocation(bool flag)
    {
        return ResolvePath(AppConfig.Location, AppConfig.Subfolder, flag);
    }

    /// <summary>
    /// Portable mode ignores PN and Dir and uses the stripped executable folder. When Status is
    /// false no folder or config file is created and only the path is computed. The result always
    /// ends with the separator resource string.
    /// </summary>
    public static string ResolvePath(StorageLocation PN, string Dir, bool Status)
    {
        string FilePath = Path.GetDirectoryName(Application.ExecutablePath);
        if (StartupHelper.IsPortable())
        {
            FilePath = Path.GetDirectoryName(Application.ExecutablePath).Replace(ResourceStrings.Get(825007352), string.Empty).Replace(ResourceStrings.Get(825007303), string.Empty);
        }
        else
        {
            switch (PN) {

            case StorageLocation.Application:
                FilePath = GetAppDirectory();
                break;
            case StorageLocation.Documents:
                FilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + ResourceStrings.Get(825006923);
                if (Status)
                {
                    FileHelper.EnsureDirectory(FilePath);
                    // Writes the config file into the parent folder as well as the product folder.
                    // WriteConfigFile never overwrites an existing file, so repeating these calls
                    // is harmless.
                    StartupHelper.WriteConfigFile(FilePath, string.Empty);
                }
                FilePath = FilePath + TextHelper.SanitizePath(AppInfo.FolderName + ResourceStrings.Get(825006963));
                if (Status)
                {
                    FileHelper.EnsureDirectory(FilePath);
                    StartupHelper.WriteConfigFile(FilePath, AppInfo.ProductName);
                }
                break;
            case StorageLocation.Root:
                FilePath = DriveUtility.GetSystemDrive() + ResourceStrings.Get(825006781);
                if (Status)
                {
                    FileHelper.EnsureDirectory(FilePath);
                    StartupHelper.WriteConfigFile(FilePath, string.Empty);
                }
                FilePath = FilePath + TextHelper.SanitizePath(AppInfo.FolderName + ResourceStrings.Get(825006963));
                if (Status)
                {
                    FileHelper.EnsureDirectory(FilePath);
                    StartupHelper.WriteConfigFile(FilePath, AppInfo.ProductName);
                }
                break;
            case StorageLocation.Directory:
                // Dir must be non-empty: indexing its last character throws
                // IndexOutOfRangeException for an empty string, which is Subfolder's default.
                FilePath = Dir;
                if (FilePath[FilePath.Length - 1].ToString() != ResourceStrings.Get(825006963))
                {
                    FilePath = FilePath + ResourceStrings.Get(825006963);
                }
                FilePath = FilePath + TextHelper.SanitizePath(AppInfo.FolderName + ResourceStrings.Get(825006963));
                if (Status)
                {
                    // If the chosen folder cannot be created, the location is switched to Root
                    // both in memory and through SaveLocation. Later calls then skip this branch,
                    // and the message names both the old and the new path.
                    if (!FileHelper.EnsureDirectory(FilePath))
                    {
                        string MP = FilePath;
                        AppConfig.Location = StorageLocation.Root;
                        AppConfig.Preferences.SaveLocation(StorageLocation.Root);
                        FilePath = DriveUtility.GetSystemDrive() + ResourceStrings.Get(825006781);
                        if (Status)
                        {
                            FileHelper.EnsureDirectory(FilePath);
                            StartupHelper.WriteConfigFile(FilePath, string.Empty);
                        }
                        FilePath = FilePath + TextHelper.SanitizePath(AppInfo.FolderName + ResourceStrings.Get(825006963));
                        if (Status)
                        {
                            FileHelper.EnsureDirectory(FilePath);
                            StartupHelper.WriteConfigFile(FilePath, AppInfo.ProductName);
                        }
                        Form owner = new Form();
                        owner.TopMost = true;
                        MessageBox.Show(owner, ResourceStrings.Get(825006736) + MP + ResourceStrings.Get(825006655) + FilePath, ResourceStrings.Get(825006691), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        StartupHelper.WriteConfigFile(FilePath, AppInfo.ProductName);
                    }
                }
                break;
            }
        }
        // Appends the separator unless the last character already equals it. Every path built from
        // this result relies on that trailing separator.
        if (FilePath[FilePath.Length - 1].ToString() != ResourceStrings.Get(825006963))
        {
            FilePath = FilePath + ResourceStrings.Get(825006963);
        }
        return FilePath;
    }
    /// <summary>
    /// Calls GetDataDirectory before testing Location on purpose. That call can switch Location
    /// from Directory to Root, and in that case the Root path is kept.
    /// </summary>
    public static string GetWritableDirectory()
    {
        string S = GetDataDirectory();
        if (AppConfig.Location == StorageLocation.Directory)
        {
            S = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + ResourceStrings.Get(825006923);
            FileHelper.EnsureDirectory(S);
            StartupHelper.WriteConfigFile(S, string.Empty);
            S = S + TextHelper.SanitizePath(AppInfo.FolderName + ResourceStrings.Get(825006963));
            FileHelper.EnsureDirectory(S);
            StartupHelper.WriteConfigFile(S, AppInfo.ProductName);
        }
        return S;
    }
    public static string GetWorkingDirectory()
    {
        return ResolveWorkingPath(AppConfig.Location, AppConfig.Subfolder);
    }
    /// <summary>
    /// Creates the working folder and its fixed subfolders. With an empty variant suffix, the last
    /// call ensures CommonPath itself again.
    /// </summary>
    public static string ResolveWorkingPath(StorageLocation PN, string Dir)
    {
        string CommonPath = ResolvePath(PN, Dir, true) + ResourceStrings.Get(825007462);
        FileHelper.EnsureDirectory(CommonPath);
        FileHelper.EnsureDirectory(CommonPath + ResourceStrings.Get(825006704));
        FileHelper.EnsureDirectory(CommonPath + ResourceStrings.Get(825006659));
        FileHelper.EnsureDirectory(CommonPath + ResourceStrings.Get(825006679));
        FileHelper.EnsureDirectory(CommonPath + GetVariantSuffix());
        return CommonPath;
    }
    /// <summary>
    /// Matches against the upper-cased database file name, so the lookup strings only match if they
    /// are upper case. The first match wins, and no match gives an empty suffix.
    /// </summary>
    public static string GetVariantSuffix()
    {
        string S = string.Empty;
        if (AppInfo.DatabaseFile.ToUpper().IndexOf(ResourceStrings.Get(825006509)) > -1)
        {
            S = ResourceStrings.Get(825006498);
        }
        else if (AppInfo.DatabaseFile.ToUpper().IndexOf(ResourceStrings.Get(825006516)) > -1)
        {
            S = ResourceStrings.Get(825006474);
        }
        return S;
    }
    public static string GetCacheDirectory()
    {
        // The data cache folder is always created, even when an existing RootFolder path replaces
        // it as the result.
        string S = GetDataDirectory() + ResourceStrings.Get(825006492);
        FileHelper.EnsureDirectory(S);
        if (Directory.Exists(FolderRoots.RootFolder.GetPath()))
        {
            S = FolderRoots.RootFolder.GetPath();
        }
        S = FileHelper.AppendSeparator(S);
        return S;
    }
    /// <summary>
    /// Outside portable mode the first name is always used. In portable mode it is kept only when
    /// the marker file exists, and the alternate name is used otherwise.
    /// </summary>
    public static string GetConfigFile()
    {
        string S = GetAppDirectory() + ResourceStrings.Get(825007286);
        if (StartupHelper.IsPortable())
        {
            if (File.Exists(GetAppDirectory() + ResourceStrings.Get(825006574)))
            {
                S = GetAppDirectory() + ResourceStrings.Get(825007286);
            }
            else
            {
                S = GetAppDirectory() + ResourceStrings.Get(825006578);
            }
        }
        return S;
    }
    public static string GetLogFile()
    {
        string S = GetDataDirectory() + ResourceStrings.Get(825006556);
        FileHelper.EnsureDirectory(S);
        return S;
    }
    public static string GetTemplatesFolder()
    {
        string S = GetAppDirectory() + ResourceStrings.Get(825006382);
        if (StartupHelper.IsPortable())
        {
            if (Directory.Exists(GetAppDirectory() + ResourceStrings.Get(825006386)))
            {
                S = GetAppDirectory() + ResourceStrings.Get(825006386);
            }
            else
            {
                S = GetAppDirectory() + ResourceStrings.Get(825006337);
            }
        }
        FileHelper.EnsureDirectory(S);
        return S;
    }
    public static string GetPluginsFolder()
    {
        string S = GetAppDirectory() + ResourceStrings.Get(825006440);
        if (StartupHelper.IsPortable())
        {
            if (Directory.Exists(GetAppDirectory() + ResourceStrings.Get(825007395)))
            {
                S = GetAppDirectory() + ResourceStrings.Get(825007395);
            }
            else
            {
                S = GetAppDirectory() + ResourceStrings.Get(825006450);
            }
        }
        FileHelper.EnsureDirectory(S);
        return S;
    }
    public static string GetThemesFolder()
    {
        string S = GetAppDirectory() + ResourceStrings.Get(825006431);
        if (StartupHelper.IsPortable())
        {
            if (Directory.Exists(GetAppDirectory() + ResourceStrings.Get(825006249)))
            {
                S = GetAppDirectory() + ResourceStrings.Get(825006249);
            }
            else
            {
                S = GetAppDirectory() + ResourceStrings.Get(825006270);
            }
        }
        FileHelper.EnsureDirectory(S);
        return S;
    }
    /// <summary>
    /// Unlike the folders above, only non-portable runs check for an alternate folder. Portable
    /// runs always get the first path.
    /// </summary>
    public static string GetSkinsFolder()
    {
        string S = GetAppDirectory() + ResourceStrings.Get(825006219);
        if (!StartupHelper.IsPortable() && Directory.Exists(GetAppDirectory() + ResourceStrings.Get(825006232)))
        {
            S = GetAppDirectory() + ResourceStrings.Get(825006232);
        }
        FileHelper.EnsureDirectory(S);
        return S;
    }
    public static string GetLibraryFolder()
    {
        string S = GetAppDirectory();
        if (!StartupHelper.IsPortable() && Directory.Exists(GetAppDirectory() + ResourceStrings.Get(825006330)))
        {
            S = GetAppDirectory() + ResourceStrings.Get(825006330);
        }
        FileHelper.EnsureDirectory(S);
        return S;
    }
    public static string GetHelpFolder()
    {
        string S = GetAppDirectory() + ResourceStrings.Get(825007372);
        if (StartupHelper.IsPortable())
        {
            if (Directory.Exists(GetAppDirectory() + ResourceStrings.Get(825007269)))
            {
                S = GetAppDirectory() + ResourceStrings.Get(825007269);
            }
            else
            {
                S = GetAppDirectory() + ResourceStrings.Get(825006280);
            }
        }
        return S;
    }
    public static string GetExportFolder()
    {
        string S = GetAppDirectory() + ResourceStrings.Get(825006289);
        if (!StartupHelper.IsPortable() && Directory.Exists(GetAppDirectory() + ResourceStrings.Get(825006116)))
        {
            S = GetAppDirectory() + ResourceStrings.Get(825006116);
        }
        FileHelper.EnsureDirectory(S);
        return S;
    }
    public static string GetLocaleFolder()
    {
        string S = ResourceStrings.Get(825006092);
        if (!StartupHelper.IsPortable() && Directory.Exists(GetAppDirectory() + ResourceStrings.Get(825006179)))
        {
            S = GetAppDirectory() + ResourceStrings.Get(825006179);
        }
        FileHelper.EnsureDirectory(S);
        return S;
    }
    public static string GetLocaleFile()
    {
        return GetLocaleFolder() + ResourceStrings.Get(825006155);
    }
    /// <summary>
    /// Non-portable runs take this folder from the data directory; portable runs take it from the
    /// application folder.
    /// </summary>
    public static string GetStartupFolder()
    {
        string S = GetDataDirectory() + ResourceStrings.Get(825007269);
        if (StartupHelper.IsPortable())
        {
            if (Directory.Exists(GetAppDirectory() + ResourceStrings.Get(825007269)))
            {
                S = GetAppDirectory() + ResourceStrings.Get(825007269);
            }
            else
            {
                S = GetAppDirectory() + ResourceStrings.Get(825006280);
            }
        }
        FileHelper.EnsureDirectory(S);
        return S;
    }
    public static string GetLicenseFile()
    {
        string S = GetAppDirectory() + ResourceStrings.Get(825006174);
        FileHelper.EnsureDirectory(S);
        string Q = S;
        return Q;
    }
    /// <summary>
    /// Returns IN unchanged when the file, the key or a recognised value is missing. The file can
    /// only select Application, Documents or Root.
    /// </summary>
    public static StorageLocation ReadLocation(StorageLocation IN)
    {
        StorageLocation Result = IN;
        string S = GetAppDirectory() + ResourceStrings.Get(825006160);
        if (File.Exists(S))
        {
            LineFile lineFile = new LineFile(S);
            string Value = lineFile.GetValue(ResourceStrings.Get(825006014));
            if (Value != null)
            {
                if (Value == ResourceStrings.Get(825005960))
                {
                    Result = StorageLocation.Application;
                }
                else if (Value == ResourceStrings.Get(825005974))
                {
                    Result = StorageLocation.Documents;
                }
                else if (Value == ResourceStrings.Get(825006054))
                {
                    Result = StorageLocation.Root;
                }
            }
            lineFile.Dispose();
        }
        return Result;
    }

    public sealed partial class FolderRoots
    {
        public FolderRoots()
        {
        }

        public sealed partial class RootFolder
        {
            public RootFolder()
            {
            }
        }
    }

    /// <summary>
    /// The numbers are explicit, so code that relies on them keeps working if members are
    /// reordered.
    /// </summary>
    public enum StorageLocation : int
    {
        None = 0,
        Application = 1,
        Documents = 2,
        Root = 3,
        Directory = 4,
        LocalApplicationData = 5,
    }
}

public sealed class ConfigInitializer
{
    private const string SerialCharsPlaceholder = "<SERIAL-KEY-HERE>";

    public ConfigInitializer()
    {
    }

    /// <summary>
    /// AppSettings.SerialChars must hold at least as many elements as the constant has characters
    /// (17), or the copy loop throws IndexOutOfRangeException.
    /// </summary>
    public static void InitializeSettings()
    {
        AppSettings.UserEmail = AppInfo.GetEmail();
        AppSettings.UserName = AppInfo.ProductName;
        AppSettings.UserCompany = AppInfo.GetCompany();
        AppSettings.ProductFileName = AppInfo.ExecutableName;
        AppSettings.Entries = new Entry[1];
        AppSettings.Entries[0].Value = 20;
        AppSettings.Entries[0].Name = ResourceStrings.Get(825013292);
        AppSettings.Entries[0].Path = ResourceStrings.Get(825013281);
        for (int I = 0; I < SerialCharsPlaceholder.Length; I++)
        {
            AppSettings.SerialChars[I] = SerialCharsPlaceholder[I];
        }
        AppSettings.LicenseKey = LicenseChecks.GetLicenseInfo();
    }
}
