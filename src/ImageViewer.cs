/*
 * A white, single-bordered 400×400 control paints one bitmap stretched over its whole area and
 * carries three corner buttons. One button loads a file as a 500×500 white-filled thumbnail, one
 * opens an edit dialog seeded with the current image, and one asks before clearing it. Every image
 * change goes through SetImage, which stores the bitmap and repaints at once. When the renderMode
 * flag is set through SetButtonsVisible, it hides all three buttons and blocks the edit dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public sealed class ImageViewer : UserControl
{
    Bitmap image = null;
    /// <summary>
    /// True hides the three buttons and stops btnEdit_Click from opening the dialog; it is read by
    /// switchMode and btnEdit_Click.
    /// </summary>
    bool renderMode = false;
    ImageButton2 btnGo;
    ImageButton2 btnClear;
    ImageButton2 btnReset;
    ToolTip toolTip1;
    private System.ComponentModel.IContainer components = null;
    public ImageViewer()
    {
        InitializeComponent();

        // UserPaint with double buffering lets OnPaint draw everything without flicker, and
        // ResizeRedraw repaints on each resize so the stretched image follows the new size.
        this.SetStyle(ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.DoubleBuffer |
                     ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw, true);
    }

    public Bitmap GetImage()
    {
        return image;
    }

    public void SetImage(Bitmap value)
    {
        image = value;
        this.Refresh();
    }

    public bool GetButtonsVisible()
    {
        return renderMode;
    }

    public void SetButtonsVisible(bool value)
    {
        renderMode = value;
        switchMode();
    }

    private void switchMode()
    {
        if (GetButtonsVisible())
        {
            btnGo.Visible = false;
            btnClear.Visible = false;
            btnReset.Visible = false;
        }
        else
        {
            btnGo.Visible = true;
            btnClear.Visible = true;
            btnReset.Visible = true;
        }
    }

    private void btnGo_Click(object sender, EventArgs e)
    {
        string filePath = DialogHelper2.ShowOpenFileDialog(string.Empty, string.Empty, string.Empty);
        // An empty path is treated as a cancelled dialog, so the current image is kept.
        if (filePath != string.Empty)
        {
            this.SetImage((Bitmap)ImageFit.CreateFilledThumbnail(Color.White, 500, 500, filePath, null));
        }
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        // This runs from the middle button and from a double-click on the control, and the
        // dialog's result replaces the image only on OK.
        if (!GetButtonsVisible())
        {
            var frm = new ImageEditDialog();
            frm.ucPhotoSizer1.Image = GetImage();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.SetImage(frm.ucPhotoSizer1.Image);
            }
            frm.Dispose();
        }
    }

    private void btnClear_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show("Are you sure, You want to delete image?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            SetImage(null);
            this.Invalidate();
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        SuspendLayout();
        if (GetImage() != null)
        {

            // The image is stretched to Width×Height without keeping its aspect ratio, so a
            // 500×500 thumbnail exactly fills a 400×400 control.
            e.Graphics.DrawImage(GetImage(), 0, 0, Width, Height);
        }
        else
        {
            e.Graphics.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, Width, Height));
        }

        ResumeLayout(true);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageViewer));
        this.btnReset = new ImageButton2();
        this.btnClear = new ImageButton2();
        this.btnGo = new ImageButton2();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.SuspendLayout();
        // 
        // btnReset
        // 
        this.btnReset.ButtonShape = ButtonShape.Rectangle;
        this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnReset.BackColor = System.Drawing.Color.Transparent;
        this.btnReset.BackColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.btnReset.BorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.btnReset.BorderWidth = 0;
        this.btnReset.CornerRadius = 15;
        this.btnReset.FillColor = System.Drawing.Color.WhiteSmoke;
        this.btnReset.FillColorDown = System.Drawing.Color.Gainsboro;
        this.btnReset.GradientAngle = 1;
        this.btnReset.GradientColor = System.Drawing.Color.LightGray;
        this.btnReset.GradientColorDown = System.Drawing.Color.Gainsboro;
        this.btnReset.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.btnReset.ImageIndex = 8;
        this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnReset.ButtonState = ButtonState.Normal;
        this.btnReset.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnReset.ForeColor = System.Drawing.Color.Green;
        this.btnReset.HighlightColor = System.Drawing.Color.FromArgb(255, 255, 220);
        this.btnReset.Image = (System.Drawing.Bitmap)resources.GetObject("btnReset.Image");
        this.btnReset.ImageOffset = -2;
        this.btnReset.ShowFocusRect = false;
        this.btnReset.AnimationInterval = 700;
        this.btnReset.Location = new System.Drawing.Point(359, 5);
        this.btnReset.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
        this.btnReset.Name = "btnReset";
        this.btnReset.ImageLayout = ImageLayout2.Center;
        this.btnReset.ButtonStyle = ButtonFlatStyle.Custom;
        this.btnReset.Size = new System.Drawing.Size(35, 35);
        this.btnReset.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        this.btnReset.TextAlignment = TextAlignmentMode.Default;
        this.btnReset.ImageText = "";
        this.btnReset.ImageTextColor = System.Drawing.Color.SteelBlue;
        this.btnReset.ImageTextFont = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnReset.TabIndex = 92;
        this.btnReset.TabStop = false;
        this.btnReset.TextOffset = 0;
        this.btnReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnReset.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
        this.btnReset.ToolTipColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
        this.btnReset.ToolTipOffset = 0;
        this.toolTip1.SetToolTip(this.btnReset, "Clear Photo from The picture Box");
        this.btnReset.HoverColor = System.Drawing.Color.White;
        this.btnReset.HoverBorderColor = System.Drawing.Color.Gainsboro;
        this.btnReset.Click += new System.EventHandler(this.btnClear_Click);
        // 
        // btnClear
        // 
        this.btnClear.ButtonShape = ButtonShape.Rectangle;
        this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnClear.BackColor = System.Drawing.Color.Transparent;
        this.btnClear.BackColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.btnClear.BorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.btnClear.BorderWidth = 0;
        this.btnClear.CornerRadius = 15;
        this.btnClear.FillColor = System.Drawing.Color.WhiteSmoke;
        this.btnClear.FillColorDown = System.Drawing.Color.Gainsboro;
        this.btnClear.GradientAngle = 1;
        this.btnClear.GradientColor = System.Drawing.Color.LightGray;
        this.btnClear.GradientColorDown = System.Drawing.Color.Gainsboro;
        this.btnClear.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.btnClear.ImageIndex = 8;
        this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnClear.ButtonState = ButtonState.Normal;
        this.btnClear.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClear.ForeColor = System.Drawing.Color.Green;
        this.btnClear.HighlightColor = System.Drawing.Color.FromArgb(255, 255, 220);
        this.btnClear.Image = (System.Drawing.Bitmap)resources.GetObject("btnClear.Image");
        this.btnClear.ImageOffset = -2;
        this.btnClear.ShowFocusRect = false;
        this.btnClear.AnimationInterval = 700;
        this.btnClear.Location = new System.Drawing.Point(312, 5);
        this.btnClear.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
        this.btnClear.Name = "btnClear";
        this.btnClear.ImageLayout = ImageLayout2.Center;
        this.btnClear.ButtonStyle = ButtonFlatStyle.Custom;
        this.btnClear.Size = new System.Drawing.Size(35, 35);
        this.btnClear.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        this.btnClear.TextAlignment = TextAlignmentMode.Default;
        this.btnClear.ImageText = "";
        this.btnClear.ImageTextColor = System.Drawing.Color.SteelBlue;
        this.btnClear.ImageTextFont = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClear.TabIndex = 91;
        this.btnClear.TabStop = false;
        this.btnClear.TextOffset = 0;
        this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnClear.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
        this.btnClear.ToolTipColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
        this.btnClear.ToolTipOffset = 0;
        this.toolTip1.SetToolTip(this.btnClear, "Clear Photo from The picture Box");
        this.btnClear.HoverColor = System.Drawing.Color.White;
        this.btnClear.HoverBorderColor = System.Drawing.Color.Gainsboro;
        this.btnClear.Click += new System.EventHandler(this.btnEdit_Click);
        // 
        // btnGo
        // 
        this.btnGo.ButtonShape = ButtonShape.Rectangle;
        this.btnGo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnGo.BackColor = System.Drawing.Color.Transparent;
        this.btnGo.BackColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.btnGo.BorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.btnGo.BorderWidth = 0;
        this.btnGo.CornerRadius = 15;
        this.btnGo.FillColor = System.Drawing.Color.WhiteSmoke;
        this.btnGo.FillColorDown = System.Drawing.Color.Gainsboro;
        this.btnGo.GradientAngle = 1;
        this.btnGo.GradientColor = System.Drawing.Color.LightGray;
        this.btnGo.GradientColorDown = System.Drawing.Color.Gainsboro;
        this.btnGo.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.btnGo.ImageIndex = 8;
        this.btnGo.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnGo.ButtonState = ButtonState.Normal;
        this.btnGo.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnGo.ForeColor = System.Drawing.Color.Green;
        this.btnGo.HighlightColor = System.Drawing.Color.FromArgb(255, 255, 220);
        this.btnGo.Image = (System.Drawing.Bitmap)resources.GetObject("btnGo.Image");
        this.btnGo.ImageOffset = -2;
        this.btnGo.ShowFocusRect = false;
        this.btnGo.AnimationInterval = 700;
        this.btnGo.Location = new System.Drawing.Point(265, 5);
        this.btnGo.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
        this.btnGo.Name = "btnGo";
        this.btnGo.ImageLayout = ImageLayout2.Center;
        this.btnGo.ButtonStyle = ButtonFlatStyle.Custom;
        this.btnGo.Size = new System.Drawing.Size(35, 35);
        this.btnGo.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        this.btnGo.TextAlignment = TextAlignmentMode.Default;
        this.btnGo.ImageText = "";
        this.btnGo.ImageTextColor = System.Drawing.Color.SteelBlue;
        this.btnGo.ImageTextFont = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnGo.TabIndex = 90;
        this.btnGo.TabStop = false;
        this.btnGo.TextOffset = 0;
        this.btnGo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnGo.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
        this.btnGo.ToolTipColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
        this.btnGo.ToolTipOffset = 0;
        this.toolTip1.SetToolTip(this.btnGo, "Open Image From Drive");
        this.btnGo.HoverColor = System.Drawing.Color.White;
        this.btnGo.HoverBorderColor = System.Drawing.Color.Gainsboro;
        this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
        // 
        // ImageViewer
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.White;
        this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Controls.Add(this.btnReset);
        this.Controls.Add(this.btnClear);
        this.Controls.Add(this.btnGo);
        this.Name = "UserPhotoEditor";
        this.Size = new System.Drawing.Size(400, 400);
        this.DoubleClick += new System.EventHandler(this.btnEdit_Click);
        this.ResumeLayout(false);

    }

    #endregion


}
