using System.Collections.Specialized;

public static partial class DialogHelpers
{
    // Opens ImageViewerForm on one picture file or on a list of stored pictures.
    public static class MessagePrompt
    {
        public static void ShowMessage(string title, string path)
        {
            Show(title, path, -1, new StringCollection());
        }

        // items as ImageLibrary lists them ("ID[1]Title[2]"); index is the one shown first.
        public static void ShowMessage(string title, int index, StringCollection items)
        {
            Show(title, string.Empty, index, items);
        }

        private static void Show(string title, string path, int index, StringCollection items)
        {
            using (ImageViewerForm form = new ImageViewerForm())
            {
                form.FileName = title;
                form.ImagePath = path;
                form.currentIndex = index;
                form.fileList = items;
                form.ShowDialog();
            }
        }
    }
}
