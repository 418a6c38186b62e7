public sealed partial class ImagePickerForm
{
  private System.Windows.Forms.ToolTip toolTip;
  private System.Windows.Forms.OpenFileDialog openFileDialog;
  private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
  private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
  private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
  private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
  private ThumbnailGrid thumbnailGrid;
  private FooterPanel footerPanel;
  private ImageButton2 btnOK;
  private SpacerPanel spacerPanel;
  private ImageButton2 btnCancel;
  private ImageButton2 btnApply;
  private System.ComponentModel.IContainer components = null;

  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagePickerForm));
    this.toolTip = new System.Windows.Forms.ToolTip(this.components);
    this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
    this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
    this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
    this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
    this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
    this.thumbnailGrid = new ThumbnailGrid();
    this.footerPanel = new FooterPanel();
    this.btnOK = new ImageButton2();
    this.spacerPanel = new SpacerPanel();
    this.btnCancel = new ImageButton2();
    this.btnApply = new ImageButton2();
    this.contextMenuStrip.SuspendLayout();
    this.footerPanel.SuspendLayout();
    this.SuspendLayout();
    // 
    // toolTip
    // 
    this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
    this.toolTip.ToolTipTitle = ResourceStrings.Get(825031474);
    // 
    // openFileDialog
    // 
    this.openFileDialog.FileName = ResourceStrings.Get(825030854);
    // 
    // contextMenuStrip
    // 
    this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.toolStripMenuItem1,
      this.toolStripMenuItem2,
      this.toolStripMenuItem3});
    this.contextMenuStrip.Name = ResourceStrings.Get(825001760);
    this.contextMenuStrip.Size = new System.Drawing.Size(130, 70);
    // 
    // toolStripMenuItem1
    // 
    this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(825030864))));
    this.toolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Transparent;
    this.toolStripMenuItem1.Name = ResourceStrings.Get(825030671);
    this.toolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
    this.toolStripMenuItem1.Text = ResourceStrings.Get(825030676);
    // 
    // toolStripMenuItem2
    // 
    this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(825030756))));
    this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Transparent;
    this.toolStripMenuItem2.Name = ResourceStrings.Get(825030722);
    this.toolStripMenuItem2.Size = new System.Drawing.Size(129, 22);
    this.toolStripMenuItem2.Text = ResourceStrings.Get(825023212);
    // 
    // toolStripMenuItem3
    // 
    this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(825030566))));
    this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.Transparent;
    this.toolStripMenuItem3.Name = ResourceStrings.Get(825030531);
    this.toolStripMenuItem3.Size = new System.Drawing.Size(129, 22);
    this.toolStripMenuItem3.Text = ResourceStrings.Get(825023016);
    this.toolStripMenuItem3.Visible = false;
    // 
    // thumbnailGrid
    // 
    this.thumbnailGrid.ArrowDownImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(824968707))));
    this.thumbnailGrid.ArrowLeftImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(824968803))));
    this.thumbnailGrid.ArrowRightImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(824968796))));
    this.thumbnailGrid.ArrowUpImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(824968628))));
    this.thumbnailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
    this.thumbnailGrid.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.thumbnailGrid.Location = new System.Drawing.Point(0, 0);
    this.thumbnailGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
    this.thumbnailGrid.Name = ResourceStrings.Get(824968677);
    this.thumbnailGrid.NoImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(824968690))));
    this.thumbnailGrid.Size = new System.Drawing.Size(626, 273);
    this.thumbnailGrid.TabIndex = 17;
    this.thumbnailGrid.Tag = 1;
    this.thumbnailGrid.SelectionChanged += new ThumbnailGrid.ThumbnailClickHandler(this.thumbnailGrid_SelectionChanged);
    this.thumbnailGrid.DoubleClick += new System.EventHandler(this.thumbnailGrid_DoubleClick);
    // 
    // footerPanel
    // 
    this.footerPanel.Alignment = FooterPanel.FooterAlignment.Right;
    this.footerPanel.Animated = false;
    this.footerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
    this.footerPanel.Border.BottomColor = System.Drawing.Color.Gray;
    this.footerPanel.Border.BottomVisible = false;
    this.footerPanel.Border.BottomWidth = 1;
    this.footerPanel.Border.LeftColor = System.Drawing.Color.Gray;
    this.footerPanel.Border.LeftVisible = false;
    this.footerPanel.Border.LeftWidth = 1;
    this.footerPanel.Border.RightColor = System.Drawing.Color.Gray;
    this.footerPanel.Border.RightVisible = false;
    this.footerPanel.Border.RightWidth = 1;
    this.footerPanel.Border.TopColor = System.Drawing.Color.Gray;
    this.footerPanel.Border.TopVisible = false;
    this.footerPanel.Border.TopWidth = 1;
    this.footerPanel.BorderColor = System.Drawing.Color.Silver;
    this.footerPanel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
    this.footerPanel.Controls.Add(this.btnOK);
    this.footerPanel.Controls.Add(this.spacerPanel);
    this.footerPanel.Controls.Add(this.btnCancel);
    this.footerPanel.Controls.Add(this.btnApply);
    this.footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.footerPanel.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.footerPanel.Gradient.Color1 = System.Drawing.Color.Blue;
    this.footerPanel.Gradient.Color2 = System.Drawing.Color.White;
    this.footerPanel.Gradient.Enabled = false;
    this.footerPanel.Gradient.Mode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
    this.footerPanel.Gradient.Rectangle = new System.Drawing.Rectangle(-1, -1, 2, 2);
    this.footerPanel.Location = new System.Drawing.Point(0, 273);
    this.footerPanel.Name = ResourceStrings.Get(825004933);
    this.footerPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
    this.footerPanel.PictureBottom = null;
    this.footerPanel.PictureBottomHeight = 0;
    this.footerPanel.PictureBottomLeft = null;
    this.footerPanel.PictureBottomRight = null;
    this.footerPanel.PictureCenter = null;
    this.footerPanel.PictureLeft = null;
    this.footerPanel.PictureLeftWidth = 0;
    this.footerPanel.PictureRight = null;
    this.footerPanel.PictureTop = null;
    this.footerPanel.PictureTopLeft = null;
    this.footerPanel.PictureRightWidth = 0;
    this.footerPanel.PictureTopRight = null;
    this.footerPanel.PictureBackground = null;
    this.footerPanel.PictureTopHeight = 0;
    this.footerPanel.PictureOverlay = null;
    this.footerPanel.PictureWatermark = null;
    this.footerPanel.ShadowColor = System.Drawing.Color.White;
    this.footerPanel.ShadowVisible = false;
    this.footerPanel.ShineColor = System.Drawing.Color.White;
    this.footerPanel.ShineWidth = 1;
    this.footerPanel.DisplayMode = FooterPanel.FooterMode.Normal;
    this.footerPanel.Size = new System.Drawing.Size(626, 30);
    this.footerPanel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
    this.footerPanel.TabIndex = 198;
    this.footerPanel.TopLineColor = System.Drawing.Color.White;
    // 
    // btnOK
    // 
    this.btnOK.Shape = ButtonShape.RoundedRectangle;
    this.btnOK.Mode = ImageButton2.ButtonMode.Button;
    this.btnOK.BackColor = System.Drawing.Color.Transparent;
    this.btnOK.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.btnOK.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.btnOK.BorderOffset = 0;
    this.btnOK.CornerRadius = 5;
    this.btnOK.HoverColorTop = System.Drawing.Color.White;
    this.btnOK.HoverColorBottom = System.Drawing.Color.Silver;
    this.btnOK.BorderWidth = 1;
    this.btnOK.BorderColor = System.Drawing.Color.Silver;
    this.btnOK.PressedColor = System.Drawing.Color.Gainsboro;
    this.btnOK.ShowBorder = true;
    this.btnOK.ShowGlow = true;
    this.btnOK.HintText = string.Empty;
    this.btnOK.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
    this.btnOK.ImageTextSpacing = 8;
    this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
    this.btnOK.State = ButtonState.Normal;
    this.btnOK.DisabledImage = null;
    this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
    this.btnOK.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.btnOK.FocusColor = System.Drawing.Color.AliceBlue;
    this.btnOK.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825004861))));
    this.btnOK.ImagePadding = 2;
    this.btnOK.ImageShadow = false;
    this.btnOK.FadeInDuration = 700;
    this.btnOK.Location = new System.Drawing.Point(348, 5);
    this.btnOK.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
    this.btnOK.Name = ResourceStrings.Get(825004810);
    this.btnOK.ImageLayout = ImageLayout2.Left;
    this.btnOK.ButtonStyle = ButtonFlatStyle.Standard;
    this.btnOK.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
    this.btnOK.Size = new System.Drawing.Size(86, 20);
    this.btnOK.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
    this.btnOK.TextAlignMode = TextAlignmentMode.Default;
    this.btnOK.SubText = string.Empty;
    this.btnOK.TextColor = System.Drawing.Color.Black;
    this.btnOK.TextFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 10F);
    this.btnOK.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
    this.btnOK.TextShadowDepth = 0;
    this.btnOK.TabIndex = 35;
    this.btnOK.TabStop = false;
    this.btnOK.Tag = ResourceStrings.Get(825005025);
    this.btnOK.Text = ResourceStrings.Get(825004829);
    this.btnOK.TextOffset = 0;
    this.btnOK.DrawFocusRectangle = false;
    this.btnOK.FadeOutDuration = 700;
    this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.btnOK.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    this.btnOK.ImageShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
    this.btnOK.ImageShadowDepth = 0;
    this.btnOK.GradientTop = System.Drawing.Color.WhiteSmoke;
    this.btnOK.GradientBottom = System.Drawing.Color.LightGray;
    this.btnOK.UseGradient = true;
    this.btnOK.GroupName = string.Empty;
    this.btnOK.HoverImage = null;
    this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
    // 
    // spacerPanel
    // 
    this.spacerPanel.BackColor = System.Drawing.Color.Transparent;
    this.spacerPanel.Dock = System.Windows.Forms.DockStyle.Right;
    this.spacerPanel.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.spacerPanel.Location = new System.Drawing.Point(434, 5);
    this.spacerPanel.Name = ResourceStrings.Get(825024263);
    this.spacerPanel.Size = new System.Drawing.Size(10, 20);
    this.spacerPanel.TabIndex = 36;
    // 
    // btnCancel
    // 
    this.btnCancel.Shape = ButtonShape.RoundedRectangle;
    this.btnCancel.Mode = ImageButton2.ButtonMode.Button;
    this.btnCancel.BackColor = System.Drawing.Color.Transparent;
    this.btnCancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.btnCancel.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.btnCancel.BorderOffset = 0;
    this.btnCancel.CornerRadius = 5;
    this.btnCancel.HoverColorTop = System.Drawing.Color.White;
    this.btnCancel.HoverColorBottom = System.Drawing.Color.Silver;
    this.btnCancel.BorderWidth = 1;
    this.btnCancel.BorderColor = System.Drawing.Color.Silver;
    this.btnCancel.PressedColor = System.Drawing.Color.Gainsboro;
    this.btnCancel.ShowBorder = true;
    this.btnCancel.ShowGlow = true;
    this.btnCancel.HintText = string.Empty;
    this.btnCancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
    this.btnCancel.ImageTextSpacing = 8;
    this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
    this.btnCancel.State = ButtonState.Normal;
    this.btnCancel.DisabledImage = null;
    this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
    this.btnCancel.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.btnCancel.FocusColor = System.Drawing.Color.AliceBlue;
    this.btnCancel.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825004820))));
    this.btnCancel.ImagePadding = 2;
    this.btnCancel.ImageShadow = false;
    this.btnCancel.FadeInDuration = 700;
    this.btnCancel.Location = new System.Drawing.Point(444, 5);
    this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
    this.btnCancel.Name = ResourceStrings.Get(825004925);
    this.btnCancel.ImageLayout = ImageLayout2.Left;
    this.btnCancel.ButtonStyle = ButtonFlatStyle.Standard;
    this.btnCancel.Size = new System.Drawing.Size(86, 20);
    this.btnCancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
    this.btnCancel.TextAlignMode = TextAlignmentMode.Default;
    this.btnCancel.SubText = string.Empty;
    this.btnCancel.TextColor = System.Drawing.Color.Black;
    this.btnCancel.TextFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 10F);
    this.btnCancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
    this.btnCancel.TextShadowDepth = 0;
    this.btnCancel.TabIndex = 34;
    this.btnCancel.TabStop = false;
    this.btnCancel.Tag = ResourceStrings.Get(825005025);
    this.btnCancel.Text = ResourceStrings.Get(825004876);
    this.btnCancel.TextOffset = 0;
    this.btnCancel.DrawFocusRectangle = false;
    this.btnCancel.FadeOutDuration = 700;
    this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.btnCancel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    this.btnCancel.ImageShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
    this.btnCancel.ImageShadowDepth = 0;
    this.btnCancel.GradientTop = System.Drawing.Color.WhiteSmoke;
    this.btnCancel.GradientBottom = System.Drawing.Color.LightGray;
    this.btnCancel.UseGradient = true;
    this.btnCancel.GroupName = string.Empty;
    this.btnCancel.HoverImage = null;
    this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
    // 
    // btnApply
    // 
    this.btnApply.Shape = ButtonShape.RoundedRectangle;
    this.btnApply.Mode = ImageButton2.ButtonMode.Button;
    this.btnApply.BackColor = System.Drawing.Color.Transparent;
    this.btnApply.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.btnApply.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.btnApply.BorderOffset = 0;
    this.btnApply.CornerRadius = 5;
    this.btnApply.HoverColorTop = System.Drawing.Color.White;
    this.btnApply.HoverColorBottom = System.Drawing.Color.Silver;
    this.btnApply.BorderWidth = 1;
    this.btnApply.BorderColor = System.Drawing.Color.Silver;
    this.btnApply.PressedColor = System.Drawing.Color.Gainsboro;
    this.btnApply.ShowBorder = true;
    this.btnApply.ShowGlow = true;
    this.btnApply.HintText = string.Empty;
    this.btnApply.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
    this.btnApply.ImageTextSpacing = 8;
    this.btnApply.Cursor = System.Windows.Forms.Cursors.Hand;
    this.btnApply.State = ButtonState.Normal;
    this.btnApply.DisabledImage = null;
    this.btnApply.Dock = System.Windows.Forms.DockStyle.Right;
    this.btnApply.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.btnApply.FocusColor = System.Drawing.Color.AliceBlue;
    this.btnApply.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825005040))));
    this.btnApply.ImagePadding = 2;
    this.btnApply.ImageShadow = false;
    this.btnApply.FadeInDuration = 700;
    this.btnApply.Location = new System.Drawing.Point(530, 5);
    this.btnApply.Margin = new System.Windows.Forms.Padding(0);
    this.btnApply.Name = ResourceStrings.Get(825005018);
    this.btnApply.ImageLayout = ImageLayout2.Left;
    this.btnApply.ButtonStyle = ButtonFlatStyle.Standard;
    this.btnApply.Size = new System.Drawing.Size(86, 20);
    this.btnApply.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
    this.btnApply.TextAlignMode = TextAlignmentMode.Default;
    this.btnApply.SubText = string.Empty;
    this.btnApply.TextColor = System.Drawing.Color.Black;
    this.btnApply.TextFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 10F);
    this.btnApply.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
    this.btnApply.TextShadowDepth = 0;
    this.btnApply.TabIndex = 35;
    this.btnApply.TabStop = false;
    this.btnApply.Tag = ResourceStrings.Get(825005025);
    this.btnApply.Text = ResourceStrings.Get(825004842);
    this.btnApply.TextOffset = 0;
    this.btnApply.DrawFocusRectangle = false;
    this.btnApply.FadeOutDuration = 700;
    this.btnApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.btnApply.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    this.btnApply.ImageShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
    this.btnApply.ImageShadowDepth = 0;
    this.btnApply.GradientTop = System.Drawing.Color.WhiteSmoke;
    this.btnApply.GradientBottom = System.Drawing.Color.LightGray;
    this.btnApply.UseGradient = true;
    this.btnApply.GroupName = string.Empty;
    this.btnApply.HoverImage = null;
    this.btnApply.Visible = false;
    this.btnApply.Click += new System.EventHandler(this.btnOK_Click);
    // 
    // ImagePickerForm
    // 
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.ClientSize = new System.Drawing.Size(626, 303);
    this.Controls.Add(this.thumbnailGrid);
    this.Controls.Add(this.footerPanel);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.KeyPreview = true;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = ResourceStrings.Get(824968658);
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = ResourceStrings.Get(824968511);
    this.Activated += new System.EventHandler(this.Form1_Activated);
    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_Closing);
    this.Load += new System.EventHandler(this.Form1_Load);
    this.contextMenuStrip.ResumeLayout(false);
    this.footerPanel.ResumeLayout(false);
    this.ResumeLayout(false);
  }
}
