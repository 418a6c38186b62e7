/*
 * Drives a seven-day week view: SetWeek maps a date onto seven timeline controls and seven
 * matching date headers, found by name as a shared prefix plus 1 to 7, and rebuilds the caption.
 * Selection handlers turn an item index into a day through CalendarService.FindDay, switch weeks
 * only when that day falls outside the shown week, and clear the other timelines' selections.
 * Scroll handlers keep every timeline's ViewStart in step with each other and with calendarHeader.
 * The Add/Remove methods change the WeekChanged, PreviousClicked, NextClicked and TodayClicked
 * delegate fields with compare-and-swap loops, and the On methods raise them.
 */
using System;
using System.Threading;
using System.Windows.Forms;

/// <summary>
///Календарь
///</summary>
public sealed partial class CalendarView : UserControl {

    /// <summary>
    ///установка даты в контролах дней недели
    ///</summary>
    public void SetWeek(DateTime date) {
        // The date is stored first, because every later step reads it back through CurrentDate().
        CurrentDate(date);
        // The first week of the year is the first one with at least four days, and weeks start on
        // Monday.
        int iweek = System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(CurrentDate(), System.Globalization.CalendarWeekRule.FirstFourDayWeek, System.DayOfWeek.Monday);
        // dow is epi's result minus one, and d1 goes back that many days. Example: if epi returns
        // 3, dow is 2, d1 is two days before the date, and d2 is d1 plus 6, so the span is seven
        // days.
        int dow = DateUtil.epi(CurrentDate()) - 1;
        DateTime d1 = CurrentDate().AddDays(-dow);
        DateTime d2 = d1.AddDays(6);
        // Timeline i gets d1 plus (i - 1) days, so slot 1 shows d1 and slot 7 shows d2. SaveData
        // runs right after each date change.
        for (int i = 1; i <= 7; i++) {
            // Изменяем дату в контроле дня календаря
            ((TimelineControl)(this.Controls.Find((ResourceStrings.kzw(825043655) + i), true)[0])).CurrentDate(d1.AddDays((i - 1)));
            ((TimelineControl)(this.Controls.Find((ResourceStrings.kzw(825043655) + i), true)[0])).SaveData();
        }
        // Headers use a different name prefix but the same numbering, so header i and timeline i
        // show the same date.
        for (int i = 1; i <= 7; i++) {
            // Изменяем дату в заголовке дня
            ((DateDisplayControl)(this.Controls.Find((ResourceStrings.kzw(825043707) + i), true)[0])).SetDateAndRefresh(d1.AddDays((i - 1)));
        }
        // The caption puts resource text around the week number and both boundary dates. Both
        // dates use the same format string.
        this.caption = string.Concat(ResourceStrings.kzw(825037736), iweek.ToString(), ResourceStrings.kzw(825043462),
                        d1.ToString(ResourceStrings.kzw(825038409)), ResourceStrings.kzw(825037907),
                        d2.ToString(ResourceStrings.kzw(825038409)), ResourceStrings.kzw(825002488));
        calendarData.Text = this.caption;
        // Изменяем номер текущего периода
        if ((this.SelectedIndex() != iweek)) {
            // This runs only when the week number differs from SelectedIndex(). Setting another
            // date in the same week therefore neither moves the timeline nor raises WeekChanged.
            currentWeek = iweek;
            this.UpdateTimeline();
            this.OnWeekChanged(new EventArgs());
        }
    }

    /// <summary>
    /// Dates are compared as short date strings, so the time of day is ignored. If several slots
    /// match, the last one wins. The result is an empty string when none match.
    /// </summary>
    private string FindSlotForDate(DateTime date) {
        string result = string.Empty;
        for (int i = 1; i <= 7; ++i)
        {
            DateTime curDt = ((TimelineControl)(this.Controls.Find(ResourceStrings.kzw(825043655) + i, true)[0])).CurrentDate();
            if (curDt.ToShortDateString() == date.ToShortDateString())
            {
                result = ResourceStrings.kzw(825043655) + i;
            }
        }
        return result;
    }

    /// <summary>
    /// Clears all seven timelines. Callers select the wanted item afterwards.
    /// </summary>
    private void ClearSlotSelections() {
        for (int i = 1; i <= 7; i++) 
        {
            ((TimelineControl)(this.Controls.Find((ResourceStrings.kzw(825043655) + i), true)[0])).ClearSelection();
        }
    }

    /// <summary>
    ///обновление всех дней недели
    ///</summary>
    public void RefreshAllSlots() {
        // Each day's header layout is refreshed and its timeline saved. HandleDataRefresh then
        // runs once, after the loop.
        for (int i = 1; (i <= 7); i++) {
            ((DateDisplayControl)(this.Controls.Find((ResourceStrings.kzw(825043707) + i), true)[0])).RefreshLayout();
            ((TimelineControl)(this.Controls.Find((ResourceStrings.kzw(825043655) + i), true)[0])).SaveData();
        }
        HandleDataRefresh(this, EventArgs.Empty);
    }

    /// <summary>
    ///обновление значков в заголовках дней
    ///</summary>
    public void ResetSlotPanels() {
        // Only the header icons are refreshed; the timelines are left untouched.
        for (int i = 1; i <= 7; i++) {
            ((DateDisplayControl)(this.Controls.Find((ResourceStrings.kzw(825043707) + i), true)[0])).RefreshCalendarIcon();
        }
    }

    /// <summary>
    ///выбор элемента по индексу с переходом на нужную неделю
    ///</summary>
    private void SelectDayIndex(int index) {
        // The week bounds are taken before CurrentDate changes, so the check below compares the
        // new day with the week that was shown before.
        DateTime weekStart = DateUtil.mtq(CurrentDate());
        DateTime weekEnd = DateUtil.mtt(CurrentDate());
        CurrentDate(AppHost.CalendarService.FindDay(index));
        // If the day is in the same week, only that day's timeline saves. Otherwise SetWeek
        // rebuilds all seven slots.
        if (DateUtil.epi(CurrentDate(), weekStart, weekEnd)) {
            ((TimelineControl)(this.Controls.Find(FindSlotForDate(CurrentDate()), true)[0])).SaveData();
        } else {
            SetWeek(CurrentDate());
        }
        // After either branch, the slot is found again by the new date and the item index is
        // selected there.
        ClearSlotSelections();
        ((TimelineControl)(this.Controls.Find(FindSlotForDate(CurrentDate()), true)[0])).SelectItem(index);
    }

    private void HandleRefresh(object sender, EventArgs e) {
        RefreshAllSlots();
    }

    /// <summary>
    ///обработчик выбора дня
    ///</summary>
    private void HandleDaySelected(object sender, DateSource.DaySelectedArgs e) {
        // Unlike SelectDayIndex, this always calls SetWeek, even when the day is in the week
        // already shown.
        SetWeek(AppHost.CalendarService.FindDay(e.frb));
        ClearSlotSelections();
        ((TimelineControl)(this.Controls.Find(FindSlotForDate(CurrentDate()), true)[0])).SelectItem(e.frb);
    }

    private void HandleWeekRefresh(object sender, EventArgs e) {
        RefreshAllSlots();
    }

    private void HandleSlotRefresh(object sender, EventArgs e) {
        RefreshAllSlots();
    }

    /// <summary>
    ///обработчик события выбора на панеле (выбрана другая полоса в панеле)
    ///</summary>
    private void HighlightMatchingSlot(object sender, EventArgs e) {
        // Timelines are matched to the sender by Name. Every one except the sender is cleared, so
        // the sender keeps its selection.
        for (int i = 1; (i <= 7); i++) {
            if (((ResourceStrings.kzw(825043655) + i) != ((Control)(sender)).Name)) {
                ((TimelineControl)(this.Controls.Find((ResourceStrings.kzw(825043655) + i), true)[0])).ClearSelection();
            }
        }
    }

    private void HandleSlotSelected(object sender, TimelineControl.ItemIndexEventArgs e) {
        // Passes the item index to SelectDayIndex, which handles any week switch and the
        // selection.
        SelectDayIndex(e.ItemIndex());
    }

    /// <summary>
    ///выбрана предыдущая неделя
    ///</summary>
    private void HandlePreviousClick(object sender, EventArgs e) {
        // Only raises PreviousClicked; this control does not change the week itself here.
        OnPreviousClicked(new EventArgs());
    }

    /// <summary>
    ///выбрана текущая неделя
    ///</summary>
    private void HandleTodayClick(object sender, EventArgs e) {
        OnTodayClicked(new EventArgs());
    }

    /// <summary>
    ///выбрана следующая неделя
    ///</summary>
    private void HandleNextClick(object sender, EventArgs e) {
        OnNextClicked(new EventArgs());
    }

    /// <summary>
    ///установка видимого времени на шкале
    ///</summary>
    private void UpdateTimeline() {
        DateUtil.TimeOfDay time;
        // When mtu is true, the target is the current clock time moved back by half of ett(), so
        // the present moment sits mid-view. Example: if ett() returns 120, etu gets -60. Otherwise
        // the time comes from CalendarService.ehk for CurrentDate.
        if (DateUtil.mtu(CurrentDate(), DateTime.Now)) {
            time = new DateUtil.TimeOfDay(DateTime.Now.Hour, DateTime.Now.Minute);
            time.etu(-(calendarHeader.GetViewportSpan().ett() / 2));
            calendarHeader.AnimateToTime(time);
        } else {
            time = new DateUtil.TimeOfDay(AppHost.CalendarService.ehk(CurrentDate()));
            calendarHeader.AnimateToTime(time);
        }
    }

    /// <summary>
    /// Combines the handler with a snapshot and swaps it in only if the field still holds that
    /// snapshot. Otherwise it retries with the value CompareExchange returned. Adding the same
    /// handler twice leaves two entries.
    /// </summary>
    public void AddWeekChanged(DisplayOptions handler) {
        DisplayOptions current = WeekChanged;
        DisplayOptions previous;
        do {
            previous = current;
            current = Interlocked.CompareExchange(ref WeekChanged, (DisplayOptions)Delegate.Combine(previous, handler), previous);
        } while (current != previous);
    }

    /// <summary>
    /// Same loop with Delegate.Remove, which drops the last matching entry. A handler that is not
    /// subscribed leaves the list unchanged.
    /// </summary>
    public void RemoveWeekChanged(DisplayOptions handler) {
        DisplayOptions current = WeekChanged;
        DisplayOptions previous;
        do {
            previous = current;
            current = Interlocked.CompareExchange(ref WeekChanged, (DisplayOptions)Delegate.Remove(previous, handler), previous);
        } while (current != previous);
    }

    /// <summary>
    ///неделя изменилась
    ///</summary>
    protected void OnWeekChanged(EventArgs e) {
        // Raises the event with this as sender. Nothing happens when there are no handlers.
        if ((WeekChanged != null)) {
            WeekChanged(this, e);
        }
    }

    /// <summary>
    /// Same compare-and-swap pattern as AddWeekChanged, applied to PreviousClicked.
    /// </summary>
    public void AddPreviousClicked(EventHandler handler) {
        EventHandler current = PreviousClicked;
        EventHandler previous;
        do {
            previous = current;
            current = Interlocked.CompareExchange(ref PreviousClicked, (EventHandler)Delegate.Combine(previous, handler), previous);
        } while (current != previous);
    }

    public void RemovePreviousClicked(EventHandler handler) {
        EventHandler current = PreviousClicked;
        EventHandler previous;
        do {
            previous = current;
            current = Interlocked.CompareExchange(ref PreviousClicked, (EventHandler)Delegate.Remove(previous, handler), previous);
        } while (current != previous);
    }

    protected void OnPreviousClicked(EventArgs e) {
        if ((PreviousClicked != null)) {
            PreviousClicked(this, e);
        }
    }

    /// <summary>
    /// Same pattern for NextClicked; HandleNextClick raises it through OnNextClicked.
    /// </summary>
    public void AddNextClicked(EventHandler handler) {
        EventHandler current = NextClicked;
        EventHandler previous;
        do {
            previous = current;
            current = Interlocked.CompareExchange(ref NextClicked, (EventHandler)Delegate.Combine(previous, handler), previous);
        } while (current != previous);
    }

    public void RemoveNextClicked(EventHandler handler) {
        EventHandler current = NextClicked;
        EventHandler previous;
        do {
            previous = current;
            current = Interlocked.CompareExchange(ref NextClicked, (EventHandler)Delegate.Remove(previous, handler), previous);
        } while (current != previous);
    }

    protected void OnNextClicked(EventArgs e) {
        if ((NextClicked != null)) {
            NextClicked(this, e);
        }
    }

    /// <summary>
    /// Same pattern for TodayClicked; HandleTodayClick raises it through OnTodayClicked.
    /// </summary>
    public void AddTodayClicked(EventHandler handler) {
        EventHandler current = TodayClicked;
        EventHandler previous;
        do {
            previous = current;
            current = Interlocked.CompareExchange(ref TodayClicked, (EventHandler)Delegate.Combine(previous, handler), previous);
        } while (current != previous);
    }

    public void RemoveTodayClicked(EventHandler handler) {
        EventHandler current = TodayClicked;
        EventHandler previous;
        do {
            previous = current;
            current = Interlocked.CompareExchange(ref TodayClicked, (EventHandler)Delegate.Remove(previous, handler), previous);
        } while (current != previous);
    }

    protected void OnTodayClicked(EventArgs e) {
        if ((TodayClicked != null)) {
            TodayClicked(this, e);
        }
    }

    /// <summary>
    ///обработчик проматывания области событий одного из дней
    ///</summary>
    private void HandleSlotChanged(object sender, TimelineControl.ViewChangedEventArgs e) {
        // The sender's ViewStart is copied to each other timeline, which then redraws. The sender
        // is skipped because it has already scrolled.
        for (int i = 1; (i <= 7); i++) {
            if ((((Control)(sender)).Name != (ResourceStrings.kzw(825043655) + i))) {
                ((TimelineControl)(this.Controls.Find((ResourceStrings.kzw(825043655) + i), true)[0])).ViewStart = ((TimelineControl)(sender)).ViewStart;
                ((TimelineControl)(this.Controls.Find((ResourceStrings.kzw(825043655) + i), true)[0])).Redraw();
            }
        }
        // The header follows the sender, so the hour panel matches the days.
        calendarHeader.CurrentTime = ((TimelineControl)(sender)).ViewStart;
        calendarHeader.RefreshDisplay();
    }

    /// <summary>
    ///обработчик проматывания панели выбора час-интервала
    ///</summary>
    private void HandleTimelineChanged(object sender, DayTimelineControl2.TimeChangedEventArgs e) {
        // This is the reverse direction: the header's CurrentTime is pushed into all seven
        // timelines, with none skipped.
        for (int i = 1; (i <= 7); i++) {
            ((TimelineControl)(this.Controls.Find((ResourceStrings.kzw(825043655) + i), true)[0])).ViewStart = calendarHeader.CurrentTime;
            ((TimelineControl)(this.Controls.Find((ResourceStrings.kzw(825043655) + i), true)[0])).Redraw();
        }
    }

    /// <summary>
    /// Called at the end of RefreshAllSlots. It calls dateSource first, then eventPanel.
    /// </summary>
    private void HandleDataRefresh(object sender, EventArgs e) {
        dateSource.mys();
        eventPanel.mzo();
    }

    protected override void Dispose(bool disposing) {
        // components is disposed only when disposing is true and it is not null. base.Dispose runs
        // in every case.
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

}
