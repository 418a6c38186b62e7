// How the program is licensed (AppInfo.Edition).
public enum LicenseType
{
    Freeware,
    Shareware
}
