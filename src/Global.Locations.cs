using System.IO;

public sealed partial class AppConfig
{
    public sealed partial class Preferences
    {
        // Writes the data location where PathHelper.ReadLocation reads it.
        public static void SaveLocation(PathHelper.StorageLocation location)
        {
            string value = ResourceStrings.Get(825005960);
            if (location == PathHelper.StorageLocation.Documents)
                value = ResourceStrings.Get(825005974);
            else if (location == PathHelper.StorageLocation.Root)
                value = ResourceStrings.Get(825006054);
            LineFile lineFile = new LineFile();
            lineFile.Lines.Add(ResourceStrings.Get(825006014) + "=" + value);
            lineFile.WriteFile(PathHelper.GetAppDirectory() + ResourceStrings.Get(825006160));
            lineFile.Dispose();
        }
    }
}

public sealed partial class PathHelper
{
    public sealed partial class FolderRoots
    {
        public sealed partial class RootFolder
        {
            // A folder chosen for the pictures instead of the cache folder; none by default.
            public static string Path = string.Empty;

            public static string GetPath()
            {
                return Path;
            }
        }
    }
}
