#pragma warning disable 1591

/// <summary>
///Represents a form that allows a user to preview and print a document 
///</summary>
public sealed partial class DocumentPrintForm : System.Windows.Forms.Form {
	
	private System.Windows.Forms.StatusStrip statusStrip;
	private System.Windows.Forms.ToolStripStatusLabel statusLabel;
	private System.Windows.Forms.Panel imagePanel;
	public System.Windows.Forms.PictureBox pictureBox;
	private System.Windows.Forms.ToolStripDropDownButton optionsDropDown;
	private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
	private System.Windows.Forms.ToolStripSeparator menuSeparator;
	private System.Windows.Forms.ToolStripMenuItem printMenuItem;
	private System.Drawing.Printing.PrintDocument printDocument;
	private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
	private System.ComponentModel.IContainer components = null;
	
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	public DocumentPrintForm() : 
			base() {
		InitializeComponent();
	}
	
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentPrintForm));
		this.statusStrip = new System.Windows.Forms.StatusStrip();
		this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
		this.optionsDropDown = new System.Windows.Forms.ToolStripDropDownButton();
		this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.printMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.imagePanel = new System.Windows.Forms.Panel();
		this.pictureBox = new System.Windows.Forms.PictureBox();
		this.printDocument = new System.Drawing.Printing.PrintDocument();
		this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
		this.statusStrip.SuspendLayout();
		this.imagePanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
		this.SuspendLayout();
		// 
		// statusStrip
		// 
		this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
								this.statusLabel,
								this.optionsDropDown});
		this.statusStrip.Location = new System.Drawing.Point(0, 524);
		this.statusStrip.Name = ResourceStrings.kzw(825001760);
		this.statusStrip.Size = new System.Drawing.Size(859, 22);
		this.statusStrip.TabIndex = 4;
		// 
		// statusLabel
		// 
		this.statusLabel.Name = ResourceStrings.kzw(824991417);
		this.statusLabel.Size = new System.Drawing.Size(0, 17);
		// 
		// optionsDropDown
		// 
		this.optionsDropDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.optionsDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
								this.saveMenuItem,
								this.menuSeparator,
								this.printMenuItem});
		this.optionsDropDown.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824991389))));
		this.optionsDropDown.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.optionsDropDown.Name = ResourceStrings.kzw(824991480);
		this.optionsDropDown.Size = new System.Drawing.Size(29, 20);
		this.optionsDropDown.Text = ResourceStrings.kzw(824991480);
		// 
		// saveMenuItem
		// 
		this.saveMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824991449))));
		this.saveMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
		this.saveMenuItem.Name = ResourceStrings.kzw(824991288);
		this.saveMenuItem.Size = new System.Drawing.Size(157, 22);
		this.saveMenuItem.Text = ResourceStrings.kzw(824991261);
		this.saveMenuItem.Click += new System.EventHandler(this.SaveMenuItemClick);
		// 
		// menuSeparator
		// 
		this.menuSeparator.Name = ResourceStrings.kzw(825013197);
		this.menuSeparator.Size = new System.Drawing.Size(154, 6);
		// 
		// printMenuItem
		// 
		this.printMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824991333))));
		this.printMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
		this.printMenuItem.Name = ResourceStrings.kzw(824991299);
		this.printMenuItem.Size = new System.Drawing.Size(157, 22);
		this.printMenuItem.Text = ResourceStrings.kzw(824991143);
		this.printMenuItem.Click += new System.EventHandler(this.PrintMenuItemClick);
		// 
		// imagePanel
		// 
		this.imagePanel.AutoScroll = true;
		this.imagePanel.BackColor = System.Drawing.Color.White;
		this.imagePanel.Controls.Add(this.pictureBox);
		this.imagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.imagePanel.Location = new System.Drawing.Point(0, 0);
		this.imagePanel.Name = ResourceStrings.kzw(825010679);
		this.imagePanel.Size = new System.Drawing.Size(859, 524);
		this.imagePanel.TabIndex = 6;
		this.imagePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ImagePanelPaint);
		// 
		// pictureBox
		// 
		this.pictureBox.Location = new System.Drawing.Point(0, 0);
		this.pictureBox.Name = ResourceStrings.kzw(824991129);
		this.pictureBox.Size = new System.Drawing.Size(424, 219);
		this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.pictureBox.TabIndex = 6;
		this.pictureBox.TabStop = false;
		// 
		// printDocument
		// 
		this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocumentPrintPage);
		// 
		// printPreviewDialog
		// 
		this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
		this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
		this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
		this.printPreviewDialog.Enabled = true;
		this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.kzw(824991210))));
		this.printPreviewDialog.Name = ResourceStrings.kzw(824991179);
		this.printPreviewDialog.Visible = false;
		// 
		// DocumentPrintForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.ClientSize = new System.Drawing.Size(859, 546);
		this.Controls.Add(this.imagePanel);
		this.Controls.Add(this.statusStrip);
		this.Name = ResourceStrings.kzw(824991003);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = ResourceStrings.kzw(824991035);
		this.statusStrip.ResumeLayout(false);
		this.statusStrip.PerformLayout();
		this.imagePanel.ResumeLayout(false);
		this.imagePanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
#pragma warning restore 1591
