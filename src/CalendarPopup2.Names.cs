using System;
using System.Drawing;

// The names CalendarPopup2 calls the day-header controls' members by (the controls are the week view's).
public partial class CaptionLabel
{
    public void apv(DateTime value) { FirstDay = value; }
    public void apv(DisplayMode2 value) { DisplayMode = value; }
}

public partial class DateIcon
{
    public void avl(Color value) { ColumnColor = value; }
    public void avm(Color value) { RowColor = value; }
}

public partial class DateIconButton
{
    public void aqo(DateTime value) { Date = value; }
    public void aqo(Color value) { PanelColor = value; }
    public void aqp(Color value) { PanelHoverColor = value; }
    public void aqq(Color value) { PanelHoverFontColor = value; }
}

public partial class CalendarIconButton
{
    public void anj(DateTime value) { FirstDay = value; }
}
