partial class HistoryPanel
{
    /// <summary>
    /// Обязательная переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором компонентов

    /// <summary>
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryPanel));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.panel1 = new System.Windows.Forms.Panel();
        this.styledPanel1 = new StyledPanel();
        this.toolStripButton_Del = new ImageButton2();
        this.toolStripButton_Edit = new ImageButton2();
        this.toolStripButton_Noday = new ImageButton2();
        this.dgv_Zap = new System.Windows.Forms.DataGridView();
        this.contextMenuStrip_Zap = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.редактироватьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.изменитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.удалитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgv_Zap)).BeginInit();
        this.contextMenuStrip_Zap.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.SystemColors.Control;
        this.panel1.Controls.Add(this.styledPanel1);
        this.panel1.Controls.Add(this.toolStripButton_Del);
        this.panel1.Controls.Add(this.toolStripButton_Edit);
        this.panel1.Controls.Add(this.toolStripButton_Noday);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel1.Location = new System.Drawing.Point(0, 273);
        this.panel1.Name = ResourceStrings.kzw(825076730);
        this.panel1.Size = new System.Drawing.Size(526, 20);
        this.panel1.TabIndex = 2;
        // 
        // styledPanel1
        // 
        this.styledPanel1.cae(ButtonShape.RoundedRectangle);
        this.styledPanel1.BackColor = System.Drawing.Color.Transparent;
        this.styledPanel1.cai(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.styledPanel1.caj(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.styledPanel1.cag(0);
        this.styledPanel1.cah(5);
        this.styledPanel1.cak(System.Drawing.Color.White);
        this.styledPanel1.cal(System.Drawing.Color.Silver);
        this.styledPanel1.caf(1);
        this.styledPanel1.cag(System.Drawing.Color.Silver);
        this.styledPanel1.cah(System.Drawing.Color.Gainsboro);
        this.styledPanel1.cae(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.styledPanel1.cae(0);
        this.styledPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.styledPanel1.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.styledPanel1.cae((System.Drawing.Bitmap)null);
        this.styledPanel1.cai(0);
        this.styledPanel1.Location = new System.Drawing.Point(90, 0);
        this.styledPanel1.Margin = new System.Windows.Forms.Padding(0);
        this.styledPanel1.Name = ResourceStrings.kzw(825004945);
        this.styledPanel1.cae(ImageLayout2.Center);
        this.styledPanel1.Size = new System.Drawing.Size(436, 20);
        this.styledPanel1.cae(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.styledPanel1.cae(TextAlignmentMode.Default);
        this.styledPanel1.cae(string.Empty);
        this.styledPanel1.cam(System.Drawing.Color.Black);
        this.styledPanel1.cae(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
        this.styledPanel1.TabIndex = 42;
        this.styledPanel1.Tag = ResourceStrings.kzw(825005025);
        this.styledPanel1.caj(0);
        this.styledPanel1.cae(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.styledPanel1.cae(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.styledPanel1.can(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.styledPanel1.cak(0);
        this.styledPanel1.cae(System.Drawing.Color.WhiteSmoke);
        this.styledPanel1.caf(System.Drawing.Color.LightGray);
        // 
        // toolStripButton_Del
        // 
        this.toolStripButton_Del.bvf(ButtonShape.RoundedRectangle);
        this.toolStripButton_Del.BackColor = System.Drawing.Color.Transparent;
        this.toolStripButton_Del.bvj(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.toolStripButton_Del.bvk(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.toolStripButton_Del.bvh(0);
        this.toolStripButton_Del.bvi(5);
        this.toolStripButton_Del.bvl(System.Drawing.Color.White);
        this.toolStripButton_Del.bvm(System.Drawing.Color.Silver);
        this.toolStripButton_Del.bvg(1);
        this.toolStripButton_Del.bvh(System.Drawing.Color.Silver);
        this.toolStripButton_Del.bvi(System.Drawing.Color.Gainsboro);
        this.toolStripButton_Del.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.toolStripButton_Del.bvf(0);
        this.toolStripButton_Del.Cursor = System.Windows.Forms.Cursors.Hand;
        this.toolStripButton_Del.bvf(ButtonState.Normal);
        this.toolStripButton_Del.Dock = System.Windows.Forms.DockStyle.Left;
        this.toolStripButton_Del.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.toolStripButton_Del.bvn(System.Drawing.Color.AliceBlue);
        this.toolStripButton_Del.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825022379)));
        this.toolStripButton_Del.bvj(2);
        this.toolStripButton_Del.bvg(false);
        this.toolStripButton_Del.bvn(700);
        this.toolStripButton_Del.Location = new System.Drawing.Point(60, 0);
        this.toolStripButton_Del.Margin = new System.Windows.Forms.Padding(0);
        this.toolStripButton_Del.Name = ResourceStrings.kzw(825022388);
        this.toolStripButton_Del.bvf(ImageLayout2.Center);
        this.toolStripButton_Del.bvf(ButtonFlatStyle.Flat);
        this.toolStripButton_Del.Size = new System.Drawing.Size(30, 20);
        this.toolStripButton_Del.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.toolStripButton_Del.bvf(TextAlignmentMode.Default);
        this.toolStripButton_Del.bvf(string.Empty);
        this.toolStripButton_Del.bvo(System.Drawing.Color.Black);
        this.toolStripButton_Del.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
        this.toolStripButton_Del.TabIndex = 41;
        this.toolStripButton_Del.TabStop = false;
        this.toolStripButton_Del.Tag = ResourceStrings.kzw(825005025);
        this.toolStripButton_Del.bvl(0);
        this.toolStripButton_Del.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.toolStripButton_Del.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.toolStripButton_Del.bvq(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.toolStripButton_Del.bvo(0);
        this.toolStripButton_Del.bvf(System.Drawing.Color.WhiteSmoke);
        this.toolStripButton_Del.bvg(System.Drawing.Color.LightGray);
        this.toolStripButton_Del.Click += new System.EventHandler(this.DelZap);
        // 
        // toolStripButton_Edit
        // 
        this.toolStripButton_Edit.bvf(ButtonShape.RoundedRectangle);
        this.toolStripButton_Edit.BackColor = System.Drawing.Color.Transparent;
        this.toolStripButton_Edit.bvj(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.toolStripButton_Edit.bvk(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.toolStripButton_Edit.bvh(0);
        this.toolStripButton_Edit.bvi(5);
        this.toolStripButton_Edit.bvl(System.Drawing.Color.White);
        this.toolStripButton_Edit.bvm(System.Drawing.Color.Silver);
        this.toolStripButton_Edit.bvg(1);
        this.toolStripButton_Edit.bvh(System.Drawing.Color.Silver);
        this.toolStripButton_Edit.bvi(System.Drawing.Color.Gainsboro);
        this.toolStripButton_Edit.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.toolStripButton_Edit.bvf(0);
        this.toolStripButton_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
        this.toolStripButton_Edit.bvf(ButtonState.Normal);
        this.toolStripButton_Edit.Dock = System.Windows.Forms.DockStyle.Left;
        this.toolStripButton_Edit.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.toolStripButton_Edit.bvn(System.Drawing.Color.AliceBlue);
        this.toolStripButton_Edit.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825022355)));
        this.toolStripButton_Edit.bvj(2);
        this.toolStripButton_Edit.bvg(false);
        this.toolStripButton_Edit.bvn(700);
        this.toolStripButton_Edit.Location = new System.Drawing.Point(30, 0);
        this.toolStripButton_Edit.Margin = new System.Windows.Forms.Padding(0);
        this.toolStripButton_Edit.Name = ResourceStrings.kzw(825022462);
        this.toolStripButton_Edit.bvf(ImageLayout2.Center);
        this.toolStripButton_Edit.bvf(ButtonFlatStyle.Flat);
        this.toolStripButton_Edit.Size = new System.Drawing.Size(30, 20);
        this.toolStripButton_Edit.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.toolStripButton_Edit.bvf(TextAlignmentMode.Default);
        this.toolStripButton_Edit.bvf(string.Empty);
        this.toolStripButton_Edit.bvo(System.Drawing.Color.Black);
        this.toolStripButton_Edit.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
        this.toolStripButton_Edit.TabIndex = 40;
        this.toolStripButton_Edit.TabStop = false;
        this.toolStripButton_Edit.Tag = ResourceStrings.kzw(825005025);
        this.toolStripButton_Edit.bvl(0);
        this.toolStripButton_Edit.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.toolStripButton_Edit.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.toolStripButton_Edit.bvq(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.toolStripButton_Edit.bvo(0);
        this.toolStripButton_Edit.bvf(System.Drawing.Color.WhiteSmoke);
        this.toolStripButton_Edit.bvg(System.Drawing.Color.LightGray);
        this.toolStripButton_Edit.Click += new System.EventHandler(this.EditZap);
        // 
        // toolStripButton_Noday
        // 
        this.toolStripButton_Noday.bvf(ButtonShape.RoundedRectangle);
        this.toolStripButton_Noday.BackColor = System.Drawing.Color.Transparent;
        this.toolStripButton_Noday.bvj(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.toolStripButton_Noday.bvk(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.toolStripButton_Noday.bvh(0);
        this.toolStripButton_Noday.bvi(5);
        this.toolStripButton_Noday.bvl(System.Drawing.Color.White);
        this.toolStripButton_Noday.bvm(System.Drawing.Color.Silver);
        this.toolStripButton_Noday.bvg(1);
        this.toolStripButton_Noday.bvh(System.Drawing.Color.Silver);
        this.toolStripButton_Noday.bvi(System.Drawing.Color.Gainsboro);
        this.toolStripButton_Noday.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.toolStripButton_Noday.bvf(0);
        this.toolStripButton_Noday.Cursor = System.Windows.Forms.Cursors.Hand;
        this.toolStripButton_Noday.bvf(ButtonState.Normal);
        this.toolStripButton_Noday.Dock = System.Windows.Forms.DockStyle.Left;
        this.toolStripButton_Noday.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.toolStripButton_Noday.bvn(System.Drawing.Color.AliceBlue);
        this.toolStripButton_Noday.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825022400)));
        this.toolStripButton_Noday.bvj(2);
        this.toolStripButton_Noday.bvg(false);
        this.toolStripButton_Noday.bvn(700);
        this.toolStripButton_Noday.Location = new System.Drawing.Point(0, 0);
        this.toolStripButton_Noday.Margin = new System.Windows.Forms.Padding(0);
        this.toolStripButton_Noday.Name = ResourceStrings.kzw(825022252);
        this.toolStripButton_Noday.bvf(ImageLayout2.Center);
        this.toolStripButton_Noday.bvf(ButtonFlatStyle.Flat);
        this.toolStripButton_Noday.Size = new System.Drawing.Size(30, 20);
        this.toolStripButton_Noday.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.toolStripButton_Noday.bvf(TextAlignmentMode.Default);
        this.toolStripButton_Noday.bvf(string.Empty);
        this.toolStripButton_Noday.bvo(System.Drawing.Color.Black);
        this.toolStripButton_Noday.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
        this.toolStripButton_Noday.TabIndex = 39;
        this.toolStripButton_Noday.TabStop = false;
        this.toolStripButton_Noday.Tag = ResourceStrings.kzw(825005025);
        this.toolStripButton_Noday.bvl(0);
        this.toolStripButton_Noday.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.toolStripButton_Noday.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.toolStripButton_Noday.bvq(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.toolStripButton_Noday.bvo(0);
        this.toolStripButton_Noday.bvf(System.Drawing.Color.WhiteSmoke);
        this.toolStripButton_Noday.bvg(System.Drawing.Color.LightGray);
        this.toolStripButton_Noday.Click += new System.EventHandler(this.NewZap);
        // 
        // dgv_Zap
        // 
        this.dgv_Zap.AllowUserToAddRows = false;
        this.dgv_Zap.AllowUserToDeleteRows = false;
        this.dgv_Zap.AllowUserToResizeColumns = false;
        this.dgv_Zap.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
        this.dgv_Zap.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.dgv_Zap.BackgroundColor = System.Drawing.Color.White;
        this.dgv_Zap.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.dgv_Zap.CausesValidation = false;
        this.dgv_Zap.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
        this.dgv_Zap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgv_Zap.ContextMenuStrip = this.contextMenuStrip_Zap;
        this.dgv_Zap.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgv_Zap.GridColor = System.Drawing.Color.WhiteSmoke;
        this.dgv_Zap.Location = new System.Drawing.Point(0, 0);
        this.dgv_Zap.MultiSelect = false;
        this.dgv_Zap.Name = ResourceStrings.kzw(825076679);
        this.dgv_Zap.ReadOnly = true;
        this.dgv_Zap.RowHeadersWidth = 20;
        this.dgv_Zap.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dgv_Zap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgv_Zap.Size = new System.Drawing.Size(526, 273);
        this.dgv_Zap.TabIndex = 21;
        this.dgv_Zap.DoubleClick += new System.EventHandler(this.EditZap);
        // 
        // contextMenuStrip_Zap
        // 
        this.contextMenuStrip_Zap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.редактироватьToolStripMenuItem,
        this.изменитьToolStripMenuItem,
        this.удалитьToolStripMenuItem});
        this.contextMenuStrip_Zap.Name = ResourceStrings.kzw(825001760);
        this.contextMenuStrip_Zap.Size = new System.Drawing.Size(130, 70);
        this.contextMenuStrip_Zap.Opening += new System.ComponentModel.CancelEventHandler(this.EditContext_Enable);
        // 
        // редактироватьToolStripMenuItem
        // 
        this.редактироватьToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825023353));
        this.редактироватьToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.редактироватьToolStripMenuItem.Name = ResourceStrings.kzw(825023327);
        this.редактироватьToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
        this.редактироватьToolStripMenuItem.Text = ResourceStrings.kzw(825023147);
        this.редактироватьToolStripMenuItem.Click += new System.EventHandler(this.NewZap);
        // 
        // изменитьToolStripMenuItem
        // 
        this.изменитьToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825023164));
        this.изменитьToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.изменитьToolStripMenuItem.Name = ResourceStrings.kzw(825023105);
        this.изменитьToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
        this.изменитьToolStripMenuItem.Text = ResourceStrings.kzw(825023212);
        this.изменитьToolStripMenuItem.Click += new System.EventHandler(this.EditZap);
        // 
        // удалитьToolStripMenuItem
        // 
        this.удалитьToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825023228));
        this.удалитьToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.удалитьToolStripMenuItem.Name = ResourceStrings.kzw(825023199);
        this.удалитьToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
        this.удалитьToolStripMenuItem.Text = ResourceStrings.kzw(825076694);
        this.удалитьToolStripMenuItem.Click += new System.EventHandler(this.DelZap);
        // 
        // HistoryPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.dgv_Zap);
        this.Controls.Add(this.panel1);
        this.Name = ResourceStrings.kzw(825076517);
        this.Size = new System.Drawing.Size(526, 293);
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dgv_Zap)).EndInit();
        this.contextMenuStrip_Zap.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.DataGridView dgv_Zap;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Zap;
    private System.Windows.Forms.ToolStripMenuItem редактироватьToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem изменитьToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem;
    private ImageButton2 toolStripButton_Noday;
    private ImageButton2 toolStripButton_Edit;
    private ImageButton2 toolStripButton_Del;
    private StyledPanel styledPanel1;
}
