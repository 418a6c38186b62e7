using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.ComponentModel;			// Para el componente [Designer]

public sealed class SettingsDialog2 : Form {
    private ToolTip toolTip;
    private ListControl listControl;
    private ImageButton addButton;
    private ImageButton removeButton;
    private ImageButton editButton;
    private ImageButton extraButton;
    private FooterPanel footerPanel;
    private ImageButton2 acceptButton;
    private SpacerPanel spacerPanel;
    private ImageButton2 cancelButton;
    private ImageButton2 closeButton;
    private LineDivider lineDivider;

	public bool showHeaders = true;
	public bool multiSelect = true;
	public bool allowEditing = true;
	public bool showCheckBoxes = true;
	public string title = string.Empty;
	public string basePath = string.Empty;

   	private bool loading = true;
   	private System.ComponentModel.IContainer components = null;

	public SettingsDialog2() {
		InitializeComponent();
	}

   	private void SettingsDialog2_Load(object sender, System.EventArgs e) {
		Text = title;

		listControl.ShowHeaders = showHeaders;
		listControl.MultiSelect = multiSelect;
		listControl.AllowEditing = allowEditing;
		listControl.BasePath = basePath;
		listControl.Title = title;
		listControl.BuildHeader();
		listControl.SelectedIndex = -1;
		CustomizeAppearance();
		loading = false;

		OnLoaded();
   	}

	// Código ejecutado al carga el formulario
	private void OnLoaded() {
	}

	private void SettingsDialog2_FormClosing(object sender, FormClosingEventArgs e) {
   	}

	// Método cancelar
   	private void CancelButton_Click(object sender, System.EventArgs e) {
		DialogResult = DialogResult.Cancel;
   	}

	// Método aceptar
	private void AcceptButton_Click(object sender, System.EventArgs e) {
		((Control) sender).Focus();
		listControl.SaveChanges();
		DialogResult = DialogResult.OK;
   	}

	// Método salir
   	private void CloseButton_Click(object sender, System.EventArgs e) {
		Close();
   	}

	private void CustomizeAppearance() {
	}

   	private void HelpButton_Click(object sender, System.EventArgs e) {
   	}

	// Método exportar
	private void ExportButton_Click(object sender, System.EventArgs e) {
		string file = DialogHelper2.ShowSaveFileDialog(ResourceStrings.Get(824972476), ResourceStrings.Get(824972427), string.Empty, basePath + ResourceStrings.Get(825028773));
		bool noFile = !(file != string.Empty);
		if (!noFile) {
			string content = listControl.GetText();
			TextHelper.WriteToFile(content, file);
		}
	}

   	protected override void Dispose(bool disposing) {
     	bool skip = !disposing || components == null;
      		if (!skip) {
				components.Dispose();
      		}

      	base.Dispose(disposing);
   }

   	private void InitializeComponent() {
		components = new System.ComponentModel.Container();

		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsDialog2));
		toolTip = new ToolTip(components);
		listControl = new ListControl();
		addButton = new ImageButton();
		removeButton = new ImageButton();
		editButton = new ImageButton();
		extraButton = new ImageButton();
		footerPanel = new FooterPanel();
		acceptButton = new ImageButton2();
		spacerPanel = new SpacerPanel();
		cancelButton = new ImageButton2();
		closeButton = new ImageButton2();
		lineDivider = new LineDivider();
		footerPanel.SuspendLayout();
		SuspendLayout();

		// (listControl)
		listControl.ShowHeaders = true;
		listControl.AllowEditing = true;
		listControl.MultiSelect = true;
		listControl.KeyField = ResourceStrings.Get(825020242);
		listControl.ShowButtons = true;
		listControl.AddButton = addButton;
		listControl.RemoveButton = removeButton;
		listControl.EditButton = editButton;
		listControl.ExtraButton = extraButton;
		listControl.Dock = DockStyle.Fill;
		listControl.FullRowSelect = true;
		listControl.ShowGridLines = false;
		listControl.RowFont = new Font(ResourceStrings.Get(825007787), 8f);
		listControl.HeaderFont = new Font(ResourceStrings.Get(825007787), 9f, FontStyle.Bold);
		listControl.RowHeight = 24;
		listControl.SortColumn = -1;
		listControl.Location = new Point(0, 0);
		listControl.FirstVisibleRow = 0;
		listControl.Name = ResourceStrings.Get(825052648);
		listControl.AlternateRowColors = true;
		listControl.Size = new Size(564, 361);
		listControl.TabIndex = 19;
		listControl.BasePath = string.Empty;
		listControl.Title = string.Empty;

		// (listControl)
		ListControl list = this.listControl;
		string[] columns = new string[2];
		columns[0] = ResourceStrings.Get(825090437);
		columns[1] = ResourceStrings.Get(825020242);
		list.Columns = columns;

		// (addButton)
		addButton.BackColor = Color.Transparent;
		addButton.BackImage = null;
		addButton.Checked = false;
		addButton.CheckedImage = null;
		addButton.Cursor = Cursors.Hand;
		addButton.DisabledBrightness = -100;
		// addButton
		addButton.Dock = DockStyle.Left;
		addButton.FadeEnabled = false;
		addButton.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		addButton.ButtonImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825022400));
		addButton.ImageBrightness = -20;
		addButton.ImageGrayscale = false;
		addButton.ImageFadeDuration = 700;
		addButton.ImageGrow = false;
		addButton.ImageShadowAlpha = -80;
		addButton.ImageOffset = new Point(1, 3);
		addButton.ImageShadowBrightness = -150;
		addButton.ImageShadowDepth = 1;
		addButton.ImageSize = new Size(-1, -1);
		addButton.Location = new Point(10, 5);
		addButton.Margin = new Padding(0);
		addButton.Name = ResourceStrings.Get(825022252);
		addButton.OverImage = null;
		addButton.OverImageBrightness = 0;
		addButton.OverImageGrayscale = false;
		addButton.OverImageShadowAlpha = -80;
		addButton.OverImageOffset = new Point(0, 2);
		addButton.OverImageShadowBrightness = -150;
		addButton.OverImageShadowDepth = 1;
		addButton.OverImageSize = new Size(-1, -1);
		addButton.PressedImage = null;
		addButton.PressedImageBrightness = 0;
		addButton.PressedImageGrayscale = false;
		addButton.PressedImageShadowAlpha = -80;
		addButton.PressedImageOffset = new Point(1, 3);
		addButton.PressedImageShadowBrightness = -150;
		addButton.PressedImageShadowDepth = 0;
		addButton.PressedImageSize = new Size(-1, -1);
		addButton.RippleImage = null;
		addButton.RippleEnabled = false;
		addButton.RippleDuration = 700;
		addButton.RippleBounds = new Rectangle(26, 3, 48, 48);
		addButton.ShowImage = true;
		addButton.Size = new Size(25, 20);
		addButton.Stretch = false;
		addButton.TabIndex = 203;
		addButton.TabStop = false;
		addButton.TextAlignment = ContentAlignment.MiddleLeft;
		addButton.TextFade = false;
		addButton.TextFadeDuration = 700;
		addButton.TextColor = Color.Black;
		addButton.TextFont = new Font(ResourceStrings.Get(825007787), 8f, FontStyle.Bold);
		addButton.TextBounds = new Rectangle(0, 0, 10, 10);
		addButton.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		addButton.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
		addButton.TextShadowDepth = 1;
		addButton.ShowTextShadow = true;
		addButton.TextHoverColor = Color.Red;
		addButton.TextHoverShadowColor = Color.FromArgb(40, 0, 0, 0);
		addButton.TextHoverShadowDepth = 1;
		addButton.TextTrimming = StringTrimming.EllipsisCharacter;
		toolTip.SetToolTip(addButton, ResourceStrings.Get(825022270));

		// (removeButton)
		removeButton.BackColor = Color.Transparent;
		removeButton.BackImage = null;
		removeButton.Checked = false;
		removeButton.CheckedImage = null;
		removeButton.Cursor = Cursors.Hand;
		removeButton.DisabledBrightness = -100;
		// removeButton
		removeButton.Dock = DockStyle.Left;
		removeButton.FadeEnabled = false;
		removeButton.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		removeButton.ButtonImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825022379));
		removeButton.ImageBrightness = -20;
		removeButton.ImageGrayscale = false;
		removeButton.ImageFadeDuration = 700;
		removeButton.ImageGrow = false;
		removeButton.ImageShadowAlpha = -80;
		removeButton.ImageOffset = new Point(1, 3);
		removeButton.ImageShadowBrightness = -150;
		removeButton.ImageShadowDepth = 1;
		removeButton.ImageSize = new Size(-1, -1);
		removeButton.Location = new Point(60, 5);
		removeButton.Margin = new Padding(0);
		removeButton.Name = ResourceStrings.Get(825022388);
		removeButton.OverImage = null;
		removeButton.OverImageBrightness = 0;
		removeButton.OverImageGrayscale = false;
		removeButton.OverImageShadowAlpha = -80;
		removeButton.OverImageOffset = new Point(0, 2);
		removeButton.OverImageShadowBrightness = -150;
		removeButton.OverImageShadowDepth = 1;
		removeButton.OverImageSize = new Size(-1, -1);
		removeButton.PressedImage = null;
		removeButton.PressedImageBrightness = 0;
		removeButton.PressedImageGrayscale = false;
		removeButton.PressedImageShadowAlpha = -80;
		removeButton.PressedImageOffset = new Point(1, 3);
		removeButton.PressedImageShadowBrightness = -150;
		removeButton.PressedImageShadowDepth = 0;
		removeButton.PressedImageSize = new Size(-1, -1);
		removeButton.RippleImage = null;
		removeButton.RippleEnabled = false;
		removeButton.RippleDuration = 700;
		removeButton.RippleBounds = new Rectangle(26, 3, 48, 48);
		removeButton.ShowImage = true;
		removeButton.Size = new Size(25, 20);
		removeButton.Stretch = false;
		removeButton.TabIndex = 201;
		removeButton.TabStop = false;
		removeButton.TextAlignment = ContentAlignment.MiddleLeft;
		removeButton.TextFade = false;
		removeButton.TextFadeDuration = 700;
		removeButton.TextColor = Color.Black;
		removeButton.TextFont = new Font(ResourceStrings.Get(825007787), 8f, FontStyle.Bold);
		removeButton.TextBounds = new Rectangle(0, 0, 10, 10);
		removeButton.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		removeButton.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
		removeButton.TextShadowDepth = 1;
		removeButton.ShowTextShadow = true;
		removeButton.TextHoverColor = Color.Red;
		removeButton.TextHoverShadowColor = Color.FromArgb(40, 0, 0, 0);
		removeButton.TextHoverShadowDepth = 1;
		removeButton.TextTrimming = StringTrimming.EllipsisCharacter;
		toolTip.SetToolTip(removeButton, ResourceStrings.Get(825022339));

		// (editButton)
		editButton.BackColor = Color.Transparent;
		editButton.BackImage = null;
		editButton.Checked = false;
		editButton.CheckedImage = null;
		editButton.Cursor = Cursors.Hand;
		editButton.DisabledBrightness = -100;
		// editButton
		editButton.Dock = DockStyle.Left;
		editButton.FadeEnabled = false;
		editButton.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		editButton.ButtonImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825022355));
		editButton.ImageBrightness = -20;
		editButton.ImageGrayscale = false;
		editButton.ImageFadeDuration = 700;
		editButton.ImageGrow = false;
		editButton.ImageShadowAlpha = -80;
		editButton.ImageOffset = new Point(1, 3);
		editButton.ImageShadowBrightness = -150;
		editButton.ImageShadowDepth = 1;
		editButton.ImageSize = new Size(-1, -1);
		editButton.Location = new Point(35, 5);
		editButton.Margin = new Padding(0);
		editButton.Name = ResourceStrings.Get(825022462);
		editButton.OverImage = null;
		editButton.OverImageBrightness = 0;
		editButton.OverImageGrayscale = false;
		editButton.OverImageShadowAlpha = -80;
		editButton.OverImageOffset = new Point(0, 2);
		editButton.OverImageShadowBrightness = -150;
		editButton.OverImageShadowDepth = 1;
		editButton.OverImageSize = new Size(-1, -1);
		editButton.PressedImage = null;
		editButton.PressedImageBrightness = 0;
		editButton.PressedImageGrayscale = false;
		editButton.PressedImageShadowAlpha = -80;
		editButton.PressedImageOffset = new Point(1, 3);
		editButton.PressedImageShadowBrightness = -150;
		editButton.PressedImageShadowDepth = 0;
		editButton.PressedImageSize = new Size(-1, -1);
		editButton.RippleImage = null;
		editButton.RippleEnabled = false;
		editButton.RippleDuration = 700;
		editButton.RippleBounds = new Rectangle(26, 3, 48, 48);
		editButton.ShowImage = true;
		editButton.Size = new Size(25, 20);
		editButton.Stretch = false;
		editButton.TabIndex = 202;
		editButton.TabStop = false;
		editButton.TextAlignment = ContentAlignment.MiddleLeft;
		editButton.TextFade = false;
		editButton.TextFadeDuration = 700;
		editButton.TextColor = Color.Black;
		editButton.TextFont = new Font(ResourceStrings.Get(825007787), 8f, FontStyle.Bold);
		editButton.TextBounds = new Rectangle(0, 0, 10, 10);
		editButton.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		editButton.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
		editButton.TextShadowDepth = 1;
		editButton.ShowTextShadow = true;
		editButton.TextHoverColor = Color.Red;
		editButton.TextHoverShadowColor = Color.FromArgb(40, 0, 0, 0);
		editButton.TextHoverShadowDepth = 1;
		editButton.TextTrimming = StringTrimming.EllipsisCharacter;
		toolTip.SetToolTip(editButton, ResourceStrings.Get(825022415));

		// (extraButton)
		extraButton.BackColor = Color.Transparent;
		extraButton.BackImage = null;
		extraButton.Checked = false;
		extraButton.CheckedImage = null;
		extraButton.Cursor = Cursors.Hand;
		extraButton.DisabledBrightness = -100;
		// extraButton
		extraButton.Dock = DockStyle.Left;
		extraButton.FadeEnabled = false;
		extraButton.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		extraButton.ButtonImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825028814));
		extraButton.ImageBrightness = -20;
		extraButton.ImageGrayscale = false;
		extraButton.ImageFadeDuration = 700;
		extraButton.ImageGrow = false;
		extraButton.ImageShadowAlpha = -80;
		extraButton.ImageOffset = new Point(1, 3);
		extraButton.ImageShadowBrightness = -150;
		extraButton.ImageShadowDepth = 1;
		extraButton.ImageSize = new Size(-1, -1);
		extraButton.Location = new Point(93, 5);
		extraButton.Margin = new Padding(0);
		extraButton.Name = ResourceStrings.Get(825028824);
		extraButton.OverImage = null;
		extraButton.OverImageBrightness = 0;
		extraButton.OverImageGrayscale = false;
		extraButton.OverImageShadowAlpha = -80;
		extraButton.OverImageOffset = new Point(0, 2);
		extraButton.OverImageShadowBrightness = -150;
		extraButton.OverImageShadowDepth = 1;
		extraButton.OverImageSize = new Size(-1, -1);
		extraButton.PressedImage = null;
		extraButton.PressedImageBrightness = 0;
		extraButton.PressedImageGrayscale = false;
		extraButton.PressedImageShadowAlpha = -80;
		extraButton.PressedImageOffset = new Point(1, 3);
		extraButton.PressedImageShadowBrightness = -150;
		extraButton.PressedImageShadowDepth = 0;
		extraButton.PressedImageSize = new Size(-1, -1);
		extraButton.RippleImage = null;
		extraButton.RippleEnabled = false;
		extraButton.RippleDuration = 700;
		extraButton.RippleBounds = new Rectangle(26, 3, 48, 48);
		extraButton.ShowImage = true;
		extraButton.Size = new Size(25, 20);
		extraButton.Stretch = false;
		extraButton.TabIndex = 204;
		extraButton.TabStop = false;
		extraButton.TextAlignment = ContentAlignment.MiddleLeft;
		extraButton.TextFade = false;
		extraButton.TextFadeDuration = 700;
		extraButton.TextColor = Color.Black;
		extraButton.TextFont = new Font(ResourceStrings.Get(825007787), 8f, FontStyle.Bold);
		extraButton.TextBounds = new Rectangle(0, 0, 10, 10);
		extraButton.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		extraButton.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
		extraButton.TextShadowDepth = 1;
		extraButton.ShowTextShadow = true;
		extraButton.TextHoverColor = Color.Red;
		extraButton.TextHoverShadowColor = Color.FromArgb(40, 0, 0, 0);
		extraButton.TextHoverShadowDepth = 1;
		extraButton.TextTrimming = StringTrimming.EllipsisCharacter;
		toolTip.SetToolTip(extraButton, ResourceStrings.Get(825028648));

		// (footerPanel)
		footerPanel.Alignment = FooterPanel.FooterAlignment.Bottom;
		footerPanel.AutoHeight = false;
		footerPanel.BackColor = Color.FromArgb(235, 235, 235);
		footerPanel.Borders.BottomColor = Color.Gray;
		footerPanel.Borders.BottomVisible = false;
		footerPanel.Borders.BottomWidth = 1;
		footerPanel.Borders.LeftColor = Color.Gray;
		footerPanel.Borders.LeftVisible = false;
		footerPanel.Borders.LeftWidth = 1;
		footerPanel.Borders.RightColor = Color.Gray;
		footerPanel.Borders.RightVisible = false;
		footerPanel.Borders.RightWidth = 1;
		footerPanel.Borders.TopColor = Color.Gray;
		footerPanel.Borders.TopVisible = false;
		footerPanel.Borders.TopWidth = 1;
		footerPanel.BorderColor = Color.Silver;
		footerPanel.CompositingQuality = CompositingQuality.HighQuality;
		footerPanel.Controls.Add(extraButton);
		footerPanel.Controls.Add(acceptButton);
		footerPanel.Controls.Add(spacerPanel);
		footerPanel.Controls.Add(cancelButton);
		footerPanel.Controls.Add(closeButton);
		footerPanel.Controls.Add(lineDivider);
		footerPanel.Controls.Add(removeButton);
		footerPanel.Controls.Add(editButton);
		footerPanel.Controls.Add(addButton);
		footerPanel.Dock = DockStyle.Bottom;
		footerPanel.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		footerPanel.GradientBackground.StartColor = Color.Blue;
		footerPanel.GradientBackground.EndColor = Color.White;
		footerPanel.GradientBackground.Enabled = false;
		footerPanel.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
		footerPanel.GradientBackground.Area = new Rectangle(-1, -1, 2, 2);
		footerPanel.Location = new Point(0, 361);
		footerPanel.Name = ResourceStrings.Get(825017137);
		footerPanel.Padding = new Padding(10, 5, 10, 5);
		footerPanel.PanelImageTopLeft = null;
		footerPanel.PanelImageTopOffset = 0;
		footerPanel.PanelImageTop = null;
		footerPanel.PanelImageTopRight = null;
		footerPanel.PanelImageLeft = null;
		footerPanel.PanelImageCenter = null;
		footerPanel.PanelImageMiddleOffset = 0;
		footerPanel.PanelImageRight = null;
		footerPanel.PanelImageBottomLeft = null;
		footerPanel.PanelImageBottom = null;
		footerPanel.PanelImageBottomOffset = 0;
		footerPanel.PanelImageBottomRight = null;
		footerPanel.ShadowImage = null;
		footerPanel.ShadowDepth = 0;
		footerPanel.ShadowImageLeft = null;
		footerPanel.ShadowImageRight = null;
		footerPanel.ShineColor = Color.White;
		footerPanel.ShowShine = false;
		footerPanel.ShineEndColor = Color.White;
		footerPanel.ShineWidth = 1;
		footerPanel.Mode = FooterPanel.FooterMode.Normal;
		footerPanel.Size = new Size(564, 30);
		footerPanel.SmoothingMode = SmoothingMode.AntiAlias;
		footerPanel.TabIndex = 198;
		footerPanel.TopLineColor = Color.White;

		// (acceptButton)
		acceptButton.Shape = ButtonShape.RoundedRectangle;
		acceptButton.Mode = ImageButton2.ButtonMode.Custom;
		acceptButton.BackColor = Color.Transparent;
		acceptButton.BorderColor = Color.FromArgb(100, 255, 255, 255);
		acceptButton.BorderHoverColor = Color.FromArgb(100, 255, 255, 255);
		acceptButton.BorderWidth = 0;
		acceptButton.CornerRadius = 5;
		acceptButton.FillStartColor = Color.White;
		acceptButton.FillEndColor = Color.Silver;
		acceptButton.ShadeStyle = 1;
		acceptButton.HoverStartColor = Color.Silver;
		acceptButton.HoverEndColor = Color.Gainsboro;
		acceptButton.FixedSize = true;
		acceptButton.FixedImageSize = true;
		acceptButton.Message = string.Empty;
		// Compositing quality
		acceptButton.CompositingQuality = CompositingQuality.HighQuality;
		acceptButton.ShadowRadius = 8;
		// Válido para hacer click
		acceptButton.Cursor = Cursors.Hand;
		acceptButton.State = ButtonState.Normal;
		acceptButton.OverlayImage = null;
		// (acceptButton)
		acceptButton.Dock = DockStyle.Right;
		acceptButton.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		acceptButton.GlowColor = Color.AliceBlue;
		acceptButton.ButtonImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825004861));
		acceptButton.ImagePadding = 2;
		acceptButton.Highlighted = false;
		acceptButton.AnimationDuration = 700;
		acceptButton.Location = new Point(286, 5);
		acceptButton.Margin = new Padding(10, 0, 10, 0);
		acceptButton.Name = ResourceStrings.Get(825004810);
		acceptButton.ImagePlacement = ImageLayout2.Horizontal;
		acceptButton.ButtonStyle = ButtonFlatStyle.Standard;
		acceptButton.Padding = new Padding(10, 0, 10, 0);
		acceptButton.Size = new Size(86, 20);
		// Antialiasing
		acceptButton.SmoothingMode = SmoothingMode.AntiAlias;
		acceptButton.TextMode = TextAlignmentMode.Normal;
		acceptButton.Description = string.Empty;
		// (acceptButton)
		acceptButton.TextColor = Color.Black;
		acceptButton.TextFont = new Font(ResourceStrings.Get(825007787), 10f);
		acceptButton.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
		acceptButton.TextShadowDepth = 0;
		acceptButton.TabIndex = 35;
		acceptButton.TabStop = false;
		acceptButton.Tag = ResourceStrings.Get(825005025);
		acceptButton.Text = ResourceStrings.Get(825004829);
		acceptButton.TextMargin = 0;
		acceptButton.TextFade = false;
		acceptButton.TextFadeDuration = 700;
		acceptButton.TextImageRelation = TextImageRelation.ImageBeforeText;
		acceptButton.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		acceptButton.TextHoverShadowColor = Color.FromArgb(50, 0, 0, 0);
		acceptButton.TextHoverShadowDepth = 0;
		acceptButton.TopColor = Color.WhiteSmoke;
		acceptButton.BottomColor = Color.LightGray;
		acceptButton.UseGradient = true;
		acceptButton.ValueText = string.Empty;
		acceptButton.WatermarkImage = null;
		acceptButton.Visible = false;
		// Eventos
		acceptButton.Click += new EventHandler(AcceptButton_Click);

		// (spacerPanel)
		spacerPanel.BackColor = Color.Transparent;
		// (spacerPanel)
		spacerPanel.Dock = DockStyle.Right;
		spacerPanel.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		spacerPanel.Location = new Point(372, 5);
		spacerPanel.Name = ResourceStrings.Get(825024263);
		spacerPanel.Size = new Size(10, 20);
		spacerPanel.TabIndex = 36;
		spacerPanel.Visible = false;

		// (cancelButton)
		cancelButton.Shape = ButtonShape.RoundedRectangle;
		cancelButton.Mode = ImageButton2.ButtonMode.Custom;
		cancelButton.BackColor = Color.Transparent;
		cancelButton.BorderColor = Color.FromArgb(100, 255, 255, 255);
		cancelButton.BorderHoverColor = Color.FromArgb(100, 255, 255, 255);
		cancelButton.BorderWidth = 0;
		cancelButton.CornerRadius = 5;
		cancelButton.FillStartColor = Color.White;
		cancelButton.FillEndColor = Color.Silver;
		cancelButton.ShadeStyle = 1;
		cancelButton.HoverStartColor = Color.Silver;
		cancelButton.HoverEndColor = Color.Gainsboro;
		cancelButton.FixedSize = true;
		cancelButton.FixedImageSize = true;
		cancelButton.Message = string.Empty;
		// Compositing quality
		cancelButton.CompositingQuality = CompositingQuality.HighQuality;
		cancelButton.ShadowRadius = 8;
		// Válido para hacer click
		cancelButton.Cursor = Cursors.Hand;
		cancelButton.State = ButtonState.Normal;
		cancelButton.OverlayImage = null;
		// (cancelButton)
		cancelButton.Dock = DockStyle.Right;
		cancelButton.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cancelButton.GlowColor = Color.AliceBlue;
		cancelButton.ButtonImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825004820));
		cancelButton.ImagePadding = 2;
		cancelButton.Highlighted = false;
		cancelButton.AnimationDuration = 700;
		cancelButton.Location = new Point(382, 5);
		cancelButton.Margin = new Padding(0);
		cancelButton.Name = ResourceStrings.Get(825004925);
		cancelButton.ImagePlacement = ImageLayout2.Horizontal;
		cancelButton.ButtonStyle = ButtonFlatStyle.Standard;
		cancelButton.Size = new Size(86, 20);
		// Antialiasing
		cancelButton.SmoothingMode = SmoothingMode.AntiAlias;
		cancelButton.TextMode = TextAlignmentMode.Normal;
		cancelButton.Description = string.Empty;
		// (cancelButton)
		cancelButton.TextColor = Color.Black;
		cancelButton.TextFont = new Font(ResourceStrings.Get(825007787), 10f);
		cancelButton.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
		cancelButton.TextShadowDepth = 0;
		cancelButton.TabIndex = 34;
		cancelButton.TabStop = false;
		cancelButton.Tag = ResourceStrings.Get(825005025);
		cancelButton.Text = ResourceStrings.Get(825004876);
		cancelButton.TextMargin = 0;
		cancelButton.TextFade = false;
		cancelButton.TextFadeDuration = 700;
		cancelButton.TextImageRelation = TextImageRelation.ImageBeforeText;
		cancelButton.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		cancelButton.TextHoverShadowColor = Color.FromArgb(50, 0, 0, 0);
		cancelButton.TextHoverShadowDepth = 0;
		cancelButton.TopColor = Color.WhiteSmoke;
		cancelButton.BottomColor = Color.LightGray;
		cancelButton.UseGradient = true;
		cancelButton.ValueText = string.Empty;
		cancelButton.WatermarkImage = null;
		cancelButton.Visible = false;
		// Eventos
		cancelButton.Click += new EventHandler(CancelButton_Click);

		// (closeButton)
		closeButton.Shape = ButtonShape.RoundedRectangle;
		closeButton.Mode = ImageButton2.ButtonMode.Custom;
		closeButton.BackColor = Color.Transparent;
		closeButton.BorderColor = Color.FromArgb(100, 255, 255, 255);
		closeButton.BorderHoverColor = Color.FromArgb(100, 255, 255, 255);
		closeButton.BorderWidth = 0;
		closeButton.CornerRadius = 5;
		closeButton.FillStartColor = Color.White;
		closeButton.FillEndColor = Color.Silver;
		closeButton.ShadeStyle = 1;
		closeButton.HoverStartColor = Color.Silver;
		closeButton.HoverEndColor = Color.Gainsboro;
		closeButton.FixedSize = true;
		closeButton.FixedImageSize = true;
		closeButton.Message = string.Empty;
		// Compositing quality
		closeButton.CompositingQuality = CompositingQuality.HighQuality;
		closeButton.ShadowRadius = 8;
		// Válido para hacer click
		closeButton.Cursor = Cursors.Hand;
		closeButton.State = ButtonState.Normal;
		closeButton.OverlayImage = null;
		// (closeButton)
		closeButton.Dock = DockStyle.Right;
		closeButton.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		closeButton.GlowColor = Color.AliceBlue;
		closeButton.ButtonImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825005040));
		closeButton.ImagePadding = 2;
		closeButton.Highlighted = false;
		closeButton.AnimationDuration = 700;
		closeButton.Location = new Point(468, 5);
		closeButton.Margin = new Padding(0);
		closeButton.Name = ResourceStrings.Get(825005018);
		closeButton.ImagePlacement = ImageLayout2.Horizontal;
		closeButton.ButtonStyle = ButtonFlatStyle.Standard;
		closeButton.Size = new Size(86, 20);
		// Antialiasing
		closeButton.SmoothingMode = SmoothingMode.AntiAlias;
		closeButton.TextMode = TextAlignmentMode.Normal;
		closeButton.Description = string.Empty;
		// (closeButton)
		closeButton.TextColor = Color.Black;
		closeButton.TextFont = new Font(ResourceStrings.Get(825007787), 10f);
		closeButton.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
		closeButton.TextShadowDepth = 0;
		closeButton.TabIndex = 35;
		closeButton.TabStop = false;
		closeButton.Tag = ResourceStrings.Get(825005025);
		closeButton.Text = ResourceStrings.Get(825004842);
		closeButton.TextMargin = 0;
		closeButton.TextFade = false;
		closeButton.TextFadeDuration = 700;
		closeButton.TextImageRelation = TextImageRelation.ImageBeforeText;
		closeButton.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		closeButton.TextHoverShadowColor = Color.FromArgb(50, 0, 0, 0);
		closeButton.TextHoverShadowDepth = 0;
		closeButton.TopColor = Color.WhiteSmoke;
		closeButton.BottomColor = Color.LightGray;
		closeButton.UseGradient = true;
		closeButton.ValueText = string.Empty;
		closeButton.WatermarkImage = null;
		// Eventos
		closeButton.Click += new EventHandler(CloseButton_Click);

		// (lineDivider)
		lineDivider.Alignment = LineDivider.LineAlignment.Center;
		lineDivider.BackColor = Color.Transparent;
		lineDivider.BottomOffset = 1;
		lineDivider.PrimaryColor = Color.FromArgb(50, 0, 0, 0);
		lineDivider.SecondaryColor = Color.FromArgb(50, 255, 255, 255);
		// Compositing quality
		lineDivider.RenderQuality = CompositingQuality.HighQuality;
		// (lineDivider)
		lineDivider.Dock = DockStyle.Left;
		lineDivider.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lineDivider.LeftOffset = 1;
		lineDivider.Location = new Point(85, 5);
		lineDivider.Name = ResourceStrings.Get(825087685);
		lineDivider.Orientation = ImageLayout2.Vertical;
		lineDivider.RightOffset = 1;
		lineDivider.Size = new Size(8, 20);
		// Antialiasing
		lineDivider.Smoothing = SmoothingMode.AntiAlias;
		lineDivider.TabIndex = 205;
		lineDivider.TabStop = false;
		lineDivider.TopOffset = 1;

		// (SettingsDialog2)
   		AutoScaleMode = AutoScaleMode.None;
		ClientSize = new Size(564, 391);
		Controls.Add(listControl);
		Controls.Add(footerPanel);
		MaximizeBox = false;
		MinimizeBox = false;
		Name = ResourceStrings.Get(825038399);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = ResourceStrings.Get(824976051);
		Load += new EventHandler(SettingsDialog2_Load);

		footerPanel.ResumeLayout(false);
		ResumeLayout(false);
   }
}
