/*
 * Saves and restores print settings for one shared PrinterSettings instance, keyed by a
 * caller-given name, through RegistryStore. ApplyPrinterSettings reads the printer name, paper
 * size, paper source and orientation from a registry key built from that name, using the current
 * values as defaults. SavePrinterSettings writes the same four values back under the same key.
 * Paper size and source are stored by name and matched against what the chosen printer offers. The
 * class also opens a page setup form and an info dialog.
 */
using System.Data.Common;
using System.Drawing.Printing;
using System.Windows.Forms;

public sealed class PrinterSetup
{
	/// <summary>
	/// Shared static state: ApplyPrinterSettings overwrites it and SavePrinterSettings reads from
	/// it.
	/// </summary>
	public static PrinterSettings Printer = new PrinterSettings();

	#region PRINT_&_PAGE_SETTINGS

	public static void ApplyPrinterSettings(string name)
	{
		// The printer name is set first so that FindPaperSize and FindPaperSource below search the
		// sizes and sources of the newly chosen printer.
		PrinterSetup.Printer.PrinterName = RegistryStore.ReadValue(ResourceStrings.Get(825007694) + name + ResourceStrings.Get(825095444), ResourceStrings.Get(825011843), PrinterSetup.Printer.PrinterName);
		// If no value is stored, the current paper name is the default; a name the printer does
		// not offer leaves its default size.
		PrinterSetup.Printer.DefaultPageSettings.PaperSize = PrinterSetup.FindPaperSize(PrinterSetup.Printer, RegistryStore.ReadValue(ResourceStrings.Get(825007694) + name + ResourceStrings.Get(825095444), ResourceStrings.Get(825095525), PrinterSetup.Printer.DefaultPageSettings.PaperSize.PaperName));
		PrinterSetup.Printer.DefaultPageSettings.PaperSource = PrinterSetup.FindPaperSource(PrinterSetup.Printer, RegistryStore.ReadValue(ResourceStrings.Get(825007694) + name + ResourceStrings.Get(825095444), ResourceStrings.Get(825095541), PrinterSetup.Printer.DefaultPageSettings.PaperSource.SourceName));
		PrinterSetup.Printer.DefaultPageSettings.Landscape = RegistryStore.ReadValue(ResourceStrings.Get(825007694) + name + ResourceStrings.Get(825095444), ResourceStrings.Get(825095491), PrinterSetup.Printer.DefaultPageSettings.Landscape);
	}

	public static void SavePrinterSettings(string name)
	{
		RegistryStore.WriteValue(ResourceStrings.Get(825007694) + name + ResourceStrings.Get(825095444), ResourceStrings.Get(825011843), PrinterSetup.Printer.PrinterName);
		RegistryStore.WriteValue(ResourceStrings.Get(825007694) + name + ResourceStrings.Get(825095444), ResourceStrings.Get(825095525), PrinterSetup.Printer.DefaultPageSettings.PaperSize.PaperName);
		RegistryStore.WriteValue(ResourceStrings.Get(825007694) + name + ResourceStrings.Get(825095444), ResourceStrings.Get(825095541), PrinterSetup.Printer.DefaultPageSettings.PaperSource.SourceName);
		RegistryStore.WriteValue(ResourceStrings.Get(825007694) + name + ResourceStrings.Get(825095444), ResourceStrings.Get(825095491), PrinterSetup.Printer.DefaultPageSettings.Landscape);
	}

	/// <summary>
	/// Scans every size with a case-sensitive == on PaperName, so when several sizes share a name
	/// the last one wins; with no match the default page size is returned.
	/// </summary>
	public static PaperSize FindPaperSize(PrinterSettings printerSettings, string paperName)
	{
		PaperSize result = printerSettings.DefaultPageSettings.PaperSize;
		int count = printerSettings.PaperSizes.Count;
		for (int i = 0; i < count; i++)
		{
			if (printerSettings.PaperSizes[i].PaperName == paperName)
			{
				result = printerSettings.PaperSizes[i];
			}
		}
		return result;
	}

	/// <summary>
	/// Uses the same rule as FindPaperSize, applied to SourceName.
	/// </summary>
	public static PaperSource FindPaperSource(PrinterSettings printerSettings, string sourceName)
	{
		PaperSource result = printerSettings.DefaultPageSettings.PaperSource;
		int count = printerSettings.PaperSources.Count;
		for (int i = 0; i < count; i++)
		{
			if (printerSettings.PaperSources[i].SourceName == sourceName)
			{
				result = printerSettings.PaperSources[i];
			}
		}
		return result;
	}

	public static void ShowOptionsDialog()
	{
		PageSetupForm pageSetupForm = new PageSetupForm();
		pageSetupForm.ShowDialog();
		// Dispose is called explicitly because a form shown with ShowDialog is not disposed when
		// it closes.
		pageSetupForm.Dispose();
	}
	public static void RunReport()
	{
		InfoDialog infoDialog = new InfoDialog();
		// The ToString of whatever Execute returns becomes DialogHelper2.DefaultDirectory.
		DialogHelper2.DefaultDirectory = infoDialog.Execute(null, null).ToString();
		infoDialog.Dispose();
	}
	#endregion
}
