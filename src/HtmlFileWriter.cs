using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

// Saves an HTML page where the user chooses (in the documents folder by default).
public static class HtmlFileWriter
{
    public static void Save(string html, string fileName)
    {
        using (SaveFileDialog dialog = new SaveFileDialog())
        {
            dialog.Title = ResourceStrings.Get(825028870);
            dialog.Filter = "HTML (*.html)|*.html";
            dialog.FileName = fileName;
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK && dialog.FileName != string.Empty)
                File.WriteAllText(dialog.FileName, html, Encoding.UTF8);
        }
    }
}
