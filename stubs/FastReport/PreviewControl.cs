// Stands in for FastReport.Preview.PreviewControl of the FastReport report engine (no registry serves it):
// shows the prepared pages one at a time, pages through them, finds text, prints and sets the watermark.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        private Report report;
        private int pageNo = 1;
        private PageSettings pageSettings = new PageSettings();
        public PreviewButtons Buttons { get; set; }
        public Point PageOffset { get; set; }
        public bool ToolbarVisible { get; set; }
        public Utils.UIStyle UIStyle { get; set; }
        public event EventHandler PageChanged;

        public PreviewControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        internal void SetReport(Report value)
        {
            report = value;
            PageNo = 1;
        }

        public int PageCount { get { return report == null ? 0 : report.PreparedPages.Count; } }

        public int PageNo
        {
            get { return pageNo; }
            set
            {
                pageNo = Math.Max(1, Math.Min(value, Math.Max(1, PageCount)));
                Invalidate();
                PageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void ZoomWholePage() { Invalidate(); }
        public void First() { PageNo = 1; }
        public void Prior() { PageNo = pageNo - 1; }
        public void Next() { PageNo = pageNo + 1; }
        public void Last() { PageNo = PageCount; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (PageCount == 0) return;
            float scale = Math.Min((Width - 20) / ReportPage.Width, (Height - 20) / ReportPage.Height);
            if (scale <= 0) return;
            e.Graphics.TranslateTransform((Width - ReportPage.Width * scale) / 2, 10);
            e.Graphics.ScaleTransform(scale, scale);
            e.Graphics.PageUnit = GraphicsUnit.Pixel;
            report.PreparedPages.GetPage(pageNo - 1).Draw(e.Graphics);
        }

        public bool Print()
        {
            if (PageCount == 0) return false;
            using (PrintDialog dialog = new PrintDialog { PrinterSettings = pageSettings.PrinterSettings, UseEXDialog = true })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return false;
                report.PrintPrepared(dialog.PrinterSettings);
            }
            return true;
        }

        public void PageSetup()
        {
            using (PageSetupDialog dialog = new PageSetupDialog { PageSettings = pageSettings })
                dialog.ShowDialog(this);
        }

        // Goes to the next page (after the current one, wrapping round) holding the text asked for.
        public void Find()
        {
            string text = Prompt("Find", string.Empty);
            if (string.IsNullOrEmpty(text) || PageCount == 0) return;
            for (int i = 1; i <= PageCount; i++)
            {
                int index = (pageNo - 1 + i) % PageCount;
                if (report.PreparedPages.GetPage(index).Rows.Any(r => r.Any(c => c != null && c.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)))
                {
                    PageNo = index + 1;
                    return;
                }
            }
        }

        public void EditWatermark()
        {
            if (PageCount == 0) return;
            string text = Prompt("Watermark", report.PreparedPages.GetPage(0).Watermark.Text);
            if (text == null) return;
            for (int i = 0; i < PageCount; i++)
            {
                Watermark mark = report.PreparedPages.GetPage(i).Watermark;
                mark.Text = text;
                mark.Enabled = text.Length > 0;
            }
            Invalidate();
        }

        private string Prompt(string title, string text)
        {
            using (Form form = new Form { Text = title, Width = 300, Height = 110, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                TextBox box = new TextBox { Text = text, Left = 10, Top = 10, Width = 265 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 200, Top = 40 };
                form.Controls.AddRange(new Control[] { box, ok });
                form.AcceptButton = ok;
                return form.ShowDialog(this) == DialogResult.OK ? box.Text : null;
            }
        }
    }
}
