/*
 * Packages the application's data files into one archive picked through a file dialog, and
 * restores such an archive. CollectFiles builds the file set from a mode-dependent folder and mask
 * plus two fixed folders. ExportWithDialog copies that set flat into a staging folder under the
 * alternate base directory and archives it. ImportWithDialog first copies the current set into
 * per-extension folders, then extracts the chosen archive into the same staging folder and routes
 * its files back into the base directory. In Secondary mode both operations close the database
 * connection before touching files and reopen it in a finally block.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;

public sealed partial class PresetFileManager {
    public PresetFileManager() {}

    /// <summary>
    /// ReportWriter and ConfigHolder declare nothing beyond a public parameterless constructor.
    /// </summary>
    public sealed class ReportWriter {
        public ReportWriter() {}
    }
    public sealed partial class TelemetryHost {
        public sealed partial class EventLogger {
            public EventLogger() {}
        }
        public TelemetryHost() {}
    }
    public sealed class ConfigHolder {
        public ConfigHolder() {}
    }

    /// <summary>
    /// Returns full paths from three top-level-only searches, appended in this order: the main data
    /// files, then the files of a second folder, then those of a third folder. With withSubfolders
    /// false, all three searches run directly on path, which is how ImportWithDialog reads back the
    /// flat staging folder. A missing folder makes Directory.GetFiles throw, and the exception
    /// reaches the caller.
    /// </summary>
    public static string[] CollectFiles(string path, bool withSubfolders) {
        StringCollection filenames = new StringCollection();
        string mainPath = path;
        string subfolder = string.Empty;
        string filemask = string.Empty;
        string[] tempfilenames;
        string filename, incPath;
        string incListPath;
        // The main folder and mask depend on the current mode. For any mode other than Primary or
        // Secondary, both stay empty strings and the search runs on path itself.
        switch (DatabaseInitializer.InitState) {
        case DisplayMode.Primary:
            subfolder = ResourceStrings.Get(825006498);
            filemask = ResourceStrings.Get(824984055);
            break;
        case DisplayMode.Secondary:
            subfolder = ResourceStrings.Get(825006474);
            filemask = ResourceStrings.Get(824984011);
            break;
        default:
            break;
        }
        // Paths are joined by plain string concatenation, so the separator must already end path
        // or begin the resource string.
        if (withSubfolders) {
            mainPath += subfolder;
        }
        tempfilenames = Directory.GetFiles(mainPath, filemask, SearchOption.TopDirectoryOnly);
        if (tempfilenames != null) {
            for (int i = 0; i < tempfilenames.Length; i++) {
                filename = tempfilenames[i];
                // Only the main group is filtered, and only on the file name part. A file named "a
                // b.ext" is skipped, while a space elsewhere in the directory path has no effect.
                if (Path.GetFileName(filename).IndexOf(' ') == -1) {
                    filenames.Add(filename);
                }
            }
        }
        // The second and third searches use fixed resource masks in every mode and keep every
        // match.
        incPath = path;
        if (withSubfolders) {
            incPath += ResourceStrings.Get(825007604);
        }
        tempfilenames = Directory.GetFiles(incPath, ResourceStrings.Get(825007558), SearchOption.TopDirectoryOnly);
        if (tempfilenames != null) {
            for (int i = 0; i < tempfilenames.Length; i++) {
                filename = tempfilenames[i];
                filenames.Add(filename);
            }
        }
        incListPath = path;
        if (withSubfolders) {
            incListPath += ResourceStrings.Get(825007578);
        }
        tempfilenames = Directory.GetFiles(incListPath, ResourceStrings.Get(825007405), SearchOption.TopDirectoryOnly);
        if (tempfilenames != null) {
            for (int i = 0; i < tempfilenames.Length; i++) {
                filename = tempfilenames[i];
                filenames.Add(filename);
            }
        }
        // StringCollection keeps insertion order and duplicates, so the result lists the three
        // groups in search order.
        string[] result = new string[filenames.Count];
        filenames.CopyTo(result, 0);
        return result;
    }

    /// <summary>
    /// Shows the save dialog with progress visible, and passes fileName only as the dialog's
    /// suggested name.
    /// </summary>
    public static bool ExportDefault(string fileName) {
        return ExportWithDialog(fileName, true, false);
    }

    /// <summary>
    /// When showDialog is false, no dialog appears and fileName is used unchanged as the archive
    /// path, because resultOK stays true and the dialog's FileName keeps the preset value.
    /// </summary>
    public static bool ExportWithOption(string fileName, bool showDialog) {
        return ExportWithDialog(fileName, showDialog, false);
    }

    /// <summary>
    /// Returns the result of ArchiveService.CreateArchive, or false when the user cancels the
    /// dialog. No catch block is present, so an exception from copying or archiving reaches the
    /// caller, after the finally block has reopened the connection.
    /// </summary>
    public static bool ExportWithDialog(string fileName, bool showDialog, bool silent) {
        bool success = true;
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.Title = ResourceStrings.Get(824984000);
        saveFileDialog.Filter = ResourceStrings.Get(824983864);
        saveFileDialog.FileName = fileName;
        saveFileDialog.FilterIndex = 1;
        saveFileDialog.RestoreDirectory = true;
        saveFileDialog.InitialDirectory = AppDirectories.AlternateBaseDirectory();
        bool resultOK = true;
        if (showDialog) {
            resultOK = (saveFileDialog.ShowDialog() == DialogResult.OK);
        }
        // A cancelled dialog shows an error box even when silent is true, because silent only
        // controls the progress form.
        if (resultOK == true) {
            try {
                // Closing the Secondary-mode connection here pairs with the reopen in the finally
                // block. The reopen therefore runs whether the copy and archive steps finish or
                // throw.
                switch (DatabaseInitializer.InitState) {
                    case DisplayMode.Primary:
                        break;
                    case DisplayMode.Secondary:
                        DatabaseInitializer.ConnectionHolder.CloseConnection();
                        break;
                    default:
                        break;
                }
                string[] filenames;
                ProgressForm progressForm;
                string path;
                string tempfilename;
                // The staging folder lies under the alternate base directory. Export and import
                // share it, and each run empties it before writing.
                path = AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824983826);
                FileHelper.EnsureDirectory(path);
                // Removes leftovers from an earlier export or import, so the archive holds only
                // files copied in this run.
                FileUtils.DeleteFiles(path, ResourceStrings.Get(824988809));
                // Reads live data from the base directory with subfolders, the same layout that
                // import later restores into.
                filenames = CollectFiles(AppDirectories.BaseDirectory(), true);
                // The form is always created but only shown when not silent. It is disposed below
                // in both cases.
                progressForm = new ProgressForm();
                if (silent == false) {
                    progressForm.Text = ResourceStrings.Get(824983910);
                    progressForm.StatusLabel.Visible = true;
                    progressForm.PercentLabel.Visible = true;
                    progressForm.DetailLabel.Visible = false;
                    progressForm.ProgressPanel.Visible = true;
                    progressForm.LogTextBox.Visible = false;
                    progressForm.OkButton.Visible = false;
                    progressForm.FileLabel.Visible = true;
                    progressForm.AbortButton.Visible = false;
                    progressForm.ProgressBar.Minimum = 0;
                    // One progress step per collected file. The guard below keeps Value from
                    // passing Maximum; with 3 files, Value goes 1, 2, 3.
                    progressForm.ProgressBar.Maximum = filenames.Length;
                    progressForm.ProgressBar.Value = 0;
                    progressForm.Show();
                    progressForm.Refresh();
                }
                for (int i = 0; i < filenames.Length; i++) {
                    tempfilename = filenames[i];
                    // DoEvents before and after each copy lets the shown progress form repaint
                    // during a long loop.
                    Application.DoEvents();
                    // Skips a path that no longer exists since it was collected, instead of
                    // letting File.Copy throw.
                    if (File.Exists(tempfilename) == true) {
                        // Copies flatten all source folders into one staging folder with overwrite
                        // on. Two sources with the same file name leave only the one copied last.
                        File.Copy(tempfilename, path + Path.GetFileName(tempfilename), true);
                    }
                    if (silent == false) {
                        if (progressForm.ProgressBar.Value < progressForm.ProgressBar.Maximum) {
                            progressForm.ProgressBar.Value = (progressForm.ProgressBar.Value + 1);
                        }
                    }
                    Application.DoEvents();
                }
                if (silent == false) {
                    progressForm.Close();
                }
                progressForm.Dispose();
                // The archive is built from what the staging folder actually holds, matched by the
                // staging mask, not from the collected list.
                string[] tempfilenames = Directory.GetFiles(path, ResourceStrings.Get(824988809), SearchOption.TopDirectoryOnly);
                success = ArchiveService.CreateArchive(tempfilenames, 5, saveFileDialog.FileName, silent == false);
            } finally {
                switch (DatabaseInitializer.InitState) {
                    case DisplayMode.Primary:
                        break;
                    case DisplayMode.Secondary:
                        DatabaseInitializer.ConnectionHolder.OpenConnection();
                        break;
                    default:
                        break;
                }
                if (success == true) {
                    TelemetryHost.EventLogger.Log(DateTime.Now, OperationKind.Export, saveFileDialog.FileName);
                }
            }
            return success;
        } else {
            success = false;
            MessageBox.Show(ResourceStrings.Get(824983875), ResourceStrings.Get(825020136), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return success;
        }
    }

    /// <summary>
    /// Returns true only when the user confirms, the archive extracts, it contains the current
    /// database file name, and no exception occurs. Every path ends with a message box.
    /// </summary>
    public static bool ImportWithDialog() {
        bool resultOK = false;
        OpenFileDialog openFileDialog = new OpenFileDialog();
        openFileDialog.Title = ResourceStrings.Get(824984000);
        openFileDialog.Filter = ResourceStrings.Get(824983864);
        openFileDialog.FileName = ResourceStrings.Get(824983721);
        openFileDialog.FilterIndex = 1;
        openFileDialog.RestoreDirectory = true;
        openFileDialog.InitialDirectory = AppDirectories.AlternateBaseDirectory();
        if (openFileDialog.ShowDialog() == DialogResult.OK) {
            // The archive file's creation time, formatted with a resource format string, is placed
            // in the confirmation text.
            FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
            if (DialogHelper2.ConfirmYesNo(ResourceStrings.Get(825002560), ResourceStrings.Get(824983741) + fileInfo.CreationTime.ToString(ResourceStrings.Get(824983793))
                                + ResourceStrings.Get(824983753), true)) {
                resultOK = true;
            }
        }
        if (resultOK == true) {
            DisplayMode runmode;
            string[] tempfilenames;
            ProgressForm progressForm;
            string targetPath;
            string[] archivedFiles;
            string filename;
            try {
                try {
                    // In Secondary mode the connection is closed before any file is copied or
                    // replaced. The outer finally reopens it on every path, including after the
                    // catch.
                    runmode = DatabaseInitializer.InitState;
                    switch (runmode) {
                        case DisplayMode.Primary:
                            break;
                        case DisplayMode.Secondary:
                            DatabaseInitializer.ConnectionHolder.CloseConnection();
                            break;
                        default:
                            break;
                    }
                    FileHelper.EnsureDirectory(AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824983826));
                    // Backs up the current live files before anything is overwritten. The same
                    // progress form is reused later for the restore loop.
                    tempfilenames = CollectFiles(AppDirectories.BaseDirectory(), true);
                    progressForm = new ProgressForm();
                    progressForm.Text = ResourceStrings.Get(824983615);
                    progressForm.StatusLabel.Visible = true;
                    progressForm.PercentLabel.Visible = true;
                    progressForm.DetailLabel.Visible = false;
                    progressForm.ProgressPanel.Visible = true;
                    progressForm.LogTextBox.Visible = false;
                    progressForm.OkButton.Visible = false;
                    progressForm.FileLabel.Visible = true;
                    progressForm.AbortButton.Visible = false;
                    progressForm.ProgressBar.Minimum = 0;
                    progressForm.ProgressBar.Maximum = tempfilenames.Length;
                    progressForm.ProgressBar.Value = 0;
                    progressForm.Show();
                    progressForm.Refresh();
                    targetPath = string.Empty;
                    // Ensures a mode-specific backup folder, plus two folders shared by both modes
                    // below, before the backup copy starts.
                    runmode = DatabaseInitializer.InitState;
                    switch (runmode) {
                        case DisplayMode.Primary:
                            FileHelper.EnsureDirectory(AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824983663));
                            break;
                        case DisplayMode.Secondary:
                            FileHelper.EnsureDirectory(AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824983675));
                            break;
                        default:
                            break;
                    }
                    FileHelper.EnsureDirectory(AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824983623));
                    FileHelper.EnsureDirectory(AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824983635));
                    // Each live file is sent to a backup folder chosen by its upper-cased
                    // extension among four resource values. It is copied only once targetPath is
                    // non-empty.
                    for (int i = 0; i < tempfilenames.Length; i++) {
                        filename = tempfilenames[i];
                        if (progressForm.ProgressBar.Value < progressForm.ProgressBar.Maximum) {
                            progressForm.ProgressBar.Value = (progressForm.ProgressBar.Value + 1);
                        }
                        progressForm.FileLabel.Text = ResourceStrings.Get(824999840) + Path.GetFileName(filename);
                        Application.DoEvents();
                        if (Path.GetExtension(filename).ToUpper() == ResourceStrings.Get(825006509)) {
                            targetPath = AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824999863);
                        } else if (Path.GetExtension(filename).ToUpper() == ResourceStrings.Get(825006516)) {
                            targetPath = AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824999810);
                        } else if (Path.GetExtension(filename).ToUpper() == ResourceStrings.Get(824999917)) {
                            targetPath = AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824999906);
                        } else if (Path.GetExtension(filename).ToUpper() == ResourceStrings.Get(824999885)) {
                            targetPath = AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824999876);
                        }
                        if (targetPath != string.Empty) {
                            Application.DoEvents();
                            File.Copy(filename, targetPath + Path.GetFileName(filename), true);
                            Application.DoEvents();
                        }
                    }
                    progressForm.Hide();
                    // The staging folder is emptied right before extraction, so the checks that
                    // follow see only files from the chosen archive.
                    FileUtils.DeleteFiles(AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824983826), ResourceStrings.Get(824988809));
                    resultOK = ArchiveService.ExtractArchive(openFileDialog.FileName, AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824983826), true);
                    if (resultOK == true) {
                        archivedFiles = Directory.GetFiles(AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824983826), ResourceStrings.Get(824988809), SearchOption.TopDirectoryOnly);
                        // When a specific file is present in the extracted set and the configured
                        // database file name equals a given value, that file is renamed. The
                        // staging folder is then re-listed, so the next check sees the new name.
                        if ((ArrayHelper.IndexOf(archivedFiles, AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824999888)) > -1)
                                    && (AppInfo.DatabaseFileName == ResourceStrings.Get(825013416))) {
                            File.Move(AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824999888), AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824999735));
                            archivedFiles = Directory.GetFiles(AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824983826), ResourceStrings.Get(824988809), SearchOption.TopDirectoryOnly);
                        }
                        // An archive counts as valid only if the staging folder now holds a file
                        // named like the current database. Otherwise nothing is restored and an
                        // error box is shown.
                        if (ArrayHelper.IndexOf(archivedFiles, AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824983826) + AppInfo.DatabaseFileName) > -1) {
                            // Cache and backup directories are cleared before restoring, so no
                            // files from the replaced data set remain there.
                            FileUtils.DeleteFiles(AppDirectories.CacheDirectory(), ResourceStrings.Get(824988809));
                            FileUtils.DeleteFiles(AppDirectories.BackupDirectory(), ResourceStrings.Get(824988809));
                            // The staging folder is flat, so CollectFiles runs without subfolders
                            // and applies its three masks directly to it.
                            tempfilenames = CollectFiles(AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824983826), false);
                            progressForm.Text = ResourceStrings.Get(824999685);
                            progressForm.ProgressBar.Minimum = 0;
                            progressForm.ProgressBar.Maximum = tempfilenames.Length;
                            progressForm.ProgressBar.Value = 0;
                            progressForm.Show();
                            for (int i = 0; i < tempfilenames.Length; i++) {
                                filename = tempfilenames[i];
                                if (progressForm.ProgressBar.Value < progressForm.ProgressBar.Maximum) {
                                    progressForm.ProgressBar.Value = (progressForm.ProgressBar.Value + 1);
                                }
                                progressForm.FileLabel.Text = ResourceStrings.Get(824999840) + Path.GetFileName(filename);
                                Application.DoEvents();
                                // Each extension maps back to the same subfolder that CollectFiles
                                // reads from the base directory. A file that export collected from
                                // one subfolder therefore returns to that subfolder.
                                if (Path.GetExtension(filename).ToUpper() == ResourceStrings.Get(825006509)) {
                                    targetPath = AppDirectories.BaseDirectory() + ResourceStrings.Get(825006498);
                                } else if (Path.GetExtension(filename).ToUpper() == ResourceStrings.Get(825006516)) {
                                    targetPath = AppDirectories.BaseDirectory() + ResourceStrings.Get(825006474);
                                } else if (Path.GetExtension(filename).ToUpper() == ResourceStrings.Get(824999917)) {
                                    targetPath = AppDirectories.BaseDirectory() + ResourceStrings.Get(825007604);
                                } else if (Path.GetExtension(filename).ToUpper() == ResourceStrings.Get(824999885)) {
                                    targetPath = AppDirectories.BaseDirectory() + ResourceStrings.Get(825007578);
                                }
                                if (targetPath != string.Empty) {
                                    Application.DoEvents();
                                    File.Copy(filename, targetPath + Path.GetFileName(filename), true);
                                    Application.DoEvents();
                                }
                            }
                            progressForm.Dispose();
                        } else {
                            resultOK = false;
                            MessageBox.Show(ResourceStrings.Get(824999804), ResourceStrings.Get(824999608), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    } else {
                        resultOK = false;
                        MessageBox.Show(ResourceStrings.Get(824999578), ResourceStrings.Get(824999608),
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    // Empties the staging folder again so extracted files do not linger. This step
                    // is skipped when an exception jumps to the catch.
                    FileUtils.DeleteFiles(AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(824983826), ResourceStrings.Get(824988809));
                } catch (Exception ex) {
                    resultOK = false;
                    MessageBox.Show(ex.Message, ResourceStrings.Get(824976774), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            } finally {
                runmode = DatabaseInitializer.InitState;
                switch (runmode) {
                    case DisplayMode.Primary:
                        break;
                    case DisplayMode.Secondary:
                        DatabaseInitializer.ConnectionHolder.OpenConnection();
                        break;
                    default:
                        break;
                }
                // Runs on every confirmed import after the connection step, before the result
                // message box.
                BraceParser.Cleanup();
                // The import is logged only on success. A success or failure box follows in every
                // case.
                if (resultOK == true) {
                    if (resultOK == true) {
                        TelemetryHost.EventLogger.Log(DateTime.Now, OperationKind.Import, openFileDialog.FileName);
                    }
                    MessageBox.Show(ResourceStrings.Get(824999640), ResourceStrings.Get(825020136), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                } else {
                    MessageBox.Show(ResourceStrings.Get(824999482), ResourceStrings.Get(825020136),
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            return resultOK;
        } else {
            MessageBox.Show(ResourceStrings.Get(824999448), ResourceStrings.Get(825020136), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return resultOK;
        }
    }
}
