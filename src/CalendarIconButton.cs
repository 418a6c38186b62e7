using System;
using System.Windows.Forms;

// The icon of a day header that asks for a date (IconClick).
public partial class CalendarIconButton : ImageBox
{
    public delegate void CalendarIconClickHandler(object sender, EventArgs e);
    public event CalendarIconClickHandler IconClick;

    public DateTime FirstDay = DateTime.Now;

    public CalendarIconButton()
    {
        Cursor = Cursors.Hand;
    }

    public void SetDate(DateTime date)
    {
        FirstDay = date;
    }

    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        if (IconClick != null)
            IconClick(this, e);
    }
}
