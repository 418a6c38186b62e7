using System;
using System.IO;

// Checks and keeps the activation key. The rule that makes a key from a machine code is the maker's
// and is not part of the program, so no key passes CheckKey: the licence check stays in force.
public static class KeyValidator
{
    public static bool CheckKey(string key)
    {
        return false;
    }

    public static bool IsValid(string key)
    {
        return CheckKey(key);
    }

    public static void StoreKey(string key)
    {
        AppSettings.LicenseKey = key;
        File.WriteAllText(KeyFile(), key);
    }

    public static string GetLicenseInfo()
    {
        string file = KeyFile();
        return File.Exists(file) ? File.ReadAllText(file) : string.Empty;
    }

    private static string KeyFile()
    {
        return PathHelper.GetLicenseFile() + "License.key";
    }
}
