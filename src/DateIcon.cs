using System;
using System.Drawing;
using System.Windows.Forms;

// The weekday marker of a day header: seven pips, the one of its date's weekday in ColumnColor, the others in RowColor.
public partial class DateIcon : Control
{
    public DateTime Date = DateTime.Now;
    public Color ColumnColor = Color.Gold;
    public Color RowColor = Color.White;

    public DateIcon()
    {
        SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
    }

    public void SetDate(DateTime date)
    {
        Date = date;
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        int size = Math.Max(1, Width / 7);
        for (int day = 1; day <= 7; day++)
            using (Brush brush = new SolidBrush(day == DateUtil.epi(Date) ? ColumnColor : RowColor))
                e.Graphics.FillRectangle(brush, (day - 1) * size, (Height - size) / 2, size - 1, size);
    }
}
