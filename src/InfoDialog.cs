using System.ComponentModel;
using System.Windows.Forms;

// The folder PrinterSetup.RunReport makes the default of the file dialogs (DialogHelper2.DefaultDirectory):
// Execute asks for it, starting in selectedPath (or the current default), and gives the folder picked,
// or the current default when cancelled.
public sealed class InfoDialog : Component
{
	private FolderBrowserDialog dialog = new FolderBrowserDialog();

	public object Execute(string description, string selectedPath)
	{
		dialog.Description = description ?? string.Empty;
		dialog.SelectedPath = selectedPath ?? DialogHelper2.DefaultDirectory;
		return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : DialogHelper2.DefaultDirectory;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing) dialog.Dispose();
		base.Dispose(disposing);
	}
}
