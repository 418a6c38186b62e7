/*
 * A modal dialog that reads saved state on a background thread while a wait indicator shows, then
 * reports the trial status and closes with a DialogResult. Control runs from FormLoad to
 * startTimer, which fires once and starts both the thread and polling. Next comes ReadState on the
 * worker, which fills the shared state field and then sets loaded. Last comes pollTimer on the UI
 * thread, which reads state only after loaded is true. The worker touches only state and loaded;
 * the UI thread handles the controls.
 */
using System;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
public sealed class ProgressDialog : Form {
	private Thread trialThread;
	private System.Windows.Forms.ToolTip toolTip;
	private Panel bottomPanel;
	private ImageBox logoBox;
	private GradientLabel verifyLabel;
	private Button noButton;
	private Button yesButton;
	private Panel activatePanel;
	private GradientLabel softLabel;
	private PictureBox waitPicture;
	private GradientLabel programNameLabel;
	private GradientLabel systemKeyLabel;
	private System.Windows.Forms.Timer startTimer;
	private Button cancelButton;
	private GradientLabel userKeyLabel;
	private IconBox softwareCheck;
	private ImageButton2 softwareSwitch;
	private System.Windows.Forms.Timer pollTimer;
	/// <summary>
	/// Written by ReadState on the worker thread and read by the UI only once loaded is true.
	/// </summary>
	public StateIo.DownloadState state = default(StateIo.DownloadState);
	/// <summary>
	/// Set as the worker's last step, which signals PollTimerTick that state is complete.
	/// </summary>
	private bool loaded=false;
	private bool trialActive = false;
	private IContainer components = null;
 public ProgressDialog(){
 		InitializeComponent();
	}
	void FormLoad(Object sender, System.EventArgs args){
		this.state.cbd();
		this.programNameLabel.Text = AppInfo.ProductName;
		this.systemKeyLabel.Text = "Код вашей системы: " + AppInfo.anb();
		// The thread is created but not started here. StartTimerTick starts it from the message
		// loop after Load returns.
		trialThread=new System.Threading.Thread(new System.Threading.ThreadStart(ReadState));
		
		this.startTimer.Enabled = true;
	}
	void ShowActivatePanel() {
		this.softwareCheck.gkz(this.trialActive);
		bool inactive = !this.trialActive;
		if (!inactive) {
			// Replace turns a culture decimal comma into a dot, so 12,5 is shown as 12.5.
			this.userKeyLabel.Text = "Триал аккаунт.  Программа будет работать "
			+ this.state.cbb.ToString().Replace(",",".") 
			+ " минут в обычном режиме, после чего перейдет в демонстрационный режим.";
		}
		else {
			this.userKeyLabel.Text = "Вы можете ввести ключ сейчас или отложить это до истечения срока триальной лицензии.";
		}
		this.activatePanel.Visible = true;
		this.softwareSwitch.Visible = this.trialActive;
	}
	void YesClick(Object sender, System.EventArgs args){
			this.DialogResult = DialogResult.Yes;
	}
	void NoClick(Object sender, System.EventArgs args){
			this.DialogResult=DialogResult.No;
	}
	void CancelClick(Object sender, System.EventArgs args){
		if (trialThread != null) {
			if (trialThread.ThreadState == System.Threading.ThreadState.Running) {
				// Only a Running thread is aborted; if Cancel comes before the first tick, the
				// thread has not been started.
				trialThread.Abort();
			}
		}
		this.DialogResult=DialogResult.Cancel;
	}
	void ReadState(){
		StateIo.aps(StateIo.aps(AppInfo.amk), ref this.state);
		this.loaded=true;
	}
	void StartTimerTick(Object sender, System.EventArgs args){
		// Disabling the timer first makes this 1 ms timer fire only once.
		this.startTimer.Enabled = false;
		this.waitPicture.Visible = true;
		this.verifyLabel.Visible = true;
		this.trialThread.Start();
		this.pollTimer.Enabled = true;
	}
	void PollTimerTick(Object sender, System.EventArgs args){
		if (this.loaded) {
			this.pollTimer.Enabled = false;
			// trialActive is only ever set to true here, and only when AppInfo.luh() is less than
			// state.cbb.
			if (AppInfo.luh() < this.state.cbb) {
				this.trialActive = true;
			}
			this.waitPicture.Visible = false;
			this.verifyLabel.Visible = false;
			// Because loaded is set as the worker's last step, the worker has finished or is just
			// returning by this point.
			this.trialThread.Abort();
			this.ShowActivatePanel();
		}
	}
	void SwitchClick(Object sender, System.EventArgs args){
		string[] parts = new string[5];
		parts[0] = "Сервер RF ID Band не обнаружен.\n\nПродолжить работу в обычном режиме не представляется возможным в связи с отказом компьютера доступа к триальной лицензии, сохранившей";
		parts[1] = this.state.cbb.ToString().Replace(",",".");
		parts[2] = " минут времени работы программы.\n\nДля завершения работы программы нажмите кнопку Да\n";
		parts[3] = AppInfo.ProductName;
		parts[4] = "\n";
		// Only Yes closes the dialog with OK; No leaves it open.
		bool declined = !(System.Windows.Forms.MessageBox.Show(string.Concat(parts), "PlasticCard", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes);
		if (!declined) {
			this.DialogResult=DialogResult.OK;
		}
	}
	protected override void Dispose(bool disposing){
		bool release = disposing && this.components != null;
		if (release) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// ControlBox is off, so the dialog offers no title-bar close. startTimer ticks every 1 ms and
	/// pollTimer every 1000 ms, and Load is wired to FormLoad.
	/// </summary>
	private void InitializeComponent(){
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressDialog));
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.bottomPanel = new System.Windows.Forms.Panel();
		this.yesButton = new System.Windows.Forms.Button();
		this.noButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		this.activatePanel = new System.Windows.Forms.Panel();
		this.waitPicture = new System.Windows.Forms.PictureBox();
		this.startTimer = new System.Windows.Forms.Timer(this.components);
		this.softwareSwitch = new ImageButton2();
		this.softLabel = new GradientLabel();
		this.softwareCheck = new IconBox();
		this.userKeyLabel = new GradientLabel();
		this.systemKeyLabel = new GradientLabel();
		this.programNameLabel = new GradientLabel();
		this.logoBox = new ImageBox();
		this.verifyLabel = new GradientLabel();
		this.pollTimer = new System.Windows.Forms.Timer(this.components);
		this.bottomPanel.SuspendLayout();
		this.activatePanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.waitPicture)).BeginInit();
		base.SuspendLayout();
		this.toolTip.IsBalloon = true;
		this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
		this.toolTip.ToolTipTitle = "Справка";
		this.bottomPanel.BackColor = System.Drawing.SystemColors.Control;
		this.bottomPanel.Controls.Add(this.yesButton);
		this.bottomPanel.Controls.Add(this.noButton);
		this.bottomPanel.Controls.Add(this.cancelButton);
		this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.bottomPanel.Location = new System.Drawing.Point(0, 178);
		this.bottomPanel.Name = "pnl_bottom";
		this.bottomPanel.Size = new System.Drawing.Size(582, 42);
		this.bottomPanel.TabIndex = 19;
		this.yesButton.Enabled = false;
		this.yesButton.Location = new System.Drawing.Point(130, 9);
		this.yesButton.Name = "btn_you";
		this.yesButton.Size = new System.Drawing.Size(90, 23);
		this.yesButton.TabIndex = 2;
		this.yesButton.Text = "Да";
		this.yesButton.UseVisualStyleBackColor = true;
		this.yesButton.Visible = false;
		this.yesButton.Click += new System.EventHandler(this.YesClick);
		this.noButton.Location = new System.Drawing.Point(256, 9);
		this.noButton.Name = "btn_no";
		this.noButton.Size = new System.Drawing.Size(90, 23);
		this.noButton.TabIndex = 1;
		this.noButton.Text = "Нет";
		this.noButton.UseVisualStyleBackColor = true;
		this.noButton.Visible = false;
		this.noButton.Click += new System.EventHandler(this.NoClick);
		this.cancelButton.Location = new System.Drawing.Point(475, 9);
		this.cancelButton.Name = "btn_cancel";
		this.cancelButton.Size = new System.Drawing.Size(90, 23);
		this.cancelButton.TabIndex = 3;
		this.cancelButton.Text = "Отмена";
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new System.EventHandler(this.CancelClick);
		this.activatePanel.BackColor = System.Drawing.Color.White;
		this.activatePanel.Controls.Add(this.softwareCheck);
		this.activatePanel.Controls.Add(this.userKeyLabel);
		this.activatePanel.Location = new System.Drawing.Point(185, 105);
		this.activatePanel.Name = "pnl_activate_soft";
		this.activatePanel.Size = new System.Drawing.Size(368, 18);
		this.activatePanel.TabIndex = 48;
		this.activatePanel.Visible = false;
		this.waitPicture.Image = ((System.Drawing.Image)(resources.GetObject("pic_logo.Image")));
		this.waitPicture.Location = new System.Drawing.Point(185, 105);
		this.waitPicture.Name = "picSpeedBlue";
		this.waitPicture.Size = new System.Drawing.Size(18, 18);
		this.waitPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.waitPicture.TabIndex = 93;
		this.waitPicture.TabStop = false;
		this.waitPicture.Visible = false;
		this.startTimer.Interval = 1;
		this.startTimer.Tick += new System.EventHandler(this.StartTimerTick);
		this.softwareSwitch.bvf(ButtonShape.RoundRect);
		this.softwareSwitch.BackColor=System.Drawing.Color.Transparent;
		this.softwareSwitch.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.softwareSwitch.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
		this.softwareSwitch.bvh(0);
		this.softwareSwitch.bvi(15);
		this.softwareSwitch.bvl(System.Drawing.Color.FromArgb(200, 194, 194, 215));
		this.softwareSwitch.bvm(System.Drawing.Color.White);
		this.softwareSwitch.bvg(1);
		this.softwareSwitch.bvh(System.Drawing.Color.Green);
		this.softwareSwitch.bvi(System.Drawing.Color.DarkGreen);
		this.softwareSwitch.bvi(true);
		this.softwareSwitch.bvj(true);
		this.softwareSwitch.bvg(string.Empty);
		this.softwareSwitch.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
		this.softwareSwitch.bvf(8);
		this.softwareSwitch.Cursor = System.Windows.Forms.Cursors.Hand;
		this.softwareSwitch.bvf(ButtonState.Normal);
		this.softwareSwitch.bvg((System.Drawing.Bitmap)null);
		this.softwareSwitch.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.softwareSwitch.ForeColor = System.Drawing.Color.White;
		this.softwareSwitch.bvn(System.Drawing.Color.YellowGreen);
		this.softwareSwitch.bvf((System.Drawing.Bitmap)null);
		this.softwareSwitch.bvj(5);
		this.softwareSwitch.bvg(false);
		this.softwareSwitch.bvn(700);
		this.softwareSwitch.Location = new System.Drawing.Point(185, 137);
		this.softwareSwitch.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
		this.softwareSwitch.Name = "swc_software";
		this.softwareSwitch.bvf(ImageLayout2.Center);
		this.softwareSwitch.bvf(ButtonFlatStyle.Flat);
		this.softwareSwitch.Size = new System.Drawing.Size(360, 25);
		this.softwareSwitch.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
		this.softwareSwitch.bvf(TextAlignmentMode.Default);
		this.softwareSwitch.bvf(string.Empty);
		this.softwareSwitch.bvo(System.Drawing.Color.SteelBlue);
		this.softwareSwitch.bvf(new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.softwareSwitch.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.softwareSwitch.bvk(0);
		this.softwareSwitch.TabIndex = 100;
		this.softwareSwitch.TabStop = false;
		this.softwareSwitch.Text = "Аннулировать лицензию и связанные с ней данные";
		this.softwareSwitch.bvl(0);
		this.softwareSwitch.bvf(true);
		this.softwareSwitch.bvm(500);
		this.softwareSwitch.bvf(System.Windows.Forms.TextImageRelation.TextAboveImage);
		this.softwareSwitch.bvf(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.softwareSwitch.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
		this.softwareSwitch.bvo(1);
		this.softwareSwitch.bvf(System.Drawing.Color.YellowGreen);
		this.softwareSwitch.bvg(System.Drawing.Color.ForestGreen);
		this.softwareSwitch.bvh(true);
		this.softwareSwitch.bvh(string.Empty);
		this.softwareSwitch.bvh((System.Drawing.Bitmap)null);
		this.softwareSwitch.Visible = false;
		this.softwareSwitch.Click += new System.EventHandler(this.SwitchClick);
		this.softLabel.BackColor = System.Drawing.Color.Transparent;
		this.softLabel.api(System.Drawing.Color.Gray);
		this.softLabel.api(1);
		this.softLabel.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.softLabel.ForeColor = System.Drawing.Color.SteelBlue;
		this.softLabel.apn(false);
		this.softLabel.aph(new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.softLabel.apj(System.Drawing.Color.Gold);
		this.softLabel.Location = new System.Drawing.Point(486, 9);
		this.softLabel.Margin = new System.Windows.Forms.Padding(0);
		this.softLabel.Name = "lnl_soft";
		this.softLabel.apk(false);
		this.softLabel.aph(false);
		this.softLabel.api(false);
		this.softLabel.apj(false);
		this.softLabel.Size = new System.Drawing.Size(208, 43);
		this.softLabel.TabIndex = 92;
		this.softLabel.Text = "Информация о программе";
		this.softLabel.aph(System.Drawing.ContentAlignment.TopLeft);
		this.softLabel.apm(false);
		this.softLabel.apl(700);
		this.softLabel.aph(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.softLabel.aph(System.Drawing.Color.FromArgb(30, 0, 0, 0));
		this.softLabel.aph(1);
		this.softLabel.aph(System.Drawing.StringTrimming.EllipsisCharacter);
		this.softLabel.Visible = false;
		this.softwareCheck.BackColor = System.Drawing.Color.Transparent;
		this.softwareCheck.gkz(true);
		this.softwareCheck.gkx(string.Empty);
		this.softwareCheck.Cursor = System.Windows.Forms.Cursors.Hand;
		this.softwareCheck.gky((System.Drawing.Bitmap)null);
		this.softwareCheck.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.softwareCheck.gkx(-180);
		this.softwareCheck.gkx((System.Drawing.Bitmap)(resources.GetObject("chb_software.CheckedImage")));
		this.softwareCheck.gkx(new System.Drawing.Point(0, 0));
		this.softwareCheck.Location = new System.Drawing.Point(0, 1);
		this.softwareCheck.Name = "chb_software";
		this.softwareCheck.Size = new System.Drawing.Size(16, 16);
		this.softwareCheck.gky(true);
		this.softwareCheck.TabIndex = 100;
		this.softwareCheck.gky(string.Empty);
		this.softwareCheck.gkz((System.Drawing.Bitmap)(resources.GetObject("chb_software.UncheckedImage")));
		this.userKeyLabel.BackColor = System.Drawing.Color.Transparent;
		this.userKeyLabel.api(System.Drawing.Color.Gray);
		this.userKeyLabel.api(1);
		this.userKeyLabel.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.userKeyLabel.ForeColor = System.Drawing.Color.Black;
		this.userKeyLabel.apn(false);
		this.userKeyLabel.aph(new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.userKeyLabel.apj(System.Drawing.Color.Gold);
		this.userKeyLabel.Location = new System.Drawing.Point(21, 0);
		this.userKeyLabel.Margin = new System.Windows.Forms.Padding(0);
		this.userKeyLabel.Name = "lnl_user_key";
		this.userKeyLabel.apk(false);
		this.userKeyLabel.aph(false);
		this.userKeyLabel.api(false);
		this.userKeyLabel.apj(false);
		this.userKeyLabel.Size = new System.Drawing.Size(339, 18);
		this.userKeyLabel.TabIndex = 100;
		this.userKeyLabel.Text = "Триал лицензия";
		this.userKeyLabel.aph(System.Drawing.ContentAlignment.MiddleLeft);
		this.userKeyLabel.apm(false);
		this.userKeyLabel.apl(700);
		this.userKeyLabel.aph(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.userKeyLabel.aph(System.Drawing.Color.FromArgb(30, 0, 0, 0));
		this.userKeyLabel.aph(1);
		this.userKeyLabel.aph(System.Drawing.StringTrimming.EllipsisCharacter);
		this.systemKeyLabel.BackColor = System.Drawing.Color.Transparent;
		this.systemKeyLabel.api(System.Drawing.Color.Gray);
		this.systemKeyLabel.api(1);
		this.systemKeyLabel.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.systemKeyLabel.ForeColor = System.Drawing.Color.Black;
		this.systemKeyLabel.apn(false);
		this.systemKeyLabel.aph(new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.systemKeyLabel.apj(System.Drawing.Color.Gold);
		this.systemKeyLabel.Location = new System.Drawing.Point(184, 59);
		this.systemKeyLabel.Margin = new System.Windows.Forms.Padding(0);
		this.systemKeyLabel.Name = "lnl_system_key";
		this.systemKeyLabel.apk(false);
		this.systemKeyLabel.aph(false);
		this.systemKeyLabel.api(false);
		this.systemKeyLabel.apj(false);
		this.systemKeyLabel.Size = new System.Drawing.Size(163, 22);
		this.systemKeyLabel.TabIndex = 99;
		this.systemKeyLabel.Text = "Системный ключ";
		this.systemKeyLabel.aph(System.Drawing.ContentAlignment.MiddleLeft);
		this.systemKeyLabel.apm(false);
		this.systemKeyLabel.apl(700);
		this.systemKeyLabel.aph(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.systemKeyLabel.aph(System.Drawing.Color.FromArgb(30, 0, 0, 0));
		this.systemKeyLabel.aph(1);
		this.systemKeyLabel.aph(System.Drawing.StringTrimming.EllipsisCharacter);
		this.programNameLabel.BackColor = System.Drawing.Color.Transparent;
		this.programNameLabel.api(System.Drawing.Color.Gray);
		this.programNameLabel.api(1);
		this.programNameLabel.Font = new System.Drawing.Font("Segoe UI", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.programNameLabel.ForeColor = System.Drawing.Color.DimGray;
		this.programNameLabel.apn(false);
		this.programNameLabel.aph(new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.programNameLabel.apj(System.Drawing.Color.Gold);
		this.programNameLabel.Location = new System.Drawing.Point(181, 23);
		this.programNameLabel.Margin = new System.Windows.Forms.Padding(0);
		this.programNameLabel.Name = "lnl_program_name";
		this.programNameLabel.apk(false);
		this.programNameLabel.aph(false);
		this.programNameLabel.api(false);
		this.programNameLabel.apj(false);
		this.programNameLabel.Size = new System.Drawing.Size(397, 43);
		this.programNameLabel.TabIndex = 98;
		this.programNameLabel.Text = "ПО";
		this.programNameLabel.aph(System.Drawing.ContentAlignment.MiddleLeft);
		this.programNameLabel.apm(false);
		this.programNameLabel.apl(700);
		this.programNameLabel.aph(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
		this.programNameLabel.aph(System.Drawing.Color.FromArgb(30, 0, 0, 0));
		this.programNameLabel.aph(1);
		this.programNameLabel.aph(System.Drawing.StringTrimming.EllipsisCharacter);
		this.logoBox.BackColor = System.Drawing.Color.Transparent;
		this.logoBox.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.logoBox.amg((System.Drawing.Bitmap)(resources.GetObject("btn_logo.Image")));
		this.logoBox.amg(false);
		this.logoBox.amg(700);
		this.logoBox.Location = new System.Drawing.Point(12, 23);
		this.logoBox.Name = "btn_logo";
		this.logoBox.Size = new System.Drawing.Size(128, 128);
		this.logoBox.TabIndex = 20;
		this.verifyLabel.BackColor = System.Drawing.Color.Transparent;
		this.verifyLabel.api(System.Drawing.Color.Gray);
		this.verifyLabel.api(1);
		this.verifyLabel.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.verifyLabel.ForeColor = System.Drawing.Color.Black;
		this.verifyLabel.apn(false);
		this.verifyLabel.aph(new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.verifyLabel.apj(System.Drawing.Color.Gold);
		this.verifyLabel.Location = new System.Drawing.Point(206, 104);
		this.verifyLabel.Margin = new System.Windows.Forms.Padding(0);
		this.verifyLabel.Name = "lnl_system_verify";
		this.verifyLabel.apk(false);
		this.verifyLabel.aph(false);
		this.verifyLabel.api(false);
		this.verifyLabel.apj(false);
		this.verifyLabel.Size = new System.Drawing.Size(288, 20);
		this.verifyLabel.TabIndex = 47;
		this.verifyLabel.Text = "Триал лицензия";
		this.verifyLabel.aph(System.Drawing.ContentAlignment.MiddleLeft);
		this.verifyLabel.apm(false);
		this.verifyLabel.apl(700);
		this.verifyLabel.aph(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.verifyLabel.aph(System.Drawing.Color.FromArgb(30, 0, 0, 0));
		this.verifyLabel.aph(1);
		this.verifyLabel.aph(System.Drawing.StringTrimming.EllipsisCharacter);
		this.verifyLabel.Visible = false;
		this.pollTimer.Interval = 1000;
		this.pollTimer.Tick += new System.EventHandler(this.PollTimerTick);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.White;
		base.ClientSize = new System.Drawing.Size(582, 220);
		base.ControlBox = false;
		base.Controls.Add(this.softwareSwitch);
		base.Controls.Add(this.softLabel);
		base.Controls.Add(this.activatePanel);
		base.Controls.Add(this.systemKeyLabel);
		base.Controls.Add(this.programNameLabel);
		base.Controls.Add(this.waitPicture);
		base.Controls.Add(this.logoBox);
		base.Controls.Add(this.bottomPanel);
		base.Controls.Add(this.verifyLabel);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "frm_waiting";
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Информация о программе";
		base.Load += new System.EventHandler(this.FormLoad);
		this.bottomPanel.ResumeLayout(false);
		this.activatePanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.waitPicture)).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
