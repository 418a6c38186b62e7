// The product's identity, set once at start by Program.Main through Initialize.
public static partial class AppInfo
{
    public static string ProductName = string.Empty;
    public static string ProductCode = string.Empty;
    public static string FolderName = string.Empty;
    public static string ExecutableName = string.Empty;
    public static string DatabaseFile = string.Empty;
    public static string SerialNumber = string.Empty;
    public static string ProductVersion = string.Empty;
    public static string ProductLanguage = string.Empty;
    public static string Distributor = string.Empty;
    public static string InstallDate = string.Empty;
    public static LicenseType Edition = LicenseType.Freeware;
    public static string ProductBuild = string.Empty;
    public static string ReleaseChannel = string.Empty;
    public static string Email = string.Empty;
    public static string Company = string.Empty;

    public static string DatabaseFileName { get { return DatabaseFile; } }
    public static LicenseType amu { get { return Edition; } }
    public static string amv { get { return ProductBuild; } }

    public static string GetEmail() { return Email; }
    public static string GetCompany() { return Company; }

    public static void Initialize(string productName, string productCode, string folderName, string executableName, string databaseFile, string serialNumber, string productVersion, string productLanguage, string distributor, string installDate, LicenseType edition, string productBuild, string releaseChannel)
    {
        ProductName = productName;
        ProductCode = productCode;
        FolderName = folderName;
        ExecutableName = executableName;
        DatabaseFile = databaseFile;
        SerialNumber = serialNumber;
        ProductVersion = productVersion;
        ProductLanguage = productLanguage;
        Distributor = distributor;
        InstallDate = installDate;
        Edition = edition;
        ProductBuild = productBuild;
        ReleaseChannel = releaseChannel;
    }
}
