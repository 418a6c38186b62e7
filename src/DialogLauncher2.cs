using System.Collections.Generic;
using System.Windows.Forms;

internal sealed class DialogLauncher2
{
	public DialogLauncher2()
	{
	}

	public static bool ShowInputDialog()
	{
		int selectedId = -1;
		string selectedPath = string.Empty;
		List<int> deletedIds = new List<int>();
		return DialogLauncher2.ShowInputDialogFull(false, ref selectedPath, ref selectedId, ref deletedIds);
	}

	public static bool ShowInputDialogForList(ref List<int> deletedIds)
	{
		int selectedId = -1;
		string selectedPath = string.Empty;
		return DialogLauncher2.ShowInputDialogFull(false, ref selectedPath, ref selectedId, ref deletedIds);
	}

	public static bool ShowInputDialogForInt(ref int selectedId)
	{
		string selectedPath = string.Empty;
		List<int> deletedIds = new List<int>();
		return DialogLauncher2.ShowInputDialogFull(true, ref selectedPath, ref selectedId, ref deletedIds);
	}

	public static bool ShowInputDialogWithFlag(bool readOnly, ref string selectedPath, ref int selectedId)
	{
		List<int> deletedIds = new List<int>();
		return DialogLauncher2.ShowInputDialogFull(readOnly, ref selectedPath, ref selectedId, ref deletedIds);
	}

	public static bool ShowInputDialogFull(bool readOnly, ref string selectedPath, ref int selectedId, ref List<int> deletedIds)
	{
		bool result = false;
		TreeEditorDialog dialog = new TreeEditorDialog();
		dialog.selectedId = selectedId;
		dialog.selectedPath = selectedPath;
		dialog.readOnly = readOnly;
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			selectedId = dialog.selectedId;
			selectedPath = dialog.selectedPath;
			deletedIds = dialog.deletedIds;
			result = true;
		}
		dialog.Dispose();
		return result;
	}
}
