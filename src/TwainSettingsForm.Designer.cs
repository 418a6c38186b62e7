using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ctrls;
#pragma warning disable 1591
#region TwainSettingsForm:class
public sealed partial class TwainSettingsForm
{
	#region members
	protected override void Dispose(bool disposing)
	{
		if(disposing&&(this.components!=null))
			this.components.Dispose();
		base.Dispose(disposing);
	}
	#endregion
	#region private void InitializeComponent();
	/// Required method for Designer support - do not modify the contents of this method with the code editor.
	private void InitializeComponent()
	{
		ImageButton2 button1;
		ImageButton2 button2;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.GroupBox groupBox1;
		System.Windows.Forms.GroupBox groupBox2;
		System.ComponentModel.ComponentResourceManager res=new System.ComponentModel.ComponentResourceManager(typeof(TwainSettingsForm));
		this.numericUpDown2=new System.Windows.Forms.NumericUpDown();
		this.numericUpDown1=new System.Windows.Forms.NumericUpDown();
		this.checkBox1=new System.Windows.Forms.CheckBox();
		this.comboBox1=new System.Windows.Forms.ComboBox();
		this.pnl_footer=new FooterPanel();
		this.panel1=new SpacerPanel();
		button1=new ImageButton2();
		button2=new ImageButton2();
		label2=new System.Windows.Forms.Label();
		label3=new System.Windows.Forms.Label();
		label1=new System.Windows.Forms.Label();
		groupBox1=new System.Windows.Forms.GroupBox();
		groupBox2=new System.Windows.Forms.GroupBox();
		groupBox1.SuspendLayout();
		((ISupportInitialize)(this.numericUpDown2)).BeginInit();
		((ISupportInitialize)(this.numericUpDown1)).BeginInit();
		groupBox2.SuspendLayout();
		this.pnl_footer.SuspendLayout();
		this.SuspendLayout();
		// groupBox1
		groupBox1.Controls.Add(this.numericUpDown2);
		groupBox1.Controls.Add(this.numericUpDown1);
		groupBox1.Controls.Add(label2);
		groupBox1.Controls.Add(label3);
		groupBox1.Font=new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		groupBox1.Location=new System.Drawing.Point(10, 120);
		groupBox1.Name="groupBox1";
		groupBox1.Size=new System.Drawing.Size(440, 106);
		groupBox1.TabIndex=25;
		groupBox1.TabStop=false;
		groupBox1.Text="Качество сканирования";
		// numericUpDown2
		this.numericUpDown2.Location=new System.Drawing.Point(168, 65);
		this.numericUpDown2.Margin=new System.Windows.Forms.Padding(0);
		this.numericUpDown2.Minimum=new decimal(new int[] {
            10,
            0,
            0,
            0});
		this.numericUpDown2.Name="numericUpDown2";
		this.numericUpDown2.Size=new System.Drawing.Size(112, 20);
		this.numericUpDown2.TabIndex=25;
		this.numericUpDown2.Value=new decimal(new int[] {
            100,
            0,
            0,
            0});
		// numericUpDown1
		this.numericUpDown1.Increment=10;
		this.numericUpDown1.Location=new System.Drawing.Point(168, 34);
		this.numericUpDown1.Margin=new System.Windows.Forms.Padding(0);
		this.numericUpDown1.Maximum=new decimal(new int[] {
            5000,
            0,
            0,
            0});
		this.numericUpDown1.Minimum=new decimal(new int[] {
            500,
            0,
            0,
            0});
		this.numericUpDown1.Name="numericUpDown1";
		this.numericUpDown1.Size=new System.Drawing.Size(112, 20);
		this.numericUpDown1.TabIndex=24;
		this.numericUpDown1.Value=new decimal(new int[] {
            500,
            0,
            0,
            0});
		// label2
		label2.AutoSize=true;
		label2.Font=new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		label2.Location=new System.Drawing.Point(10, 67);
		label2.Name="label2";
		label2.Size=new System.Drawing.Size(142, 14);
		label2.TabIndex=23;
		label2.Text="Сжатие изображения (%):";
		// label3
		label3.AutoSize=true;
		label3.Font=new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		label3.Location=new System.Drawing.Point(10, 36);
		label3.Name="label3";
		label3.Size=new System.Drawing.Size(131, 14);
		label3.TabIndex=17;
		label3.Text="Разрешение (1/100\'\'):";
		// label1
		label1.AutoSize=true;
		label1.Font=new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		label1.Location=new System.Drawing.Point(10, 36);
		label1.Name="label1";
		label1.Size=new System.Drawing.Size(84, 14);
		label1.TabIndex=17;
		label1.Text="Источник:";
		// groupBox2
		groupBox2.Controls.Add(this.checkBox1);
		groupBox2.Controls.Add(label1);
		groupBox2.Controls.Add(this.comboBox1);
		groupBox2.Font=new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		groupBox2.Location=new System.Drawing.Point(10, 10);
		groupBox2.Name="groupBox2";
		groupBox2.Size=new System.Drawing.Size(440, 101);
		groupBox2.TabIndex=24;
		groupBox2.TabStop=false;
		groupBox2.Text="Драйвер сканера";
		// checkBox1
		this.checkBox1.AutoSize=true;
		this.checkBox1.Location=new System.Drawing.Point(100, 70);
		this.checkBox1.Name="checkBox1";
		this.checkBox1.Size=new System.Drawing.Size(158, 18);
		this.checkBox1.TabIndex=18;
		this.checkBox1.Text="Не отображать драйвер";
		this.checkBox1.UseVisualStyleBackColor=true;
		// comboBox1
		this.comboBox1.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBox1.FormattingEnabled=true;
		this.comboBox1.Location=new System.Drawing.Point(100, 33);
		this.comboBox1.Name="comboBox1";
		this.comboBox1.Size=new System.Drawing.Size(322, 22);
		this.comboBox1.Sorted=true;
		this.comboBox1.TabIndex=16;
		// button1
		button1.Shape=ButtonShape.RoundedRectangle;
		button1.Mode=ImageButton2.ButtonMode.Button;
		button1.BackColor=System.Drawing.Color.Transparent;
		button1.BackGlowColor1=System.Drawing.Color.FromArgb(100, 255, 255, 255);
		button1.BackGlowColor2=System.Drawing.Color.FromArgb(100, 255, 255, 255);
		button1.BorderInset=0;
		button1.BorderRadius=5;
		button1.BorderLightColor=System.Drawing.Color.White;
		button1.BorderDarkColor=System.Drawing.Color.Silver;
		button1.BorderWidth=1;
		button1.ButtonColor1=System.Drawing.Color.Silver;
		button1.ButtonColor2=System.Drawing.Color.Gainsboro;
		button1.ButtonGradient=true;
		button1.ButtonShine=true;
		button1.Description=string.Empty;
		button1.CompositingQuality=System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		button1.CornerRadius=8;
		button1.Cursor=System.Windows.Forms.Cursors.Hand;
		button1.DefaultState=ButtonState.Normal;
		button1.DisabledImage=null;
		button1.Dock=System.Windows.Forms.DockStyle.Right;
		button1.Font=new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		button1.GlowColor=System.Drawing.Color.AliceBlue;
		button1.Image=((System.Drawing.Bitmap)(res.GetObject("button1.Image")));
		button1.ImageOffset=2;
		button1.ImageShadow=false;
		button1.InflateDuration=700;
		button1.Location=new System.Drawing.Point(267, 5);
		button1.Margin=new System.Windows.Forms.Padding(10, 0, 10, 0);
		button1.Name="button1";
		button1.PictureLayout=ImageLayout2.Center;
		button1.PaintStyle=ButtonFlatStyle.Flat;
		button1.Padding=new System.Windows.Forms.Padding(10, 0, 10, 0);
		button1.Size=new System.Drawing.Size(86, 20);
		button1.SmoothingMode=System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		button1.TextAlignment=TextAlignmentMode.Center;
		button1.SubText=string.Empty;
		button1.SubTextColor=System.Drawing.Color.Black;
		button1.SubTextFont=new System.Drawing.Font("Segoe UI", 10F);
		button1.SubTextShadowColor=System.Drawing.Color.FromArgb(50, 0, 0, 0);
		button1.SubTextShadowDepth=0;
		button1.TabIndex=35;
		button1.TabStop=false;
		button1.Tag=ResourceStrings.Get(825005025);
		button1.Text="OK";
		button1.TextDepth=0;
		button1.TextGlow=false;
		button1.TextHoverDelay=700;
		button1.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
		button1.TextRenderingHint=System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		button1.TextShadowColor=System.Drawing.Color.FromArgb(50, 0, 0, 0);
		button1.TextShadowDepth=0;
		button1.TopGradientColor1=System.Drawing.Color.WhiteSmoke;
		button1.TopGradientColor2=System.Drawing.Color.LightGray;
		button1.UseVisualEffects=true;
		button1.HintText=string.Empty;
		button1.HoverImage=null;
		button1.Click += new System.EventHandler(this.OnOk);
		// pnl_footer
		this.pnl_footer.Alignment=FooterPanel.FooterAlignment.Right;
		this.pnl_footer.BackColorMixerBrush=false;
		this.pnl_footer.BackColor=System.Drawing.Color.FromArgb(235, 235, 235);
		this.pnl_footer.Outline.OuterBorderColor1=System.Drawing.Color.Gray;
		this.pnl_footer.Outline.OuterBorderColor1Alpha=false;
		this.pnl_footer.Outline.OuterBorderColor1Size=1;
		this.pnl_footer.Outline.OuterBorderColor2=System.Drawing.Color.Gray;
		this.pnl_footer.Outline.OuterBorderColor2Alpha=false;
		this.pnl_footer.Outline.OuterBorderColor2Size=1;
		this.pnl_footer.Outline.OuterBorderColor3=System.Drawing.Color.Gray;
		this.pnl_footer.Outline.OuterBorderColor3Alpha=false;
		this.pnl_footer.Outline.OuterBorderColor3Size=1;
		this.pnl_footer.Outline.OuterBorderColor4=System.Drawing.Color.Gray;
		this.pnl_footer.Outline.OuterBorderColor4Alpha=false;
		this.pnl_footer.Outline.OuterBorderColor4Size=1;
		this.pnl_footer.ShadowColor=System.Drawing.Color.Silver;
		this.pnl_footer.ShadowQuality=System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.pnl_footer.Controls.Add(button1);
		this.pnl_footer.Controls.Add(this.panel1);
		this.pnl_footer.Controls.Add(button2);
		this.pnl_footer.Dock=System.Windows.Forms.DockStyle.Bottom;
		this.pnl_footer.Font=new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pnl_footer.Gradient.BackColor1=System.Drawing.Color.Blue;
		this.pnl_footer.Gradient.BackColor2=System.Drawing.Color.White;
		this.pnl_footer.Gradient.Gamma=false;
		this.pnl_footer.Gradient.Mode=Ctrls.Properties.GradientBackground.Mode.Horizontal;
		this.pnl_footer.Gradient.RepeatRectangle=new System.Drawing.Rectangle(-1, -1, 2, 2);
		this.pnl_footer.Location=new System.Drawing.Point(0, 240);
		this.pnl_footer.Name="pnl_footer";
		this.pnl_footer.Padding=new System.Windows.Forms.Padding(10, 5, 10, 5);
		this.pnl_footer.PictureBottom=null;
		this.pnl_footer.PictureBottomHeight=0;
		this.pnl_footer.PictureBottomLeft=null;
		this.pnl_footer.PictureBottomRight=null;
		this.pnl_footer.PictureCenter=null;
		this.pnl_footer.PictureLeft=null;
		this.pnl_footer.PictureLeftWidth=0;
		this.pnl_footer.PictureRight=null;
		this.pnl_footer.PictureRightShadow=null;
		this.pnl_footer.PictureShadow=null;
		this.pnl_footer.PictureShadowSize=0;
		this.pnl_footer.PictureTop=null;
		this.pnl_footer.PictureTopLeft=null;
		this.pnl_footer.PictureTopSize=0;
		this.pnl_footer.PictureTopRight=null;
		this.pnl_footer.PictureWatermark=null;
		this.pnl_footer.ShadeColor=System.Drawing.Color.White;
		this.pnl_footer.ShadeEnabled=false;
		this.pnl_footer.ShadeEndColor=System.Drawing.Color.White;
		this.pnl_footer.ShadeSize=1;
		this.pnl_footer.ShapeMode=FooterPanel.FooterMode.None;
		this.pnl_footer.Size=new System.Drawing.Size(459, 30);
		this.pnl_footer.SmoothingMode=System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.pnl_footer.TabIndex=197;
		this.pnl_footer.TopLineColor=System.Drawing.Color.White;
		// button2
		button2.Shape=ButtonShape.RoundedRectangle;
		button2.Mode=ImageButton2.ButtonMode.Button;
		button2.BackColor=System.Drawing.Color.Transparent;
		button2.BackGlowColor1=System.Drawing.Color.FromArgb(100, 255, 255, 255);
		button2.BackGlowColor2=System.Drawing.Color.FromArgb(100, 255, 255, 255);
		button2.BorderInset=0;
		button2.BorderRadius=5;
		button2.BorderLightColor=System.Drawing.Color.White;
		button2.BorderDarkColor=System.Drawing.Color.Silver;
		button2.BorderWidth=1;
		button2.ButtonColor1=System.Drawing.Color.Silver;
		button2.ButtonColor2=System.Drawing.Color.Gainsboro;
		button2.ButtonGradient=true;
		button2.ButtonShine=true;
		button2.Description=string.Empty;
		button2.CompositingQuality=System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		button2.CornerRadius=8;
		button2.Cursor=System.Windows.Forms.Cursors.Hand;
		button2.DefaultState=ButtonState.Normal;
		button2.DisabledImage=null;
		button2.Dock=System.Windows.Forms.DockStyle.Right;
		button2.Font=new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		button2.GlowColor=System.Drawing.Color.AliceBlue;
		button2.Image=((System.Drawing.Bitmap)(res.GetObject("button2.Image")));
		button2.ImageOffset=2;
		button2.ImageShadow=false;
		button2.InflateDuration=700;
		button2.Location=new System.Drawing.Point(363, 5);
		button2.Margin=new System.Windows.Forms.Padding(0);
		button2.Name="button2";
		button2.PictureLayout=ImageLayout2.Center;
		button2.PaintStyle=ButtonFlatStyle.Flat;
		button2.Size=new System.Drawing.Size(86, 20);
		button2.SmoothingMode=System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		button2.TextAlignment=TextAlignmentMode.Center;
		button2.SubText=string.Empty;
		button2.SubTextColor=System.Drawing.Color.Black;
		button2.SubTextFont=new System.Drawing.Font("Segoe UI", 10F);
		button2.SubTextShadowColor=System.Drawing.Color.FromArgb(50, 0, 0, 0);
		button2.SubTextShadowDepth=0;
		button2.TabIndex=34;
		button2.TabStop=false;
		button2.Tag=ResourceStrings.Get(825005025);
		button2.Text="Отмена";
		button2.TextDepth=0;
		button2.TextGlow=false;
		button2.TextHoverDelay=700;
		button2.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
		button2.TextRenderingHint=System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		button2.TextShadowColor=System.Drawing.Color.FromArgb(50, 0, 0, 0);
		button2.TextShadowDepth=0;
		button2.TopGradientColor1=System.Drawing.Color.WhiteSmoke;
		button2.TopGradientColor2=System.Drawing.Color.LightGray;
		button2.UseVisualEffects=true;
		button2.HintText=string.Empty;
		button2.HoverImage=null;
		button2.Click += new System.EventHandler(this.OnCancel);
		// panel1
		this.panel1.BackColor=System.Drawing.Color.Transparent;
		this.panel1.Dock=System.Windows.Forms.DockStyle.Right;
		this.panel1.Font=new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.panel1.Location=new System.Drawing.Point(353, 5);
		this.panel1.Name="panel1";
		this.panel1.Size=new System.Drawing.Size(10, 20);
		this.panel1.TabIndex=36;
		// TwainSettingsForm
		this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
		this.ClientSize=new System.Drawing.Size(459, 270);
		this.Controls.Add(this.pnl_footer);
		this.Controls.Add(groupBox1);
		this.Controls.Add(groupBox2);
		this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox=false;
		this.MinimizeBox=false;
		this.Name="TwainForm";
		this.ShowIcon=false;
		this.ShowInTaskbar=false;
		this.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text="Сканирование с помощью драйвера";
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
		this.Load += new System.EventHandler(this.OnLoad);
		groupBox1.ResumeLayout(false);
		groupBox1.PerformLayout();
		((ISupportInitialize)(this.numericUpDown2)).EndInit();
		((ISupportInitialize)(this.numericUpDown1)).EndInit();
		groupBox2.ResumeLayout(false);
		groupBox2.PerformLayout();
		this.pnl_footer.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	#endregion
	#region private void OnOk(object sender,EventArgs e);
	private void OnOk(object sender,EventArgs e)
	{
		ConfigManager.Config.ScannerSource=comboBox1.SelectedIndex;
		ConfigManager.Config.ScannerHideUI=checkBox1.Checked;
		ConfigManager.Config.ScannerResolution=(int)this.numericUpDown1.Value;
		ConfigManager.Config.ScannerCompression=(int)this.numericUpDown2.Value;
		this.DialogResult=DialogResult.OK;
	}
	#endregion
	#region private void OnCancel(object sender,EventArgs e);
	private void OnCancel(object sender,EventArgs e)
	{
		this.DialogResult=DialogResult.Cancel;
	}
	#endregion
	#region components
	private System.Windows.Forms.NumericUpDown numericUpDown2;
	private System.Windows.Forms.NumericUpDown numericUpDown1;
	private System.Windows.Forms.CheckBox checkBox1;
	private System.Windows.Forms.ComboBox comboBox1;
	private FooterPanel pnl_footer;
	private SpacerPanel panel1;
	private IContainer components=null;
	#endregion
}
#endregion
