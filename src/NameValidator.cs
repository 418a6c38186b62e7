using System.Windows.Forms;

public static class NameValidator
{
    // Opens ChartEditorDialog on the definition id (-1: a new one) under the name given; on OK gives back
    // the definition's id and the name typed, and returns true.
    public static bool Prompt(ref int id, ref string name, EditMode mode, string filter)
    {
        using (ChartEditorDialog dialog = new ChartEditorDialog())
        {
            dialog.editMode = mode;
            dialog.recordId = id;
            dialog.styleText = filter;
            dialog.nameBox.Text = name;
            if (dialog.ShowDialog() != DialogResult.OK)
                return false;
            id = dialog.recordId;
            name = dialog.nameBox.Text;
            return true;
        }
    }
}
