using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public sealed class FileMigrator
{
    public FileMigrator()
    {
    }

    public static bool NeedsMigration = false;
    public static bool SkipMigration = true;

    public static bool MigrateLegacyData()
    {
        bool Result = true;
        // GetCacheDirectory creates the folder before its creation time is read, so the timestamp
        // comes from an existing directory.
        CommonLib.WinForm.CreationDate = Directory.GetCreationTime(PathHelper.GetCacheDirectory()).ToString(ResourceStrings.Get(825007529));
        // GetWorkingDirectory has already created the variant subfolder, so File.Copy below has a
        // target folder.
        string TargetFile = PathHelper.GetWorkingDirectory() + PathHelper.GetVariantSuffix() + AppInfo.DatabaseFile;
        string SourceRoot = PathHelper.GetAppDirectory() + ResourceStrings.Get(825007521);
        string DocumentsRoot = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + ResourceStrings.Get(825007495) + TextHelper.SanitizePath(AppInfo.FolderName + ResourceStrings.Get(825007585));
        // A database in the Documents location is preferred over the one beside the executable.
        if (File.Exists(DocumentsRoot + PathHelper.GetVariantSuffix() + AppInfo.DatabaseFile))
        {
            SourceRoot = DocumentsRoot;
        }
        string SourceFile = SourceRoot + PathHelper.GetVariantSuffix() + AppInfo.DatabaseFile;
        // Data is migrated only when no target database exists yet. Copies never overwrite, and
        // the subfolders are copied only together with the database.
        if (!File.Exists(TargetFile))
        {
            if (File.Exists(SourceFile))
            {
                File.Copy(SourceFile, TargetFile, false);
                if (Directory.Exists(SourceRoot + ResourceStrings.Get(825007604)))
                {
                    FileUtils.CopyFiles(SourceRoot + ResourceStrings.Get(825007604), PathHelper.GetWorkingDirectory() + ResourceStrings.Get(825007604), ResourceStrings.Get(825007558), false);
                }
                if (Directory.Exists(SourceRoot + ResourceStrings.Get(825007578)))
                {
                    FileUtils.CopyFiles(SourceRoot + ResourceStrings.Get(825007578), PathHelper.GetWorkingDirectory() + ResourceStrings.Get(825007578), ResourceStrings.Get(825007405), false);
                }
                if (Directory.Exists(SourceRoot + ResourceStrings.Get(825007395)))
                {
                    FileUtils.CopyFiles(SourceRoot + ResourceStrings.Get(825007395), PathHelper.GetWorkingDirectory() + ResourceStrings.Get(825007395), ResourceStrings.Get(825007416), false);
                }
            }
        }
        // Runs on every call, whether or not a migration took place.
        if (Directory.Exists(PathHelper.GetAppDirectory() + ResourceStrings.Get(825007372)))
        {
            FileUtils.CopyFiles(PathHelper.GetAppDirectory() + ResourceStrings.Get(825007372), PathHelper.GetStartupFolder(), ResourceStrings.Get(825007378), false);
        }
        return Result;
    }

    /// <summary>
    /// Creates each target folder even when the source folder is absent. The finally block sets
    /// true; when a copy throws, the exception still reaches the caller and no value is returned.
    /// </summary>
    public static bool CopyFolders(string Source, string Target)
    {
        bool Result = false;
        try
        {
            string SourceData = Source + ResourceStrings.Get(825007462) + PathHelper.GetVariantSuffix();
            string TargetData = Target + ResourceStrings.Get(825007462) + PathHelper.GetVariantSuffix();
            FileHelper.EnsureDirectory(TargetData);
            string SourceFile = SourceData + AppInfo.DatabaseFile;
            string TargetFile = TargetData + AppInfo.DatabaseFile;
            if (File.Exists(SourceFile))
            {
                // With overwrite false, an existing target database makes File.Copy throw
                // IOException and stops the remaining folder copies.
                File.Copy(SourceFile, TargetFile, false);
            }

            string SourceDir = Source + ResourceStrings.Get(825007482);
            string TargetDir = Target + ResourceStrings.Get(825007482);
            FileHelper.EnsureDirectory(TargetDir);
            if (Directory.Exists(SourceDir))
            {
                FileUtils.CopyFiles(SourceDir, TargetDir, ResourceStrings.Get(825007416), false);
            }

            SourceDir = Source + ResourceStrings.Get(825007434);
            TargetDir = Target + ResourceStrings.Get(825007434);
            FileHelper.EnsureDirectory(TargetDir);
            if (Directory.Exists(SourceDir))
            {
                FileUtils.CopyFiles(SourceDir, TargetDir, ResourceStrings.Get(825007405), false);
            }

            SourceDir = Source + ResourceStrings.Get(825007448);
            TargetDir = Target + ResourceStrings.Get(825007448);
            FileHelper.EnsureDirectory(TargetDir);
            if (Directory.Exists(SourceDir))
            {
                FileUtils.CopyFiles(SourceDir, TargetDir, ResourceStrings.Get(825007558), false);
            }

            SourceDir = Source + ResourceStrings.Get(825007269);
            TargetDir = Target + ResourceStrings.Get(825007269);
            FileHelper.EnsureDirectory(TargetDir);
            if (Directory.Exists(SourceDir))
            {
                FileUtils.CopyFiles(SourceDir, TargetDir, ResourceStrings.Get(825007378), false);
            }

            SourceDir = Source + ResourceStrings.Get(825007286);
            TargetDir = Target + ResourceStrings.Get(825007286);
            FileHelper.EnsureDirectory(TargetDir);
            if (Directory.Exists(SourceDir))
            {
                FileUtils.CopyFiles(SourceDir, TargetDir, ResourceStrings.Get(825007240), false);
            }
        }
        finally
        {
            Result = true;
        }
        return Result;
    }
}

public sealed class StartupHelper
{
    public StartupHelper()
    {
    }

    /// <summary>
    /// True when either marker string appears anywhere in the executable path. The match is
    /// case-sensitive.
    /// </summary>
    public static bool IsPortable()
    {
        bool Result;
        if (Application.ExecutablePath.IndexOf(ResourceStrings.Get(825007352)) != -1 || Application.ExecutablePath.IndexOf(ResourceStrings.Get(825007303)) != -1)
        {
            Result = true;
        }
        else
        {
            Result = false;
        }
        return Result;
    }

    /// <summary>
    /// Leaves an existing file untouched. An empty Name selects the alternate line form instead of
    /// embedding the name.
    /// </summary>
    public static void WriteConfigFile(string Folder, string Name)
    {
        LineFile lineFile = new LineFile();
        lineFile.Lines.Add(ResourceStrings.Get(825007312));
        string Line = ResourceStrings.Get(825007135);
        if (Name == string.Empty)
        {
            Line = Line + ResourceStrings.Get(825007221);
        }
        else
        {
            Line = Line + ResourceStrings.Get(825007194) + Name + ResourceStrings.Get(825007015);
        }
        Line = Line + ResourceStrings.Get(825007034);
        lineFile.Lines.Add(Line);
        lineFile.Lines.Add(ResourceStrings.Get(825007087));
        lineFile.Lines.Add(ResourceStrings.Get(825007046));
        if (!File.Exists(Folder + ResourceStrings.Get(825006880)))
        {
            lineFile.WriteFile(Folder + ResourceStrings.Get(825006880));
        }
        lineFile.Dispose();
    }
}

public sealed class ColorPalette
{
    public ColorPalette()
    {
    }

    public static Color[] Palette = new Color[]
    {
        Color.OrangeRed, Color.GreenYellow, Color.Khaki, Color.SkyBlue, Color.MediumPurple, Color.Orchid,
        Color.Goldenrod, Color.SandyBrown, Color.RosyBrown, Color.YellowGreen, Color.LightSteelBlue, Color.LightPink,
        Color.Chocolate, Color.Gold, Color.LawnGreen, Color.MediumSlateBlue, Color.Peru, Color.Red,
        Color.Green, Color.Blue, Color.Yellow, Color.Purple, Color.Olive, Color.Navy,
        Color.Aqua, Color.Lime, Color.Maroon, Color.Teal, Color.Fuchsia
    };
}

public struct Opacities
{
    public static readonly float DimFactor = 0.3f;
    public static readonly float HalfFactor = 0.5f;
}
