using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ctrls;
using Microsoft.Win32;

public sealed class PasswordDialog : System.Windows.Forms.Form
{
	private ToolTip toolTip;
	private OpenFileDialog openFileDialog;
	private ContextMenuStrip contextMenu;
	private ToolStripMenuItem formatMenuItem;
	private ToolStripMenuItem exportMenuItem;
	private ToolStripMenuItem previewMenuItem;
	private CheckBox showPasswordCheckBox;
	public TextBox PasswordBox;
	private GradientLabel titleLabel;
	private PictureBox pictureBox;
	private FooterPanel footerPanel;
	private ImageButton2 okButton;
	private SpacerPanel spacerPanel;
	private ImageButton2 cancelButton;

	public int SelectedIndex = -1;

	private IContainer components = null;

	public PasswordDialog()
	{
		this.InitializeComponent();
	}

	private void PasswordDialog_Load(object e, EventArgs @as)
	{
		this.UpdateOkButton();
		this.AfterLoad();
	}

	private void PasswordDialog_Activated(object e, EventArgs @as)
	{
		this.PasswordBox.Focus();
	}

	private void PasswordDialog_FormClosing(object e, FormClosingEventArgs @as)
	{
	}

	private void cancelButton_Click(object e, EventArgs @as)
	{
		this.DialogResult = DialogResult.Cancel;
	}

	private void okButton_Click(object e, EventArgs @as)
	{
		((Control)e).Focus();
		this.DialogResult = DialogResult.OK;
	}

	private void UpdateOkButton()
	{
		bool flag = !(this.PasswordBox.Text == string.Empty);
		if (!flag)
		{
			this.okButton.Enabled = false;
		}
		else
		{
			this.okButton.Enabled = true;
		}
	}

	private void AfterLoad()
	{
	}

	private void PasswordBox_TextChanged(object e, EventArgs @as)
	{
		this.UpdateOkButton();
	}

	private void showPasswordCheckBox_CheckedChanged(object e, EventArgs @as)
	{
		this.PasswordBox.UseSystemPasswordChar = this.showPasswordCheckBox.Checked;
		this.PasswordBox.Focus();
	}

	private void PasswordBox_KeyUp(object e, KeyEventArgs @as)
	{
		bool flag = @as.KeyCode == Keys.Return;
		if (flag)
		{
			this.okButton_Click(e, @as);
		}
	}

	protected override void Dispose(bool e)
	{
		bool flag = e && this.components != null;
		if (flag)
		{
			this.components.Dispose();
		}
		base.Dispose(e);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordDialog));
		this.showPasswordCheckBox = new System.Windows.Forms.CheckBox();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
		this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.formatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.previewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.PasswordBox = new System.Windows.Forms.TextBox();
		this.titleLabel = new GradientLabel();
		this.pictureBox = new System.Windows.Forms.PictureBox();
		this.footerPanel = new FooterPanel();
		this.okButton = new ImageButton2();
		this.spacerPanel = new SpacerPanel();
		this.cancelButton = new ImageButton2();
		this.contextMenu.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
		this.footerPanel.SuspendLayout();
		this.SuspendLayout();

		this.showPasswordCheckBox.AutoSize = true;
		this.showPasswordCheckBox.Checked = true;
		this.showPasswordCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.showPasswordCheckBox.Location = new System.Drawing.Point(12, 7);
		this.showPasswordCheckBox.Name = "ckbAsReadOnly";
		this.showPasswordCheckBox.Size = new System.Drawing.Size(141, 18);
		this.showPasswordCheckBox.TabIndex = 170;
		this.showPasswordCheckBox.Text = "jelszó megjelenítése";
		this.showPasswordCheckBox.UseVisualStyleBackColor = true;
		this.showPasswordCheckBox.CheckedChanged += new System.EventHandler(this.showPasswordCheckBox_CheckedChanged);

		this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
		this.toolTip.ToolTipTitle = "pax.exe";
		this.openFileDialog.FileName = "pz-ready.svg";
		this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.formatMenuItem,
			this.exportMenuItem,
			this.previewMenuItem});
		this.contextMenu.Name = "contextMenuStrip1";
		this.contextMenu.Size = new System.Drawing.Size(130, 70);

		this.formatMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FormatToolStripMenuItem.Image")));
		this.formatMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.formatMenuItem.Name = "FormatToolStripMenuItem";
		this.formatMenuItem.Size = new System.Drawing.Size(129, 22);
		this.formatMenuItem.Text = "Format…";

		this.exportMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ExportToolStripMenuItem.Image")));
		this.exportMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.exportMenuItem.Name = "ExportToolStripMenuItem";
		this.exportMenuItem.Size = new System.Drawing.Size(129, 22);
		this.exportMenuItem.Text = "Export";

		this.previewMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("PreviewToolStripMenuItem.Image")));
		this.previewMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
		this.previewMenuItem.Name = "PreviewToolStripMenuItem";
		this.previewMenuItem.Size = new System.Drawing.Size(129, 22);
		this.previewMenuItem.Text = "Preview…";
		this.previewMenuItem.Visible = false;

		this.PasswordBox.AcceptsReturn = true;
		this.PasswordBox.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.PasswordBox.Location = new System.Drawing.Point(143, 75);
		this.PasswordBox.Margin = new System.Windows.Forms.Padding(0);
		this.PasswordBox.Name = "txtPass";
		this.PasswordBox.Size = new System.Drawing.Size(206, 29);
		this.PasswordBox.TabIndex = 168;
		this.PasswordBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.PasswordBox.UseSystemPasswordChar = true;
		this.PasswordBox.TextChanged += new System.EventHandler(this.PasswordBox_TextChanged);
		this.PasswordBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PasswordBox_KeyUp);

		this.titleLabel.Animate = false;
		this.titleLabel.AnimationInterval = 200;
		this.titleLabel.AnimationStep = 10;
		this.titleLabel.BackColor = System.Drawing.Color.Transparent;
		this.titleLabel.BorderColor = System.Drawing.Color.Gray;
		this.titleLabel.Borders.BottomColor = System.Drawing.Color.Gray;
		this.titleLabel.Borders.BottomVisible = false;
		this.titleLabel.Borders.BottomWidth = 1;
		this.titleLabel.Borders.LeftColor = System.Drawing.Color.Gray;
		this.titleLabel.Borders.LeftVisible = false;
		this.titleLabel.Borders.LeftWidth = 1;
		this.titleLabel.Borders.RightColor = System.Drawing.Color.Gray;
		this.titleLabel.Borders.RightVisible = false;
		this.titleLabel.Borders.RightWidth = 1;
		this.titleLabel.Borders.TopColor = System.Drawing.Color.Gray;
		this.titleLabel.Borders.TopVisible = false;
		this.titleLabel.Borders.TopWidth = 1;
		this.titleLabel.BorderWidth = 1;
		this.titleLabel.CaptionVisible = false;
		this.titleLabel.CloseButtonVisible = false;
		this.titleLabel.ImageKey = "";
		this.titleLabel.ImageFileName = "";
		this.titleLabel.Font = new System.Drawing.Font("Segoe UI", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.titleLabel.ForeColor = System.Drawing.Color.SteelBlue;
		this.titleLabel.Gradient.ColorFrom = System.Drawing.Color.Blue;
		this.titleLabel.Gradient.ColorTo = System.Drawing.Color.White;
		this.titleLabel.Gradient.Enabled = false;
		this.titleLabel.Gradient.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
		this.titleLabel.Gradient.Rectangle = new System.Drawing.Rectangle(-1, -1, 2, 2);
		this.titleLabel.HasHeader = false;
		this.titleLabel.HeaderFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.titleLabel.HighlightColor = System.Drawing.Color.Gold;
		this.titleLabel.Location = new System.Drawing.Point(143, 27);
		this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
		this.titleLabel.Name = "gb8";
		this.titleLabel.Rounded = false;
		this.titleLabel.ShadowEnabled = false;
		this.titleLabel.ShowBorder = false;
		this.titleLabel.ShowGradient = false;
		this.titleLabel.Size = new System.Drawing.Size(255, 48);
		this.titleLabel.TabIndex = 172;
		this.titleLabel.Text = "...";
		this.titleLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		this.titleLabel.TextAnimate = false;
		this.titleLabel.TextAnimationInterval = 700;
		this.titleLabel.TextPadding = new System.Windows.Forms.Padding(0);
		this.titleLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
		this.titleLabel.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
		this.titleLabel.TextShadowOffset = 1;
		this.titleLabel.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.titleLabel.Watermark = "";

		this.pictureBox.BackColor = System.Drawing.Color.Transparent;
		this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
		this.pictureBox.Location = new System.Drawing.Point(32, 27);
		this.pictureBox.Name = "pictureBox1";
		this.pictureBox.Size = new System.Drawing.Size(90, 90);
		this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.pictureBox.TabIndex = 171;
		this.pictureBox.TabStop = false;

		this.footerPanel.Alignment = FooterPanel.FooterAlignment.Right;
		this.footerPanel.Animated = false;
		this.footerPanel.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
		this.footerPanel.Borders.BottomColor = System.Drawing.Color.Gray;
		this.footerPanel.Borders.BottomVisible = false;
		this.footerPanel.Borders.BottomWidth = 1;
		this.footerPanel.Borders.LeftColor = System.Drawing.Color.Gray;
		this.footerPanel.Borders.LeftVisible = false;
		this.footerPanel.Borders.LeftWidth = 1;
		this.footerPanel.Borders.RightColor = System.Drawing.Color.Gray;
		this.footerPanel.Borders.RightVisible = false;
		this.footerPanel.Borders.RightWidth = 1;
		this.footerPanel.Borders.TopColor = System.Drawing.Color.Gray;
		this.footerPanel.Borders.TopVisible = false;
		this.footerPanel.Borders.TopWidth = 1;
		this.footerPanel.BottomLineColor = System.Drawing.Color.Silver;
		this.footerPanel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.footerPanel.Controls.Add(this.okButton);
		this.footerPanel.Controls.Add(this.showPasswordCheckBox);
		this.footerPanel.Controls.Add(this.spacerPanel);
		this.footerPanel.Controls.Add(this.cancelButton);
		this.footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.footerPanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.footerPanel.Gradient.ColorFrom = System.Drawing.Color.Blue;
		this.footerPanel.Gradient.ColorTo = System.Drawing.Color.White;
		this.footerPanel.Gradient.Enabled = false;
		this.footerPanel.Gradient.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
		this.footerPanel.Gradient.Rectangle = new System.Drawing.Rectangle(-1, -1, 2, 2);
		this.footerPanel.Location = new System.Drawing.Point(0, 142);
		this.footerPanel.Name = "editBox1";
		this.footerPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
		this.footerPanel.SkinBottom = null;
		this.footerPanel.SkinBottomHeight = 0;
		this.footerPanel.SkinBottomLeft = null;
		this.footerPanel.SkinBottomRight = null;
		this.footerPanel.SkinCenter = null;
		this.footerPanel.SkinLeft = null;
		this.footerPanel.SkinLeftWidth = 0;
		this.footerPanel.SkinRight = null;
		this.footerPanel.SkinTop = null;
		this.footerPanel.SkinTopLeft = null;
		this.footerPanel.SkinTopHeight = 0;
		this.footerPanel.SkinTopRight = null;
		this.footerPanel.ShadowImage = null;
		this.footerPanel.ShadowSize = 0;
		this.footerPanel.SeparatorImage = null;
		this.footerPanel.SeparatorHoverImage = null;
		this.footerPanel.SeparatorColor = System.Drawing.Color.White;
		this.footerPanel.ShowSeparators = false;
		this.footerPanel.ShadowColor = System.Drawing.Color.White;
		this.footerPanel.SeparatorWidth = 1;
		this.footerPanel.Mode = FooterPanel.FooterMode.Normal;
		this.footerPanel.Size = new System.Drawing.Size(380, 30);
		this.footerPanel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.footerPanel.TabIndex = 198;
		this.footerPanel.TopLineColor = System.Drawing.Color.White;

		this.okButton.Shape = ButtonShape.RoundRect;
		this.okButton.Mode = ImageButton2.ButtonMode.Push;
		this.okButton.BackColor = System.Drawing.Color.Transparent;
		this.okButton.GlowColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
		this.okButton.GlowHoverColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
		this.okButton.BarShowDelay = 0;
		this.okButton.BarSize = 5;
		this.okButton.BarHighlightColor = System.Drawing.Color.White;
		this.okButton.BezelColor = System.Drawing.Color.Silver;
		this.okButton.BezelWidth = 1;
		this.okButton.BorderColor = System.Drawing.Color.Silver;
		this.okButton.BezelHighlightColor = System.Drawing.Color.Gainsboro;
		this.okButton.BezelHighlighted = true;
		this.okButton.ShowBorder = true;
		this.okButton.ClickSoundFile = "";
		this.okButton.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.okButton.CornerRadius = 8;
		this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.okButton.State = ButtonState.Normal;
		this.okButton.DisabledImage = null;
		this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.okButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.okButton.GradientHighlightColor = System.Drawing.Color.AliceBlue;
		this.okButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("okEekButton1.Image")));
		this.okButton.Index = 2;
		this.okButton.IsToggle = false;
		this.okButton.FadeInterval = 700;
		this.okButton.Location = new System.Drawing.Point(188, 5);
		this.okButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.okButton.Name = "okEekButton1";
		this.okButton.ImageLayout = ImageLayout2.Left;
		this.okButton.ButtonStyle = ButtonFlatStyle.Gradient;
		this.okButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.okButton.Size = new System.Drawing.Size(86, 20);
		this.okButton.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.okButton.TextAlignment = TextAlignmentMode.Center;
		this.okButton.HoverSoundFile = "";
		this.okButton.DescriptionColor = System.Drawing.Color.Black;
		this.okButton.DescriptionFont = new System.Drawing.Font("Segoe UI", 10F);
		this.okButton.ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
		this.okButton.ShadowOffset = 0;
		this.okButton.TabIndex = 35;
		this.okButton.TabStop = false;
		this.okButton.Tag = "PaxFormCmdBtn";
		this.okButton.Text = "Oké";
		this.okButton.TextEffectOffset = 0;
		this.okButton.ShowFocus = false;
		this.okButton.ClickDelay = 700;
		this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.okButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.okButton.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
		this.okButton.TextShadowOffset = 0;
		this.okButton.UpColor = System.Drawing.Color.WhiteSmoke;
		this.okButton.DownColor = System.Drawing.Color.LightGray;
		this.okButton.GrayscaleDisabledImage = true;
		this.okButton.Description = "";
		this.okButton.HighlightImage = null;
		this.okButton.Click += new System.EventHandler(this.okButton_Click);

		this.spacerPanel.BackColor = System.Drawing.Color.Transparent;
		this.spacerPanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.spacerPanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.spacerPanel.Location = new System.Drawing.Point(274, 5);
		this.spacerPanel.Name = "cmdBtn1";
		this.spacerPanel.Size = new System.Drawing.Size(10, 20);
		this.spacerPanel.TabIndex = 36;

		this.cancelButton.Shape = ButtonShape.RoundRect;
		this.cancelButton.Mode = ImageButton2.ButtonMode.Push;
		this.cancelButton.BackColor = System.Drawing.Color.Transparent;
		this.cancelButton.GlowColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
		this.cancelButton.GlowHoverColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
		this.cancelButton.BarShowDelay = 0;
		this.cancelButton.BarSize = 5;
		this.cancelButton.BarHighlightColor = System.Drawing.Color.White;
		this.cancelButton.BezelColor = System.Drawing.Color.Silver;
		this.cancelButton.BezelWidth = 1;
		this.cancelButton.BorderColor = System.Drawing.Color.Silver;
		this.cancelButton.BezelHighlightColor = System.Drawing.Color.Gainsboro;
		this.cancelButton.BezelHighlighted = true;
		this.cancelButton.ShowBorder = true;
		this.cancelButton.ClickSoundFile = "";
		this.cancelButton.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.cancelButton.CornerRadius = 8;
		this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
		this.cancelButton.State = ButtonState.Normal;
		this.cancelButton.DisabledImage = null;
		this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
		this.cancelButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cancelButton.GradientHighlightColor = System.Drawing.Color.AliceBlue;
		this.cancelButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("okButton1.Image")));
		this.cancelButton.Index = 2;
		this.cancelButton.IsToggle = false;
		this.cancelButton.FadeInterval = 700;
		this.cancelButton.Location = new System.Drawing.Point(284, 5);
		this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
		this.cancelButton.Name = "okButton1";
		this.cancelButton.ImageLayout = ImageLayout2.Left;
		this.cancelButton.ButtonStyle = ButtonFlatStyle.Gradient;
		this.cancelButton.Size = new System.Drawing.Size(86, 20);
		this.cancelButton.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.cancelButton.TextAlignment = TextAlignmentMode.Center;
		this.cancelButton.HoverSoundFile = "";
		this.cancelButton.DescriptionColor = System.Drawing.Color.Black;
		this.cancelButton.DescriptionFont = new System.Drawing.Font("Segoe UI", 10F);
		this.cancelButton.ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
		this.cancelButton.ShadowOffset = 0;
		this.cancelButton.TabIndex = 34;
		this.cancelButton.TabStop = false;
		this.cancelButton.Tag = "PaxFormCmdBtn";
		this.cancelButton.Text = "Mégsem";
		this.cancelButton.TextEffectOffset = 0;
		this.cancelButton.ShowFocus = false;
		this.cancelButton.ClickDelay = 700;
		this.cancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cancelButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.cancelButton.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
		this.cancelButton.TextShadowOffset = 0;
		this.cancelButton.UpColor = System.Drawing.Color.WhiteSmoke;
		this.cancelButton.DownColor = System.Drawing.Color.LightGray;
		this.cancelButton.GrayscaleDisabledImage = true;
		this.cancelButton.Description = "";
		this.cancelButton.HighlightImage = null;
		this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);

		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(380, 172);
		this.Controls.Add(this.footerPanel);
		this.Controls.Add(this.titleLabel);
		this.Controls.Add(this.pictureBox);
		this.Controls.Add(this.PasswordBox);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "PaxForm";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Webdatabase belépés";
		this.Activated += new System.EventHandler(this.PasswordDialog_Activated);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PasswordDialog_FormClosing);
		this.Load += new System.EventHandler(this.PasswordDialog_Load);
		this.contextMenu.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
		this.footerPanel.ResumeLayout(false);
		this.footerPanel.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
