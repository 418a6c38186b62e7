/*
 * Shows a tip message with a logo, a close button and an optional "don't show again" checkbox
 * whose state is kept under a setting key. Callers set formTitle, messageText, showDontShowAgain
 * and settingKey before the form loads. Load copies them into the controls and reads the stored
 * checkbox state, and the Close button writes it back before closing. An empty settingKey skips
 * both the read and the write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

/// <summary>
/// Tip message dialog
/// </summary>
public sealed class TipDialog : Form
{
    #region PUBLIC MEMBERS
    public string formTitle = string.Empty;//Form title
    public string messageText = string.Empty;//Message
    /// <summary>
    /// Used as the value name passed to RegistryStore, together with the AppConfig.DefaultRoot
    /// path.
    /// </summary>
    public string settingKey = System.Windows.Forms.Application.StartupPath + @"\setting.ini";
    /// <summary>
    /// Only hides the checkbox; its state is still read and written whenever settingKey is not
    /// empty.
    /// </summary>
    public bool showDontShowAgain = true;
    #endregion



    #region PRIVATE MEMBERS
    private System.Windows.Forms.ToolTip toolTip;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ContextMenuStrip cmMenu;
    private System.Windows.Forms.ToolStripMenuItem miMyRewardPoint;
    private System.Windows.Forms.ToolStripMenuItem miProductRegistrationTool;
    private System.Windows.Forms.Panel Panel2;
    private System.Windows.Forms.CheckBox chkMessage;
    private ImageBox App_Logo;
    private GradientLabel lblMessage;
    private System.Windows.Forms.Button btnClose;
    #endregion



    #region CONSTRUCTOR
    public TipDialog()
    {
        InitializeComponent();
    }
    #endregion



    #region FORM EVENT
    /// <summary>
    /// Runs once when the form loads, so changes to the public fields after that point are not
    /// shown.
    /// </summary>
    private void TipDialog_Load(object sender, System.EventArgs e)
    {
        //Init
        this.Text = this.formTitle;
        lblMessage.Text = this.messageText;
        chkMessage.Visible = this.showDontShowAgain;

        //Read setting
        if (this.settingKey != string.Empty)
        {
            chkMessage.Checked = RegistryStore.ReadValue(AppConfig.DefaultRoot + @"\setting.ini", this.settingKey, false);
        }
    }

    private void btnClose_Click(object sender, System.EventArgs e)
    {
        //Save setting
        if (this.settingKey != string.Empty)
        {
            // The state is saved only by this button; closing the form any other way skips the
            // write.
            RegistryStore.WriteValue(AppConfig.DefaultRoot + @"\setting.ini", this.settingKey, chkMessage.Checked);
        }

        //Close dialog
        this.Close();
    }
    #endregion



    #region UNMANAGED RESOURCES
    //Clean up any resources being used.
    protected override void Dispose(bool disposing)
    {
        // Disposing the container also disposes the tooltip and context menu created with it in
        // InitializeComponent.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion







    #region APPLICATION CODE
    /// <summary>
    /// Required method for designer support.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TipDialog));
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.cmMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.miMyRewardPoint = new System.Windows.Forms.ToolStripMenuItem();
        this.miProductRegistrationTool = new System.Windows.Forms.ToolStripMenuItem();
        this.Panel2 = new System.Windows.Forms.Panel();
        this.chkMessage = new System.Windows.Forms.CheckBox();
        this.btnClose = new System.Windows.Forms.Button();
        this.lblMessage = new GradientLabel();
        this.App_Logo = new ImageBox();
        this.cmMenu.SuspendLayout();
        this.Panel2.SuspendLayout();
        this.SuspendLayout();
        // 
        // toolTip
        // 
        this.toolTip.IsBalloon = true;
        this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
        this.toolTip.ToolTipTitle = "Tip";
        // 
        // cmMenu
        // 
        this.cmMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.miMyRewardPoint,
        this.miProductRegistrationTool});
        this.cmMenu.Name = "cmMenu";
        this.cmMenu.Size = new System.Drawing.Size(216, 48);
        // 
        // miMyRewardPoint
        // 
        this.miMyRewardPoint.Image = ((System.Drawing.Image)(resources.GetObject("cdp.Image")));
        this.miMyRewardPoint.Name = "miMyRewardPoint";
        this.miMyRewardPoint.Size = new System.Drawing.Size(215, 22);
        this.miMyRewardPoint.Text = "&My Reward Point";
        // 
        // miProductRegistrationTool
        // 
        this.miProductRegistrationTool.Image = ((System.Drawing.Image)(resources.GetObject("cdq.Image")));
        this.miProductRegistrationTool.Name = "miProductRegistrationTool";
        this.miProductRegistrationTool.Size = new System.Drawing.Size(215, 22);
        this.miProductRegistrationTool.Text = "&Product Registration Tool";
        // 
        // Panel2
        // 
        this.Panel2.BackColor = System.Drawing.SystemColors.Control;
        this.Panel2.Controls.Add(this.btnClose);
        this.Panel2.Controls.Add(this.chkMessage);
        this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.Panel2.Location = new System.Drawing.Point(0, 169);
        this.Panel2.Name = "Panel2";
        this.Panel2.Size = new System.Drawing.Size(587, 42);
        this.Panel2.TabIndex = 19;
        // 
        // chkMessage
        // 
        this.chkMessage.AutoSize = true;
        this.chkMessage.Location = new System.Drawing.Point(12, 13);
        this.chkMessage.Name = "chkMessage";
        this.chkMessage.Size = new System.Drawing.Size(163, 17);
        this.chkMessage.TabIndex = 0;
        this.chkMessage.Text = "&Don\'t show this message again";
        this.chkMessage.UseVisualStyleBackColor = true;
        // 
        // btnClose
        // 
        this.btnClose.Location = new System.Drawing.Point(500, 9);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(75, 23);
        this.btnClose.TabIndex = 1;
        this.btnClose.Text = "&Close";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // lblMessage
        // 
        this.lblMessage.BackColor = System.Drawing.Color.Transparent;
        this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMessage.ForeColor = System.Drawing.Color.SteelBlue;
        this.lblMessage.Location = new System.Drawing.Point(166, 14);
        this.lblMessage.Margin = new System.Windows.Forms.Padding(0);
        this.lblMessage.Name = "lblMessage";
        this.lblMessage.Size = new System.Drawing.Size(397, 137);
        this.lblMessage.TabIndex = 47;
        this.lblMessage.Text = "lblBarcodeSN";
        this.lblMessage.aph(System.Drawing.ContentAlignment.MiddleLeft);
        this.lblMessage.aph(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        this.lblMessage.aph(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        this.lblMessage.aph(1);
        this.lblMessage.aph(System.Drawing.StringTrimming.EllipsisCharacter);
        // 
        // App_Logo
        // 
        this.App_Logo.BackColor = System.Drawing.Color.Transparent;
        this.App_Logo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.App_Logo.amg((System.Drawing.Bitmap)(resources.GetObject("App_Logo.Image")));
        this.App_Logo.Location = new System.Drawing.Point(12, 23);
        this.App_Logo.Name = "App_Logo";
        this.App_Logo.Size = new System.Drawing.Size(128, 128);
        this.App_Logo.TabIndex = 20;
        // 
        // TipDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(587, 211);
        this.Controls.Add(this.lblMessage);
        this.Controls.Add(this.App_Logo);
        this.Controls.Add(this.Panel2);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "h";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Message title here";
        this.Load += new System.EventHandler(this.TipDialog_Load);
        this.cmMenu.ResumeLayout(false);
        this.Panel2.ResumeLayout(false);
        this.Panel2.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion
}
