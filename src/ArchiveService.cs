using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

// Creates and extracts the zip files of the backups (PresetFileManager).
public static class ArchiveService
{
    // Puts the files into a new zip file; level 0 stores, higher levels compress. False on a failure,
    // which is shown when showErrors is set.
    public static bool CreateArchive(string[] files, int level, string archivePath, bool showErrors)
    {
        try
        {
            if (File.Exists(archivePath))
                File.Delete(archivePath);
            using (ZipArchive archive = ZipFile.Open(archivePath, ZipArchiveMode.Create))
            {
                foreach (string file in files)
                    archive.CreateEntryFromFile(file, Path.GetFileName(file), level == 0 ? CompressionLevel.NoCompression : CompressionLevel.Optimal);
            }
            return true;
        }
        catch (Exception e)
        {
            if (showErrors)
                MessageBox.Show(e.Message, ResourceStrings.Get(824976774), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }
    }

    // Extracts every file of the zip file into the folder, replacing files of the same name.
    public static bool ExtractArchive(string archivePath, string folder, bool showErrors)
    {
        try
        {
            FileHelper.EnsureDirectory(folder);
            using (ZipArchive archive = ZipFile.OpenRead(archivePath))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                    entry.ExtractToFile(Path.Combine(folder, entry.Name), true);
            }
            return true;
        }
        catch (Exception e)
        {
            if (showErrors)
                MessageBox.Show(e.Message, ResourceStrings.Get(824976774), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }
    }
}
