// Stands in for the exports of the FastReport report engine (no registry serves it): each writes the
// prepared pages (title, rows of cells, watermark) as a plain file of its kind.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;

namespace FastReport.Export
{
    public class ExportBase : System.ComponentModel.Component
    {
        // The engine's export options dialog; the stand-in's exports have no options.
        public bool ShowDialog()
        {
            return true;
        }

        public virtual void Export(Report report, string fileName)
        {
            throw new NotSupportedException();
        }

        internal static IEnumerable<ReportPage> Pages(Report report)
        {
            for (int i = 0; i < report.PreparedPages.Count; i++) yield return report.PreparedPages.GetPage(i);
        }

        internal static string Mark(ReportPage page)
        {
            return page.Watermark.Enabled ? page.Watermark.Text : string.Empty;
        }
    }
}

namespace FastReport.Export.Pdf
{
    // A PDF with one page per prepared page, in the standard Helvetica fonts.
    public class PDFExport : ExportBase
    {
        public bool PrintOptimized { get; set; }
        public bool Compressed { get; set; }
        public int JpegQuality { get; set; }

        private static string Text(string s)
        {
            StringBuilder b = new StringBuilder("(");
            foreach (char c in s ?? string.Empty)
            {
                if (c == '(' || c == ')' || c == '\\') b.Append('\\').Append(c);
                else if (c < 32 || c > 255) b.Append('?');
                else if (c > 126) b.Append('\\').Append(Convert.ToString(c, 8));
                else b.Append(c);
            }
            return b.Append(')').ToString();
        }

        public override void Export(Report report, string fileName)
        {
            List<string> objects = new List<string> { null, null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>" };
            List<int> kids = new List<int>();
            foreach (ReportPage page in Pages(report))
            {
                StringBuilder s = new StringBuilder();
                s.AppendFormat("BT /F2 14 Tf {0} {1} Td {2} Tj ET\n", ReportPage.Margin, ReportPage.Height - ReportPage.Margin, Text(page.Title));
                for (int r = 0; r < page.Rows.Count; r++)
                {
                    float w = (ReportPage.Width - 2 * ReportPage.Margin) / Math.Max(1, page.Rows[r].Length);
                    for (int c = 0; c < page.Rows[r].Length; c++)
                    {
                        string cell = page.Rows[r][c] ?? string.Empty;
                        cell = cell.Substring(0, Math.Min(cell.Length, (int)(w / 4.5f)));
                        s.AppendFormat("BT /{0} 8 Tf {1:0.#} {2:0.#} Td {3} Tj ET\n", page.Bold[r] ? "F2" : "F1", ReportPage.Margin + c * w,
                            ReportPage.Height - ReportPage.Margin - 40 - r * ReportPage.RowHeight, Text(cell));
                    }
                }
                if (Mark(page).Length > 0)
                    s.AppendFormat("q 0.85 g BT /F2 72 Tf 0.707 0.707 -0.707 0.707 150 250 Tm {0} Tj ET Q\n", Text(Mark(page)));
                string content = s.ToString().Replace(',', '.');
                objects.Add(string.Format("<< /Length {0} >>\nstream\n{1}endstream", content.Length, content));
                objects.Add(string.Format("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents {2} 0 R >>",
                    ReportPage.Width, ReportPage.Height, objects.Count));
                kids.Add(objects.Count);
            }
            objects[0] = "<< /Type /Catalog /Pages 2 0 R >>";
            objects[1] = string.Format("<< /Type /Pages /Kids [{0}] /Count {1} >>", string.Join(" ", kids.Select(k => k + " 0 R")), kids.Count);
            Encoding latin1 = Encoding.GetEncoding(28591);
            using (MemoryStream m = new MemoryStream())
            {
                List<long> offsets = new List<long>();
                Action<string> write = t => { byte[] b = latin1.GetBytes(t); m.Write(b, 0, b.Length); };
                write("%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(m.Position);
                    write(string.Format("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]));
                }
                long xref = m.Position;
                write(string.Format("xref\n0 {0}\n0000000000 65535 f \n", objects.Count + 1));
                foreach (long o in offsets) write(o.ToString("0000000000") + " 00000 n \n");
                write(string.Format("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Count + 1, xref));
                File.WriteAllBytes(fileName, m.ToArray());
            }
        }
    }
}

namespace FastReport.Export.Html
{
    // An HTML file: per page its title, its watermark text and a table of its rows.
    public class HTMLExport : ExportBase
    {
        public override void Export(Report report, string fileName)
        {
            StringBuilder s = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>" + SecurityElement.Escape(report.ReportInfo.Name) + "</title></head><body>\n");
            foreach (ReportPage page in Pages(report))
            {
                s.Append("<div class=\"page\"><h2>" + SecurityElement.Escape(page.Title) + "</h2>");
                if (Mark(page).Length > 0) s.Append("<p class=\"watermark\">" + SecurityElement.Escape(Mark(page)) + "</p>");
                s.Append("<table border=\"1\">\n");
                for (int r = 0; r < page.Rows.Count; r++)
                {
                    string tag = page.Bold[r] ? "th" : "td";
                    s.Append("<tr>" + string.Concat(page.Rows[r].Select(c => "<" + tag + ">" + SecurityElement.Escape(c ?? string.Empty) + "</" + tag + ">")) + "</tr>\n");
                }
                s.Append("</table></div>\n");
            }
            File.WriteAllText(fileName, s.Append("</body></html>").ToString(), Encoding.UTF8);
        }
    }
}

namespace FastReport.Export.RichText
{
    // An RTF document: per page its title, its watermark text and its rows, cells parted by tabs.
    public class RTFExport : ExportBase
    {
        private static string Text(string s)
        {
            StringBuilder b = new StringBuilder();
            foreach (char c in s ?? string.Empty)
            {
                if (c == '\\' || c == '{' || c == '}') b.Append('\\').Append(c);
                else if (c > 127) b.Append("\\u" + (short)c + "?");
                else b.Append(c);
            }
            return b.ToString();
        }

        public override void Export(Report report, string fileName)
        {
            StringBuilder s = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Tahoma;}}\\fs16\n");
            foreach (ReportPage page in Pages(report))
            {
                s.Append("{\\b\\fs28 " + Text(page.Title) + "}\\par\n");
                if (Mark(page).Length > 0) s.Append("{\\cf0 " + Text(Mark(page)) + "}\\par\n");
                for (int r = 0; r < page.Rows.Count; r++)
                    s.Append((page.Bold[r] ? "{\\b " : "{") + string.Join("\\tab ", page.Rows[r].Select(Text)) + "}\\par\n");
                s.Append("\\page\n");
            }
            File.WriteAllText(fileName, s.Append("}").ToString(), Encoding.ASCII);
        }
    }
}

namespace FastReport.Export.OoXML
{
    // An Excel 2007 workbook (.xlsx) with one sheet holding every page's rows.
    public class Excel2007Export : ExportBase
    {
        public override void Export(Report report, string fileName)
        {
            StringBuilder rows = new StringBuilder();
            int n = 0;
            foreach (ReportPage page in Pages(report))
                foreach (string[] row in page.Rows)
                    rows.Append("<row r=\"" + (++n) + "\">" + string.Concat(row.Select(c => "<c t=\"inlineStr\"><is><t>" + SecurityElement.Escape(c ?? string.Empty) + "</t></is></c>")) + "</row>");
            Dictionary<string, string> parts = new Dictionary<string, string>
            {
                { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
                { "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                { "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                { "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + rows + "</sheetData></worksheet>" },
            };
            if (File.Exists(fileName)) File.Delete(fileName);
            using (ZipArchive zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
                foreach (var part in parts)
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(part.Key).Open(), new UTF8Encoding(false)))
                        w.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + part.Value);
        }
    }
}

namespace FastReport.Export.Image
{
    // PNG pictures of the pages: the first in the file named, the others beside it as name.2.png ...
    public class ImageExport : ExportBase
    {
        public override void Export(Report report, string fileName)
        {
            int i = 0;
            foreach (ReportPage page in Pages(report))
            {
                using (Bitmap bitmap = new Bitmap((int)ReportPage.Width, (int)ReportPage.Height))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.PageUnit = GraphicsUnit.Pixel;
                        page.Draw(g);
                    }
                    string name = ++i == 1 ? fileName : Path.ChangeExtension(fileName, i + Path.GetExtension(fileName));
                    bitmap.Save(name, ImageFormat.Png);
                }
            }
        }
    }
}
