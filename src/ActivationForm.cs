/*     */ using System;
/*     */ using System.Collections.Generic;
/*     */ using System.ComponentModel;
/*     */ using System.Diagnostics;
/*     */ using System.Drawing;
/*     */ using System.Drawing.Drawing2D;
/*     */ using System.Drawing.Text;
/*     */ using System.Globalization;
/*     */ using System.Resources;
/*     */ using System.Text;
/*     */ using System.Threading;
/*     */ using System.Windows.Forms;
/*     */ 
/*     */ public sealed class ActivationForm : Form
/*     */ {
/*     */     private void ActivationForm_Load(object sender, EventArgs e)
/*     */     {
/*  24 */       this.txtMachineCode.Text = StringCipher.DecodeChars(LicenseKeyBuilder.BuildSerialKey());
/*  25 */       this.txtActivationKey.Text = string.Empty;
/*  26 */       bool skip = LicenseChecks.IsRegistered();
/*  27 */       if (!
/*  28 */         skip)
/*     */       {
/*  30 */         skip = !KeyValidator.IsValid(AppSettings.LicenseKey);
/*  31 */         if (
/*  32 */           !skip)
/*     */         {
/*  34 */           this.txtActivationKey.Text = StringCipher.DecodeChars(AppSettings.LicenseKey);
/*     */         }
/*     */       }
/*     */     }
/*     */ 
/*     */     private void btnActivate_Click(object sender, EventArgs e)
/*     */     {
/*  43 */       LicenseChecks.StoreLicenseKey(StringCipher.EncodeChars(this.txtActivationKey.Text));
/*  44 */       bool invalid = !KeyValidator.IsValid(StringCipher.EncodeChars(this.txtActivationKey.Text));
/*  45 */       if (
/*  46 */         !invalid)
/*     */       {
/*  48 */         DiagnosticReport.BuildSystemInfo(this.txtMachineCode.Text + "/" + this.txtActivationKey.Text + " v");
/*  49 */         MessageBox.Show("รหัสเปิดการใช้งานถูกต้อง", "การแจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
/*  50 */         TrialManager.MarkTrialExpired();
/*     */       }
/*     */       else
/*     */       {
/*  54 */         DiagnosticReport.BuildSystemInfo(this.txtMachineCode.Text + "/" + this.txtActivationKey.Text + " f");
/*  55 */         MessageBox.Show("กรุณากรอกรหัสเปิดการใช้งาน !!!", "การแจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
/*     */       }
/*  57 */       AppConfig.Preferences.SetActivationPending(false);
/*  58 */       base.DialogResult = DialogResult.OK;
/*     */     }
/*     */ 
/*     */     private void btnClose_Click(object sender, EventArgs e)
/*     */     {
/*  63 */       base.Close();
/*     */     }
/*     */ 
/*     */     private void txtActivationKey_KeyPress(object sender, KeyPressEventArgs e)
/*     */     {
/*  68 */       e.KeyChar = char.ToUpper(e.KeyChar);
/*     */     }
/*     */ 
/*     */     private void ActivationForm_Activated(object sender, EventArgs e)
/*     */     {
/*  74 */       this.txtActivationKey.Focus();
/*     */     }
/*     */ 
/*     */     private void btnBack_Click(object sender, EventArgs e)
/*     */     {
/*  95 */       string report = "(" + AppInfo.ProductName + " Ver : " + AppInfo.GetVersion() + "), OSVer. : " + SystemChecks.DetectBrowser(Environment.OSVersion.VersionString) + ", " + AppInfo.BuildNumber + ", EN : " + this.txtMachineCode.Text + ", US : " + this.txtActivationKey.Text + ", (" + AppInfo.ProductName + " Ver : " + AppInfo.GetVersion() + "), OSVer. : " + SystemChecks.DetectBrowser(Environment.OSVersion.VersionString) + ", OSPlatform : " + Environment.OSVersion.VersionString + ", ver. $Rev$" + "\r";
/*  96 */       ProcessLauncher.OpenWithShell("[ACTIVEEN CONTACT REPOT]" + report);
/*     */     }
/*     */ 
/*     */     protected override void Dispose(bool disposing)
/*     */     {
/* 101 */       bool shouldDispose = disposing && this.components != null;
/* 102 */       if (
/* 103 */         shouldDispose)
/*     */       {
/* 105 */         this.components.Dispose();
/*     */       }
/* 107 */       base.Dispose(disposing);
/*     */     }
/*     */ 
/*     */     private void InitializeComponent()
/*     */     {
/* 111 */       this.components = new System.ComponentModel.Container();
/* 112 */       ComponentResourceManager resources = new ComponentResourceManager(typeof(ActivationForm));
/* 113 */       this.txtActivationKey = new System.Windows.Forms.MaskedTextBox();
/* 114 */       this.txtMachineCode = new System.Windows.Forms.MaskedTextBox();
/* 115 */       this.pnlHeader = new System.Windows.Forms.Panel();
/* 116 */       this.lblDescription = new GradientLabel();
/* 117 */       this.picLogo = new ImageBox();
/* 118 */       this.toolTip = new System.Windows.Forms.ToolTip(this.components);
/* 119 */       this.lblMachineCode = new GradientLabel();
/* 120 */       this.lblActivationKey = new GradientLabel();
/* 121 */       this.btnActivate = new ImageButton2();
/* 122 */       this.pnlFooter = new FooterPanel();
/* 123 */       this.btnHelp = new ImageButton2();
/* 124 */       this.pnlSpacer = new SpacerPanel();
/* 125 */       this.btnRemote = new ImageButton2();
/* 126 */       this.btnClose = new ImageButton2();
/* 127 */       this.btnBack = new ImageButton();
/* 128 */       this.pnlHeader.SuspendLayout();
/* 129 */       this.pnlFooter.SuspendLayout();
/* 130 */       base.SuspendLayout();

/* 135 */       this.txtActivationKey.BackColor = Color.YellowGreen;
/* 136 */       this.txtActivationKey.BeepOnError = true;
/* 137 */       this.txtActivationKey.BorderStyle = BorderStyle.FixedSingle;
/* 138 */       this.txtActivationKey.Font = new Font("Segoe UI Semibold", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
/* 139 */       this.txtActivationKey.ForeColor = Color.Black;
/* 140 */       this.txtActivationKey.Location = new Point(36, 221);
/* 141 */       this.txtActivationKey.Margin = new Padding(0);
/* 142 */       this.txtActivationKey.Mask = ">??????????????????????";
/* 143 */       this.txtActivationKey.Name = "blp_USER_CODE";
/* 144 */       this.txtActivationKey.Size = new Size(352, 32);
/* 145 */       this.txtActivationKey.TabIndex = 21;
/* 146 */       this.txtActivationKey.TextAlign = HorizontalAlignment.Center;
/* 147 */       this.txtActivationKey.KeyPress += new KeyPressEventHandler(this.txtActivationKey_KeyPress);

/* 150 */       this.txtMachineCode.BackColor = Color.Red;
/* 151 */       this.txtMachineCode.BeepOnError = true;
/* 152 */       this.txtMachineCode.BorderStyle = BorderStyle.FixedSingle;
/* 153 */       this.txtMachineCode.Font = new Font("Segoe UI Semibold", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
/* 154 */       this.txtMachineCode.ForeColor = Color.White;
/* 155 */       this.txtMachineCode.Location = new Point(36, 149);
/* 156 */       this.txtMachineCode.Margin = new Padding(0);
/* 157 */       this.txtMachineCode.Mask = "???????????????????????";
/* 158 */       this.txtMachineCode.Name = "bls_COMPUTER_NAME";
/* 159 */       this.txtMachineCode.ReadOnly = true;
/* 160 */       this.txtMachineCode.Size = new Size(352, 26);
/* 161 */       this.txtMachineCode.TabIndex = 34;
/* 162 */       this.txtMachineCode.Text = "WORKSTATION-01";
/* 163 */       this.txtMachineCode.TextAlign = HorizontalAlignment.Center;
/* 168 */       this.pnlHeader.BackColor = Color.WhiteSmoke;
/* 169 */       this.pnlHeader.Controls.Add(this.lblDescription);
/* 170 */       this.pnlHeader.Controls.Add(this.picLogo);
/* 171 */       this.pnlHeader.Location = new Point(0, 10);
/* 172 */       this.pnlHeader.Name = "blw_Panel2";
/* 173 */       this.pnlHeader.Size = new Size(424, 124);
/* 174 */       this.pnlHeader.TabIndex = 39;

/* 177 */       this.lblDescription.SetAutoFade(false);
/* 178 */       this.lblDescription.SetFadeInterval(200);
/* 179 */       this.lblDescription.SetFadeStep(10);
/* 180 */       this.lblDescription.BackColor = Color.Transparent;
/* 181 */       this.lblDescription.SetBorderColor(Color.Gray);
/* 182 */       this.lblDescription.GetBorders().SetBottomColor(Color.Gray);
/* 183 */       this.lblDescription.GetBorders().SetBottomVisible(false);
/* 184 */       this.lblDescription.GetBorders().SetBottomWidth(1);
/* 185 */       this.lblDescription.GetBorders().SetLeftColor(Color.Gray);
/* 186 */       this.lblDescription.GetBorders().SetLeftVisible(false);
/* 187 */       this.lblDescription.GetBorders().SetLeftWidth(1);
/* 188 */       this.lblDescription.GetBorders().SetRightColor(Color.Gray);
/* 189 */       this.lblDescription.GetBorders().SetRightVisible(false);
/* 190 */       this.lblDescription.GetBorders().SetRightWidth(1);
/* 191 */       this.lblDescription.GetBorders().SetTopColor(Color.Gray);
/* 192 */       this.lblDescription.GetBorders().SetTopVisible(false);
/* 193 */       this.lblDescription.GetBorders().SetTopWidth(1);
/* 194 */       this.lblDescription.SetBorderWidth(1);
/* 195 */       this.lblDescription.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
/* 196 */       this.lblDescription.ForeColor = Color.FromArgb(200, 0, 0, 0);
/* 197 */       this.lblDescription.GetGradient().SetStartColor(Color.Blue);
/* 198 */       this.lblDescription.GetGradient().SetEndColor(Color.White);
/* 199 */       this.lblDescription.GetGradient().SetEnabled(false);
/* 200 */       this.lblDescription.GetGradient().SetMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
/* 201 */       this.lblDescription.GetGradient().SetArea(new Rectangle(-1, -1, 2, 2));
/* 202 */       this.lblDescription.SetHoverEnabled(false);
/* 203 */       this.lblDescription.SetHoverFont(new Font("Segoe UI Semibold", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
/* 204 */       this.lblDescription.SetHoverForeColor(Color.Gold);
/* 205 */       this.lblDescription.Location = new Point(111, 18);
/* 206 */       this.lblDescription.Margin = new Padding(0);
/* 207 */       this.lblDescription.Name = "blq_Label3";
/* 208 */       this.lblDescription.SetRoundCorners(false);
/* 209 */       this.lblDescription.SetShowBorder(false);
/* 210 */       this.lblDescription.SetShowGradient(false);
/* 211 */       this.lblDescription.SetShowHover(false);
/* 212 */       this.lblDescription.Size = new Size(326, 93);
/* 213 */       this.lblDescription.TabIndex = 27;
/* 214 */       this.lblDescription.Text = resources.GetString("blq.Text");
/* 215 */       this.lblDescription.SetTextAlign(ContentAlignment.MiddleLeft);
/* 216 */       this.lblDescription.SetTextAutoWrap(false);
/* 217 */       this.lblDescription.SetTextFadeDuration(700);
/* 218 */       this.lblDescription.SetTextPadding(new Padding(0));
/* 219 */       this.lblDescription.SetTextRendering(TextRenderingHint.ClearTypeGridFit);
/* 220 */       this.lblDescription.SetTextShadowColor(Color.FromArgb(30, 0, 0, 0));
/* 221 */       this.lblDescription.SetTextShadowDepth(0);
/* 222 */       this.lblDescription.SetTextTrimming(StringTrimming.EllipsisCharacter);

/* 225 */       this.picLogo.BackColor = Color.Transparent;
/* 226 */       this.picLogo.SetBrightness(-180);
/* 227 */       this.picLogo.SetShade(-150);
/* 228 */       this.picLogo.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
/* 229 */       this.picLogo.SetImage((Bitmap)resources.GetObject("pctLogo_EMA.Image"));
/* 230 */       this.picLogo.SetImageFade(false);
/* 231 */       this.picLogo.SetImageFadeDuration(700);
/* 232 */       this.picLogo.Location = new Point(5, 8);
/* 233 */       this.picLogo.Name = "pctLogo_EMA";
/* 234 */       this.picLogo.SetOpacity(100);
/* 235 */       this.picLogo.Size = new Size(109, 108);
/* 236 */       this.picLogo.TabIndex = 36;

/* 238 */       this.lblMachineCode.SetAutoFade(false);
/* 239 */       this.lblMachineCode.SetFadeInterval(200);
/* 240 */       this.lblMachineCode.SetFadeStep(10);
/* 241 */       this.lblMachineCode.BackColor = Color.Transparent;
/* 242 */       this.lblMachineCode.SetBorderColor(Color.Gray);
/* 243 */       this.lblMachineCode.GetBorders().SetBottomColor(Color.Gray);
/* 244 */       this.lblMachineCode.GetBorders().SetBottomVisible(false);
/* 245 */       this.lblMachineCode.GetBorders().SetBottomWidth(1);
/* 246 */       this.lblMachineCode.GetBorders().SetLeftColor(Color.Gray);
/* 247 */       this.lblMachineCode.GetBorders().SetLeftVisible(false);
/* 248 */       this.lblMachineCode.GetBorders().SetLeftWidth(1);
/* 249 */       this.lblMachineCode.GetBorders().SetRightColor(Color.Gray);
/* 250 */       this.lblMachineCode.GetBorders().SetRightVisible(false);
/* 251 */       this.lblMachineCode.GetBorders().SetRightWidth(1);
/* 252 */       this.lblMachineCode.GetBorders().SetTopColor(Color.Gray);
/* 253 */       this.lblMachineCode.GetBorders().SetTopVisible(false);
/* 254 */       this.lblMachineCode.GetBorders().SetTopWidth(1);
/* 255 */       this.lblMachineCode.SetBorderWidth(1);
/* 256 */       this.lblMachineCode.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
/* 257 */       this.lblMachineCode.ForeColor = Color.Black;
/* 258 */       this.lblMachineCode.GetGradient().SetStartColor(Color.Blue);
/* 259 */       this.lblMachineCode.GetGradient().SetEndColor(Color.White);
/* 260 */       this.lblMachineCode.GetGradient().SetEnabled(false);
/* 261 */       this.lblMachineCode.GetGradient().SetMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
/* 262 */       this.lblMachineCode.GetGradient().SetArea(new Rectangle(-1, -1, 2, 2));
/* 263 */       this.lblMachineCode.SetHoverEnabled(false);
/* 264 */       this.lblMachineCode.SetHoverFont(new Font("Segoe UI Semibold", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
/* 265 */       this.lblMachineCode.SetHoverForeColor(Color.Gold);
/* 266 */       this.lblMachineCode.Location = new Point(58, 175);
/* 267 */       this.lblMachineCode.Margin = new Padding(0);
/* 268 */       this.lblMachineCode.Name = "blv_TH";
/* 269 */       this.lblMachineCode.SetRoundCorners(false);
/* 270 */       this.lblMachineCode.SetShowBorder(false);
/* 271 */       this.lblMachineCode.SetShowGradient(false);
/* 272 */       this.lblMachineCode.SetShowHover(false);
/* 273 */       this.lblMachineCode.Size = new Size(309, 18);
/* 274 */       this.lblMachineCode.TabIndex = 38;
/* 275 */       this.lblMachineCode.Text = "ชื่อเครื่อง (ภาษาไทย)";
/* 276 */       this.lblMachineCode.SetTextAlign(ContentAlignment.MiddleCenter);
/* 277 */       this.lblMachineCode.SetTextAutoWrap(false);
/* 278 */       this.lblMachineCode.SetTextFadeDuration(700);
/* 279 */       this.lblMachineCode.SetTextPadding(new Padding(0));
/* 280 */       this.lblMachineCode.SetTextRendering(TextRenderingHint.ClearTypeGridFit);
/* 281 */       this.lblMachineCode.SetTextShadowColor(Color.FromArgb(30, 0, 0, 0));
/* 282 */       this.lblMachineCode.SetTextShadowDepth(1);
/* 283 */       this.lblMachineCode.SetTextTrimming(StringTrimming.EllipsisCharacter);

/* 285 */       this.lblActivationKey.SetAutoFade(false);
/* 286 */       this.lblActivationKey.SetFadeInterval(200);
/* 287 */       this.lblActivationKey.SetFadeStep(10);
/* 288 */       this.lblActivationKey.BackColor = Color.Transparent;
/* 289 */       this.lblActivationKey.SetBorderColor(Color.Gray);
/* 290 */       this.lblActivationKey.GetBorders().SetBottomColor(Color.Gray);
/* 291 */       this.lblActivationKey.GetBorders().SetBottomVisible(false);
/* 292 */       this.lblActivationKey.GetBorders().SetBottomWidth(1);
/* 293 */       this.lblActivationKey.GetBorders().SetLeftColor(Color.Gray);
/* 294 */       this.lblActivationKey.GetBorders().SetLeftVisible(false);
/* 295 */       this.lblActivationKey.GetBorders().SetLeftWidth(1);
/* 296 */       this.lblActivationKey.GetBorders().SetRightColor(Color.Gray);
/* 297 */       this.lblActivationKey.GetBorders().SetRightVisible(false);
/* 298 */       this.lblActivationKey.GetBorders().SetRightWidth(1);
/* 299 */       this.lblActivationKey.GetBorders().SetTopColor(Color.Gray);
/* 300 */       this.lblActivationKey.GetBorders().SetTopVisible(false);
/* 301 */       this.lblActivationKey.GetBorders().SetTopWidth(1);
/* 302 */       this.lblActivationKey.SetBorderWidth(1);
/* 303 */       this.lblActivationKey.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
/* 304 */       this.lblActivationKey.ForeColor = Color.Black;
/* 305 */       this.lblActivationKey.GetGradient().SetStartColor(Color.Blue);
/* 306 */       this.lblActivationKey.GetGradient().SetEndColor(Color.White);
/* 307 */       this.lblActivationKey.GetGradient().SetEnabled(false);
/* 308 */       this.lblActivationKey.GetGradient().SetMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
/* 309 */       this.lblActivationKey.GetGradient().SetArea(new Rectangle(-1, -1, 2, 2));
/* 310 */       this.lblActivationKey.SetHoverEnabled(false);
/* 311 */       this.lblActivationKey.SetHoverFont(new Font("Segoe UI Semibold", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
/* 312 */       this.lblActivationKey.SetHoverForeColor(Color.Gold);
/* 313 */       this.lblActivationKey.Location = new Point(58, 255);
/* 314 */       this.lblActivationKey.Margin = new Padding(0);
/* 315 */       this.lblActivationKey.Name = "blu_US";
/* 316 */       this.lblActivationKey.SetRoundCorners(false);
/* 317 */       this.lblActivationKey.SetShowBorder(false);
/* 318 */       this.lblActivationKey.SetShowGradient(false);
/* 319 */       this.lblActivationKey.SetShowHover(false);
/* 320 */       this.lblActivationKey.Size = new Size(309, 18);
/* 321 */       this.lblActivationKey.TabIndex = 37;
/* 322 */       this.lblActivationKey.Text = "ชื่อเครื่อง (ภาษาอังกฤษ)";
/* 323 */       this.lblActivationKey.SetTextAlign(ContentAlignment.MiddleCenter);
/* 324 */       this.lblActivationKey.SetTextAutoWrap(true);
/* 325 */       this.lblActivationKey.SetTextFadeDuration(700);
/* 326 */       this.lblActivationKey.SetTextPadding(new Padding(0));
/* 327 */       this.lblActivationKey.SetTextRendering(TextRenderingHint.ClearTypeGridFit);
/* 328 */       this.lblActivationKey.SetTextShadowColor(Color.FromArgb(30, 0, 0, 0));
/* 329 */       this.lblActivationKey.SetTextShadowDepth(1);
/* 330 */       this.lblActivationKey.SetTextTrimming(StringTrimming.EllipsisCharacter);


/* 335 */       this.btnActivate.SetShape(ButtonShape.RoundRect);
/* 336 */       this.btnActivate.SetMode(ImageButton2.ButtonMode.Standard);
/* 337 */       this.btnActivate.BackColor = Color.Transparent;
/* 338 */       this.btnActivate.SetBorderLightColor(Color.FromArgb(100, 255, 255, 255));
/* 339 */       this.btnActivate.SetBorderDarkColor(Color.FromArgb(100, 255, 255, 255));
/* 340 */       this.btnActivate.SetBorderWidth(1);
/* 341 */       this.btnActivate.SetBorderRadius(15);
/* 342 */       this.btnActivate.SetCheckedColorTop(Color.FromArgb(218, 242, 252));
/* 343 */       this.btnActivate.SetCheckedColorBottom(Color.FromArgb(218, 242, 252));
/* 344 */       this.btnActivate.SetClickOffset(1);
/* 345 */       this.btnActivate.SetClickColorTop(Color.FromArgb(224, 237, 255));
/* 346 */       this.btnActivate.SetClickColorBottom(Color.FromArgb(204, 217, 255));
/* 347 */       this.btnActivate.SetClickEffect(true);
/* 348 */       this.btnActivate.SetColorTransition(true);
/* 349 */       this.btnActivate.SetClickSound(string.Empty);
/* 350 */       this.btnActivate.SetCompositingQuality(CompositingQuality.HighQuality);
/* 351 */       this.btnActivate.SetCornerSize(8);
/* 352 */       this.btnActivate.SetCurrentState(ButtonState.Normal);
/* 353 */       this.btnActivate.SetDisabledImage(null);
/* 354 */       this.btnActivate.Font = new Font("Segoe UI Semibold", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
/* 355 */       this.btnActivate.SetGlowColor(Color.FromArgb(255, 255, 230));
/* 356 */       this.btnActivate.SetImage((Bitmap)resources.GetObject("cmdOK_ACTIVATE.Image"));
/* 357 */       this.btnActivate.SetImagePadding(5);
/* 358 */       this.btnActivate.SetImageShadow(false);
/* 359 */       this.btnActivate.SetImageFadeDuration(700);
/* 360 */       this.btnActivate.Location = new Point(31, 293);
/* 361 */       this.btnActivate.Margin = new Padding(6, 5, 6, 5);
/* 362 */       this.btnActivate.Name = "cmdOK_ACTIVATE";
/* 363 */       this.btnActivate.SetImageLayout(ImageLayout2.Center);
/* 364 */       this.btnActivate.SetFlatStyle(ButtonFlatStyle.Glass);
/* 365 */       this.btnActivate.Size = new Size(363, 60);
/* 366 */       this.btnActivate.SetSmoothingMode(SmoothingMode.AntiAlias);
/* 367 */       this.btnActivate.SetTextAlignmentMode(TextAlignmentMode.Default);
/* 368 */       this.btnActivate.SetSubText("ตกลง");
/* 369 */       this.btnActivate.SetSubTextColor(Color.SteelBlue);
/* 370 */       this.btnActivate.SetSubTextFont(new Font("Segoe UI Semibold", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0));
/* 371 */       this.btnActivate.SetSubTextShadowColor(Color.FromArgb(50, 0, 0, 0));
/* 372 */       this.btnActivate.SetSubTextShadowDepth(0);
/* 373 */       this.btnActivate.TabIndex = 32;
/* 374 */       this.btnActivate.TabStop = false;
/* 375 */       this.btnActivate.Text = "เปิดการใช้งาน";
/* 376 */       this.btnActivate.SetTextOffset(-2);
/* 377 */       this.btnActivate.SetTextFade(false);
/* 378 */       this.btnActivate.SetTextFadeDuration(700);
/* 379 */       this.btnActivate.SetTextImageRelation(TextImageRelation.ImageBeforeText);
/* 380 */       this.btnActivate.SetTextRenderingHint(TextRenderingHint.AntiAliasGridFit);
/* 381 */       this.btnActivate.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
/* 382 */       this.btnActivate.SetTextShadowDepth(1);
/* 383 */       this.btnActivate.SetUpColorStart(Color.FromArgb(247, 252, 255));
/* 384 */       this.btnActivate.SetUpColorEnd(Color.FromArgb(234, 247, 255));
/* 385 */       this.btnActivate.SetUseGradient(true);
/* 386 */       this.btnActivate.SetValueText(string.Empty);
/* 387 */       this.btnActivate.SetWatermark(null);
/* 388 */       this.btnActivate.Click += new EventHandler(this.btnActivate_Click);


/* 393 */       this.pnlFooter.SetAlignment(FooterPanel.FooterAlignment.SystemDefault);
/* 394 */       this.pnlFooter.SetAutoHide(false);
/* 395 */       this.pnlFooter.BackColor = Color.FromArgb(235, 235, 235);
/* 396 */       this.pnlFooter.GetBorders().SetBottomColor(Color.Gray);
/* 397 */       this.pnlFooter.GetBorders().SetBottomVisible(false);
/* 398 */       this.pnlFooter.GetBorders().SetBottomWidth(1);
/* 399 */       this.pnlFooter.GetBorders().SetLeftColor(Color.Gray);
/* 400 */       this.pnlFooter.GetBorders().SetLeftVisible(false);
/* 401 */       this.pnlFooter.GetBorders().SetLeftWidth(1);
/* 402 */       this.pnlFooter.GetBorders().SetRightColor(Color.Gray);
/* 403 */       this.pnlFooter.GetBorders().SetRightVisible(false);
/* 404 */       this.pnlFooter.GetBorders().SetRightWidth(1);
/* 405 */       this.pnlFooter.GetBorders().SetTopColor(Color.Gray);
/* 406 */       this.pnlFooter.GetBorders().SetTopVisible(false);
/* 407 */       this.pnlFooter.GetBorders().SetTopWidth(1);
/* 408 */       this.pnlFooter.SetBorderColor(Color.Silver);
/* 409 */       this.pnlFooter.SetCompositingQuality(CompositingQuality.HighQuality);
/* 410 */       this.pnlFooter.Controls.Add(this.btnHelp);
/* 411 */       this.pnlFooter.Controls.Add(this.pnlSpacer);
/* 412 */       this.pnlFooter.Controls.Add(this.btnRemote);
/* 413 */       this.pnlFooter.Controls.Add(this.btnClose);
/* 414 */       this.pnlFooter.Controls.Add(this.btnBack);
/* 415 */       this.pnlFooter.Dock = DockStyle.Bottom;
/* 416 */       this.pnlFooter.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
/* 417 */       this.pnlFooter.GetGradient().SetStartColor(Color.Blue);
/* 418 */       this.pnlFooter.GetGradient().SetEndColor(Color.White);
/* 419 */       this.pnlFooter.GetGradient().SetEnabled(false);
/* 420 */       this.pnlFooter.GetGradient().SetMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
/* 421 */       this.pnlFooter.GetGradient().SetArea(new Rectangle(-1, -1, 2, 2));
/* 422 */       this.pnlFooter.Location = new Point(0, 376);
/* 423 */       this.pnlFooter.Name = "bly_plStatus";
/* 424 */       this.pnlFooter.Padding = new Padding(10, 5, 10, 5);
/* 425 */       this.pnlFooter.SetPrimaryImage(null);
/* 426 */       this.pnlFooter.SetPrimaryImageOffset(0);
/* 427 */       this.pnlFooter.SetPrimaryHoverImage(null);
/* 428 */       this.pnlFooter.SetPrimaryPressedImage(null);
/* 429 */       this.pnlFooter.SetSecondaryImage(null);
/* 430 */       this.pnlFooter.SetSecondaryHoverImage(null);
/* 431 */       this.pnlFooter.SetSecondaryImageOffset(0);
/* 432 */       this.pnlFooter.SetSecondaryPressedImage(null);
/* 433 */       this.pnlFooter.SetTertiaryImage(null);
/* 434 */       this.pnlFooter.SetTertiaryHoverImage(null);
/* 435 */       this.pnlFooter.SetTertiaryImageOffset(0);
/* 436 */       this.pnlFooter.SetTertiaryPressedImage(null);
/* 437 */       this.pnlFooter.SetSeparatorImage(null);
/* 438 */       this.pnlFooter.SetSeparatorOffset(0);
/* 439 */       this.pnlFooter.SetSeparatorHoverImage(null);
/* 440 */       this.pnlFooter.SetSeparatorPressedImage(null);
/* 441 */       this.pnlFooter.SetShadowColor(Color.White);
/* 442 */       this.pnlFooter.SetShowShadow(false);
/* 443 */       this.pnlFooter.SetShineColor(Color.White);
/* 444 */       this.pnlFooter.SetShadowDepth(1);
/* 445 */       this.pnlFooter.SetMode(FooterPanel.FooterMode.Normal);
/* 446 */       this.pnlFooter.Size = new Size(424, 30);
/* 447 */       this.pnlFooter.SetSmoothingMode(SmoothingMode.AntiAlias);
/* 448 */       this.pnlFooter.TabIndex = 197;
/* 449 */       this.pnlFooter.SetTopLineColor(Color.White);

/* 452 */       this.btnHelp.SetShape(ButtonShape.RoundRect);
/* 453 */       this.btnHelp.SetMode(ImageButton2.ButtonMode.Toolbar);
/* 454 */       this.btnHelp.BackColor = Color.Transparent;
/* 455 */       this.btnHelp.SetBorderLightColor(Color.FromArgb(100, 255, 255, 255));
/* 456 */       this.btnHelp.SetBorderDarkColor(Color.FromArgb(100, 255, 255, 255));
/* 457 */       this.btnHelp.SetBorderWidth(0);
/* 458 */       this.btnHelp.SetBorderRadius(5);
/* 459 */       this.btnHelp.SetCheckedColorTop(Color.White);
/* 460 */       this.btnHelp.SetCheckedColorBottom(Color.Silver);
/* 461 */       this.btnHelp.SetClickOffset(1);
/* 462 */       this.btnHelp.SetClickColorTop(Color.Silver);
/* 463 */       this.btnHelp.SetClickColorBottom(Color.Gainsboro);
/* 464 */       this.btnHelp.SetClickEffect(true);
/* 465 */       this.btnHelp.SetColorTransition(true);
/* 466 */       this.btnHelp.SetClickSound(string.Empty);
/* 467 */       this.btnHelp.SetCompositingQuality(CompositingQuality.HighQuality);
/* 468 */       this.btnHelp.SetCornerSize(8);
/* 469 */       this.btnHelp.Cursor = Cursors.Hand;
/* 470 */       this.btnHelp.SetCurrentState(ButtonState.Normal);
/* 471 */       this.btnHelp.SetDisabledImage(null);
/* 472 */       this.btnHelp.Dock = DockStyle.Right;
/* 473 */       this.btnHelp.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
/* 474 */       this.btnHelp.SetGlowColor(Color.AliceBlue);
/* 475 */       this.btnHelp.SetImage((Bitmap)resources.GetObject("cmdStatus_HELP.Image"));
/* 476 */       this.btnHelp.SetImagePadding(2);
/* 477 */       this.btnHelp.SetImageShadow(false);
/* 478 */       this.btnHelp.SetImageFadeDuration(700);
/* 479 */       this.btnHelp.Location = new Point(146, 5);
/* 480 */       this.btnHelp.Margin = new Padding(10, 0, 10, 0);
/* 481 */       this.btnHelp.Name = "cmdStatus_HELP";
/* 482 */       this.btnHelp.SetImageLayout(ImageLayout2.Center);
/* 483 */       this.btnHelp.SetFlatStyle(ButtonFlatStyle.Flat);
/* 484 */       this.btnHelp.Padding = new Padding(10, 0, 10, 0);
/* 485 */       this.btnHelp.Size = new Size(86, 20);
/* 486 */       this.btnHelp.SetSmoothingMode(SmoothingMode.AntiAlias);
/* 487 */       this.btnHelp.SetTextAlignmentMode(TextAlignmentMode.Default);
/* 488 */       this.btnHelp.SetSubText(string.Empty);
/* 489 */       this.btnHelp.SetSubTextColor(Color.Black);
/* 490 */       this.btnHelp.SetSubTextFont(new Font("Segoe UI Semibold", 10f));
/* 491 */       this.btnHelp.SetSubTextShadowColor(Color.FromArgb(50, 0, 0, 0));
/* 492 */       this.btnHelp.SetSubTextShadowDepth(0);
/* 493 */       this.btnHelp.TabIndex = 35;
/* 494 */       this.btnHelp.TabStop = false;
/* 495 */       this.btnHelp.Tag = "GF";
/* 496 */       this.btnHelp.Text = "ตรวจสอบการทำงาน";
/* 497 */       this.btnHelp.SetTextOffset(0);
/* 498 */       this.btnHelp.SetTextFade(false);
/* 499 */       this.btnHelp.SetTextFadeDuration(700);
/* 500 */       this.btnHelp.SetTextImageRelation(TextImageRelation.ImageBeforeText);
/* 501 */       this.btnHelp.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
/* 502 */       this.btnHelp.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
/* 503 */       this.btnHelp.SetTextShadowDepth(0);
/* 504 */       this.btnHelp.SetUpColorStart(Color.WhiteSmoke);
/* 505 */       this.btnHelp.SetUpColorEnd(Color.LightGray);
/* 506 */       this.btnHelp.SetUseGradient(true);
/* 507 */       this.btnHelp.SetValueText(string.Empty);
/* 508 */       this.btnHelp.SetWatermark(null);
/* 509 */       this.btnHelp.Visible = false;

/* 512 */       this.pnlSpacer.BackColor = Color.Transparent;
/* 513 */       this.pnlSpacer.Dock = DockStyle.Right;
/* 514 */       this.pnlSpacer.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
/* 515 */       this.pnlSpacer.Location = new Point(232, 5);
/* 516 */       this.pnlSpacer.Name = "bma_CapBackupRÌŒÇ";
/* 517 */       this.pnlSpacer.Size = new Size(10, 20);
/* 518 */       this.pnlSpacer.TabIndex = 36;
/* 519 */       this.pnlSpacer.Visible = false;

/* 524 */       this.btnRemote.SetShape(ButtonShape.RoundRect);
/* 525 */       this.btnRemote.SetMode(ImageButton2.ButtonMode.Toolbar);
/* 526 */       this.btnRemote.BackColor = Color.Transparent;
/* 527 */       this.btnRemote.SetBorderLightColor(Color.FromArgb(100, 255, 255, 255));
/* 528 */       this.btnRemote.SetBorderDarkColor(Color.FromArgb(100, 255, 255, 255));
/* 529 */       this.btnRemote.SetBorderWidth(0);
/* 530 */       this.btnRemote.SetBorderRadius(5);
/* 531 */       this.btnRemote.SetCheckedColorTop(Color.White);
/* 532 */       this.btnRemote.SetCheckedColorBottom(Color.Silver);
/* 533 */       this.btnRemote.SetClickOffset(1);
/* 534 */       this.btnRemote.SetClickColorTop(Color.Silver);
/* 535 */       this.btnRemote.SetClickColorBottom(Color.Gainsboro);
/* 536 */       this.btnRemote.SetClickEffect(true);
/* 537 */       this.btnRemote.SetColorTransition(true);
/* 538 */       this.btnRemote.SetClickSound(string.Empty);
/* 539 */       this.btnRemote.SetCompositingQuality(CompositingQuality.HighQuality);
/* 540 */       this.btnRemote.SetCornerSize(8);
/* 541 */       this.btnRemote.Cursor = Cursors.Hand;
/* 542 */       this.btnRemote.SetCurrentState(ButtonState.Normal);
/* 543 */       this.btnRemote.SetDisabledImage(null);
/* 544 */       this.btnRemote.Dock = DockStyle.Right;
/* 545 */       this.btnRemote.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
/* 546 */       this.btnRemote.SetGlowColor(Color.AliceBlue);
/* 547 */       this.btnRemote.SetImage((Bitmap)resources.GetObject("cmdStatus_REMOTE.Image"));
/* 548 */       this.btnRemote.SetImagePadding(2);
/* 549 */       this.btnRemote.SetImageShadow(false);
/* 550 */       this.btnRemote.SetImageFadeDuration(700);
/* 551 */       this.btnRemote.Location = new Point(242, 5);
/* 552 */       this.btnRemote.Margin = new Padding(0);
/* 553 */       this.btnRemote.Name = "cmdStatus_REMOTE";
/* 554 */       this.btnRemote.SetImageLayout(ImageLayout2.Center);
/* 555 */       this.btnRemote.SetFlatStyle(ButtonFlatStyle.Flat);
/* 556 */       this.btnRemote.Size = new Size(86, 20);
/* 557 */       this.btnRemote.SetSmoothingMode(SmoothingMode.AntiAlias);
/* 558 */       this.btnRemote.SetTextAlignmentMode(TextAlignmentMode.Default);
/* 559 */       this.btnRemote.SetSubText(string.Empty);
/* 560 */       this.btnRemote.SetSubTextColor(Color.Black);
/* 561 */       this.btnRemote.SetSubTextFont(new Font("Segoe UI Semibold", 10f));
/* 562 */       this.btnRemote.SetSubTextShadowColor(Color.FromArgb(50, 0, 0, 0));
/* 563 */       this.btnRemote.SetSubTextShadowDepth(0);
/* 564 */       this.btnRemote.TabIndex = 34;
/* 565 */       this.btnRemote.TabStop = false;
/* 566 */       this.btnRemote.Tag = "GF";
/* 567 */       this.btnRemote.Text = "ไปที่ PD ";
/* 568 */       this.btnRemote.SetTextOffset(0);
/* 569 */       this.btnRemote.SetTextFade(false);
/* 570 */       this.btnRemote.SetTextFadeDuration(700);
/* 571 */       this.btnRemote.SetTextImageRelation(TextImageRelation.ImageBeforeText);
/* 572 */       this.btnRemote.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
/* 573 */       this.btnRemote.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
/* 574 */       this.btnRemote.SetTextShadowDepth(0);
/* 575 */       this.btnRemote.SetUpColorStart(Color.WhiteSmoke);
/* 576 */       this.btnRemote.SetUpColorEnd(Color.LightGray);
/* 577 */       this.btnRemote.SetUseGradient(true);
/* 578 */       this.btnRemote.SetValueText(string.Empty);
/* 579 */       this.btnRemote.SetWatermark(null);
/* 580 */       this.btnRemote.Visible = false;

/* 583 */       this.btnClose.SetShape(ButtonShape.RoundRect);
/* 584 */       this.btnClose.SetMode(ImageButton2.ButtonMode.Toolbar);
/* 585 */       this.btnClose.BackColor = Color.Transparent;
/* 586 */       this.btnClose.SetBorderLightColor(Color.FromArgb(100, 255, 255, 255));
/* 587 */       this.btnClose.SetBorderDarkColor(Color.FromArgb(100, 255, 255, 255));
/* 588 */       this.btnClose.SetBorderWidth(0);
/* 589 */       this.btnClose.SetBorderRadius(5);
/* 590 */       this.btnClose.SetCheckedColorTop(Color.White);
/* 591 */       this.btnClose.SetCheckedColorBottom(Color.Silver);
/* 592 */       this.btnClose.SetClickOffset(1);
/* 593 */       this.btnClose.SetClickColorTop(Color.Silver);
/* 594 */       this.btnClose.SetClickColorBottom(Color.Gainsboro);
/* 595 */       this.btnClose.SetClickEffect(true);
/* 596 */       this.btnClose.SetColorTransition(true);
/* 597 */       this.btnClose.SetClickSound(string.Empty);
/* 598 */       this.btnClose.SetCompositingQuality(CompositingQuality.HighQuality);
/* 599 */       this.btnClose.SetCornerSize(8);
/* 600 */       this.btnClose.Cursor = Cursors.Hand;
/* 601 */       this.btnClose.SetCurrentState(ButtonState.Normal);
/* 602 */       this.btnClose.SetDisabledImage(null);
/* 603 */       this.btnClose.Dock = DockStyle.Right;
/* 604 */       this.btnClose.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
/* 605 */       this.btnClose.SetGlowColor(Color.AliceBlue);
/* 606 */       this.btnClose.SetImage((Bitmap)resources.GetObject("cmdStatus_CLOSE.Image"));
/* 607 */       this.btnClose.SetImagePadding(2);
/* 608 */       this.btnClose.SetImageShadow(false);
/* 609 */       this.btnClose.SetImageFadeDuration(700);
/* 610 */       this.btnClose.Location = new Point(328, 5);
/* 611 */       this.btnClose.Margin = new Padding(0);
/* 612 */       this.btnClose.Name = "cmdStatus_CLOSE";
/* 613 */       this.btnClose.SetImageLayout(ImageLayout2.Center);
/* 614 */       this.btnClose.SetFlatStyle(ButtonFlatStyle.Flat);
/* 615 */       this.btnClose.Size = new Size(86, 20);
/* 616 */       this.btnClose.SetSmoothingMode(SmoothingMode.AntiAlias);
/* 617 */       this.btnClose.SetTextAlignmentMode(TextAlignmentMode.Default);
/* 618 */       this.btnClose.SetSubText(string.Empty);
/* 619 */       this.btnClose.SetSubTextColor(Color.Black);
/* 620 */       this.btnClose.SetSubTextFont(new Font("Segoe UI Semibold", 10f));
/* 621 */       this.btnClose.SetSubTextShadowColor(Color.FromArgb(50, 0, 0, 0));
/* 622 */       this.btnClose.SetSubTextShadowDepth(0);
/* 623 */       this.btnClose.TabIndex = 35;
/* 624 */       this.btnClose.TabStop = false;
/* 625 */       this.btnClose.Tag = "GF";
/* 626 */       this.btnClose.Text = "ปิดหน้าต่าง";
/* 627 */       this.btnClose.SetTextOffset(0);
/* 628 */       this.btnClose.SetTextFade(false);
/* 629 */       this.btnClose.SetTextFadeDuration(700);
/* 630 */       this.btnClose.SetTextImageRelation(TextImageRelation.ImageBeforeText);
/* 631 */       this.btnClose.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
/* 632 */       this.btnClose.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
/* 633 */       this.btnClose.SetTextShadowDepth(0);
/* 634 */       this.btnClose.SetUpColorStart(Color.WhiteSmoke);
/* 635 */       this.btnClose.SetUpColorEnd(Color.LightGray);
/* 636 */       this.btnClose.SetUseGradient(true);
/* 637 */       this.btnClose.SetValueText(string.Empty);
/* 638 */       this.btnClose.SetWatermark(null);
/* 639 */       this.btnClose.Click += new EventHandler(this.btnClose_Click);


/* 642 */       this.btnBack.BackColor = Color.Transparent;
/* 643 */       this.btnBack.SetBackImage(null);
/* 644 */       this.btnBack.SetChecked(false);
/* 645 */       this.btnBack.SetCheckedImage(null);
/* 646 */       this.btnBack.Cursor = Cursors.Hand;
/* 647 */       this.btnBack.SetDisabledBrightness(-100);
/* 648 */       this.btnBack.Dock = DockStyle.Left;
/* 649 */       this.btnBack.SetDrawFocus(false);
/* 650 */       this.btnBack.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
/* 651 */       this.btnBack.SetImage((Bitmap)resources.GetObject("cmdStatus_BACK.Image"));
/* 652 */       this.btnBack.SetImageBrightness(-20);
/* 653 */       this.btnBack.SetImageFade(false);
/* 654 */       this.btnBack.SetImageFadeDuration(700);
/* 655 */       this.btnBack.SetImageGrayscale(false);
/* 656 */       this.btnBack.SetImageHighlight(-80);
/* 657 */       this.btnBack.SetImageOffset(new Point(1, 3));
/* 658 */       this.btnBack.SetImageShade(-150);
/* 659 */       this.btnBack.SetImageShadowDepth(1);
/* 660 */       this.btnBack.SetImageSize(new Size(-1, -1));
/* 661 */       this.btnBack.Location = new Point(10, 5);
/* 662 */       this.btnBack.Margin = new Padding(0);
/* 663 */       this.btnBack.Name = "cmdStatus_BACK";
/* 664 */       this.btnBack.SetOverImage(null);
/* 665 */       this.btnBack.SetOverBrightness(0);
/* 666 */       this.btnBack.SetOverGrayscale(false);
/* 667 */       this.btnBack.SetOverHighlight(-80);
/* 668 */       this.btnBack.SetOverOffset(new Point(0, 2));
/* 669 */       this.btnBack.SetOverShade(-150);
/* 670 */       this.btnBack.SetOverShadowDepth(1);
/* 671 */       this.btnBack.SetOverSize(new Size(-1, -1));
/* 672 */       this.btnBack.SetPressedImage(null);
/* 673 */       this.btnBack.SetPressedBrightness(0);
/* 674 */       this.btnBack.SetPressedGrayscale(false);
/* 675 */       this.btnBack.SetPressedHighlight(-80);
/* 676 */       this.btnBack.SetPressedOffset(new Point(1, 3));
/* 677 */       this.btnBack.SetPressedShade(-150);
/* 678 */       this.btnBack.SetPressedShadowDepth(0);
/* 679 */       this.btnBack.SetPressedSize(new Size(-1, -1));
/* 680 */       this.btnBack.SetSelectedImage(null);
/* 681 */       this.btnBack.SetShine(false);
/* 682 */       this.btnBack.SetShineDuration(700);
/* 683 */       this.btnBack.SetShineArea(new Rectangle(26, 3, 48, 48));
/* 684 */       this.btnBack.SetShowImage(true);
/* 685 */       this.btnBack.Size = new Size(130, 20);
/* 686 */       this.btnBack.SetSoundEnabled(false);
/* 687 */       this.btnBack.TabIndex = 201;
/* 688 */       this.btnBack.TabStop = false;
/* 689 */       this.btnBack.Text = "กลับหน้าต่างหลัก";
/* 690 */       this.btnBack.SetTextAlign(ContentAlignment.MiddleLeft);
/* 691 */       this.btnBack.SetTextFade(false);
/* 692 */       this.btnBack.SetTextFadeDuration(700);
/* 693 */       this.btnBack.SetTextForeColor(Color.Black);
/* 694 */       this.btnBack.SetTextFont(new Font("Segoe UI Semibold", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
/* 695 */       this.btnBack.SetTextRect(new Rectangle(18, 5, 150, 10));
/* 696 */       this.btnBack.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
/* 697 */       this.btnBack.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
/* 698 */       this.btnBack.SetTextShadowDepth(1);
/* 699 */       this.btnBack.SetTextShadowVisible(true);
/* 700 */       this.btnBack.SetTintColor(Color.Transparent);
/* 701 */       this.btnBack.SetTintHoverColor(Color.Transparent);
/* 702 */       this.btnBack.SetTintOpacity(1);
/* 703 */       this.btnBack.SetTrimming(StringTrimming.EllipsisCharacter);
/* 704 */       this.btnBack.Click += new EventHandler(this.btnBack_Click);

/* 709 */       this.AutoScaleMode = AutoScaleMode.None;
/* 710 */       this.BackColor = Color.White;
/* 711 */       base.ClientSize = new Size(424, 406);
/* 712 */       base.Controls.Add(this.pnlFooter);
/* 713 */       base.Controls.Add(this.pnlHeader);
/* 714 */       base.Controls.Add(this.lblMachineCode);
/* 715 */       base.Controls.Add(this.lblActivationKey);
/* 716 */       base.Controls.Add(this.txtMachineCode);
/* 717 */       base.Controls.Add(this.btnActivate);
/* 718 */       base.Controls.Add(this.txtActivationKey);
/* 719 */       base.FormBorderStyle = FormBorderStyle.FixedDialog;
/* 720 */       base.MaximizeBox = false;
/* 721 */       base.MinimizeBox = false;
/* 722 */       base.Name = "Form_Status";
/* 723 */       base.ShowIcon = false;
/* 724 */       base.ShowInTaskbar = false;
/* 725 */       base.StartPosition = FormStartPosition.CenterParent;
/* 726 */       this.Text = "!!! กรุณาเปิดการใช้งาน !!!";
/* 727 */       base.Activated += new EventHandler(this.ActivationForm_Activated);
/* 728 */       base.Load += new EventHandler(this.ActivationForm_Load);
/* 729 */       this.pnlHeader.ResumeLayout(false);
/* 730 */       this.pnlFooter.ResumeLayout(false);
/* 731 */       base.ResumeLayout(false);
/* 732 */       base.PerformLayout();
/*     */     }
/*     */ 
/*     */     public ActivationForm()
/*     */     {
/*  28 */       this.InitializeComponent();
/*     */     }
/*     */ 
/*     */     private MaskedTextBox txtActivationKey;
/*     */ 
/*     */     private GradientLabel lblDescription;
/*     */ 
/*     */     private ImageButton2 btnActivate;
/*     */ 
/*     */     private MaskedTextBox txtMachineCode;
/*     */ 
/*     */     private ImageBox picLogo;
/*     */ 
/*     */     private GradientLabel lblActivationKey;
/*     */ 
/*     */     private GradientLabel lblMachineCode;
/*     */ 
/*     */     private Panel pnlHeader;
/*     */ 
/*     */     private ToolTip toolTip;
/*     */ 
/*     */     private IContainer components = null;
/*     */ 
/*     */     private FooterPanel pnlFooter;
/*     */ 
/*     */     private ImageButton2 btnHelp;
/*     */ 
/*     */     private SpacerPanel pnlSpacer;
/*     */ 
/*     */     private ImageButton2 btnRemote;
/*     */ 
/*     */     private ImageButton2 btnClose;
/*     */ 
/*     */     private ImageButton btnBack;
/*     */ }
