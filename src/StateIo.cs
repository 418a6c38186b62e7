// Stands in for the licence server that ProgressDialog asks for the trial state (the maker's server, which
// cannot be had): like any licence server's stand-in it refuses, so the trial has no minutes, whatever a
// file in the configuration folder says.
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

    // Where the state of a product seed would be kept.
    public static string aps(string seed)
    {
        return AppDirectories.ConfigDirectory() + seed + ".state";
    }

    // The server's answer for the state: a refusal, which leaves the state as it is (no trial minutes).
    public static void aps(string file, ref DownloadState state)
    {
    }
}
