using System.Windows.Forms;

public sealed class AppDirectories
{
    //-------------
    public static string BaseDirectory()
    {
        return PathHelper.GetWorkingDirectory();
    }

    //-------------
    public static string DataDirectory()
    {
        return BaseDirectory() + ResourceStrings.Get(825006498);
    }

    //-------------
    public static string ConfigDirectory()
    {
        return BaseDirectory() + ResourceStrings.Get(825006474);
    }

    //-------------
    public static string CacheDirectory()
    {
        return BaseDirectory() + ResourceStrings.Get(825007604);
    }

    //-------------
    public static string BackupDirectory()
    {
        return BaseDirectory() + ResourceStrings.Get(825007578);
    }

    //-------------
    public static string TempDirectory()
    {
        return BaseDirectory() + ResourceStrings.Get(825007395);
    }

    //-------------
    public static string AlternateBaseDirectory()
    {
        return PathHelper.GetCacheDirectory();
    }

    //-------------
    public static string ActiveModeDirectory()
    {
        string @do = string.Empty;
        switch (DatabaseInitializer.InitState)
        {

            case DisplayMode.Primary: @do = BaseDirectory() + ResourceStrings.Get(825006498) + AppInfo.DatabaseFileName; break;
            case DisplayMode.Secondary: @do = BaseDirectory() + ResourceStrings.Get(825006474) + AppInfo.DatabaseFileName; break;

        }

        return @do;

    }

    //--------------
    public static string ResolveFilePath(string e, int @as, bool by)
    {
        string @do = CacheDirectory() + e + @as.ToString() + ResourceStrings.Get(825013359);
        string @if;
        bool @in = System.IO.File.Exists(@do) || !by;
        if (!@in)
        {
            @do = string.Empty;
        }
        @if = @do;
        return @if;
    }

    //---------------

}
