using System;

// The handler of CalendarView's WeekChanged event.
public delegate void DisplayOptions(object sender, EventArgs e);
