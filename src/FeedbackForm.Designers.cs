public sealed partial class FeedbackForm : System.Windows.Forms.Form {
    private System.Windows.Forms.Panel bottomPanel;
    
    private System.Windows.Forms.TextBox memberNameTextBox;
    
    private System.Windows.Forms.TextBox payMailTextBox;
    
    private System.Windows.Forms.TextBox workPhoneTextBox;
    
    private System.Windows.Forms.TextBox companyTextBox;
    
    private System.Windows.Forms.TextBox occupationTextBox;
    
    private System.Windows.Forms.TextBox phoneTextBox;
    
    private System.Windows.Forms.TextBox gmailIdTextBox;
    
    private System.Windows.Forms.TextBox naverIdTextBox;
    
    private System.Windows.Forms.RadioButton levelRadioButton3;
    
    private System.Windows.Forms.RadioButton levelRadioButton1;
    
    private System.Windows.Forms.RadioButton levelRadioButton2;
    
    private System.Windows.Forms.GroupBox levelGroupBox;
    
    // Required designer variable.
    private System.ComponentModel.IContainer components = null;
    
    private GradientLabel titleLabel;
    
    private GradientLabel memberNameLabel;
    
    private GradientLabel naverIdLabel;
    
    private GradientLabel gmailIdLabel;
    
    private GradientLabel payMailLabel;
    
    private GradientLabel occupationLabel;
    
    private GradientLabel workPhoneLabel;
    
    private GradientLabel companyLabel;
    
    private ImageButton2 saveButton;
    
    private StyledPanel captionPanel;
    
    private ImageButton2 closeButton;
    
    protected override void Dispose(bool disposing) {
        if ((disposing && (components != null))) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedbackForm));
        this.bottomPanel = new System.Windows.Forms.Panel();
        this.payMailTextBox = new System.Windows.Forms.TextBox();
        this.workPhoneTextBox = new System.Windows.Forms.TextBox();
        this.companyTextBox = new System.Windows.Forms.TextBox();
        this.occupationTextBox = new System.Windows.Forms.TextBox();
        this.phoneTextBox = new System.Windows.Forms.TextBox();
        this.gmailIdTextBox = new System.Windows.Forms.TextBox();
        this.naverIdTextBox = new System.Windows.Forms.TextBox();
        this.memberNameTextBox = new System.Windows.Forms.TextBox();
        this.levelGroupBox = new System.Windows.Forms.GroupBox();
        this.levelRadioButton3 = new System.Windows.Forms.RadioButton();
        this.levelRadioButton1 = new System.Windows.Forms.RadioButton();
        this.levelRadioButton2 = new System.Windows.Forms.RadioButton();
        this.saveButton = new ImageButton2();
        this.captionPanel = new StyledPanel();
        this.closeButton = new ImageButton2();
        this.titleLabel = new GradientLabel();
        this.memberNameLabel = new GradientLabel();
        this.naverIdLabel = new GradientLabel();
        this.gmailIdLabel = new GradientLabel();
        this.payMailLabel = new GradientLabel();
        this.occupationLabel = new GradientLabel();
        this.workPhoneLabel = new GradientLabel();
        this.companyLabel = new GradientLabel();
        this.bottomPanel.SuspendLayout();
        this.levelGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // bottomPanel
        // 
        this.bottomPanel.Controls.Add(this.captionPanel);
        this.bottomPanel.Controls.Add(this.closeButton);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 472);
        this.bottomPanel.Name = "bottomPanel";
        this.bottomPanel.Size = new System.Drawing.Size(450, 20);
        this.bottomPanel.TabIndex = 19;
        // 
        // payMailTextBox
        // 
        this.payMailTextBox.AcceptsReturn = true;
        this.payMailTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.payMailTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.payMailTextBox.Location = new System.Drawing.Point(115, 245);
        this.payMailTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.payMailTextBox.Name = "payMailTextBox";
        this.payMailTextBox.Size = new System.Drawing.Size(314, 20);
        this.payMailTextBox.TabIndex = 7;
        this.payMailTextBox.Text = "anybody@mail.example";
        // 
        // workPhoneTextBox
        // 
        this.workPhoneTextBox.AcceptsReturn = true;
        this.workPhoneTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.workPhoneTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.workPhoneTextBox.Location = new System.Drawing.Point(115, 220);
        this.workPhoneTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.workPhoneTextBox.Name = "workPhoneTextBox";
        this.workPhoneTextBox.Size = new System.Drawing.Size(314, 20);
        this.workPhoneTextBox.TabIndex = 6;
        this.workPhoneTextBox.Text = "Practical";
        // 
        // companyTextBox
        // 
        this.companyTextBox.AcceptsReturn = true;
        this.companyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.companyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.companyTextBox.Location = new System.Drawing.Point(115, 195);
        this.companyTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.companyTextBox.Name = "companyTextBox";
        this.companyTextBox.Size = new System.Drawing.Size(314, 20);
        this.companyTextBox.TabIndex = 5;
        this.companyTextBox.Text = "Code Project";
        // 
        // occupationTextBox
        // 
        this.occupationTextBox.AcceptsReturn = true;
        this.occupationTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.occupationTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.occupationTextBox.Location = new System.Drawing.Point(115, 170);
        this.occupationTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.occupationTextBox.Name = "occupationTextBox";
        this.occupationTextBox.Size = new System.Drawing.Size(314, 20);
        this.occupationTextBox.TabIndex = 4;
        this.occupationTextBox.Text = "Software Engineer";
        // 
        // phoneTextBox
        // 
        this.phoneTextBox.AcceptsReturn = true;
        this.phoneTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.phoneTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.phoneTextBox.Location = new System.Drawing.Point(115, 145);
        this.phoneTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.phoneTextBox.Name = "phoneTextBox";
        this.phoneTextBox.Size = new System.Drawing.Size(314, 20);
        this.phoneTextBox.TabIndex = 3;
        this.phoneTextBox.Text = "7284";
        // 
        // gmailIdTextBox
        // 
        this.gmailIdTextBox.AcceptsReturn = true;
        this.gmailIdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.gmailIdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gmailIdTextBox.Location = new System.Drawing.Point(115, 120);
        this.gmailIdTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.gmailIdTextBox.Name = "gmailIdTextBox";
        this.gmailIdTextBox.Size = new System.Drawing.Size(314, 20);
        this.gmailIdTextBox.TabIndex = 2;
        this.gmailIdTextBox.Text = "Anyongnyangdongzzang";
        // 
        // naverIdTextBox
        // 
        this.naverIdTextBox.AcceptsReturn = true;
        this.naverIdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.naverIdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.naverIdTextBox.Location = new System.Drawing.Point(115, 95);
        this.naverIdTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.naverIdTextBox.Name = "naverIdTextBox";
        this.naverIdTextBox.Size = new System.Drawing.Size(314, 20);
        this.naverIdTextBox.TabIndex = 1;
        this.naverIdTextBox.Text = "Anyongshim";
        // 
        // memberNameTextBox
        // 
        this.memberNameTextBox.AcceptsReturn = true;
        this.memberNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.memberNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.memberNameTextBox.Location = new System.Drawing.Point(115, 70);
        this.memberNameTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.memberNameTextBox.Name = "memberNameTextBox";
        this.memberNameTextBox.Size = new System.Drawing.Size(314, 20);
        this.memberNameTextBox.TabIndex = 0;
        this.memberNameTextBox.Text = "Anyface";
        // 
        // levelGroupBox
        // 
        this.levelGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.levelGroupBox.Controls.Add(this.levelRadioButton3);
        this.levelGroupBox.Controls.Add(this.levelRadioButton1);
        this.levelGroupBox.Controls.Add(this.levelRadioButton2);
        this.levelGroupBox.Location = new System.Drawing.Point(21, 273);
        this.levelGroupBox.Name = "levelGroupBox";
        this.levelGroupBox.Size = new System.Drawing.Size(408, 88);
        this.levelGroupBox.TabIndex = 8;
        this.levelGroupBox.TabStop = false;
        this.levelGroupBox.Text = "Level of mind";
        // 
        // levelRadioButton3
        // 
        this.levelRadioButton3.BackColor = System.Drawing.Color.Transparent;
        this.levelRadioButton3.Location = new System.Drawing.Point(20, 60);
        this.levelRadioButton3.Name = "levelRadioButton3";
        this.levelRadioButton3.Size = new System.Drawing.Size(381, 20);
        this.levelRadioButton3.TabIndex = 2;
        this.levelRadioButton3.Text = "I\'m born a child in anyface.";
        this.levelRadioButton3.UseVisualStyleBackColor = false;
        // 
        // levelRadioButton1
        // 
        this.levelRadioButton1.BackColor = System.Drawing.Color.Transparent;
        this.levelRadioButton1.Checked = true;
        this.levelRadioButton1.Location = new System.Drawing.Point(20, 20);
        this.levelRadioButton1.Name = "levelRadioButton1";
        this.levelRadioButton1.Size = new System.Drawing.Size(381, 20);
        this.levelRadioButton1.TabIndex = 0;
        this.levelRadioButton1.TabStop = true;
        this.levelRadioButton1.Text = "I\'m white water like a face without any sense. ";
        this.levelRadioButton1.UseVisualStyleBackColor = false;
        // 
        // levelRadioButton2
        // 
        this.levelRadioButton2.BackColor = System.Drawing.Color.Transparent;
        this.levelRadioButton2.Location = new System.Drawing.Point(20, 40);
        this.levelRadioButton2.Name = "levelRadioButton2";
        this.levelRadioButton2.Size = new System.Drawing.Size(381, 20);
        this.levelRadioButton2.TabIndex = 1;
        this.levelRadioButton2.Text = "I\'m a man who reconize himslef as an any passenger.";
        this.levelRadioButton2.UseVisualStyleBackColor = false;
        // 
        // saveButton
        // 
        this.saveButton.Shape = ButtonShape.RoundRectangle;
        this.saveButton.BackColor = System.Drawing.Color.Transparent;
        this.saveButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.saveButton.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.saveButton.BorderSize = 1;
        this.saveButton.ShadeSize = 15;
        this.saveButton.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
        this.saveButton.ButtonColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
        this.saveButton.ButtonSize = 1;
        this.saveButton.CloseColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
        this.saveButton.CloseColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
        this.saveButton.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.saveButton.CornerRadius = 8;
        this.saveButton.State = ButtonState.Pressed;
        this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.saveButton.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
        this.saveButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("cqy.Image")));
        this.saveButton.ImageOffset = 5;
        this.saveButton.IsTextCentered = false;
        this.saveButton.LinearAngle = 700;
        this.saveButton.Location = new System.Drawing.Point(31, 392);
        this.saveButton.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
        this.saveButton.Name = "saveButton";
        this.saveButton.ImageLayout = ImageLayout2.Tile;
        this.saveButton.FlatStyle = ButtonFlatStyle.System;
        this.saveButton.Size = new System.Drawing.Size(391, 51);
        this.saveButton.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.saveButton.AlignmentMode = TextAlignmentMode.Normal;
        this.saveButton.Caption = string.Empty;
        this.saveButton.TextColor = System.Drawing.Color.SteelBlue;
        this.saveButton.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.saveButton.TextShadow = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.saveButton.TextShadowRender = 0;
        this.saveButton.TabIndex = 48;
        this.saveButton.TabStop = false;
        this.saveButton.Text = "Bitmapxpfm";
        this.saveButton.TextOffset = -2;
        this.saveButton.TextOverflow = false;
        this.saveButton.TextWidth = 700;
        this.saveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.saveButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
        this.saveButton.ThickShadow = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.saveButton.ThickSize = 1;
        this.saveButton.TrackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
        this.saveButton.TrackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
        this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
        // 
        // captionPanel
        // 
        this.captionPanel.Shape = ButtonShape.RoundRectangle;
        this.captionPanel.BackColor = System.Drawing.Color.Transparent;
        this.captionPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.captionPanel.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.captionPanel.BorderSize = 0;
        this.captionPanel.ShadeSize = 5;
        this.captionPanel.ButtonColor = System.Drawing.Color.White;
        this.captionPanel.ButtonColor1 = System.Drawing.Color.Silver;
        this.captionPanel.ButtonSize = 1;
        this.captionPanel.CloseColor = System.Drawing.Color.Silver;
        this.captionPanel.CloseColor1 = System.Drawing.Color.Gainsboro;
        this.captionPanel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.captionPanel.CornerRadius = 0;
        this.captionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.captionPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.captionPanel.Image = null;
        this.captionPanel.ImageOffset = 0;
        this.captionPanel.IsTextCentered = false;
        this.captionPanel.LinearAngle = 700;
        this.captionPanel.Location = new System.Drawing.Point(0, 0);
        this.captionPanel.Margin = new System.Windows.Forms.Padding(0);
        this.captionPanel.Name = "captionPanel";
        this.captionPanel.ImageLayout = ImageLayout2.Tile;
        this.captionPanel.Size = new System.Drawing.Size(364, 20);
        this.captionPanel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.captionPanel.AlignmentMode = TextAlignmentMode.Normal;
        this.captionPanel.Caption = string.Empty;
        this.captionPanel.TextColor = System.Drawing.Color.Black;
        this.captionPanel.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
        this.captionPanel.TabIndex = 34;
        this.captionPanel.Tag = "F";
        this.captionPanel.TextOffset = 0;
        this.captionPanel.TextOverflow = false;
        this.captionPanel.TextWidth = 700;
        this.captionPanel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.captionPanel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.captionPanel.TextShadow = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.captionPanel.TextShadowRender = 0;
        this.captionPanel.TrackColor1 = System.Drawing.Color.WhiteSmoke;
        this.captionPanel.TrackColor2 = System.Drawing.Color.LightGray;
        // 
        // closeButton
        // 
        this.closeButton.Shape = ButtonShape.RoundRectangle;
        this.closeButton.BackColor = System.Drawing.Color.Transparent;
        this.closeButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.closeButton.BorderColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.closeButton.BorderSize = 0;
        this.closeButton.ShadeSize = 5;
        this.closeButton.ButtonColor = System.Drawing.Color.White;
        this.closeButton.ButtonColor1 = System.Drawing.Color.Silver;
        this.closeButton.ButtonSize = 1;
        this.closeButton.CloseColor = System.Drawing.Color.Silver;
        this.closeButton.CloseColor1 = System.Drawing.Color.Gainsboro;
        this.closeButton.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.closeButton.CornerRadius = 0;
        this.closeButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.closeButton.State = ButtonState.Hover;
        this.closeButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.closeButton.GradientColor1 = System.Drawing.Color.AliceBlue;
        this.closeButton.Image = ((System.Drawing.Bitmap)(resources.GetObject("cra.Image")));
        this.closeButton.ImageOffset = 2;
        this.closeButton.IsTextCentered = false;
        this.closeButton.LinearAngle = 700;
        this.closeButton.Location = new System.Drawing.Point(364, 0);
        this.closeButton.Margin = new System.Windows.Forms.Padding(0);
        this.closeButton.Name = "closeButton";
        this.closeButton.ImageLayout = ImageLayout2.Tile;
        this.closeButton.FlatStyle = ButtonFlatStyle.Popup;
        this.closeButton.Size = new System.Drawing.Size(86, 20);
        this.closeButton.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.closeButton.AlignmentMode = TextAlignmentMode.Normal;
        this.closeButton.Caption = string.Empty;
        this.closeButton.TextColor = System.Drawing.Color.Black;
        this.closeButton.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
        this.closeButton.TextShadow = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.closeButton.TextShadowRender = 0;
        this.closeButton.TabIndex = 35;
        this.closeButton.TabStop = false;
        this.closeButton.Tag = "F";
        this.closeButton.Text = "Close";
        this.closeButton.TextOffset = 0;
        this.closeButton.TextOverflow = false;
        this.closeButton.TextWidth = 700;
        this.closeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.closeButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.closeButton.ThickShadow = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.closeButton.ThickSize = 0;
        this.closeButton.TrackColor1 = System.Drawing.Color.WhiteSmoke;
        this.closeButton.TrackColor2 = System.Drawing.Color.LightGray;
        this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // titleLabel
        // 
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.ButtonColor = System.Drawing.Color.Gray;
        this.titleLabel.ButtonSize = 1;
        this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(92, 25);
        this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.PasswordChar = false;
        this.titleLabel.ReadOnly = false;
        this.titleLabel.ReadOnlyBorderColor = false;
        this.titleLabel.ReadOnlyColor = false;
        this.titleLabel.Size = new System.Drawing.Size(269, 20);
        this.titleLabel.TabIndex = 28;
        this.titleLabel.Text = "Anybody";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.titleLabel.TextMultiLine = false;
        this.titleLabel.TextSpace = 700;
        this.titleLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
        this.titleLabel.TextShadow = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.titleLabel.TextShadowRender = 1;
        this.titleLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // memberNameLabel
        // 
        this.memberNameLabel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.memberNameLabel.ButtonColor = System.Drawing.Color.Gray;
        this.memberNameLabel.ButtonSize = 1;
        this.memberNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.memberNameLabel.ForeColor = System.Drawing.Color.Black;
        this.memberNameLabel.Location = new System.Drawing.Point(21, 70);
        this.memberNameLabel.Margin = new System.Windows.Forms.Padding(0);
        this.memberNameLabel.Name = "memberNameLabel";
        this.memberNameLabel.PasswordChar = false;
        this.memberNameLabel.ReadOnly = false;
        this.memberNameLabel.ReadOnlyBorderColor = false;
        this.memberNameLabel.ReadOnlyColor = false;
        this.memberNameLabel.Size = new System.Drawing.Size(94, 20);
        this.memberNameLabel.TabIndex = 34;
        this.memberNameLabel.Text = "Member name";
        this.memberNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.memberNameLabel.TextMultiLine = false;
        this.memberNameLabel.TextSpace = 700;
        this.memberNameLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.memberNameLabel.TextShadow = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.memberNameLabel.TextShadowRender = 0;
        this.memberNameLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // naverIdLabel
        // 
        this.naverIdLabel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.naverIdLabel.ButtonColor = System.Drawing.Color.Gray;
        this.naverIdLabel.ButtonSize = 1;
        this.naverIdLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.naverIdLabel.ForeColor = System.Drawing.Color.Black;
        this.naverIdLabel.Location = new System.Drawing.Point(21, 95);
        this.naverIdLabel.Margin = new System.Windows.Forms.Padding(0);
        this.naverIdLabel.Name = "naverIdLabel";
        this.naverIdLabel.PasswordChar = false;
        this.naverIdLabel.ReadOnly = false;
        this.naverIdLabel.ReadOnlyBorderColor = false;
        this.naverIdLabel.ReadOnlyColor = false;
        this.naverIdLabel.Size = new System.Drawing.Size(94, 20);
        this.naverIdLabel.TabIndex = 35;
        this.naverIdLabel.Text = "Naver id";
        this.naverIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.naverIdLabel.TextMultiLine = false;
        this.naverIdLabel.TextSpace = 700;
        this.naverIdLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.naverIdLabel.TextShadow = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.naverIdLabel.TextShadowRender = 0;
        this.naverIdLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // gmailIdLabel
        // 
        this.gmailIdLabel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.gmailIdLabel.ButtonColor = System.Drawing.Color.Gray;
        this.gmailIdLabel.ButtonSize = 1;
        this.gmailIdLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gmailIdLabel.ForeColor = System.Drawing.Color.Black;
        this.gmailIdLabel.Location = new System.Drawing.Point(21, 120);
        this.gmailIdLabel.Margin = new System.Windows.Forms.Padding(0);
        this.gmailIdLabel.Name = "gmailIdLabel";
        this.gmailIdLabel.PasswordChar = false;
        this.gmailIdLabel.ReadOnly = false;
        this.gmailIdLabel.ReadOnlyBorderColor = false;
        this.gmailIdLabel.ReadOnlyColor = false;
        this.gmailIdLabel.Size = new System.Drawing.Size(94, 20);
        this.gmailIdLabel.TabIndex = 36;
        this.gmailIdLabel.Text = "Gmail id";
        this.gmailIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.gmailIdLabel.TextMultiLine = false;
        this.gmailIdLabel.TextSpace = 700;
        this.gmailIdLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.gmailIdLabel.TextShadow = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.gmailIdLabel.TextShadowRender = 0;
        this.gmailIdLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // payMailLabel
        // 
        this.payMailLabel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.payMailLabel.ButtonColor = System.Drawing.Color.Gray;
        this.payMailLabel.ButtonSize = 1;
        this.payMailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.payMailLabel.ForeColor = System.Drawing.Color.Black;
        this.payMailLabel.Location = new System.Drawing.Point(21, 245);
        this.payMailLabel.Margin = new System.Windows.Forms.Padding(0);
        this.payMailLabel.Name = "payMailLabel";
        this.payMailLabel.PasswordChar = false;
        this.payMailLabel.ReadOnly = false;
        this.payMailLabel.ReadOnlyBorderColor = false;
        this.payMailLabel.ReadOnlyColor = false;
        this.payMailLabel.Size = new System.Drawing.Size(94, 20);
        this.payMailLabel.TabIndex = 40;
        this.payMailLabel.Text = "Pay mail";
        this.payMailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.payMailLabel.TextMultiLine = false;
        this.payMailLabel.TextSpace = 700;
        this.payMailLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.payMailLabel.TextShadow = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.payMailLabel.TextShadowRender = 0;
        this.payMailLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // occupationLabel
        // 
        this.occupationLabel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.occupationLabel.ButtonColor = System.Drawing.Color.Gray;
        this.occupationLabel.ButtonSize = 1;
        this.occupationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.occupationLabel.ForeColor = System.Drawing.Color.Black;
        this.occupationLabel.Location = new System.Drawing.Point(21, 170);
        this.occupationLabel.Margin = new System.Windows.Forms.Padding(0);
        this.occupationLabel.Name = "occupationLabel";
        this.occupationLabel.PasswordChar = false;
        this.occupationLabel.ReadOnly = false;
        this.occupationLabel.ReadOnlyBorderColor = false;
        this.occupationLabel.ReadOnlyColor = false;
        this.occupationLabel.Size = new System.Drawing.Size(94, 20);
        this.occupationLabel.TabIndex = 37;
        this.occupationLabel.Text = "Am occupations";
        this.occupationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.occupationLabel.TextMultiLine = false;
        this.occupationLabel.TextSpace = 700;
        this.occupationLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.occupationLabel.TextShadow = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.occupationLabel.TextShadowRender = 0;
        this.occupationLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // workPhoneLabel
        // 
        this.workPhoneLabel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.workPhoneLabel.ButtonColor = System.Drawing.Color.Gray;
        this.workPhoneLabel.ButtonSize = 1;
        this.workPhoneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.workPhoneLabel.ForeColor = System.Drawing.Color.Black;
        this.workPhoneLabel.Location = new System.Drawing.Point(21, 220);
        this.workPhoneLabel.Margin = new System.Windows.Forms.Padding(0);
        this.workPhoneLabel.Name = "workPhoneLabel";
        this.workPhoneLabel.PasswordChar = false;
        this.workPhoneLabel.ReadOnly = false;
        this.workPhoneLabel.ReadOnlyBorderColor = false;
        this.workPhoneLabel.ReadOnlyColor = false;
        this.workPhoneLabel.Size = new System.Drawing.Size(94, 20);
        this.workPhoneLabel.TabIndex = 39;
        this.workPhoneLabel.Text = "Work phone";
        this.workPhoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.workPhoneLabel.TextMultiLine = false;
        this.workPhoneLabel.TextSpace = 700;
        this.workPhoneLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.workPhoneLabel.TextShadow = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.workPhoneLabel.TextShadowRender = 0;
        this.workPhoneLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // companyLabel
        // 
        this.companyLabel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.companyLabel.ButtonColor = System.Drawing.Color.Gray;
        this.companyLabel.ButtonSize = 1;
        this.companyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.companyLabel.ForeColor = System.Drawing.Color.Black;
        this.companyLabel.Location = new System.Drawing.Point(21, 195);
        this.companyLabel.Margin = new System.Windows.Forms.Padding(0);
        this.companyLabel.Name = "companyLabel";
        this.companyLabel.PasswordChar = false;
        this.companyLabel.ReadOnly = false;
        this.companyLabel.ReadOnlyBorderColor = false;
        this.companyLabel.ReadOnlyColor = false;
        this.companyLabel.Size = new System.Drawing.Size(94, 20);
        this.companyLabel.TabIndex = 38;
        this.companyLabel.Text = "Company";
        this.companyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.companyLabel.TextMultiLine = false;
        this.companyLabel.TextSpace = 700;
        this.companyLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.companyLabel.TextShadow = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.companyLabel.TextShadowRender = 0;
        this.companyLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // FeedbackForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(450, 492);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.payMailTextBox);
        this.Controls.Add(this.bottomPanel);
        this.Controls.Add(this.workPhoneTextBox);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.companyTextBox);
        this.Controls.Add(this.levelGroupBox);
        this.Controls.Add(this.occupationTextBox);
        this.Controls.Add(this.memberNameTextBox);
        this.Controls.Add(this.phoneTextBox);
        this.Controls.Add(this.memberNameLabel);
        this.Controls.Add(this.gmailIdTextBox);
        this.Controls.Add(this.naverIdLabel);
        this.Controls.Add(this.naverIdTextBox);
        this.Controls.Add(this.gmailIdLabel);
        this.Controls.Add(this.payMailLabel);
        this.Controls.Add(this.occupationLabel);
        this.Controls.Add(this.workPhoneLabel);
        this.Controls.Add(this.companyLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FeedbackForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Basic information";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Activated += new System.EventHandler(this.OnFormActivated);
        this.bottomPanel.ResumeLayout(false);
        this.levelGroupBox.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
