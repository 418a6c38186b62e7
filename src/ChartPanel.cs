using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

// One colour slot's busy days of a year (YearPickerForm): a month at a time (the arrows in its
// header change the month), a click on a day marks or unmarks it. Busy days are kept as yyyy-MM-dd.
public sealed class ChartPanel : Control
{
    private const int LineHeight = 20;
    private List<string> busyDays = new List<string>();
    private int month = DateTime.Today.Month;
    private int year = DateTime.Today.Year;

    public string Caption = string.Empty;
    public Color MarkColor = Color.Tan;
    public int MarkAlpha = 180;
    public string MonthsMask = "MMMM";
    public string WeekDaysMask = "ddd";
    public Font GridFont = new Font(FontFamily.GenericSansSerif, 8f);

    public ChartPanel()
    {
        SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
    }

    public int SelectedYear
    {
        get { return year; }
        set { year = value; Invalidate(); }
    }

    public int SelectedMonth
    {
        get { return month; }
        set { month = (value + 11) % 12 + 1; Invalidate(); }
    }

    public void SetBusyDays(string[] days) { busyDays = new List<string>(days); Invalidate(); }
    public string[] GetBusyDays() { return busyDays.ToArray(); }
    public void Clear() { busyDays.Clear(); Invalidate(); }
    public void ReDraw() { Invalidate(); }

    public bool IsBusy(DateTime day) { return busyDays.Contains(day.ToString("yyyy-MM-dd")); }

    // Marks the day busy, or frees it when it was.
    public void ToggleDay(DateTime day)
    {
        string key = day.ToString("yyyy-MM-dd");
        if (!busyDays.Remove(key))
            busyDays.Add(key);
        Invalidate();
    }

    private DateTime FirstShown()
    {
        DateTime first = new DateTime(year, month, 1);
        return first.AddDays(-(((int)first.DayOfWeek + 6) % 7));
    }

    private Rectangle Cell(int index)
    {
        int top = 3 * LineHeight, w = Width / 7, h = (Height - top) / 6;
        return new Rectangle(index % 7 * w, top + index / 7 * h, w, h);
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
        base.OnMouseClick(e);
        if (e.Y >= LineHeight && e.Y < 2 * LineHeight)
        {
            if (e.X < LineHeight) SelectedMonth = month - 1;
            else if (e.X > Width - LineHeight) SelectedMonth = month + 1;
            return;
        }
        DateTime first = FirstShown();
        for (int i = 0; i < 42; i++)
            if (Cell(i).Contains(e.Location) && first.AddDays(i).Month == month)
                ToggleDay(first.AddDays(i));
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        Graphics g = e.Graphics;
        g.Clear(BackColor);
        StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
        using (Font bold = new Font(GridFont, FontStyle.Bold))
        using (SolidBrush mark = new SolidBrush(Color.FromArgb(MarkAlpha, MarkColor)))
        {
            g.DrawString(Caption, bold, Brushes.Black, new Rectangle(0, 0, Width, LineHeight), center);
            g.DrawString(new DateTime(year, month, 1).ToString(MonthsMask + " yyyy"), bold, Brushes.Black, new Rectangle(0, LineHeight, Width, LineHeight), center);
            g.DrawString("<", bold, Brushes.Black, new Rectangle(0, LineHeight, LineHeight, LineHeight), center);
            g.DrawString(">", bold, Brushes.Black, new Rectangle(Width - LineHeight, LineHeight, LineHeight, LineHeight), center);
            DateTime first = FirstShown();
            for (int i = 0; i < 7; i++)
                g.DrawString(first.AddDays(i).ToString(WeekDaysMask), GridFont, Brushes.DimGray, new Rectangle(Cell(i).X, 2 * LineHeight, Cell(i).Width, LineHeight), center);
            for (int i = 0; i < 42; i++)
            {
                DateTime day = first.AddDays(i);
                Rectangle cell = Cell(i);
                if (day.Month != month) continue;
                if (IsBusy(day)) g.FillRectangle(mark, Rectangle.Inflate(cell, -1, -1));
                g.DrawString(day.Day.ToString(), GridFont, day.DayOfWeek == DayOfWeek.Sunday ? Brushes.Red : Brushes.Black, cell, center);
            }
        }
    }
}
