// Stands in for System.Windows.Forms.DataVisualization.Charting.Chart (Mono has only an empty shell of it):
// draws the first series as columns, a line or a pie, with the first title, axis labels and, for a pie,
// its percentages and a legend; SaveImage writes the same picture to a file or stream.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] pastel = { Color.SkyBlue, Color.LimeGreen, Color.MediumOrchid, Color.LightCoral, Color.SteelBlue, Color.YellowGreen, Color.Turquoise, Color.HotPink, Color.Khaki, Color.Goldenrod, Color.PaleGreen, Color.Plum };

        public Chart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            DataPointCollection.Changed += OnPointsChanged;
        }

        private void OnPointsChanged(object sender, EventArgs e)
        {
            if (Series.Any(s => s.Points == sender)) Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            DataPointCollection.Changed -= OnPointsChanged;
            base.Dispose(disposing);
        }

        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>();
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public NamedCollection<Title> Titles { get; } = new NamedCollection<Title>();
        public GradientStyle BackGradientStyle { get; set; }
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public ChartColorPalette Palette { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        public void SaveImage(Stream stream, ImageFormat format)
        {
            using (Bitmap bitmap = Render())
                bitmap.Save(stream, format);
        }

        public void SaveImage(string fileName, ImageFormat format)
        {
            using (Bitmap bitmap = Render())
                bitmap.Save(fileName, format);
        }

        private Bitmap Render()
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (Graphics g = Graphics.FromImage(bitmap))
                Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            return bitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush back = BackGradientStyle == GradientStyle.None || bounds.Height <= 0 ? (Brush)new SolidBrush(BackColor) : new LinearGradientBrush(bounds, BackColor, BackSecondaryColor.IsEmpty ? BackColor : BackSecondaryColor, 45f))
                g.FillRectangle(back, bounds);
            Rectangle plot = Rectangle.Inflate(bounds, -20, -15);
            if (Titles.Count > 0 && Titles[0].Text.Length > 0)
            {
                Font font = Titles[0].Font ?? Font;
                using (Brush brush = new SolidBrush(Titles[0].ForeColor))
                {
                    g.DrawString(Titles[0].Text, font, brush, new RectangleF(bounds.X, bounds.Y + 5, bounds.Width, font.Height + 4), new StringFormat { Alignment = StringAlignment.Center });
                    plot.Y += font.Height + 10;
                    plot.Height -= font.Height + 10;
                }
            }
            if (Series.Count == 0 || Series[0].Points.Count == 0 || plot.Width < 20 || plot.Height < 20)
                return;
            if (Series[0].ChartType == SeriesChartType.Pie)
                DrawPie(g, Series[0], plot);
            else
                DrawColumns(g, Series[0], plot);
        }

        private Color PointColor(Series series, int index)
        {
            return series.ChartType != SeriesChartType.Pie && !series.Color.IsEmpty ? series.Color : pastel[index % pastel.Length];
        }

        private void DrawPie(Graphics g, Series series, Rectangle plot)
        {
            double total = series.Points.Sum(p => Math.Max(0, p.YValues[0]));
            bool legend = Legends.Count == 0 || Legends[0].Enabled;
            int size = Math.Min(legend ? plot.Width * 2 / 3 : plot.Width, plot.Height) - 10;
            Rectangle pie = new Rectangle(plot.X + 5, plot.Y + (plot.Height - size) / 2, size, size);
            float start = -90;
            for (int i = 0; i < series.Points.Count; i++)
            {
                DataPoint point = series.Points[i];
                float sweep = total <= 0 ? 0 : (float)(360 * Math.Max(0, point.YValues[0]) / total);
                using (Brush brush = new SolidBrush(PointColor(series, i)))
                    g.FillPie(brush, pie, start, sweep);
                g.DrawPie(Pens.White, pie, start, sweep);
                if (sweep > 10 && series.Label.StartsWith("#PERCENT"))
                {
                    double angle = (start + sweep / 2) * Math.PI / 180;
                    string text = (point.YValues[0] / total).ToString("P0");
                    SizeF extent = g.MeasureString(text, Font);
                    g.DrawString(text, Font, Brushes.Black, (float)(pie.X + pie.Width / 2 + Math.Cos(angle) * size / 3 - extent.Width / 2), (float)(pie.Y + pie.Height / 2 + Math.Sin(angle) * size / 3 - extent.Height / 2));
                }
                if (legend)
                {
                    int y = plot.Y + i * (Font.Height + 4);
                    using (Brush brush = new SolidBrush(PointColor(series, i)))
                        g.FillRectangle(brush, pie.Right + 15, y + 2, 10, 10);
                    g.DrawString(point.AxisLabel + " (" + point.YValues[0] + ")", Font, Brushes.Black, pie.Right + 30, y);
                }
                start += sweep;
            }
        }

        private void DrawColumns(Graphics g, Series series, Rectangle plot)
        {
            string format = ChartAreas.Count > 0 ? ChartAreas[0].AxisY.LabelStyle.Format : string.Empty;
            double max = Math.Max(1e-9, series.Points.Max(p => p.YValues[0]));
            int left = plot.X + (int)g.MeasureString(max.ToString(format), Font).Width + 8;
            Rectangle area = new Rectangle(left, plot.Y, plot.Right - left, plot.Height - Font.Height - 8);
            for (int i = 0; i <= 4; i++)
            {
                int y = area.Bottom - area.Height * i / 4;
                g.DrawLine(Pens.LightGray, area.Left, y, area.Right, y);
                string text = (max * i / 4).ToString(format);
                g.DrawString(text, Font, Brushes.Black, area.Left - g.MeasureString(text, Font).Width - 4, y - Font.Height / 2);
            }
            g.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
            g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            float step = (float)area.Width / series.Points.Count;
            PointF[] line = new PointF[series.Points.Count];
            for (int i = 0; i < series.Points.Count; i++)
            {
                DataPoint point = series.Points[i];
                float height = (float)(area.Height * Math.Max(0, point.YValues[0]) / max);
                line[i] = new PointF(area.Left + step * (i + 0.5f), area.Bottom - height);
                if (series.ChartType != SeriesChartType.Line)
                    using (Brush brush = new SolidBrush(PointColor(series, i)))
                        g.FillRectangle(brush, area.Left + step * i + step * 0.15f, area.Bottom - height, step * 0.7f, height);
                g.DrawString(point.AxisLabel, Font, Brushes.Black, new RectangleF(area.Left + step * i, area.Bottom + 4, step, Font.Height + 2), new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter });
            }
            if (series.ChartType == SeriesChartType.Line)
                using (Pen pen = new Pen(series.Color, Math.Max(1, series.BorderWidth)))
                {
                    if (line.Length > 1) g.DrawLines(pen, line);
                    using (Brush brush = new SolidBrush(series.Color))
                        foreach (PointF p in line)
                            g.FillEllipse(brush, p.X - series.MarkerSize / 2f, p.Y - series.MarkerSize / 2f, series.MarkerSize, series.MarkerSize);
                }
        }
    }
}
