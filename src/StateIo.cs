using System.Globalization;
using System.IO;

// The trial state that ProgressDialog reads: a file in the configuration folder, named by the product's
// seed, holding the trial's minutes. With no file the trial has no minutes.
public static class StateIo
{
    public struct DownloadState
    {
        public double cbb; // trial minutes

        public void cbd()
        {
            cbb = 0;
        }
    }

    // The state file of a product seed.
    public static string aps(string seed)
    {
        return AppDirectories.ConfigDirectory() + seed + ".state";
    }

    // Reads the state file into state; a missing or unreadable file leaves it as it is.
    public static void aps(string file, ref DownloadState state)
    {
        double minutes;
        if (File.Exists(file) && double.TryParse(File.ReadAllText(file).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out minutes))
            state.cbb = minutes;
    }
}
