using System;
using System.Net.Mail;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Design;



public sealed class ComposeMessageForm : System.Windows.Forms.Form
{
	public string FromAddress;
	public string ToAddress;
	public string CcAddress;
	public string CopyAddress;
	public bool RequestReceipt;
	public MailPriority Priority;
	public string Subject;
	public string Body;
	public bool EncryptEnabled;
	public bool ReceiptEnabled;
	public bool SignEnabled;
	public string ImagePath;
	public string[] Attachments;

	Panel panelPreview;
	Panel panelData;
	PictureBox pictureBoxPreview;
	TextBox textBoxBcc;
	Label labelBcc;
	TextBox textBoxCc;
	Label labelCc;
	TextBox textBoxTo;
	Label labelTo;
	TextBox textBoxSubject;
	Label labelSubject;
	TextBox textBoxBody;
	Label labelBody;
	GroupBox groupBoxOptions;
	CheckBox checkBoxRequestReceipt;
	Label labelDigitalSignature;
	Label labelHtmlMail;
	Label labelPriority;
	ComboBox comboBoxPriority;
	BitmapFrame framePreview;
	ImageButton2 buttonSend;
	ImageBox fieldEdit;
	GroupBox groupBoxAttachments;
	ListBox listBoxAttachments;
	ImageBox fileIconEdit;
	ImageButton2 buttonRemove;
	ImageButton2 buttonAdd;
	OpenFileDialog openFileDialog1;
	ToolTip toolTip1;
	IconBox iconBoxEncrypt;
	IconBox iconBoxReceipt;
	IconBox iconBoxSign;
	FooterPanel panel1;
	ImageButton2 buttonApply1;
	SpacerPanel spacerPanel1;
	ImageButton2 buttonCancel1;
	ImageButton2 buttonOk1;

	private System.ComponentModel.IContainer components = null;


    
	public ComposeMessageForm()
	{
		InitializeComponent();
	}


	private void ComposeMessageForm_Load(object sender, System.EventArgs e)
	{
		Bitmap bitmap = new Bitmap(ImagePath);
		
		Rectangle rectangle = ImageFit.FitRectangle(panelPreview.Width - 40, panelPreview.Height - 40, bitmap.Width, bitmap.Height);

		fieldEdit.Image = new Bitmap(bitmap as Image);
		bitmap.Dispose();
		fieldEdit.Width = rectangle.Width;
		fieldEdit.Height = rectangle.Height;
		
		fieldEdit.Left = (this.panelPreview.Width - fieldEdit.Width) / 2 -1;
		fieldEdit.Top = (this.panelPreview.Height - fieldEdit.Height) / 2 -1;

		framePreview.Left = (this.panelPreview.Width - rectangle.Width) / 2;
		framePreview.Top = (this.panelPreview.Height - rectangle.Height) / 2;
		framePreview.Width = rectangle.Width + 5;
		framePreview.Height = rectangle.Height + 5;

		

		textBoxTo.Text = ToAddress;
		textBoxCc.Text = CcAddress;
		textBoxBcc.Text  = CopyAddress ;

		checkBoxRequestReceipt.Checked = RequestReceipt;
		comboBoxPriority.SelectedIndex = Convert.ToInt32(Priority);
		textBoxSubject.Text = Subject;
		textBoxBody.Text  = Body ;

		iconBoxEncrypt.Checked = EncryptEnabled;
		iconBoxSign.Checked = SignEnabled;
		iconBoxReceipt.Checked = ReceiptEnabled;

		listBoxAttachments.Items.Clear();

		updateRemoveButton();
	}


	private void ComposeMessageForm_Activated(object sender, System.EventArgs e)
	{
		this.textBoxTo.Focus();
	}


	private void updateRemoveButton()
	{
		if  ( listBoxAttachments.Items.Count > 0 )
			if  ( listBoxAttachments.SelectedItem != null )
				buttonRemove.Enabled = true;
			else
				buttonRemove.Enabled = false;
		else
			buttonRemove.Enabled = false;
	}



	private void buttonOk_Click(object sender, System.EventArgs e)
	{
		bool noError = true;

		bool parseSuccess = textBoxTo.Text.Trim() != string.Empty && EmailValidator.parseMailAddress(textBoxTo.Text);

		if  ( ! parseSuccess )
		{
			noError = false;
			MessageBox.Show("Please specify the recipient addresses in a valid e-mail format (To).", "Calendar", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		
		parseSuccess = EmailValidator.parseMailAddress(this.textBoxCc.Text);
		if  ( ! parseSuccess )
		{
			noError = false;
			MessageBox.Show("Please specify the copy addresses in a valid e-mail format (Cc).", "Calendar", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		parseSuccess = textBoxSubject.Text != string.Empty;
		if ( ! parseSuccess )
		{
			noError = false;
			MessageBox.Show("Please specify a subject.", "Calendar", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		
		if  ( noError )
		{
			ToAddress = textBoxTo.Text;
			CcAddress = textBoxCc.Text;
			CopyAddress = textBoxBcc.Text;
			RequestReceipt = checkBoxRequestReceipt.Checked;
			Priority = (MailPriority)comboBoxPriority.SelectedIndex;
			Subject = textBoxSubject.Text;
			Body = textBoxBody.Text;

			EncryptEnabled = iconBoxEncrypt.Checked; 
			SignEnabled = iconBoxSign.Checked; 
			ReceiptEnabled = iconBoxReceipt.Checked; 

			if ( listBoxAttachments.Items.Count > 0 )
			{
				this.Attachments = new string[listBoxAttachments.Items.Count];
				listBoxAttachments.Items.CopyTo(Attachments, 0);
			}

			DialogResult = DialogResult.OK;
		}
	}


	private void refreshLabelAttachment()
	{
		int amount = listBoxAttachments.Items.Count;

		groupBoxAttachments.Text = groupBoxAttachments.Tag.ToString() + (amount > 0 ? " (" + amount.ToString() + " document" + (amount > 1 ? "s" : string.Empty) + ")" : string.Empty);
	}


	private void buttonAdd_Click(object sender, System.EventArgs e)
	{
		openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		if  ( openFileDialog1.ShowDialog() == DialogResult.OK )
		{
			listBoxAttachments.Items.AddRange(openFileDialog1.FileNames);

			refreshLabelAttachment();

			if  ( listBoxAttachments.SelectedItem == null )
				listBoxAttachments.SelectedIndex = 0;
		}

		updateRemoveButton();
	}

	
	private void buttonRemove_Click(object sender, System.EventArgs e)
	{
		if  ( listBoxAttachments.SelectedItem != null )
		{
			int sel = listBoxAttachments.SelectedIndex;

			listBoxAttachments.Items.RemoveAt(sel);

			if  ( listBoxAttachments.Items.Count > 0 )
				if ( sel < listBoxAttachments.Items.Count )
					listBoxAttachments.SelectedIndex = sel;
				else
					listBoxAttachments.SelectedIndex = listBoxAttachments.Items.Count - 1;
		}

		updateRemoveButton();

		refreshLabelAttachment();
	}


	private void listBoxAttachments_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		updateRemoveButton();
	}


	protected override void Dispose( bool disposing ) {
		if( disposing ) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}


	#region Windows Form Designer generated code
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComposeMessageForm));
		this.panelPreview = new System.Windows.Forms.Panel();
		this.fieldEdit = new ImageBox();
		this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
		this.framePreview = new BitmapFrame();
		this.panelData = new System.Windows.Forms.Panel();
		this.buttonSend = new ImageButton2();
		this.comboBoxPriority = new System.Windows.Forms.ComboBox();
		this.checkBoxRequestReceipt = new System.Windows.Forms.CheckBox();
		this.textBoxBody = new System.Windows.Forms.TextBox();
		this.labelBody = new System.Windows.Forms.Label();
		this.textBoxSubject = new System.Windows.Forms.TextBox();
		this.labelSubject = new System.Windows.Forms.Label();
		this.textBoxBcc = new System.Windows.Forms.TextBox();
		this.labelBcc = new System.Windows.Forms.Label();
		this.textBoxCc = new System.Windows.Forms.TextBox();
		this.labelCc = new System.Windows.Forms.Label();
		this.textBoxTo = new System.Windows.Forms.TextBox();
		this.labelTo = new System.Windows.Forms.Label();
		this.groupBoxOptions = new System.Windows.Forms.GroupBox();
		this.iconBoxReceipt = new IconBox();
		this.iconBoxSign = new IconBox();
		this.iconBoxEncrypt = new IconBox();
		this.labelDigitalSignature = new System.Windows.Forms.Label();
		this.labelHtmlMail = new System.Windows.Forms.Label();
		this.labelPriority = new System.Windows.Forms.Label();
		this.groupBoxAttachments = new System.Windows.Forms.GroupBox();
		this.buttonRemove = new ImageButton2();
		this.buttonAdd = new ImageButton2();
		this.listBoxAttachments = new System.Windows.Forms.ListBox();
		this.fileIconEdit = new ImageBox();
		this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
		this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
		this.panel1 = new FooterPanel();
		this.buttonApply1 = new ImageButton2();
		this.spacerPanel1 = new SpacerPanel();
		this.buttonCancel1 = new ImageButton2();
		this.buttonOk1 = new ImageButton2();
		this.panelPreview.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
		this.panelData.SuspendLayout();
		this.groupBoxOptions.SuspendLayout();
		this.groupBoxAttachments.SuspendLayout();
		this.panel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// panelPreview
		// 
		this.panelPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
		this.panelPreview.Controls.Add(this.fieldEdit);
		this.panelPreview.Controls.Add(this.pictureBoxPreview);
		this.panelPreview.Controls.Add(this.framePreview);
		this.panelPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.panelPreview.Location = new System.Drawing.Point(10, 10);
		this.panelPreview.Name = "panelPreview";
		this.panelPreview.Size = new System.Drawing.Size(400, 410);
		this.panelPreview.TabIndex = 19;
		// 
		// fieldEdit
		// 
		this.fieldEdit.BackColor = System.Drawing.Color.Transparent;
		this.fieldEdit.BaseSizeSkewX = -180;
		this.fieldEdit.BaseSizeSkewY = -150;
		this.fieldEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.fieldEdit.Image = null;
		this.fieldEdit.isEmptyPassShow = false;
		this.fieldEdit.OpacityBg = 700;
		this.fieldEdit.Location = new System.Drawing.Point(38, 40);
		this.fieldEdit.Name = "fieldEdit";
		this.fieldEdit.OpacityImage = 100;
		this.fieldEdit.Size = new System.Drawing.Size(302, 297);
		this.fieldEdit.TabIndex = 2;
		// 
		// pictureBoxPreview
		// 
		this.pictureBoxPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pictureBoxPreview.Location = new System.Drawing.Point(10, 10);
		this.pictureBoxPreview.Name = "pictureBoxPreview";
		this.pictureBoxPreview.Size = new System.Drawing.Size(380, 390);
		this.pictureBoxPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		this.pictureBoxPreview.TabIndex = 0;
		this.pictureBoxPreview.TabStop = false;
		this.pictureBoxPreview.Visible = false;
		// 
		// framePreview
		// 
		this.framePreview.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
		this.framePreview.BackColor = System.Drawing.Color.Transparent;
		this.framePreview.BorderColor(System.Drawing.Color.Empty);
		this.framePreview.Location = new System.Drawing.Point(10, 10);
		this.framePreview.Name = "framePreview";
		this.framePreview.FillColor(System.Drawing.Color.Empty);
		this.framePreview.BottomTile(((System.Drawing.Bitmap)(resources.GetObject("cornerButtonCalendar.FrontImageOn"))));
		this.framePreview.BottomLeftImage(((System.Drawing.Bitmap)(resources.GetObject("cornerButtonCalendar.FrontImageOff"))));
		this.framePreview.BottomRightImage(((System.Drawing.Bitmap)(resources.GetObject("cornerButtonCalendar.BackImageOn"))));
		this.framePreview.EdgeGap(2);
		this.framePreview.RightTile(((System.Drawing.Bitmap)(resources.GetObject("cornerButtonCalendar.BackImageOff"))));
		this.framePreview.EdgeSize(5);
		this.framePreview.TopRightImage(((System.Drawing.Bitmap)(resources.GetObject("cornerButtonCalendar.Image"))));
		this.framePreview.Size = new System.Drawing.Size(387, 397);
		this.framePreview.TabIndex = 1;
		this.framePreview.TabStop = false;
		// 
		// panelData
		// 
		this.panelData.Controls.Add(this.buttonSend);
		this.panelData.Controls.Add(this.comboBoxPriority);
		this.panelData.Controls.Add(this.checkBoxRequestReceipt);
		this.panelData.Controls.Add(this.textBoxBody);
		this.panelData.Controls.Add(this.labelBody);
		this.panelData.Controls.Add(this.textBoxSubject);
		this.panelData.Controls.Add(this.labelSubject);
		this.panelData.Controls.Add(this.textBoxBcc);
		this.panelData.Controls.Add(this.labelBcc);
		this.panelData.Controls.Add(this.textBoxCc);
		this.panelData.Controls.Add(this.labelCc);
		this.panelData.Controls.Add(this.textBoxTo);
		this.panelData.Controls.Add(this.labelTo);
		this.panelData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.panelData.Location = new System.Drawing.Point(420, 10);
		this.panelData.Name = "panelData";
		this.panelData.Size = new System.Drawing.Size(461, 540);
		this.panelData.TabIndex = 20;
		// 
		// buttonSend
		// 
		this.buttonSend.Shape = ButtonShape.RoundRect;
		this.buttonSend.Mode = ImageButton2.ButtonMode.Normal;
		this.buttonSend.BackColor = System.Drawing.Color.Transparent;
		this.buttonSend.BgColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		this.buttonSend.BgColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		this.buttonSend.GlowOffset = 0;
		this.buttonSend.GlowSize = 15;
		this.buttonSend.GradientStartColor = System.Drawing.Color.Gainsboro;
		this.buttonSend.GradientEndColor = System.Drawing.Color.LightGray;
		this.buttonSend.BorderSize = 1;
		this.buttonSend.BorderColor = System.Drawing.Color.LightGray;
		this.buttonSend.OverBorderColor = System.Drawing.Color.Silver;
		this.buttonSend.DrawBorder = true;
		this.buttonSend.DrawGradient = true;
		this.buttonSend.GroupName = "";
		this.buttonSend.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.buttonSend.CornerRadius = 8;
		this.buttonSend.Cursor = System.Windows.Forms.Cursors.Hand;
		this.buttonSend.State = ButtonState.Highlighted;
		this.buttonSend.IconImage = null;
		this.buttonSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.buttonSend.ForeColor = System.Drawing.Color.Green;
		this.buttonSend.TextColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
		this.buttonSend.Image = ((System.Drawing.Bitmap)(resources.GetObject("cornerButtonTask.BackImageOff")));
		this.buttonSend.ImageIndent = 5;
		this.buttonSend.ImageGrayed = false;
		this.buttonSend.ImageFadeDuration = 700;
		this.buttonSend.Location = new System.Drawing.Point(91, 474);
		this.buttonSend.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
		this.buttonSend.Name = "buttonSend";
		this.buttonSend.ImageAlignment = ImageLayout2.Left;
		this.buttonSend.Style = ButtonFlatStyle.Raised;
		this.buttonSend.Size = new System.Drawing.Size(278, 54);
		this.buttonSend.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.buttonSend.TextAlignment = TextAlignmentMode.Center;
		this.buttonSend.Symbol = "";
		this.buttonSend.SymbolColor = System.Drawing.Color.SteelBlue;
		this.buttonSend.SymbolFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.buttonSend.SymbolShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.buttonSend.SymbolIndent = 0;
		this.buttonSend.TabIndex = 89;
		this.buttonSend.TabStop = false;
		this.buttonSend.Text = "Add cover page to Outbox";
		this.buttonSend.TextIndent = 0;
		this.buttonSend.TextItalic = false;
		this.buttonSend.TextFadeDuration = 700;
		this.buttonSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.buttonSend.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
		this.buttonSend.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.buttonSend.TextShadowOffset = 1;
		this.buttonSend.PressedColor = System.Drawing.Color.White;
		this.buttonSend.PressedBorderColor = System.Drawing.Color.Gainsboro;
		this.buttonSend.OffsetPressedContent = true;
		this.buttonSend.SecondaryText = "";
		this.buttonSend.PressedImage = null;
		this.buttonSend.Click += new System.EventHandler(this.buttonOk_Click);
		// 
		// comboBoxPriority
		// 
		this.comboBoxPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxPriority.FormattingEnabled = true;
		this.comboBoxPriority.Items.AddRange(new object[] {
            "Normal",
            "Low",
            "High"});
		this.comboBoxPriority.Location = new System.Drawing.Point(1, 431);
		this.comboBoxPriority.Name = "comboBoxPriority";
		this.comboBoxPriority.Size = new System.Drawing.Size(225, 22);
		this.comboBoxPriority.TabIndex = 5;
		// 
		// checkBoxRequestReceipt
		// 
		this.checkBoxRequestReceipt.AutoSize = true;
		this.checkBoxRequestReceipt.Location = new System.Drawing.Point(241, 435);
		this.checkBoxRequestReceipt.Name = "checkBoxRequestReceipt";
		this.checkBoxRequestReceipt.Size = new System.Drawing.Size(177, 18);
		this.checkBoxRequestReceipt.TabIndex = 6;
		this.checkBoxRequestReceipt.Text = "";
		this.checkBoxRequestReceipt.UseVisualStyleBackColor = true;
		// 
		// textBoxBody
		// 
		this.textBoxBody.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBoxBody.Location = new System.Drawing.Point(1, 199);
		this.textBoxBody.Margin = new System.Windows.Forms.Padding(0);
		this.textBoxBody.Multiline = true;
		this.textBoxBody.Name = "textBoxBody";
		this.textBoxBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.textBoxBody.Size = new System.Drawing.Size(460, 215);
		this.textBoxBody.TabIndex = 4;
		// 
		// labelBody
		// 
		this.labelBody.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.labelBody.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelBody.Location = new System.Drawing.Point(1, 184);
		this.labelBody.Margin = new System.Windows.Forms.Padding(0);
		this.labelBody.Name = "labelBody";
		this.labelBody.Size = new System.Drawing.Size(270, 15);
		this.labelBody.TabIndex = 87;
		this.labelBody.Text = "Message:";
		this.labelBody.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// textBoxSubject
		// 
		this.textBoxSubject.AcceptsReturn = true;
		this.textBoxSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBoxSubject.Location = new System.Drawing.Point(1, 154);
		this.textBoxSubject.Margin = new System.Windows.Forms.Padding(0);
		this.textBoxSubject.Name = "textBoxSubject";
		this.textBoxSubject.Size = new System.Drawing.Size(460, 20);
		this.textBoxSubject.TabIndex = 3;
		// 
		// labelSubject
		// 
		this.labelSubject.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.labelSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelSubject.Location = new System.Drawing.Point(1, 139);
		this.labelSubject.Margin = new System.Windows.Forms.Padding(0);
		this.labelSubject.Name = "labelSubject";
		this.labelSubject.Size = new System.Drawing.Size(177, 15);
		this.labelSubject.TabIndex = 85;
		this.labelSubject.Text = "Subject:";
		this.labelSubject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// textBoxBcc
		// 
		this.textBoxBcc.AcceptsReturn = true;
		this.textBoxBcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBoxBcc.Location = new System.Drawing.Point(1, 107);
		this.textBoxBcc.Margin = new System.Windows.Forms.Padding(0);
		this.textBoxBcc.Name = "textBoxBcc";
		this.textBoxBcc.Size = new System.Drawing.Size(460, 20);
		this.textBoxBcc.TabIndex = 2;
		// 
		// labelBcc
		// 
		this.labelBcc.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.labelBcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelBcc.Location = new System.Drawing.Point(1, 92);
		this.labelBcc.Margin = new System.Windows.Forms.Padding(0);
		this.labelBcc.Name = "labelBcc";
		this.labelBcc.Size = new System.Drawing.Size(177, 15);
		this.labelBcc.TabIndex = 83;
		this.labelBcc.Text = "Bcc:";
		this.labelBcc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// textBoxCc
		// 
		this.textBoxCc.AcceptsReturn = true;
		this.textBoxCc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBoxCc.Location = new System.Drawing.Point(1, 62);
		this.textBoxCc.Margin = new System.Windows.Forms.Padding(0);
		this.textBoxCc.Name = "textBoxCc";
		this.textBoxCc.Size = new System.Drawing.Size(460, 20);
		this.textBoxCc.TabIndex = 1;
		// 
		// labelCc
		// 
		this.labelCc.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.labelCc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelCc.Location = new System.Drawing.Point(1, 47);
		this.labelCc.Margin = new System.Windows.Forms.Padding(0);
		this.labelCc.Name = "labelCc";
		this.labelCc.Size = new System.Drawing.Size(177, 15);
		this.labelCc.TabIndex = 81;
		this.labelCc.Text = "Cc:";
		this.labelCc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// textBoxTo
		// 
		this.textBoxTo.AcceptsReturn = true;
		this.textBoxTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textBoxTo.Location = new System.Drawing.Point(1, 16);
		this.textBoxTo.Margin = new System.Windows.Forms.Padding(0);
		this.textBoxTo.Name = "textBoxTo";
		this.textBoxTo.Size = new System.Drawing.Size(460, 20);
		this.textBoxTo.TabIndex = 0;
		// 
		// labelTo
		// 
		this.labelTo.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.labelTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelTo.Location = new System.Drawing.Point(1, 1);
		this.labelTo.Margin = new System.Windows.Forms.Padding(0);
		this.labelTo.Name = "labelTo";
		this.labelTo.Size = new System.Drawing.Size(177, 15);
		this.labelTo.TabIndex = 79;
		this.labelTo.Text = "To (specify email addresses):";
		this.labelTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// groupBoxOptions
		// 
		this.groupBoxOptions.Controls.Add(this.iconBoxReceipt);
		this.groupBoxOptions.Controls.Add(this.iconBoxSign);
		this.groupBoxOptions.Controls.Add(this.iconBoxEncrypt);
		this.groupBoxOptions.Controls.Add(this.labelDigitalSignature);
		this.groupBoxOptions.Controls.Add(this.labelHtmlMail);
		this.groupBoxOptions.Controls.Add(this.labelPriority);
		this.groupBoxOptions.Location = new System.Drawing.Point(10, 430);
		this.groupBoxOptions.Name = "groupBoxOptions";
		this.groupBoxOptions.Size = new System.Drawing.Size(166, 120);
		this.groupBoxOptions.TabIndex = 7;
		this.groupBoxOptions.TabStop = false;
		this.groupBoxOptions.Text = "Settings";
		// 
		// iconBoxReceipt
		// 
		this.iconBoxReceipt.BackColor = System.Drawing.Color.Transparent;
		this.iconBoxReceipt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("iconBoxReceipt.BackgroundImage")));
		this.iconBoxReceipt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.iconBoxReceipt.ShowCaption = false;
		this.iconBoxReceipt.Checked = true;
		this.iconBoxReceipt.Caption = "";
		this.iconBoxReceipt.Cursor = System.Windows.Forms.Cursors.Hand;
		this.iconBoxReceipt.HoverImage = null;
		this.iconBoxReceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.iconBoxReceipt.DimAmount = -50;
		this.iconBoxReceipt.CheckImage = ((System.Drawing.Bitmap)(resources.GetObject("iconBoxReceipt.CheckImage")));
		this.iconBoxReceipt.CheckImageLocation = new System.Drawing.Point(28, 34);
		this.iconBoxReceipt.Location = new System.Drawing.Point(110, 28);
		this.iconBoxReceipt.Name = "iconBoxReceipt";
		this.iconBoxReceipt.ReadOnly = false;
		this.iconBoxReceipt.Size = new System.Drawing.Size(48, 52);
		this.iconBoxReceipt.DrawFocus = false;
		this.iconBoxReceipt.TabIndex = 101;
		this.iconBoxReceipt.ToolTipText = "";
		this.iconBoxReceipt.DisabledImage = null;
		// 
		// iconBoxSign
		// 
		this.iconBoxSign.BackColor = System.Drawing.Color.Transparent;
		this.iconBoxSign.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("iconBoxSign.BackgroundImage")));
		this.iconBoxSign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.iconBoxSign.ShowCaption = false;
		this.iconBoxSign.Checked = true;
		this.iconBoxSign.Caption = "";
		this.iconBoxSign.Cursor = System.Windows.Forms.Cursors.Hand;
		this.iconBoxSign.HoverImage = null;
		this.iconBoxSign.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.iconBoxSign.DimAmount = -50;
		this.iconBoxSign.CheckImage = ((System.Drawing.Bitmap)(resources.GetObject("iconBoxSign.CheckImage")));
		this.iconBoxSign.CheckImageLocation = new System.Drawing.Point(28, 34);
		this.iconBoxSign.Location = new System.Drawing.Point(60, 28);
		this.iconBoxSign.Name = "iconBoxSign";
		this.iconBoxSign.ReadOnly = false;
		this.iconBoxSign.Size = new System.Drawing.Size(48, 52);
		this.iconBoxSign.DrawFocus = false;
		this.iconBoxSign.TabIndex = 100;
		this.iconBoxSign.ToolTipText = "";
		this.iconBoxSign.DisabledImage = null;
		// 
		// iconBoxEncrypt
		// 
		this.iconBoxEncrypt.BackColor = System.Drawing.Color.Transparent;
		this.iconBoxEncrypt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("iconBoxEncrypt.BackgroundImage")));
		this.iconBoxEncrypt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.iconBoxEncrypt.ShowCaption = false;
		this.iconBoxEncrypt.Checked = true;
		this.iconBoxEncrypt.Caption = "";
		this.iconBoxEncrypt.Cursor = System.Windows.Forms.Cursors.Hand;
		this.iconBoxEncrypt.HoverImage = null;
		this.iconBoxEncrypt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.iconBoxEncrypt.DimAmount = -50;
		this.iconBoxEncrypt.CheckImage = ((System.Drawing.Bitmap)(resources.GetObject("iconBoxEncrypt.CheckImage")));
		this.iconBoxEncrypt.CheckImageLocation = new System.Drawing.Point(28, 34);
		this.iconBoxEncrypt.Location = new System.Drawing.Point(10, 28);
		this.iconBoxEncrypt.Name = "iconBoxEncrypt";
		this.iconBoxEncrypt.ReadOnly = false;
		this.iconBoxEncrypt.Size = new System.Drawing.Size(48, 52);
		this.iconBoxEncrypt.DrawFocus = false;
		this.iconBoxEncrypt.TabIndex = 99;
		this.iconBoxEncrypt.ToolTipText = "";
		this.iconBoxEncrypt.DisabledImage = null;
		// 
		// labelDigitalSignature
		// 
		this.labelDigitalSignature.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.labelDigitalSignature.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelDigitalSignature.Location = new System.Drawing.Point(110, 83);
		this.labelDigitalSignature.Margin = new System.Windows.Forms.Padding(0);
		this.labelDigitalSignature.Name = "labelDigitalSignature";
		this.labelDigitalSignature.Size = new System.Drawing.Size(48, 30);
		this.labelDigitalSignature.TabIndex = 98;
		this.labelDigitalSignature.Text = "Digital Signature";
		this.labelDigitalSignature.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// labelHtmlMail
		// 
		this.labelHtmlMail.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.labelHtmlMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelHtmlMail.Location = new System.Drawing.Point(60, 83);
		this.labelHtmlMail.Margin = new System.Windows.Forms.Padding(0);
		this.labelHtmlMail.Name = "labelHtmlMail";
		this.labelHtmlMail.Size = new System.Drawing.Size(48, 30);
		this.labelHtmlMail.TabIndex = 97;
		this.labelHtmlMail.Text = "REQ DEL REPORT";
		this.labelHtmlMail.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// labelPriority
		// 
		this.labelPriority.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.labelPriority.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelPriority.Location = new System.Drawing.Point(10, 83);
		this.labelPriority.Margin = new System.Windows.Forms.Padding(0);
		this.labelPriority.Name = "labelPriority";
		this.labelPriority.Size = new System.Drawing.Size(48, 30);
		this.labelPriority.TabIndex = 96;
		this.labelPriority.Text = "REQ RD RESPONSE";
		this.labelPriority.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// groupBoxAttachments
		// 
		this.groupBoxAttachments.Controls.Add(this.buttonRemove);
		this.groupBoxAttachments.Controls.Add(this.buttonAdd);
		this.groupBoxAttachments.Controls.Add(this.listBoxAttachments);
		this.groupBoxAttachments.Controls.Add(this.fileIconEdit);
		this.groupBoxAttachments.Location = new System.Drawing.Point(182, 430);
		this.groupBoxAttachments.Name = "groupBoxAttachments";
		this.groupBoxAttachments.Padding = new System.Windows.Forms.Padding(5, 5, 30, 8);
		this.groupBoxAttachments.Size = new System.Drawing.Size(228, 120);
		this.groupBoxAttachments.TabIndex = 21;
		this.groupBoxAttachments.TabStop = false;
		this.groupBoxAttachments.Tag = "Attached to Inbox folder";
		this.groupBoxAttachments.Text = "Attached to Inbox folder";
		// 
		// buttonRemove
		// 
		this.buttonRemove.Shape = ButtonShape.CustomCorners;
		this.buttonRemove.Mode = ImageButton2.ButtonMode.Normal;
		this.buttonRemove.BackColor = System.Drawing.Color.Transparent;
		this.buttonRemove.BgColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		this.buttonRemove.BgColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		this.buttonRemove.GlowOffset = 0;
		this.buttonRemove.GlowSize = 1;
		this.buttonRemove.GradientStartColor = System.Drawing.Color.WhiteSmoke;
		this.buttonRemove.GradientEndColor = System.Drawing.Color.Gainsboro;
		this.buttonRemove.BorderSize = 1;
		this.buttonRemove.BorderColor = System.Drawing.Color.LightGray;
		this.buttonRemove.OverBorderColor = System.Drawing.Color.Gainsboro;
		this.buttonRemove.DrawBorder = true;
		this.buttonRemove.DrawGradient = true;
		this.buttonRemove.GroupName = "";
		this.buttonRemove.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.buttonRemove.CornerRadius = 5;
		this.buttonRemove.Cursor = System.Windows.Forms.Cursors.Hand;
		this.buttonRemove.State = ButtonState.Flat;
		this.buttonRemove.IconImage = null;
		this.buttonRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.buttonRemove.TextColorOver = System.Drawing.Color.AliceBlue;
		this.buttonRemove.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonRemove.ImageIcon.Image")));
		this.buttonRemove.ImageIndent = 0;
		this.buttonRemove.ImageGrayed = false;
		this.buttonRemove.ImageFadeDuration = 700;
		this.buttonRemove.Location = new System.Drawing.Point(202, 47);
		this.buttonRemove.Margin = new System.Windows.Forms.Padding(0);
		this.buttonRemove.Name = "buttonRemove";
		this.buttonRemove.ImageAlignment = ImageLayout2.Left;
		this.buttonRemove.Style = ButtonFlatStyle.Flat;
		this.buttonRemove.Size = new System.Drawing.Size(20, 20);
		this.buttonRemove.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.buttonRemove.TextAlignment = TextAlignmentMode.Center;
		this.buttonRemove.Symbol = "";
		this.buttonRemove.SymbolColor = System.Drawing.Color.Black;
		this.buttonRemove.SymbolFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
		this.buttonRemove.SymbolShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.buttonRemove.SymbolIndent = 0;
		this.buttonRemove.TabIndex = 65;
		this.buttonRemove.TabStop = false;
		this.buttonRemove.Tag = "nostretch";
		this.buttonRemove.TextIndent = 0;
		this.buttonRemove.TextItalic = false;
		this.buttonRemove.TextFadeDuration = 700;
		this.buttonRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
		this.buttonRemove.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.buttonRemove.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.buttonRemove.TextShadowOffset = 0;
		this.toolTip1.SetToolTip(this.buttonRemove, "Remove selected attachments");
		this.buttonRemove.PressedColor = System.Drawing.Color.White;
		this.buttonRemove.PressedBorderColor = System.Drawing.Color.Gainsboro;
		this.buttonRemove.OffsetPressedContent = true;
		this.buttonRemove.SecondaryText = "";
		this.buttonRemove.PressedImage = null;
		this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
		// 
		// buttonAdd
		// 
		this.buttonAdd.Shape = ButtonShape.CustomCorners;
		this.buttonAdd.Mode = ImageButton2.ButtonMode.Normal;
		this.buttonAdd.BackColor = System.Drawing.Color.Transparent;
		this.buttonAdd.BgColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		this.buttonAdd.BgColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		this.buttonAdd.GlowOffset = 0;
		this.buttonAdd.GlowSize = 5;
		this.buttonAdd.GradientStartColor = System.Drawing.Color.WhiteSmoke;
		this.buttonAdd.GradientEndColor = System.Drawing.Color.Gainsboro;
		this.buttonAdd.BorderSize = 1;
		this.buttonAdd.BorderColor = System.Drawing.Color.LightGray;
		this.buttonAdd.OverBorderColor = System.Drawing.Color.Gainsboro;
		this.buttonAdd.DrawBorder = true;
		this.buttonAdd.DrawGradient = true;
		this.buttonAdd.GroupName = "";
		this.buttonAdd.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.buttonAdd.CornerRadius = 5;
		this.buttonAdd.Cursor = System.Windows.Forms.Cursors.Hand;
		this.buttonAdd.State = ButtonState.Flat;
		this.buttonAdd.IconImage = null;
		this.buttonAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.buttonAdd.TextColorOver = System.Drawing.Color.AliceBlue;
		this.buttonAdd.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonAdd.ImageIcon.Image")));
		this.buttonAdd.ImageIndent = 1;
		this.buttonAdd.ImageGrayed = false;
		this.buttonAdd.ImageFadeDuration = 700;
		this.buttonAdd.Location = new System.Drawing.Point(202, 18);
		this.buttonAdd.Margin = new System.Windows.Forms.Padding(0);
		this.buttonAdd.Name = "buttonAdd";
		this.buttonAdd.ImageAlignment = ImageLayout2.Left;
		this.buttonAdd.Style = ButtonFlatStyle.Flat;
		this.buttonAdd.Size = new System.Drawing.Size(20, 20);
		this.buttonAdd.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.buttonAdd.TextAlignment = TextAlignmentMode.Center;
		this.buttonAdd.Symbol = "";
		this.buttonAdd.SymbolColor = System.Drawing.Color.Black;
		this.buttonAdd.SymbolFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
		this.buttonAdd.SymbolShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.buttonAdd.SymbolIndent = 0;
		this.buttonAdd.TabIndex = 66;
		this.buttonAdd.TabStop = false;
		this.buttonAdd.Tag = "nostretch";
		this.buttonAdd.TextIndent = 0;
		this.buttonAdd.TextItalic = false;
		this.buttonAdd.TextFadeDuration = 700;
		this.buttonAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
		this.buttonAdd.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.buttonAdd.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.buttonAdd.TextShadowOffset = 0;
		this.toolTip1.SetToolTip(this.buttonAdd, "Add attachments");
		this.buttonAdd.PressedColor = System.Drawing.Color.White;
		this.buttonAdd.PressedBorderColor = System.Drawing.Color.Gainsboro;
		this.buttonAdd.OffsetPressedContent = true;
		this.buttonAdd.SecondaryText = "";
		this.buttonAdd.PressedImage = null;
		this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
		// 
		// listBoxAttachments
		// 
		this.listBoxAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
		this.listBoxAttachments.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.listBoxAttachments.FormattingEnabled = true;
		this.listBoxAttachments.IntegralHeight = false;
		this.listBoxAttachments.ItemHeight = 12;
		this.listBoxAttachments.Items.AddRange(new object[] {
            "lanlerel.jpg",
            "lanlerel.jpg"});
		this.listBoxAttachments.Location = new System.Drawing.Point(5, 18);
		this.listBoxAttachments.Name = "listBoxAttachments";
		this.listBoxAttachments.Size = new System.Drawing.Size(193, 94);
		this.listBoxAttachments.TabIndex = 0;
		this.listBoxAttachments.SelectedIndexChanged += new System.EventHandler(this.listBoxAttachments_SelectedIndexChanged);
		// 
		// fileIconEdit
		// 
		this.fileIconEdit.BackColor = System.Drawing.Color.Transparent;
		this.fileIconEdit.BaseSizeSkewX = -180;
		this.fileIconEdit.BaseSizeSkewY = -150;
		this.fileIconEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.fileIconEdit.Image = ((System.Drawing.Bitmap)(resources.GetObject("fileIconEdit.Image")));
		this.fileIconEdit.isEmptyPassShow = false;
		this.fileIconEdit.OpacityBg = 700;
		this.fileIconEdit.Location = new System.Drawing.Point(114, 11);
		this.fileIconEdit.Name = "fileIconEdit";
		this.fileIconEdit.OpacityImage = 100;
		this.fileIconEdit.Size = new System.Drawing.Size(39, 32);
		this.fileIconEdit.TabIndex = 22;
		this.fileIconEdit.Visible = false;
		// 
		// openFileDialog1
		// 
		this.openFileDialog1.Filter = "Tiff Images| *.tif|All files (*.*)|*.*";
		this.openFileDialog1.Multiselect = true;
		this.openFileDialog1.Title = "Tiff Image Files";
		// 
		// panel1
		// 
		this.panel1.Alignment = FooterPanel.FooterAlignment.Right;
		this.panel1.AutoArrange = false;
		this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
		this.panel1.Borders.LeftColor = System.Drawing.Color.Gray;
		this.panel1.Borders.ShowLeft = false;
		this.panel1.Borders.LeftWidth = 1;
		this.panel1.Borders.TopColor = System.Drawing.Color.Gray;
		this.panel1.Borders.ShowTop = false;
		this.panel1.Borders.TopWidth = 1;
		this.panel1.Borders.RightColor = System.Drawing.Color.Gray;
		this.panel1.Borders.ShowRight = false;
		this.panel1.Borders.RightWidth = 1;
		this.panel1.Borders.BottomColor = System.Drawing.Color.Gray;
		this.panel1.Borders.ShowBottom = false;
		this.panel1.Borders.BottomWidth = 1;
		this.panel1.BorderColor = System.Drawing.Color.Silver;
		this.panel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.panel1.Controls.Add(this.buttonApply1);
		this.panel1.Controls.Add(this.spacerPanel1);
		this.panel1.Controls.Add(this.buttonCancel1);
		this.panel1.Controls.Add(this.buttonOk1);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.panel1.FormBgGradient.EndColor = System.Drawing.Color.Blue;
		this.panel1.FormBgGradient.StartColor = System.Drawing.Color.White;
		this.panel1.FormBgGradient.Enabled = false;
		this.panel1.FormBgGradient.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
		this.panel1.FormBgGradient.Rect = new System.Drawing.Rectangle(-1, -1, 2, 2);
		this.panel1.Location = new System.Drawing.Point(0, 559);
		this.panel1.Name = "panel1";
		this.panel1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
		this.panel1.PanelImage = null;
		this.panel1.PanelOpacity = 0;
		this.panel1.ShadowBottomImage = null;
		this.panel1.ShadowBottomLeftImage = null;
		this.panel1.ShadowBottomRightImage = null;
		this.panel1.ShadowLeftImage = null;
		this.panel1.ShadowOffset = 0;
		this.panel1.ShadowRightImage = null;
		this.panel1.ShadowTopImage = null;
		this.panel1.ShadowTopLeftImage = null;
		this.panel1.ShadowSize = 0;
		this.panel1.ShadowTopRightImage = null;
		this.panel1.BackImage = null;
		this.panel1.BackOpacity = 0;
		this.panel1.FormBgImage = null;
		this.panel1.OverlayImage = null;
		this.panel1.ShadowColor = System.Drawing.Color.White;
		this.panel1.ShowShadow = false;
		this.panel1.HighlightColor = System.Drawing.Color.White;
		this.panel1.ShadowWidth = 1;
		this.panel1.DisplayMode = FooterPanel.FooterMode.Normal;
		this.panel1.Size = new System.Drawing.Size(891, 30);
		this.panel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.panel1.TabIndex = 208;
		this.panel1.TransColor = System.Drawing.Color.White;
		// 
		// buttonApply1
		// 
		this.buttonApply1.Shape = ButtonShape.CustomCorners;
		this.buttonApply1.Mode = ImageButton2.ButtonMode.Dialog;
		this.buttonApply1.BackColor = System.Drawing.Color.Transparent;
		this.buttonApply1.BgColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		this.buttonApply1.BgColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		this.buttonApply1.GlowOffset = 0;
		this.buttonApply1.GlowSize = 5;
		this.buttonApply1.GradientStartColor = System.Drawing.Color.White;
		this.buttonApply1.GradientEndColor = System.Drawing.Color.Silver;
		this.buttonApply1.BorderSize = 1;
		this.buttonApply1.BorderColor = System.Drawing.Color.Silver;
		this.buttonApply1.OverBorderColor = System.Drawing.Color.Gainsboro;
		this.buttonApply1.DrawBorder = true;
		this.buttonApply1.DrawGradient = true;
		this.buttonApply1.GroupName = "";
		this.buttonApply1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.buttonApply1.CornerRadius = 8;
		this.buttonApply1.Cursor = System.Windows.Forms.Cursors.Hand;
		this.buttonApply1.State = ButtonState.Normal;
		this.buttonApply1.IconImage = null;
		this.buttonApply1.Dock = System.Windows.Forms.DockStyle.Right;
		this.buttonApply1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.buttonApply1.TextColorOver = System.Drawing.Color.AliceBlue;
		this.buttonApply1.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonApply1.Image")));
		this.buttonApply1.ImageIndent = 2;
		this.buttonApply1.ImageGrayed = false;
		this.buttonApply1.ImageFadeDuration = 700;
		this.buttonApply1.Location = new System.Drawing.Point(613, 5);
		this.buttonApply1.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.buttonApply1.Name = "buttonApply1";
		this.buttonApply1.ImageAlignment = ImageLayout2.Left;
		this.buttonApply1.Style = ButtonFlatStyle.Standard;
		this.buttonApply1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
		this.buttonApply1.Size = new System.Drawing.Size(86, 20);
		this.buttonApply1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.buttonApply1.TextAlignment = TextAlignmentMode.Center;
		this.buttonApply1.Symbol = "";
		this.buttonApply1.SymbolColor = System.Drawing.Color.Black;
		this.buttonApply1.SymbolFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
		this.buttonApply1.SymbolShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.buttonApply1.SymbolIndent = 0;
		this.buttonApply1.TabIndex = 35;
		this.buttonApply1.TabStop = false;
		this.buttonApply1.Tag = "nostretch";
		this.buttonApply1.Text = "Apply";
		this.buttonApply1.TextIndent = 0;
		this.buttonApply1.TextItalic = false;
		this.buttonApply1.TextFadeDuration = 700;
		this.buttonApply1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.buttonApply1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.buttonApply1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.buttonApply1.TextShadowOffset = 0;
		this.buttonApply1.PressedColor = System.Drawing.Color.WhiteSmoke;
		this.buttonApply1.PressedBorderColor = System.Drawing.Color.LightGray;
		this.buttonApply1.OffsetPressedContent = true;
		this.buttonApply1.SecondaryText = "";
		this.buttonApply1.PressedImage = null;
		this.buttonApply1.Visible = false;
		this.buttonApply1.Click += new System.EventHandler(this.buttonApply1_Click);
		// 
		// spacerPanel1
		// 
		this.spacerPanel1.BackColor = System.Drawing.Color.Transparent;
		this.spacerPanel1.Dock = System.Windows.Forms.DockStyle.Right;
		this.spacerPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.spacerPanel1.Location = new System.Drawing.Point(699, 5);
		this.spacerPanel1.Name = "spacerPanel1";
		this.spacerPanel1.Size = new System.Drawing.Size(10, 20);
		this.spacerPanel1.TabIndex = 36;
		this.spacerPanel1.Visible = false;
		// 
		// buttonCancel1
		// 
		this.buttonCancel1.Shape = ButtonShape.CustomCorners;
		this.buttonCancel1.Mode = ImageButton2.ButtonMode.Dialog;
		this.buttonCancel1.BackColor = System.Drawing.Color.Transparent;
		this.buttonCancel1.BgColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		this.buttonCancel1.BgColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		this.buttonCancel1.GlowOffset = 0;
		this.buttonCancel1.GlowSize = 5;
		this.buttonCancel1.GradientStartColor = System.Drawing.Color.White;
		this.buttonCancel1.GradientEndColor = System.Drawing.Color.Silver;
		this.buttonCancel1.BorderSize = 1;
		this.buttonCancel1.BorderColor = System.Drawing.Color.Silver;
		this.buttonCancel1.OverBorderColor = System.Drawing.Color.Gainsboro;
		this.buttonCancel1.DrawBorder = true;
		this.buttonCancel1.DrawGradient = true;
		this.buttonCancel1.GroupName = "";
		this.buttonCancel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.buttonCancel1.CornerRadius = 8;
		this.buttonCancel1.Cursor = System.Windows.Forms.Cursors.Hand;
		this.buttonCancel1.State = ButtonState.Normal;
		this.buttonCancel1.IconImage = null;
		this.buttonCancel1.Dock = System.Windows.Forms.DockStyle.Right;
		this.buttonCancel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.buttonCancel1.TextColorOver = System.Drawing.Color.AliceBlue;
		this.buttonCancel1.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonCancel1.Image")));
		this.buttonCancel1.ImageIndent = 2;
		this.buttonCancel1.ImageGrayed = false;
		this.buttonCancel1.ImageFadeDuration = 700;
		this.buttonCancel1.Location = new System.Drawing.Point(709, 5);
		this.buttonCancel1.Margin = new System.Windows.Forms.Padding(0);
		this.buttonCancel1.Name = "buttonCancel1";
		this.buttonCancel1.ImageAlignment = ImageLayout2.Left;
		this.buttonCancel1.Style = ButtonFlatStyle.Standard;
		this.buttonCancel1.Size = new System.Drawing.Size(86, 20);
		this.buttonCancel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.buttonCancel1.TextAlignment = TextAlignmentMode.Center;
		this.buttonCancel1.Symbol = "";
		this.buttonCancel1.SymbolColor = System.Drawing.Color.Black;
		this.buttonCancel1.SymbolFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
		this.buttonCancel1.SymbolShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.buttonCancel1.SymbolIndent = 0;
		this.buttonCancel1.TabIndex = 34;
		this.buttonCancel1.TabStop = false;
		this.buttonCancel1.Tag = "nostretch";
		this.buttonCancel1.Text = "Cancel";
		this.buttonCancel1.TextIndent = 0;
		this.buttonCancel1.TextItalic = false;
		this.buttonCancel1.TextFadeDuration = 700;
		this.buttonCancel1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.buttonCancel1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.buttonCancel1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.buttonCancel1.TextShadowOffset = 0;
		this.buttonCancel1.PressedColor = System.Drawing.Color.WhiteSmoke;
		this.buttonCancel1.PressedBorderColor = System.Drawing.Color.LightGray;
		this.buttonCancel1.OffsetPressedContent = true;
		this.buttonCancel1.SecondaryText = "";
		this.buttonCancel1.PressedImage = null;
		this.buttonCancel1.Visible = false;
		this.buttonCancel1.Click += new System.EventHandler(this.buttonCancel1_Click);
		// 
		// buttonOk1
		// 
		this.buttonOk1.Shape = ButtonShape.CustomCorners;
		this.buttonOk1.Mode = ImageButton2.ButtonMode.Dialog;
		this.buttonOk1.BackColor = System.Drawing.Color.Transparent;
		this.buttonOk1.BgColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		this.buttonOk1.BgColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		this.buttonOk1.GlowOffset = 0;
		this.buttonOk1.GlowSize = 5;
		this.buttonOk1.GradientStartColor = System.Drawing.Color.White;
		this.buttonOk1.GradientEndColor = System.Drawing.Color.Silver;
		this.buttonOk1.BorderSize = 1;
		this.buttonOk1.BorderColor = System.Drawing.Color.Silver;
		this.buttonOk1.OverBorderColor = System.Drawing.Color.Gainsboro;
		this.buttonOk1.DrawBorder = true;
		this.buttonOk1.DrawGradient = true;
		this.buttonOk1.GroupName = "";
		this.buttonOk1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		this.buttonOk1.CornerRadius = 8;
		this.buttonOk1.Cursor = System.Windows.Forms.Cursors.Hand;
		this.buttonOk1.State = ButtonState.Normal;
		this.buttonOk1.IconImage = null;
		this.buttonOk1.Dock = System.Windows.Forms.DockStyle.Right;
		this.buttonOk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.buttonOk1.TextColorOver = System.Drawing.Color.AliceBlue;
		this.buttonOk1.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonOk1.Image")));
		this.buttonOk1.ImageIndent = 2;
		this.buttonOk1.ImageGrayed = false;
		this.buttonOk1.ImageFadeDuration = 700;
		this.buttonOk1.Location = new System.Drawing.Point(795, 5);
		this.buttonOk1.Margin = new System.Windows.Forms.Padding(0);
		this.buttonOk1.Name = "buttonOk1";
		this.buttonOk1.ImageAlignment = ImageLayout2.Left;
		this.buttonOk1.Style = ButtonFlatStyle.Standard;
		this.buttonOk1.Size = new System.Drawing.Size(86, 20);
		this.buttonOk1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		this.buttonOk1.TextAlignment = TextAlignmentMode.Center;
		this.buttonOk1.Symbol = "";
		this.buttonOk1.SymbolColor = System.Drawing.Color.Black;
		this.buttonOk1.SymbolFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
		this.buttonOk1.SymbolShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.buttonOk1.SymbolIndent = 0;
		this.buttonOk1.TabIndex = 35;
		this.buttonOk1.TabStop = false;
		this.buttonOk1.Tag = "nostretch";
		this.buttonOk1.Text = "OK";
		this.buttonOk1.TextIndent = 0;
		this.buttonOk1.TextItalic = false;
		this.buttonOk1.TextFadeDuration = 700;
		this.buttonOk1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.buttonOk1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		this.buttonOk1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		this.buttonOk1.TextShadowOffset = 0;
		this.buttonOk1.PressedColor = System.Drawing.Color.WhiteSmoke;
		this.buttonOk1.PressedBorderColor = System.Drawing.Color.LightGray;
		this.buttonOk1.OffsetPressedContent = true;
		this.buttonOk1.SecondaryText = "";
		this.buttonOk1.PressedImage = null;
		this.buttonOk1.Click += new System.EventHandler(this.buttonOk1_Click);
		// 
		// ComposeMessageForm
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(891, 589);
		this.Controls.Add(this.panel1);
		this.Controls.Add(this.groupBoxAttachments);
		this.Controls.Add(this.groupBoxOptions);
		this.Controls.Add(this.panelData);
		this.Controls.Add(this.panelPreview);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "ComposeMessageForm";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "Message";
		this.Activated += new System.EventHandler(this.ComposeMessageForm_Activated);
		this.Load += new System.EventHandler(this.ComposeMessageForm_Load);
		this.panelPreview.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
		this.panelData.ResumeLayout(false);
		this.panelData.PerformLayout();
		this.groupBoxOptions.ResumeLayout(false);
		this.groupBoxAttachments.ResumeLayout(false);
		this.panel1.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	#endregion

	private void buttonCancel1_Click(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.Cancel;
	}

	private void buttonApply1_Click(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.OK;
	}

	private void buttonOk1_Click(object sender, EventArgs e)
	{
		this.Close();        
	}
}
