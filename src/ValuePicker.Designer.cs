#pragma warning disable 1591

/// <summary>
///Represents custom control that contains one label and a read-only value
///with buttons to select and to remove it.
///</summary>
public sealed partial class ValuePicker : System.Windows.Forms.UserControl {
	
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	public ValuePicker() : 
			base() {
		InitializeComponent();
		this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
		this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
		this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
		this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
		this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
	}

	private System.Windows.Forms.TextBox valueTextBox;
	private System.Windows.Forms.Label messageLabel;
	private System.Windows.Forms.Panel buttonPanel;
	private ImageButton selectButton;
	private LineDivider divider;
	private ImageButton removeButton;
	private System.ComponentModel.IContainer components = null;
	
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValuePicker));
		this.valueTextBox = new System.Windows.Forms.TextBox();
		this.messageLabel = new System.Windows.Forms.Label();
		this.buttonPanel = new System.Windows.Forms.Panel();
		this.selectButton = new ImageButton();
		this.divider = new LineDivider();
		this.removeButton = new ImageButton();
		this.buttonPanel.SuspendLayout();
		this.SuspendLayout();
		//
		// valueTextBox
		//
		this.valueTextBox.BackColor = System.Drawing.SystemColors.Window;
		this.valueTextBox.Dock = System.Windows.Forms.DockStyle.Top;
		this.valueTextBox.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.valueTextBox.Location = new System.Drawing.Point(0, 15);
		this.valueTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.valueTextBox.Name = ResourceStrings.kzw(825078847);
		this.valueTextBox.ReadOnly = true;
		this.valueTextBox.Size = new System.Drawing.Size(367, 20);
		this.valueTextBox.TabIndex = 89;
		//
		// messageLabel
		//
		this.messageLabel.BackColor = System.Drawing.SystemColors.Control;
		this.messageLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.messageLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.messageLabel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.messageLabel.Location = new System.Drawing.Point(0, 0);
		this.messageLabel.Margin = new System.Windows.Forms.Padding(0);
		this.messageLabel.Name = ResourceStrings.kzw(825020743);
		this.messageLabel.Size = new System.Drawing.Size(367, 15);
		this.messageLabel.TabIndex = 146;
		this.messageLabel.Text = ResourceStrings.kzw(825077568);
		this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.messageLabel.Visible = false;
		//
		// buttonPanel
		//
		this.buttonPanel.BackColor = System.Drawing.Color.White;
		this.buttonPanel.Controls.Add(this.selectButton);
		this.buttonPanel.Controls.Add(this.divider);
		this.buttonPanel.Controls.Add(this.removeButton);
		this.buttonPanel.Location = new System.Drawing.Point(156, 54);
		this.buttonPanel.Name = ResourceStrings.kzw(824976684);
		this.buttonPanel.Size = new System.Drawing.Size(55, 16);
		this.buttonPanel.TabIndex = 213;
		//
		// selectButton
		//
		this.selectButton.BackColor = System.Drawing.Color.White;
		this.selectButton.jmd((System.Drawing.Bitmap)null);
		this.selectButton.jmb(false);
		this.selectButton.jmb((System.Drawing.Bitmap)null);
		this.selectButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.selectButton.jmp(-100);
		this.selectButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.selectButton.jml(false);
		this.selectButton.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.selectButton.jmc((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825087725)));
		this.selectButton.jmd(-20);
		this.selectButton.jmd(false);
		this.selectButton.jmf(700);
		this.selectButton.jmc(true);
		this.selectButton.jme(-80);
		this.selectButton.jmb(new System.Drawing.Point(0, 0));
		this.selectButton.jmc(0);
		this.selectButton.jmb(0);
		this.selectButton.jmb(new System.Drawing.Size(-1, -1));
		this.selectButton.Location = new System.Drawing.Point(4, 0);
		this.selectButton.Margin = new System.Windows.Forms.Padding(0);
		this.selectButton.Name = ResourceStrings.kzw(825087734);
		this.selectButton.jme((System.Drawing.Bitmap)null);
		this.selectButton.jmi(0);
		this.selectButton.jme(false);
		this.selectButton.jmj(-80);
		this.selectButton.jmc(new System.Drawing.Point(0, 0));
		this.selectButton.jmh(0);
		this.selectButton.jmg(0);
		this.selectButton.jmc(new System.Drawing.Size(-1, -1));
		this.selectButton.jmf((System.Drawing.Bitmap)null);
		this.selectButton.jmm(0);
		this.selectButton.jmf(false);
		this.selectButton.jmn(-80);
		this.selectButton.jmd(new System.Drawing.Point(0, 0));
		this.selectButton.jml(0);
		this.selectButton.jmk(0);
		this.selectButton.jmd(new System.Drawing.Size(-1, -1));
		this.selectButton.jmg((System.Drawing.Bitmap)null);
		this.selectButton.jmh(false);
		this.selectButton.jmo(700);
		this.selectButton.jmb(new System.Drawing.Rectangle(26, 3, 48, 48));
		this.selectButton.jmg(true);
		this.selectButton.Size = new System.Drawing.Size(25, 16);
		this.selectButton.jmi(false);
		this.selectButton.TabIndex = 210;
		this.selectButton.TabStop = false;
		this.selectButton.jmb(System.Drawing.ContentAlignment.MiddleLeft);
		this.selectButton.jmj(false);
		this.selectButton.jmr(700);
		this.selectButton.jmb(System.Drawing.Color.Black);
		this.selectButton.jmb(new System.Drawing.Font(ResourceStrings.kzw(825007787), 8F, System.Drawing.FontStyle.Bold));
		this.selectButton.jmc(new System.Drawing.Rectangle(0, 0, 10, 10));
		this.selectButton.jmb(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.selectButton.jmc(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.selectButton.jmq(1);
		this.selectButton.jmk(true);
		this.selectButton.jmd(System.Drawing.Color.Red);
		this.selectButton.jme(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.selectButton.jms(1);
		this.selectButton.jmb(System.Drawing.StringTrimming.EllipsisCharacter);
		this.selectButton.Click += new System.EventHandler(this.SelectButtonClick);
		//
		// divider
		//
		this.divider.Alignment = LineDivider.LineAlignment.Vertical;
		this.divider.BackColor = System.Drawing.Color.Transparent;
		this.divider.BottomOffset = 2;
		this.divider.PrimaryColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
		this.divider.SecondaryColor = System.Drawing.Color.FromArgb(50, 255, 255, 255);
		this.divider.RenderQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.divider.Dock = System.Windows.Forms.DockStyle.Right;
		this.divider.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.divider.LeftOffset = 1;
		this.divider.Location = new System.Drawing.Point(29, 0);
		this.divider.Name = ResourceStrings.kzw(825087685);
		this.divider.Orientation = ImageLayout2.None;
		this.divider.RightOffset = 1;
		this.divider.Size = new System.Drawing.Size(10, 16);
		this.divider.Smoothing = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.divider.TabIndex = 212;
		this.divider.TabStop = false;
		this.divider.TopOffset = 2;
		//
		// removeButton
		//
		this.removeButton.BackColor = System.Drawing.Color.White;
		this.removeButton.jmd((System.Drawing.Bitmap)null);
		this.removeButton.jmb(false);
		this.removeButton.jmb((System.Drawing.Bitmap)null);
		this.removeButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.removeButton.jmp(-100);
		this.removeButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.removeButton.jml(false);
		this.removeButton.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.removeButton.jmc((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825022379)));
		this.removeButton.jmd(-20);
		this.removeButton.jmd(false);
		this.removeButton.jmf(700);
		this.removeButton.jmc(true);
		this.removeButton.jme(-80);
		this.removeButton.jmb(new System.Drawing.Point(0, 0));
		this.removeButton.jmc(0);
		this.removeButton.jmb(0);
		this.removeButton.jmb(new System.Drawing.Size(-1, -1));
		this.removeButton.Location = new System.Drawing.Point(39, 0);
		this.removeButton.Margin = new System.Windows.Forms.Padding(0);
		this.removeButton.Name = ResourceStrings.kzw(825022388);
		this.removeButton.jme((System.Drawing.Bitmap)null);
		this.removeButton.jmi(0);
		this.removeButton.jme(false);
		this.removeButton.jmj(-80);
		this.removeButton.jmc(new System.Drawing.Point(0, 0));
		this.removeButton.jmh(0);
		this.removeButton.jmg(0);
		this.removeButton.jmc(new System.Drawing.Size(-1, -1));
		this.removeButton.jmf((System.Drawing.Bitmap)null);
		this.removeButton.jmm(0);
		this.removeButton.jmf(false);
		this.removeButton.jmn(-80);
		this.removeButton.jmd(new System.Drawing.Point(0, 0));
		this.removeButton.jml(0);
		this.removeButton.jmk(0);
		this.removeButton.jmd(new System.Drawing.Size(-1, -1));
		this.removeButton.jmg((System.Drawing.Bitmap)null);
		this.removeButton.jmh(false);
		this.removeButton.jmo(700);
		this.removeButton.jmb(new System.Drawing.Rectangle(26, 3, 48, 48));
		this.removeButton.jmg(true);
		this.removeButton.Size = new System.Drawing.Size(16, 16);
		this.removeButton.jmi(false);
		this.removeButton.TabIndex = 209;
		this.removeButton.TabStop = false;
		this.removeButton.jmb(System.Drawing.ContentAlignment.MiddleLeft);
		this.removeButton.jmj(false);
		this.removeButton.jmr(700);
		this.removeButton.jmb(System.Drawing.Color.Black);
		this.removeButton.jmb(new System.Drawing.Font(ResourceStrings.kzw(825007787), 8F, System.Drawing.FontStyle.Bold));
		this.removeButton.jmc(new System.Drawing.Rectangle(0, 0, 10, 10));
		this.removeButton.jmb(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.removeButton.jmc(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.removeButton.jmq(1);
		this.removeButton.jmk(true);
		this.removeButton.jmd(System.Drawing.Color.Red);
		this.removeButton.jme(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.removeButton.jms(1);
		this.removeButton.jmb(System.Drawing.StringTrimming.EllipsisCharacter);
		this.removeButton.Click += new System.EventHandler(this.RemoveButtonClick);
		//
		// ValuePicker
		//
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.Transparent;
		this.Controls.Add(this.buttonPanel);
		this.Controls.Add(this.valueTextBox);
		this.Controls.Add(this.messageLabel);
		this.Name = ResourceStrings.kzw(825078321);
		this.Size = new System.Drawing.Size(367, 125);
		this.Load += new System.EventHandler(this.ValuePickerLoad);
		this.buttonPanel.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
#pragma warning restore 1591
