#pragma warning disable 1591

using System;

public sealed partial class DocumentPrintForm : System.Windows.Forms.Form {
	
	public string SourcePath;
	public string DocumentTitle;
	
	/// <summary>
	///Click event handler of menu item in status bar
	///</summary>
	private void SaveMenuItemClick(System.Object sender, System.EventArgs e) {
		string targetPath = this.DocumentTitle;
		targetPath = DialogHelper2.ShowSavePictureDialog(targetPath);
		// An empty path from the dialog means the user cancelled, and nothing is copied.
		bool cancelled = !(targetPath != string.Empty);
		if (!cancelled) {
			// Overwrites any existing file at the target path.
			System.IO.File.Copy(this.SourcePath, targetPath, true);
		}
	}
	
	/// <summary>
	///Click event handler of menu item in status bar
	///</summary>
	private void PrintMenuItemClick(System.Object sender, System.EventArgs e) {
		this.printDocument.DocumentName = this.DocumentTitle;
		this.printDocument.Print();
	}
	
	/// <summary>
	///PrintPage event handler of print document
	///</summary>
	private void PrintDocumentPrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e) {
		// Prints the image currently shown in the picture box, not the file at SourcePath.
		ImageProcessor.PrintCentered(e, this.pictureBox.Image);
	}
	
	/// <summary>
	///Paint event handler of panel
	///</summary>
	private void ImagePanelPaint(System.Object sender, System.Windows.Forms.PaintEventArgs e) {
	}
}
#pragma warning restore 1591
