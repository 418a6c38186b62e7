internal sealed partial class DialogPrompt
{
    public DialogPrompt()
{
    }

    /// <summary>
    /// Opens the editor editable with no preselection and drops the chosen index, path and deleted
    /// ids, so callers learn only whether the dialog ended with OK.
    /// </summary>
    public static bool Prompt()
    {
        var selectedIndex = -1;
        var selectedPath = string.Empty;
        var deletedIds = new System.Collections.Generic.List<int>();
        return Prompt(false, ref selectedPath, ref selectedIndex, ref deletedIds);
    }

    /// <summary>
    /// Only the deleted ids reach the caller, and the caller's list is replaced by the form's list
    /// only on OK.
    /// </summary>
    public static bool Prompt(ref System.Collections.Generic.List<int> deletedIds)
    {
        var selectedIndex = -1;
        var selectedPath = string.Empty;
        return Prompt(false, ref selectedPath, ref selectedIndex, ref deletedIds);
    }

    /// <summary>
    /// Opens the editor read-only, with selectedIndex as the starting selection.
    /// </summary>
    public static bool Prompt(ref int selectedIndex)
    {
        var selectedPath = string.Empty;
        var deletedIds = new System.Collections.Generic.List<int>();
        return Prompt(true, ref selectedPath, ref selectedIndex, ref deletedIds);
    }

    public static bool Prompt(bool readOnly, ref string selectedPath, ref int selectedIndex)
    {
        var deletedIds = new System.Collections.Generic.List<int>();
        return Prompt(readOnly, ref selectedPath, ref selectedIndex, ref deletedIds);
    }

    public static bool Prompt(bool readOnly, ref string selectedPath, ref int selectedIndex, ref System.Collections.Generic.List<int> deletedIds)
    {
        var result = false;
        var form = new OutlineEditorForm {SelectedIndex = selectedIndex, SelectedPath = selectedPath, ReadOnly = readOnly};
        // Every ref argument is overwritten only on OK; on any other result the caller keeps its
        // own values and false is returned.
        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            selectedIndex = form.SelectedIndex;
            selectedPath = form.SelectedPath;
            deletedIds = form.DeletedIds;
            result = true;
        }

        // A form shown with ShowDialog is not disposed on close, so it is disposed here after its
        // properties have been read.
        form.Dispose();
        return result;
    }
}
