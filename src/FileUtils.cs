using System;
using System.Collections.Specialized;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

/// <summary>
/// Static file helpers. Most of them show failures in a message box and return false instead of
/// throwing, so callers only need to check the result.
/// </summary>
public sealed class FileUtils
{
    /// <summary>
    /// Gets the file version of the specified file.
    /// </summary>
    /// <param name="path">The path.</param>
    /// <returns>The file version, or an empty string when the file does not exist.</returns>
    public static string GetFileVersion(string path)
    {
        string fileVersion = string.Empty;
        // A missing file gives an empty string rather than an exception.
        if (File.Exists(path))
            fileVersion = Convert.ToString(FileVersionInfo.GetVersionInfo(path).FileVersion);
        return fileVersion;
    }

    /// <summary>
    /// Deletes the files of a folder that match a search pattern.
    /// </summary>
    /// <param name="folder">The folder.</param>
    /// <param name="searchFilePattern">The search file pattern.</param>
    /// <returns></returns>
    public static bool DeleteFiles(string folder, string searchFilePattern)
    {
        bool success = true;

        // The first failing file stops the loop. Files deleted before it stay deleted, and false
        // is returned only after the message box is closed.
        try
        {
            // TopDirectoryOnly leaves subfolders untouched. The pattern follows Directory.GetFiles
            // wildcard rules.
            string[] deleteFiles = Directory.GetFiles(folder, searchFilePattern, SearchOption.TopDirectoryOnly);
            if (deleteFiles != null)
                foreach (string deleteFile in deleteFiles)
                    File.Delete(deleteFile);
        }
        catch (Exception exc)
        {
            success = false;
            MessageBox.Show(exc.Message, @"ZalraNex.FileProcess", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
        }

        return success;
    }

    /// <summary>
    /// Deletes a file.
    /// </summary>
    /// <param name="filePath">The file path.</param>
    /// <returns></returns>
    public static bool DeleteFile(string filePath)
    {
        bool success = false;

        // A missing file counts as success. Only an exception from File.Delete gives false.
        try
        {
            if (File.Exists(filePath))
                File.Delete(filePath);

            success = true;
        }
        catch (Exception exc)
        {
            MessageBox.Show(exc.Message, @"ZalraNex.FileProcess", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
        }

        return success;
    }

    /// <summary>
    /// Copies a file.
    /// </summary>
    /// <param name="sourceFileName">Name of the source file.</param>
    /// <param name="destFileName">Name of the dest file.</param>
    /// <param name="overwrite">if set to <c>true</c> [overwrite].</param>
    /// <returns></returns>
    public static bool CopyFile(string sourceFileName, string destFileName, bool overwrite)
    {
        bool success = true;

        try
        {
            // A missing source returns false without a message box.
            if (File.Exists(sourceFileName))
            {
                // An existing destination with overwrite off is skipped, and the call still
                // reports success.
                if (!File.Exists(destFileName) || overwrite)
                    File.Copy(sourceFileName, destFileName, overwrite);
            }
            else
                success = false;
        }
        catch (Exception exc)
        {
            success = false;
            MessageBox.Show(exc.Message, @"ZalraNex.FileProcess", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
        }

        return success;
    }

    /// <summary>
    /// Copies the files of a folder that match a search pattern.
    /// </summary>
    /// <param name="sourceFolder">The source folder.</param>
    /// <param name="destFolder">The dest folder.</param>
    /// <param name="searchFilePattern">The search file pattern.</param>
    /// <param name="overwrite">if set to <c>true</c> [overwrite].</param>
    /// <returns></returns>
    public static bool CopyFiles(string sourceFolder, string destFolder, string searchFilePattern, bool overwrite)
    {
        bool success = true;

        try
        {
            // destFolder is joined to the file name by plain concatenation, so it must end with a
            // directory separator. For example, "C:\out" and "a.txt" give "C:\outa.txt".
            string[] copyFiles = Directory.GetFiles(sourceFolder, searchFilePattern, SearchOption.TopDirectoryOnly);
            if (copyFiles != null)
                foreach (string copyFile in copyFiles)
                    if (!File.Exists(destFolder + Path.GetFileName(copyFile)) || overwrite)
                        File.Copy(copyFile, destFolder + Path.GetFileName(copyFile), overwrite);
        }
        catch (Exception exc)
        {
            success = false;
            MessageBox.Show(exc.Message, @"ZalraNex.FileProcess", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
        }

        return success;
    }

    /// <summary>
    /// Appends a timestamped line to a log file.
    /// </summary>
    /// <param name="logFile">The log file.</param>
    /// <param name="message">The message.</param>
    public static void AppendLog(string logFile, string message)
    {
        // The whole log is read, extended by one line and written back, so each call costs time in
        // proportion to the log's size.
        LineFile log = new LineFile();

        if (!File.Exists(logFile))
            log.WriteFile(logFile); // create log file
        // ReadFile is reached only after the file exists.
        log.ReadFile(logFile);
        StringCollection owner = log.Lines;
        // The line reads as the culture's short date, then ".09:05:03.042." and a tab before the
        // message. Hours use the 24-hour clock with two digits, and milliseconds use three.
        owner.Add(DateTime.Now.ToShortDateString() + "." + DateTime.Now.Hour.ToString("00") + 
            ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + 
            "." + DateTime.Now.Millisecond.ToString("000") + ".\t" + message);
        log.WriteFile(logFile);

        log.Dispose();
    }

    /// <summary>
    /// Deletes the image files of a folder below the temporary directory.
    /// </summary>
    /// <returns></returns>
    public static bool ClearDirectory(string folder)
    {
        // Unlike the other helpers, this one swallows every exception and shows nothing.
        bool success = false;

        try
        {
            string directory = PathHelper.TempDirectory();

            // An empty folder clears the temporary directory itself. Otherwise folder is appended
            // to it as is.
            if (folder != string.Empty)
            {
                directory += folder;
                FileHelper.EnsureDirectory(directory);
            }

            // Only top-level .png files are removed. Other files and subfolders stay.
            string[] deleteFiles = Directory.GetFiles(directory, @"*.png", SearchOption.TopDirectoryOnly);
            if (deleteFiles != null)
                foreach (string deleteFile in deleteFiles)
                    File.Delete(deleteFile);
            success = true;
        }
        catch (Exception)
        {
            success = false;
        }

        return success;
    }
}
