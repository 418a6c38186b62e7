using System.Globalization;
using System.Text;

public sealed class TrialManager
{
    public TrialManager()
    {
    }

    public static int TrialThreshold = 10;

    /// <summary>
    /// Read-then-write of the stored counter; two concurrent calls can both store the same value.
    /// </summary>
    public static bool IncrementCounter()
    {
        bool W = true;
        ValueStore.SetIntValue(-1, ResourceStrings.Get(825007260), ResourceStrings.Get(825007343), ReadCounter() + 1);
        return W;
    }
    public static int ReadCounter()
    {
        int S = ValueStore.GetIntValue(-1, ResourceStrings.Get(825007260), ResourceStrings.Get(825007343), 0);
        return S;
    }
    public static bool MarkTrialExpired()
    {
        bool W = true;
        // Stores 7, which is below TrialThreshold (10), so this value alone does not satisfy the
        // counter test in BuildProductKey.
        ValueStore.SetIntValue(-1, ResourceStrings.Get(825007260), ResourceStrings.Get(825007343), 7);
        return W;
    }
    public static string BuildProductKey()
    {
        string S = ResourceStrings.Get(825007328);
        char[] FileName = new char[] { 'P', 'r', 'o', 'd', 'u', 'c', 't', 'K', 'e', 'y' };
        // All four conditions must hold. With the shown defaults (SkipMigration true,
        // ValidationEnabled false) the block is skipped.
        if (ReadCounter() >= TrialThreshold
            && AppConfig.UsageCount > AppConfig.UsageLimit
            && !FileMigrator.SkipMigration
            && AppConfig.ValidationEnabled)
        {
            string Info = LicenseChecks.GetLicenseInfo();
            // Only a value of exactly 23 characters is written out; any other length writes
            // nothing.
            if (Info.Length == 23)
            {
                string Line = TextHelper.ReplaceAt(Info, 6, Info[0].ToString());
                LineFile lineFile = new LineFile();
                lineFile.Lines.Add(Line);
                lineFile.WriteFileWithEncoding(PathHelper.GetDataDirectory() + new string(FileName), Encoding.UTF8);
                lineFile.Dispose();
            }
        }
        return S;
    }
    public static bool RecordUsage()
    {
        bool W = true;
        AppConfig.UsageCount++;
        // Parses the returned string as hexadecimal and discards the result. A non-hex string
        // throws FormatException after UsageCount has already been incremented.
        int.Parse(BuildProductKey(), NumberStyles.HexNumber).ToString();
        return W;
    }
}
