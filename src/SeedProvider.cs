// The filler that LicenseKeyBuilder puts where its key pattern holds '*'.
public static class SeedProvider
{
    public static string bvs()
    {
        return AppText.Title.PadRight(32, '0');
    }
}
