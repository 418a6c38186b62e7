using System.IO;
using System.Windows.Forms;

public static partial class DialogHelpers
{
    // Opens ScanDialog to take a picture from a file or the scanner.
    public static class ImagePrompt
    {
        public enum ImageMode { None, File, DS }

        // A picture without caption; its file, or "" when cancelled.
        public static string PickImage()
        {
            using (ScanDialog dialog = new ScanDialog())
            {
                if (File.Exists(dialog.TempImagePath))
                    File.Delete(dialog.TempImagePath);
                return dialog.ShowDialog() == DialogResult.OK ? dialog.TempImagePath : string.Empty;
            }
        }

        // A picture with its caption, starting from the picture at path ("" for a new one); the result is left
        // in UiHelpers.GetTempFilePath(). changed tells whether the picture was replaced.
        public static bool PickImage(string path, ref bool changed, ref string name)
        {
            using (ScanDialog dialog = new ScanDialog())
            {
                dialog.TempImagePath = UiHelpers.GetTempFilePath();
                UiHelpers.DeleteTempFile();
                if (File.Exists(path))
                    File.Copy(path, dialog.TempImagePath);
                dialog.RequireInput = true;
                dialog.InputBox.Text = name;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;
                changed = dialog.IsModified;
                name = dialog.InputBox.Text;
                return true;
            }
        }
    }
}
