using System.ComponentModel;
using System.Windows.Forms;

// The page setup PrinterSetup.ShowOptionsDialog opens: the system's page setup dialog on PrinterSetup.Printer.
public sealed class PageSetupForm : Component
{
	private PageSetupDialog dialog = new PageSetupDialog();

	public DialogResult ShowDialog()
	{
		dialog.PrinterSettings = PrinterSetup.Printer;
		dialog.PageSettings = PrinterSetup.Printer.DefaultPageSettings;
		return dialog.ShowDialog();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing) dialog.Dispose();
		base.Dispose(disposing);
	}
}
