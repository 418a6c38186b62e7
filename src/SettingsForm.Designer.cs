using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed class SettingsForm : Form
{
	private ToolTip toolTip;
	private Label labelCount;
	private CheckBox checkBoxDefault;
	private NumericUpDown numericCount;
	private CheckedListBox checkedListItems;
	private FooterPanel footerPanel;
	private ImageButton2 buttonOk;
	private SpacerPanel spacerPanel;
	private ImageButton2 buttonCancel;
	public string SectionName = string.Empty;
	public int SelectedCount = 1;
	public bool CheckedByDefault = true;
	private IContainer components = null;

	public SettingsForm()
	{
		InitializeComponent();
	}

	private void SettingsForm_Load(object sender, EventArgs e)
	{
		checkedListItems.Items.Clear();
		string[] names = XmlValueHelper.GetKeys(ResourceStrings.GetString(825031468), ResourceStrings.GetString(825003159), SectionName);
		foreach (string name in names)
		{
			checkedListItems.Items.Add(
				XmlValueHelper.GetValue(ResourceStrings.GetString(825031468), ResourceStrings.GetString(825003159), SectionName, name, ResourceStrings.GetString(825020242)),
				Convert.ToBoolean(XmlValueHelper.GetValue(ResourceStrings.GetString(825031468), ResourceStrings.GetString(825003159), SectionName, name, ResourceStrings.GetString(825031456))));
		}
		numericCount.Value = SelectedCount;
		checkBoxDefault.Checked = CheckedByDefault;
		UpdateControls();
	}

	private void SettingsForm_Activated(object sender, EventArgs e)
	{
		numericCount.Focus();
	}

	private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
	{
	}

	private void buttonCancel_Click(object sender, EventArgs e)
	{
		DialogResult = DialogResult.Cancel;
	}

	private void buttonOk_Click(object sender, EventArgs e)
	{
		((Control)sender).Focus();
		int index = 0;
		string[] names = XmlValueHelper.GetKeys(ResourceStrings.GetString(825031468), ResourceStrings.GetString(825003159), SectionName);
		foreach (string name in names)
		{
			bool isChecked = checkedListItems.GetItemChecked(index);
			XmlValueHelper.SetValue(ResourceStrings.GetString(825031468), ResourceStrings.GetString(825003159), ref SectionName, name, ResourceStrings.GetString(825031456), isChecked.ToString());
			index++;
		}
		SelectedCount = Convert.ToInt32(numericCount.Value);
		CheckedByDefault = checkBoxDefault.Checked;
		DialogResult = DialogResult.OK;
	}

	private void UpdateControls()
	{
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm));
		this.toolTip = new ToolTip(this.components);
		this.labelCount = new Label();
		this.checkBoxDefault = new CheckBox();
		this.numericCount = new NumericUpDown();
		this.checkedListItems = new CheckedListBox();
		this.footerPanel = new FooterPanel();
		this.buttonOk = new ImageButton2();
		this.spacerPanel = new SpacerPanel();
		this.buttonCancel = new ImageButton2();
		((ISupportInitialize)(this.numericCount)).BeginInit();
		this.footerPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// toolTip
		// 
		this.toolTip.ToolTipIcon = ToolTipIcon.Info;
		this.toolTip.ToolTipTitle = ResourceStrings.GetString(825031474);
		// 
		// labelCount
		// 
		this.labelCount.AutoSize = true;
		this.labelCount.FlatStyle = FlatStyle.System;
		this.labelCount.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.labelCount.ForeColor = Color.Black;
		this.labelCount.Location = new Point(10, 10);
		this.labelCount.Margin = new Padding(0);
		this.labelCount.Name = ResourceStrings.GetString(825031428);
		this.labelCount.Size = new Size(102, 14);
		this.labelCount.TabIndex = 211;
		this.labelCount.Text = ResourceStrings.GetString(825031446);
		this.labelCount.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// checkBoxDefault
		// 
		this.checkBoxDefault.AutoSize = true;
		this.checkBoxDefault.Checked = true;
		this.checkBoxDefault.CheckState = CheckState.Checked;
		this.checkBoxDefault.Font = new Font(ResourceStrings.GetString(825007787), 8.25F);
		this.checkBoxDefault.Location = new Point(128, 27);
		this.checkBoxDefault.Name = ResourceStrings.GetString(825031549);
		this.checkBoxDefault.Size = new Size(157, 18);
		this.checkBoxDefault.TabIndex = 212;
		this.checkBoxDefault.Text = ResourceStrings.GetString(825031497);
		this.checkBoxDefault.UseVisualStyleBackColor = true;
		// 
		// numericCount
		// 
		this.numericCount.Font = new Font(ResourceStrings.GetString(825007787), 8.25F);
		this.numericCount.Location = new Point(10, 25);
		this.numericCount.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
		this.numericCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		this.numericCount.Name = ResourceStrings.GetString(825031336);
		this.numericCount.Size = new Size(100, 20);
		this.numericCount.TabIndex = 213;
		this.numericCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
		// 
		// checkedListItems
		// 
		this.checkedListItems.CheckOnClick = true;
		this.checkedListItems.FormattingEnabled = true;
		this.checkedListItems.Location = new Point(10, 51);
		this.checkedListItems.Name = ResourceStrings.GetString(825031353);
		this.checkedListItems.Size = new Size(270, 259);
		this.checkedListItems.TabIndex = 214;
		// 
		// footerPanel
		// 
		this.footerPanel.SetAlignment(FooterPanel.FooterAlignment.Right);
		this.footerPanel.SetAutoHeight(false);
		this.footerPanel.BackColor = Color.FromArgb(235, 235, 235);
		this.footerPanel.GetBorders().SetBottomColor(Color.Gray);
		this.footerPanel.GetBorders().SetBottomVisible(false);
		this.footerPanel.GetBorders().SetBottomWidth(1);
		this.footerPanel.GetBorders().SetLeftColor(Color.Gray);
		this.footerPanel.GetBorders().SetLeftVisible(false);
		this.footerPanel.GetBorders().SetLeftWidth(1);
		this.footerPanel.GetBorders().SetRightColor(Color.Gray);
		this.footerPanel.GetBorders().SetRightVisible(false);
		this.footerPanel.GetBorders().SetRightWidth(1);
		this.footerPanel.GetBorders().SetTopColor(Color.Gray);
		this.footerPanel.GetBorders().SetTopVisible(false);
		this.footerPanel.GetBorders().SetTopWidth(1);
		this.footerPanel.SetBorderColor(Color.Silver);
		this.footerPanel.SetCompositingQuality(CompositingQuality.HighQuality);
		this.footerPanel.Controls.Add(this.buttonOk);
		this.footerPanel.Controls.Add(this.spacerPanel);
		this.footerPanel.Controls.Add(this.buttonCancel);
		this.footerPanel.Dock = DockStyle.Bottom;
		this.footerPanel.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.footerPanel.GetGradient().SetStartColor(Color.Blue);
		this.footerPanel.GetGradient().SetEndColor(Color.White);
		this.footerPanel.GetGradient().SetEnabled(false);
		this.footerPanel.GetGradient().SetMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
		this.footerPanel.GetGradient().SetRectangle(new Rectangle(-1, -1, 2, 2));
		this.footerPanel.Location = new Point(0, 324);
		this.footerPanel.Name = ResourceStrings.GetString(825004933);
		this.footerPanel.Padding = new Padding(10, 5, 10, 5);
		this.footerPanel.SetSkinBottom(null);
		this.footerPanel.SetSkinBottomHeight(0);
		this.footerPanel.SetSkinBottomLeft(null);
		this.footerPanel.SetSkinBottomRight(null);
		this.footerPanel.SetSkinCenter(null);
		this.footerPanel.SetSkinLeft(null);
		this.footerPanel.SetSkinLeftWidth(0);
		this.footerPanel.SetSkinRight(null);
		this.footerPanel.SetSkinRightBottom(null);
		this.footerPanel.SetSkinRightTop(null);
		this.footerPanel.SetSkinRightWidth(0);
		this.footerPanel.SetSkinTop(null);
		this.footerPanel.SetSkinTopCenter(null);
		this.footerPanel.SetSkinTopHeight(0);
		this.footerPanel.SetSkinTopLeft(null);
		this.footerPanel.SetSkinTopRight(null);
		this.footerPanel.SetHighlightColor(Color.White);
		this.footerPanel.SetShowHighlight(false);
		this.footerPanel.SetLineColor(Color.White);
		this.footerPanel.SetLineWidth(1);
		this.footerPanel.SetMode(FooterPanel.FooterMode.Normal);
		this.footerPanel.Size = new Size(290, 30);
		this.footerPanel.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.footerPanel.TabIndex = 215;
		this.footerPanel.SetTopLineColor(Color.White);
		// 
		// buttonOk
		// 
		this.buttonOk.SetShape(ButtonShape.RoundedRectangle);
		this.buttonOk.SetMode(ImageButton2.ButtonMode.Normal);
		this.buttonOk.BackColor = Color.Transparent;
		this.buttonOk.SetGlassColorTop(Color.FromArgb(100, 255, 255, 255));
		this.buttonOk.SetGlassColorBottom(Color.FromArgb(100, 255, 255, 255));
		this.buttonOk.SetBorderInnerWidth(0);
		this.buttonOk.SetBorderRadius(5);
		this.buttonOk.SetBorderColorInner(Color.White);
		this.buttonOk.SetBorderColorOuter(Color.Silver);
		this.buttonOk.SetBorderWidth(1);
		this.buttonOk.SetBorderColorHover(Color.Silver);
		this.buttonOk.SetBorderColorPressed(Color.Gainsboro);
		this.buttonOk.SetShowBorder(true);
		this.buttonOk.SetShowGlass(true);
		this.buttonOk.SetCommandText(string.Empty);
		this.buttonOk.SetCompositingQuality(CompositingQuality.HighQuality);
		this.buttonOk.SetCornerRadius(8);
		this.buttonOk.Cursor = Cursors.Hand;
		this.buttonOk.SetButtonState(ButtonState.Normal);
		this.buttonOk.SetDisabledImage(null);
		this.buttonOk.Dock = DockStyle.Right;
		this.buttonOk.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.buttonOk.SetFocusColor(Color.AliceBlue);
		this.buttonOk.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825004861)));
		this.buttonOk.SetImageMargin(2);
		this.buttonOk.SetImageGrayscale(false);
		this.buttonOk.SetFadeInDuration(700);
		this.buttonOk.Location = new Point(98, 5);
		this.buttonOk.Margin = new Padding(10, 0, 10, 0);
		this.buttonOk.Name = ResourceStrings.GetString(825004810);
		this.buttonOk.SetImageLayout(ImageLayout2.Center);
		this.buttonOk.SetFlatStyle(ButtonFlatStyle.Flat);
		this.buttonOk.Padding = new Padding(10, 0, 10, 0);
		this.buttonOk.Size = new Size(86, 20);
		this.buttonOk.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.buttonOk.SetTextAlignmentMode(TextAlignmentMode.Default);
		this.buttonOk.SetSoundFile(string.Empty);
		this.buttonOk.SetTextColor(Color.Black);
		this.buttonOk.SetTextFont(new Font(ResourceStrings.GetString(825007787), 10F));
		this.buttonOk.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.buttonOk.SetTextShadowOffset(0);
		this.buttonOk.TabIndex = 35;
		this.buttonOk.TabStop = false;
		this.buttonOk.Tag = ResourceStrings.GetString(825005025);
		this.buttonOk.Text = ResourceStrings.GetString(825004829);
		this.buttonOk.SetTextOffsetX(0);
		this.buttonOk.SetTextShadow(false);
		this.buttonOk.SetFadeOutDuration(700);
		this.buttonOk.SetTextImageRelation(TextImageRelation.ImageBeforeText);
		this.buttonOk.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.buttonOk.SetGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.buttonOk.SetTextOffsetY(0);
		this.buttonOk.SetGradientColorTop(Color.WhiteSmoke);
		this.buttonOk.SetGradientColorBottom(Color.LightGray);
		this.buttonOk.SetUseGradient(true);
		this.buttonOk.SetToolTipText(string.Empty);
		this.buttonOk.SetPressedImage(null);
		this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
		// 
		// spacerPanel
		// 
		this.spacerPanel.BackColor = Color.Transparent;
		this.spacerPanel.Dock = DockStyle.Right;
		this.spacerPanel.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.spacerPanel.Location = new Point(184, 5);
		this.spacerPanel.Name = ResourceStrings.GetString(825024263);
		this.spacerPanel.Size = new Size(10, 20);
		this.spacerPanel.TabIndex = 36;
		// 
		// buttonCancel
		// 
		this.buttonCancel.SetShape(ButtonShape.RoundedRectangle);
		this.buttonCancel.SetMode(ImageButton2.ButtonMode.Normal);
		this.buttonCancel.BackColor = Color.Transparent;
		this.buttonCancel.SetGlassColorTop(Color.FromArgb(100, 255, 255, 255));
		this.buttonCancel.SetGlassColorBottom(Color.FromArgb(100, 255, 255, 255));
		this.buttonCancel.SetBorderInnerWidth(0);
		this.buttonCancel.SetBorderRadius(5);
		this.buttonCancel.SetBorderColorInner(Color.White);
		this.buttonCancel.SetBorderColorOuter(Color.Silver);
		this.buttonCancel.SetBorderWidth(1);
		this.buttonCancel.SetBorderColorHover(Color.Silver);
		this.buttonCancel.SetBorderColorPressed(Color.Gainsboro);
		this.buttonCancel.SetShowBorder(true);
		this.buttonCancel.SetShowGlass(true);
		this.buttonCancel.SetCommandText(string.Empty);
		this.buttonCancel.SetCompositingQuality(CompositingQuality.HighQuality);
		this.buttonCancel.SetCornerRadius(8);
		this.buttonCancel.Cursor = Cursors.Hand;
		this.buttonCancel.SetButtonState(ButtonState.Normal);
		this.buttonCancel.SetDisabledImage(null);
		this.buttonCancel.Dock = DockStyle.Right;
		this.buttonCancel.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.buttonCancel.SetFocusColor(Color.AliceBlue);
		this.buttonCancel.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825004820)));
		this.buttonCancel.SetImageMargin(2);
		this.buttonCancel.SetImageGrayscale(false);
		this.buttonCancel.SetFadeInDuration(700);
		this.buttonCancel.Location = new Point(194, 5);
		this.buttonCancel.Margin = new Padding(0);
		this.buttonCancel.Name = ResourceStrings.GetString(825004925);
		this.buttonCancel.SetImageLayout(ImageLayout2.Center);
		this.buttonCancel.SetFlatStyle(ButtonFlatStyle.Flat);
		this.buttonCancel.Size = new Size(86, 20);
		this.buttonCancel.SetSmoothingMode(SmoothingMode.AntiAlias);
		this.buttonCancel.SetTextAlignmentMode(TextAlignmentMode.Default);
		this.buttonCancel.SetSoundFile(string.Empty);
		this.buttonCancel.SetTextColor(Color.Black);
		this.buttonCancel.SetTextFont(new Font(ResourceStrings.GetString(825007787), 10F));
		this.buttonCancel.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
		this.buttonCancel.SetTextShadowOffset(0);
		this.buttonCancel.TabIndex = 34;
		this.buttonCancel.TabStop = false;
		this.buttonCancel.Tag = ResourceStrings.GetString(825005025);
		this.buttonCancel.Text = ResourceStrings.GetString(825004876);
		this.buttonCancel.SetTextOffsetX(0);
		this.buttonCancel.SetTextShadow(false);
		this.buttonCancel.SetFadeOutDuration(700);
		this.buttonCancel.SetTextImageRelation(TextImageRelation.ImageBeforeText);
		this.buttonCancel.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
		this.buttonCancel.SetGlowColor(Color.FromArgb(50, 0, 0, 0));
		this.buttonCancel.SetTextOffsetY(0);
		this.buttonCancel.SetGradientColorTop(Color.WhiteSmoke);
		this.buttonCancel.SetGradientColorBottom(Color.LightGray);
		this.buttonCancel.SetUseGradient(true);
		this.buttonCancel.SetToolTipText(string.Empty);
		this.buttonCancel.SetPressedImage(null);
		this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
		// 
		// SettingsForm
		// 
		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.WhiteSmoke;
		this.ClientSize = new Size(290, 354);
		this.Controls.Add(this.footerPanel);
		this.Controls.Add(this.checkedListItems);
		this.Controls.Add(this.numericCount);
		this.Controls.Add(this.checkBoxDefault);
		this.Controls.Add(this.labelCount);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = ResourceStrings.GetString(825031298);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = ResourceStrings.GetString(825031404);
		this.Activated += new EventHandler(this.SettingsForm_Activated);
		this.FormClosing += new FormClosingEventHandler(this.SettingsForm_FormClosing);
		this.Load += new EventHandler(this.SettingsForm_Load);
		((ISupportInitialize)(this.numericCount)).EndInit();
		this.footerPanel.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
