using System.Windows.Forms;

public static partial class DialogHelpers
{
    // Opens the lookup list editor (EntryEditorForm3) on a table whose rows another table's key column points to.
    public sealed class EntryEditPrompt
    {
        public static bool PromptEntry(string storeName, string dataFile, string keyPrefix, EmptyHost.EmptyHostChild.EntryFieldKind mode,
            string title, string caption, string hint, string warning, bool showForeColor, bool showBackColor)
        {
            using (EntryEditorForm3 form = new EntryEditorForm3())
            {
                form.StoreName = storeName;
                form.DataFile = dataFile;
                form.KeyPrefix = keyPrefix;
                form.ExportMode = mode;
                form.WarningText = warning;
                form.Text = title;
                form.DetailsGroup.Text = caption;
                new ToolTip().SetToolTip(form.TreeGroup, hint);
                form.ForeColorPanel.Visible = showForeColor;
                form.BackColorPanel.Visible = showBackColor;
                return form.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
