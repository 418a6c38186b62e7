using System;
using System.Drawing;
using System.Windows.Forms;

// A small calendar page with the day of its date (PanelStyle Calendar) or a plain button face (Standard).
public partial class DateIconButton : Control
{
    public DateTime Date = DateTime.Now;
    public Color PanelColor = Color.WhiteSmoke;
    public Color PanelHoverColor = Color.WhiteSmoke;
    public Color PanelHoverFontColor = Color.WhiteSmoke;
    public EmptyStateB.ButtonStyle PanelStyle = EmptyStateB.ButtonStyle.Standard;
    private bool hover = false;

    public DateIconButton()
    {
        SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
    }

    public void SetDate(DateTime date)
    {
        Date = date;
        Invalidate();
    }

    public void RefreshPanelPictures()
    {
        Invalidate();
    }

    protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); hover = true; Invalidate(); }
    protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hover = false; Invalidate(); }

    protected override void OnPaint(PaintEventArgs e)
    {
        Rectangle page = new Rectangle(0, 0, Width - 1, Height - 1);
        using (Brush back = new SolidBrush(hover ? PanelHoverColor : PanelColor))
            e.Graphics.FillRectangle(back, page);
        e.Graphics.DrawRectangle(Pens.Gray, page);
        if (PanelStyle == EmptyStateB.ButtonStyle.Calendar)
        {
            e.Graphics.FillRectangle(Brushes.IndianRed, 1, 1, Width - 2, Math.Max(2, Height / 4));
            TextRenderer.DrawText(e.Graphics, Date.Day.ToString(), new Font(Font.FontFamily, 6f), new Rectangle(0, Height / 4, Width, Height - Height / 4),
                hover ? PanelHoverFontColor : ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
