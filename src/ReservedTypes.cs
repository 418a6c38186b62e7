using System.Windows.Forms;

// Editing the stored lists behind the list boxes and labels.
public static class ReservedTypes
{
    public static class ReservedFirst
    {
        // A right click on a list box edits its stored lines; true when they were edited.
        public static bool det(object sender, string fieldName, int fileId, MouseEventArgs e)
        {
            return e.Button == MouseButtons.Right && LineStore.ShowLinesDialog(fieldName, fileId);
        }
    }

    public static class ReservedSecond
    {
        // Edits the stored lines of the key.
        public static bool deu(string fieldName, int fileId)
        {
            return LineStore.ShowLinesDialog(fieldName, fileId);
        }
    }
}
