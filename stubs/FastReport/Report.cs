// Stands in for FastReport.Report of the FastReport report engine (no registry serves it): it loads a
// template (.frx, read only for its parameters and picture objects), takes the data the program registers
// and lays every table out as plain pages of rows that it draws itself. Only the members the program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    public enum TextQuality { Default, Regular, ClearType, AntiAlias }

    public class Base
    {
        public string Name { get; set; }
    }

    public class PictureObject : Base
    {
        public Image Image { get; set; }
        public string ImageLocation { get; set; }
    }

    public class Parameter : Base
    {
        public object Value { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter FindByName(string name)
        {
            return this.FirstOrDefault(p => p.Name == name);
        }
    }

    public class ReportInfo
    {
        public string Name { get; set; } = string.Empty;
    }

    public class Watermark
    {
        public string Text { get; set; } = string.Empty;
        public bool ShowTextOnTop { get; set; }
        public bool Enabled { get; set; }
    }

    // One prepared page: a title and rows of cells (a table's header row is bold).
    public class ReportPage : Base
    {
        public const float Width = 595, Height = 842, Margin = 40, RowHeight = 14;
        public const int RowsPerPage = 50;
        public Watermark Watermark { get; set; } = new Watermark();
        internal string Title = string.Empty;
        internal Image Picture;
        internal readonly List<string[]> Rows = new List<string[]>();
        internal readonly List<bool> Bold = new List<bool>();

        // Draws the page in points (595 x 842) onto g.
        internal void Draw(Graphics g)
        {
            g.FillRectangle(Brushes.White, 0, 0, Width, Height);
            using (Font font = new Font("Tahoma", 9f, GraphicsUnit.World))
            using (Font bold = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.World))
            using (Font title = new Font("Tahoma", 16f, FontStyle.Bold, GraphicsUnit.World))
            {
                g.DrawString(Title, title, Brushes.Black, Margin, Margin - 10);
                if (Picture != null && Rows.Count > 0) g.DrawImage(Picture, Width - Margin - 60, Margin - 20, 60, 40);
                else if (Picture != null)
                {
                    // A picture report (the template's picture object alone): the picture fills the page's width.
                    float scale = Math.Min((Width - 2 * Margin) / Picture.Width, (Height - 2 * Margin - 30) / Picture.Height);
                    g.DrawImage(Picture, Margin, Margin + 30, Picture.Width * scale, Picture.Height * scale);
                }
                for (int r = 0; r < Rows.Count; r++)
                {
                    float w = (Width - 2 * Margin) / Math.Max(1, Rows[r].Length);
                    for (int c = 0; c < Rows[r].Length; c++)
                    {
                        RectangleF cell = new RectangleF(Margin + c * w, Margin + 30 + r * RowHeight, w, RowHeight);
                        g.DrawString(Rows[r][c], Bold[r] ? bold : font, Brushes.Black, cell);
                    }
                }
                if (Watermark.Enabled && Watermark.Text.Length > 0)
                    using (Font wm = new Font("Tahoma", 72f, FontStyle.Bold, GraphicsUnit.World))
                    using (Brush b = new SolidBrush(Color.FromArgb(60, Color.Gray)))
                    {
                        var state = g.Save();
                        g.TranslateTransform(Width / 2, Height / 2);
                        g.RotateTransform(-45);
                        SizeF size = g.MeasureString(Watermark.Text, wm);
                        g.DrawString(Watermark.Text, wm, b, -size.Width / 2, -size.Height / 2);
                        g.Restore(state);
                    }
            }
        }
    }

    public class PreparedPages
    {
        internal readonly List<ReportPage> Pages = new List<ReportPage>();
        public int Count { get { return Pages.Count; } }
        public ReportPage GetPage(int index) { return Pages[index]; }
        public void ModifyPage(int index, ReportPage page) { Pages[index] = page; }
    }

    public class Report : Component
    {
        private readonly List<DataTable> data = new List<DataTable>();
        private readonly List<Base> objects = new List<Base>();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public ReportInfo ReportInfo { get; } = new ReportInfo();
        public PreparedPages PreparedPages { get; private set; } = new PreparedPages();
        public TextQuality TextQuality { get; set; }
        public Preview.PreviewControl Preview { get; set; }
        public string FileName { get; private set; } = string.Empty;
        public string ReportResourceString { get; set; }

        // Reads the template's parameters and picture objects (<Parameter Name=..>, <PictureObject Name=..>).
        public void Load(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            FileName = fileName;
            Parameters.Clear();
            objects.Clear();
            data.Clear();
            foreach (XmlElement e in doc.GetElementsByTagName("*"))
            {
                string name = e.GetAttribute("Name");
                if (e.LocalName == "Parameter") Parameters.Add(new Parameter { Name = name, Value = e.GetAttribute("Expression") });
                else if (e.LocalName == "PictureObject") objects.Add(new PictureObject { Name = name });
            }
        }

        public Base FindObject(string name)
        {
            return objects.FirstOrDefault(o => o.Name == name);
        }

        public void RegisterData(DataTable table, string name)
        {
            table.TableName = name;
            data.Add(table);
        }

        // Lays the registered tables out as pages: each table its column names, then its rows.
        public bool Prepare()
        {
            PreparedPages = new PreparedPages();
            ReportPage page = null;
            Image picture = objects.OfType<PictureObject>().Select(p => p.Image).FirstOrDefault(i => i != null);
            Action<string[], bool> add = (cells, bold) =>
            {
                if (page == null || page.Rows.Count >= ReportPage.RowsPerPage)
                {
                    page = new ReportPage { Title = ReportInfo.Name, Picture = PreparedPages.Count == 0 ? picture : null };
                    PreparedPages.Pages.Add(page);
                }
                page.Rows.Add(cells);
                page.Bold.Add(bold);
            };
            foreach (DataTable table in data)
            {
                add(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray(), true);
                foreach (DataRow row in table.Rows)
                    add(row.ItemArray.Select(v => Convert.ToString(v)).ToArray(), false);
            }
            if (PreparedPages.Count == 0) PreparedPages.Pages.Add(new ReportPage { Title = ReportInfo.Name, Picture = picture });
            return true;
        }

        public void Show()
        {
            Prepare();
            if (Preview != null) Preview.SetReport(this);
        }

        public void Export(Export.ExportBase export, string fileName)
        {
            if (PreparedPages.Count == 0) Prepare();
            export.Export(this, fileName);
        }

        // Prints the prepared pages in points (a page unit, not a scale: under Mono a printer page draws text
        // placed through a world transform transformed twice, outside the cells it is clipped to).
        public void PrintPrepared(System.Drawing.Printing.PrinterSettings settings)
        {
            if (PreparedPages.Count == 0) Prepare();
            using (System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument { PrinterSettings = settings })
            {
                int page = 0;
                doc.PrintPage += (s, e) =>
                {
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    PreparedPages.GetPage(page++).Draw(e.Graphics);
                    e.HasMorePages = page < PreparedPages.Count;
                };
                doc.Print();
            }
        }

        // The stand-in has no designer: it shows the template's text to read.
        public bool Design()
        {
            using (Form form = new Form { Text = Path.GetFileName(FileName), Width = 700, Height = 500 })
            {
                form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = File.Exists(FileName) ? File.ReadAllText(FileName) : string.Empty });
                form.ShowDialog();
            }
            return true;
        }
    }
}
