/*
 * Checks for and creates subkeys of one fixed key under the current user's registry hive, with the
 * base key path taken from ResourceStrings.kzw.
 */
using Microsoft.Win32;

public sealed class RegistryHelper
{
    public RegistryHelper()
    {
    }

    public static bool KeyExists(string keyName)
    {

        bool exists = true;

        // The key is opened read-only, and a null result is the only signal that the subkey is
        // absent.
        RegistryKey key = Registry.CurrentUser.OpenSubKey(ResourceStrings.kzw(825095507) + keyName, false);

        if (key == null)
        {
            exists = false;
        }
        else
        {
            key.Close();
        }
        return exists;
    }

    public static void EnsureRegistryKey(string keyName)
    {
        // CreateSubKey opens the base key or creates it, so both levels exist once this returns.
        RegistryKey key = Registry.CurrentUser.CreateSubKey(ResourceStrings.kzw(825095507));

        key.CreateSubKey(keyName);
        key.Close();
    }
}
