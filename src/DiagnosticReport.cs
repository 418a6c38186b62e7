using System;
using System.Text;

public sealed class DiagnosticReport
{
    /// <summary>
    /// Returns an empty string unless the probe succeeds and the install is not portable; otherwise
    /// it returns whatever the fetch yields. A null details throws on IndexOf before anything is
    /// sent.
    /// </summary>
    public static string BuildSystemInfo(string details) {
        var result = string.Empty;
        var suffix = ResourceStrings.GetString(825069233);
        // The suffix defaults to one resource string and switches to another only when details
        // lacks the marker string.
        if (details.IndexOf(ResourceStrings.GetString(824968135)) == -1) {
            suffix = ResourceStrings.GetString(825069184);
        }
        if (EnvironmentProbe.Probe() && !StartupHelper.IsPortable()) {
            // Each value is appended in a fixed order, preceded by its own separator string, so
            // inserting or moving a field shifts every later one. The one-argument Probe overload
            // is a different call from the parameterless check above.
            result = WebTextFetcher.FetchText(EnvironmentProbe.Address() + ResourceStrings.GetString(825069205) + AppInfo.ProductCode + ResourceStrings.GetString(825069277) + AppInfo.ProductName + ResourceStrings.GetString(825069100) + AppInfo.ProductVersion + ResourceStrings.GetString(825069111) + AppInfo.ProductBuild + ResourceStrings.GetString(825069087) + AppInfo.ProductEdition + ResourceStrings.GetString(825069154) + AppInfo.ProductLanguage + ResourceStrings.GetString(825069168) + AppInfo.GetInstallId() + ResourceStrings.GetString(825069148) + AppInfo.Distributor + ResourceStrings.GetString(825068966) + AppInfo.SerialNumber + ResourceStrings.GetString(825068977) + AppInfo.LicenseType + ResourceStrings.GetString(825068957) + AppInfo.InstallDate + ResourceStrings.GetString(825069033) + PathHelper.GetWorkingDirectory() + ResourceStrings.GetString(825069044) + PathHelper.GetAppDirectory() + ResourceStrings.GetString(825069023) + Environment.UserName + ResourceStrings.GetString(825068846) + Environment.MachineName + ResourceStrings.GetString(825068858) + Environment.OSVersion.VersionString + ResourceStrings.GetString(825068808) + Environment.ProcessorCount + ResourceStrings.GetString(825068817) + Environment.Version + ResourceStrings.GetString(825068926) + ArrayHelper.Join(EnvironmentProbe.Probe(string.Empty)) + ResourceStrings.GetString(825068874) + details + ResourceStrings.GetString(825068893) + AppInfo.ReleaseChannel + ResourceStrings.GetString(825068880) + suffix);
        }
        return result;
    }
}
