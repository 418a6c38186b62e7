using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace calendar
{
    public sealed class DateNotesDialog : Form
    {
        private Panel panel_bottom;
        private Label label_notes;
        private Label label_date;
        public TextBox NotesBox;
        public DateTimePicker DatePicker;
        private StyledPanel panel_fill;
        private ImageButton2 btn_ok;
        private ImageButton2 btn_cancel;
        private IContainer components = null;
        public DateNotesDialog()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        private void NotesBox_TextChanged(object sender, EventArgs e)
        {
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DateNotesDialog));
            this.panel_bottom = new Panel();
            this.panel_fill = new StyledPanel();
            this.btn_ok = new ImageButton2();
            this.btn_cancel = new ImageButton2();
            this.label_notes = new Label();
            this.NotesBox = new TextBox();
            this.label_date = new Label();
            this.DatePicker = new DateTimePicker();
            this.panel_bottom.SuspendLayout();
            this.SuspendLayout();
            // panel_bottom
            this.panel_bottom.Controls.Add(this.panel_fill);
            this.panel_bottom.Controls.Add(this.btn_ok);
            this.panel_bottom.Controls.Add(this.btn_cancel);
            this.panel_bottom.Dock = DockStyle.Bottom;
            this.panel_bottom.Location = new Point(0, 125);
            this.panel_bottom.Name = ResourceStrings.kzw(825004933);
            this.panel_bottom.Size = new Size(292, 20);
            this.panel_bottom.TabIndex = 20;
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
            this.panel_fill.Size = new Size(120, 20);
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
            this.btn_ok.Location = new Point(120, 0);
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
            this.btn_ok.TabStop = false;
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
            this.btn_cancel.Location = new Point(206, 0);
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
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Tag = ResourceStrings.kzw(825005025);
            this.btn_cancel.Text = ResourceStrings.kzw(825004876);
            this.btn_cancel.bvl(0);
            this.btn_cancel.bvf(TextImageRelation.ImageBeforeText);
            this.btn_cancel.bvf(TextRenderingHint.ClearTypeGridFit);
            this.btn_cancel.bvf(Color.WhiteSmoke);
            this.btn_cancel.bvg(Color.LightGray);
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // label_notes
            this.label_notes.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label_notes.Location = new Point(6, 51);
            this.label_notes.Margin = new Padding(0);
            this.label_notes.Name = ResourceStrings.kzw(825030493);
            this.label_notes.Size = new Size(121, 13);
            this.label_notes.TabIndex = 45;
            this.label_notes.Text = ResourceStrings.kzw(825008223);
            this.label_notes.TextAlign = ContentAlignment.MiddleLeft;
            // NotesBox
            this.NotesBox.AcceptsReturn = true;
            this.NotesBox.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.NotesBox.Location = new Point(9, 66);
            this.NotesBox.Margin = new Padding(0);
            this.NotesBox.Multiline = true;
            this.NotesBox.Name = ResourceStrings.kzw(825025629);
            this.NotesBox.ScrollBars = ScrollBars.Vertical;
            this.NotesBox.Size = new Size(272, 51);
            this.NotesBox.TabIndex = 44;
            this.NotesBox.TextChanged += new EventHandler(this.NotesBox_TextChanged);
            // label_date
            this.label_date.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label_date.Location = new Point(6, 10);
            this.label_date.Margin = new Padding(0);
            this.label_date.Name = ResourceStrings.kzw(825030384);
            this.label_date.Size = new Size(121, 13);
            this.label_date.TabIndex = 47;
            this.label_date.Text = ResourceStrings.kzw(825008098);
            this.label_date.TextAlign = ContentAlignment.MiddleLeft;
            // DatePicker
            this.DatePicker.CustomFormat = ResourceStrings.kzw(825025448);
            this.DatePicker.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.DatePicker.Format = DateTimePickerFormat.Custom;
            this.DatePicker.Location = new Point(9, 25);
            this.DatePicker.Margin = new Padding(0);
            this.DatePicker.Name = ResourceStrings.kzw(825025459);
            this.DatePicker.Size = new Size(272, 20);
            this.DatePicker.TabIndex = 46;
            // DateNotesDialog
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(292, 145);
            this.Controls.Add(this.label_date);
            this.Controls.Add(this.DatePicker);
            this.Controls.Add(this.label_notes);
            this.Controls.Add(this.NotesBox);
            this.Controls.Add(this.panel_bottom);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceStrings.kzw(825025413);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResourceStrings.kzw(825025518);
            this.panel_bottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
