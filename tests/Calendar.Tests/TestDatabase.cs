using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A fresh database file with the program's schema, made by the program's own update script.
static class TestDatabase
{
    public static string Open()
    {
        string file = Path.Combine(Path.GetTempPath(), "calendar-test-" + Guid.NewGuid().ToString("N") + ".db");
        DatabaseInitializer.ConnectionHolder.Connect(ResourceStrings.Get(824995901) + file + ResourceStrings.Get(824995850));
        DatabaseInitializer.ConnectionHolder.Connect();
        BraceParser.RunScriptFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update", "update.sql"));
        // File dialogs open in an empty folder of their own: else Mono's opens the last folder used (kept in
        // ~/.mono/mwf_config by earlier runs), and closing it hangs while it makes thumbnails of pictures there.
        DialogHelper2.DefaultDirectory = Directory.CreateDirectory(file + ".files").FullName;
        return file;
    }

    // The program ships its update script beside its exe; under the test host the exe is the host's.
    public static void ShipUpdateScript()
    {
        FileHelper.EnsureDirectory(PathHelper.GetConfigFile());
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update", "update.sql"), PathHelper.GetConfigFile() + "update.sql", true);
    }

    public static void Reopen()
    {
        DatabaseInitializer.ConnectionHolder.CloseConnection();
        DatabaseInitializer.ConnectionHolder.OpenConnection();
    }
}
