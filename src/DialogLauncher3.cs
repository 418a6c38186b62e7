/*
 * Opens TreeEditorDialog2 modally and reports whether the user confirmed it. The shorter TryEdit
 * overloads pass an icon index of 0 and an empty starting path to the four-argument form. That
 * form copies the options into the dialog, shows it and disposes it afterwards.
 */
using System.Windows.Forms;

internal sealed class DialogLauncher3
{
    public DialogLauncher3()
    {
    }

    public static bool TryEdit(bool readOnly, bool expandAll)
    {
        string path = string.Empty;

        return TryEdit(readOnly, expandAll, 0, ref path);
    }

    public static bool TryEdit(bool readOnly, bool expandAll, ref string path)
    {
        return TryEdit(readOnly, expandAll, 0, ref path);
    }

    public static bool TryEdit(bool readOnly, bool expandAll, int iconIndex)
    {
        string path = string.Empty;

        return TryEdit(readOnly, expandAll, iconIndex, ref path);
    }

    public static bool TryEdit(bool readOnly, bool expandAll, int iconIndex, ref string path)
    {
        bool edited = false;
        TreeEditorDialog2 dialog = new TreeEditorDialog2();
        dialog.isReadOnly = readOnly;
        dialog.expandAllOnLoad = expandAll;
        dialog.selectedPath = path;
        dialog.iconIndex = iconIndex;

        bool result;

        bool cancelled = !(dialog.ShowDialog() == DialogResult.OK);

        // Only an OK result writes the dialog's selected path back through the ref argument and
        // returns true; any other result leaves the caller's path as passed in.
        if (!cancelled)
        {
            edited = true;
            path = dialog.selectedPath;
        }

        dialog.Dispose();

        result = edited;

        return result;
    }
}
