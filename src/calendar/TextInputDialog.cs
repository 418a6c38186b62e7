using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace calendar
{
    public partial class TextInputDialog : Form
    {
        private Panel panel_bottom;
        public TextBox InputBox;
        private StyledPanel panel_fill;
        private ImageButton2 btn_ok;
        private ImageButton2 btn_cancel;
        private IContainer components = null;
        public TextInputDialog()
        {
            InitializeComponent();
        }
        private void TextInputDialog_Load(object sender, EventArgs e)
        {
            check_active();
        }
        private void TextInputDialog_Activated(object sender, EventArgs e)
        {
            InputBox.Focus();
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        private void check_active()
        {
            bool flag = !(InputBox.Text == string.Empty);
            if (!flag)
            {
                btn_ok.Enabled = false;
            }
            else
            {
                btn_ok.Enabled = true;
            }
        }

        private void InputBox_TextChanged(object sender, EventArgs e)
        {
            check_active();
        }

        protected override void Dispose(bool disposing)
        {
            bool flag = !disposing || this.components == null;
            if (!flag)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TextInputDialog));
            this.panel_bottom = new Panel();
            this.InputBox = new TextBox();
            this.panel_fill = new StyledPanel();
            this.btn_ok = new ImageButton2();
            this.btn_cancel = new ImageButton2();
            this.panel_bottom.SuspendLayout();
            this.SuspendLayout();
            // panel_bottom
            this.panel_bottom.Controls.Add(this.panel_fill);
            this.panel_bottom.Controls.Add(this.btn_ok);
            this.panel_bottom.Controls.Add(this.btn_cancel);
            this.panel_bottom.Dock = DockStyle.Bottom;
            this.panel_bottom.Location = new Point(0, 37);
            this.panel_bottom.Name = ResourceStrings.kzw(825004933);
            this.panel_bottom.Size = new Size(304, 20);
            this.panel_bottom.TabIndex = 17;
            // InputBox
            this.InputBox.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.InputBox.Location = new Point(10, 10);
            this.InputBox.Name = ResourceStrings.kzw(825026120);
            this.InputBox.Size = new Size(284, 20);
            this.InputBox.TabIndex = 18;
            this.InputBox.TextChanged += new EventHandler(this.InputBox_TextChanged);
            // panel_fill
            this.panel_fill.cae((ButtonShape)4);
            this.panel_fill.BackColor = Color.Transparent;
            this.panel_fill.cai(Color.FromArgb(100, 255, 255, 255));
            this.panel_fill.caj(Color.FromArgb(100, 255, 255, 255));
            this.panel_fill.cag(0);
            this.panel_fill.cah(5);
            this.panel_fill.cak(Color.White);
            this.panel_fill.cal(Color.Silver);
            this.panel_fill.caf(1);
            this.panel_fill.cag(Color.Silver);
            this.panel_fill.cah(Color.Gainsboro);
            this.panel_fill.cae(CompositingQuality.HighQuality);
            this.panel_fill.cae(0);
            this.panel_fill.Dock = DockStyle.Fill;
            this.panel_fill.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.panel_fill.cae((Bitmap)null);
            this.panel_fill.cai(0);
            this.panel_fill.Location = new Point(0, 0);
            this.panel_fill.Margin = new Padding(0);
            this.panel_fill.Name = ResourceStrings.kzw(825004945);
            this.panel_fill.cae((ImageLayout2)1);
            this.panel_fill.Size = new Size(132, 20);
            this.panel_fill.cae(SmoothingMode.AntiAlias);
            this.panel_fill.cae((TextAlignmentMode)0);
            this.panel_fill.cae(string.Empty);
            this.panel_fill.cam(Color.Black);
            this.panel_fill.cae(new Font(ResourceStrings.kzw(825007787), 10f));
            this.panel_fill.TabIndex = 45;
            this.panel_fill.Tag = ResourceStrings.kzw(825005025);
            this.panel_fill.caj(0);
            this.panel_fill.cae(TextImageRelation.ImageBeforeText);
            this.panel_fill.cae(TextRenderingHint.ClearTypeGridFit);
            this.panel_fill.cae(Color.WhiteSmoke);
            this.panel_fill.caf(Color.LightGray);
            // btn_ok
            this.btn_ok.bvf((ButtonShape)4);
            this.btn_ok.BackColor = Color.Transparent;
            this.btn_ok.bvj(Color.FromArgb(100, 255, 255, 255));
            this.btn_ok.bvk(Color.FromArgb(100, 255, 255, 255));
            this.btn_ok.bvh(0);
            this.btn_ok.bvi(5);
            this.btn_ok.bvl(Color.White);
            this.btn_ok.bvm(Color.Silver);
            this.btn_ok.bvg(1);
            this.btn_ok.bvh(Color.Silver);
            this.btn_ok.bvi(Color.Gainsboro);
            this.btn_ok.bvf(CompositingQuality.HighQuality);
            this.btn_ok.bvf(0);
            this.btn_ok.Cursor = Cursors.Hand;
            this.btn_ok.bvf((ButtonState)1);
            this.btn_ok.Dock = DockStyle.Right;
            this.btn_ok.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btn_ok.bvn(Color.AliceBlue);
            this.btn_ok.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825004861)));
            this.btn_ok.bvj(2);
            this.btn_ok.Location = new Point(132, 0);
            this.btn_ok.Margin = new Padding(0);
            this.btn_ok.Name = ResourceStrings.kzw(825004810);
            this.btn_ok.bvf((ImageLayout2)1);
            this.btn_ok.bvf((ButtonFlatStyle)1);
            this.btn_ok.Size = new Size(86, 20);
            this.btn_ok.bvf(SmoothingMode.AntiAlias);
            this.btn_ok.bvf((TextAlignmentMode)0);
            this.btn_ok.bvf(string.Empty);
            this.btn_ok.bvo(Color.Black);
            this.btn_ok.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
            this.btn_ok.TabIndex = 44;
            this.btn_ok.Tag = ResourceStrings.kzw(825005025);
            this.btn_ok.Text = ResourceStrings.kzw(825004829);
            this.btn_ok.bvl(0);
            this.btn_ok.bvf(TextImageRelation.ImageBeforeText);
            this.btn_ok.bvf(TextRenderingHint.ClearTypeGridFit);
            this.btn_ok.bvf(Color.WhiteSmoke);
            this.btn_ok.bvg(Color.LightGray);
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // btn_cancel
            this.btn_cancel.bvf((ButtonShape)4);
            this.btn_cancel.BackColor = Color.Transparent;
            this.btn_cancel.bvj(Color.FromArgb(100, 255, 255, 255));
            this.btn_cancel.bvk(Color.FromArgb(100, 255, 255, 255));
            this.btn_cancel.bvh(0);
            this.btn_cancel.bvi(5);
            this.btn_cancel.bvl(Color.White);
            this.btn_cancel.bvm(Color.Silver);
            this.btn_cancel.bvg(1);
            this.btn_cancel.bvh(Color.Silver);
            this.btn_cancel.bvi(Color.Gainsboro);
            this.btn_cancel.bvf(CompositingQuality.HighQuality);
            this.btn_cancel.bvf(0);
            this.btn_cancel.Cursor = Cursors.Hand;
            this.btn_cancel.bvf((ButtonState)1);
            this.btn_cancel.Dock = DockStyle.Right;
            this.btn_cancel.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btn_cancel.bvn(Color.AliceBlue);
            this.btn_cancel.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825004820)));
            this.btn_cancel.bvj(2);
            this.btn_cancel.Location = new Point(218, 0);
            this.btn_cancel.Margin = new Padding(0);
            this.btn_cancel.Name = ResourceStrings.kzw(825004925);
            this.btn_cancel.bvf((ImageLayout2)1);
            this.btn_cancel.bvf((ButtonFlatStyle)1);
            this.btn_cancel.Size = new Size(86, 20);
            this.btn_cancel.bvf(SmoothingMode.AntiAlias);
            this.btn_cancel.bvf((TextAlignmentMode)0);
            this.btn_cancel.bvf(string.Empty);
            this.btn_cancel.bvo(Color.Black);
            this.btn_cancel.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
            this.btn_cancel.TabIndex = 43;
            this.btn_cancel.Tag = ResourceStrings.kzw(825005025);
            this.btn_cancel.Text = ResourceStrings.kzw(825004876);
            this.btn_cancel.bvl(0);
            this.btn_cancel.bvf(TextImageRelation.ImageBeforeText);
            this.btn_cancel.bvf(TextRenderingHint.ClearTypeGridFit);
            this.btn_cancel.bvf(Color.WhiteSmoke);
            this.btn_cancel.bvg(Color.LightGray);
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // TextInputDialog
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(304, 57);
            this.Controls.Add(this.InputBox);
            this.Controls.Add(this.panel_bottom);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceStrings.kzw(825026136);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResourceStrings.kzw(825003149);
            this.Load += new EventHandler(this.TextInputDialog_Load);
            this.Activated += new EventHandler(this.TextInputDialog_Activated);
            this.panel_bottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
