using System;
using System.Drawing;
using System.Windows.Forms;

[ToolboxBitmap(typeof(TextBox))]
public sealed class TimeTextBox : TextBox
{
    private TimeChangedHandler timeChanged;
    /// <summary>
    /// Holds the start of the last selection made by SelectHours or SelectMinutes. It is -1 until
    /// the first selection. ToggleSelection and StepValue use it, not the live SelectionStart.
    /// </summary>
    private int selectionStart = -1;
    private bool wrapHours = true;
    private int hours = 0;
    private int minutes = 0;

    /// <summary>
    /// Initializes a new instance of the <see cref="TimeTextBox"/> class.
    /// </summary>
    public TimeTextBox()
    {
        SuspendLayout();

        Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Name = "hd";
        this.Text = "00:00";

        ResumeLayout(false);
    }

    /// <summary>
    /// Gets whether the hours wrap around after 23.
    /// </summary>
    /// <returns></returns>
    public bool GetWrapHours()
    {
        return wrapHours;
    }

    /// <summary>
    /// Sets whether the hours wrap around after 23.
    /// </summary>
    /// <param name="value">if set to <c>true</c> [value].</param>
    public void SetWrapHours(bool value)
    {
        wrapHours = value;
    }

    /// <summary>
    /// Gets the hours.
    /// </summary>
    /// <returns></returns>
    public int GetHours()
    {
        // Text must already be in the five-character form. For example, " 7: 3" gives 7 hours and
        // 3 minutes.
        return Convert.ToInt32(Text.Replace(' ', '0').Substring(0, 2));
    }

    /// <summary>
    /// Sets the hours.
    /// </summary>
    /// <param name="value">The value.</param>
    public void SetHours(int value)
    {
        this.hours = value;
        // Minutes are read from the current Text. value should stay within 0–99 so the text keeps
        // two hour digits.
        Text = value.ToString("00") + ":" + GetMinutes().ToString("00");
    }

    /// <summary>
    /// Gets the minutes.
    /// </summary>
    /// <returns></returns>
    public int GetMinutes()
    {
        return Convert.ToInt32(Text.Replace(' ', '0').Substring(3, 2));
    }

    /// <summary>
    /// Sets the minutes.
    /// </summary>
    /// <param name="value">The value.</param>
    public void SetMinutes(int value)
    {
        this.minutes = value;
        Text = GetHours().ToString("00") + ":" + value.ToString("00");
    }

    /// <summary>
    /// Gets the time in minutes.
    /// </summary>
    /// <returns></returns>
    public int GetTotalMinutes()
    {
        return GetHours() * 60 + GetMinutes();
    }

    /// <summary>
    /// Sets the time from a number of minutes.
    /// </summary>
    /// <param name="value">The value.</param>
    public void SetTotalMinutes(int value)
    {
        // With wrap on, totals past 23:59 are clamped to 23:59, not wrapped. With wrap off, hours
        // may pass 23, so 1500 gives 25:00.
        if (value > 23 * 60 + 59 && GetWrapHours())
        {
            SetHours(23);
            SetMinutes(59);
        }
        else
        {
            // Negative totals clamp to 00:00.
            if (value < 0)
            {
                SetHours(0);
                SetMinutes(0);
            }
            else
            {
                // Integer division, so 135 gives 02:15. Minutes are derived from the hours just
                // written.
                SetHours(Convert.ToInt32(value / 60));
                SetMinutes(value - GetHours() * 60);
            }
        }
    }

    /// <summary>
    /// Raises the <see cref="System.Windows.Forms.Control.Enter"/> event.
    /// </summary>
    /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
    protected override void OnEnter(EventArgs e)
    {
        base.OnEnter(e);
        SelectHours();
    }

    /// <summary>
    /// Raises the <see cref="System.Windows.Forms.Control.Leave"/> event.
    /// </summary>
    /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
    protected override void OnLeave(EventArgs e)
    {
        // Blanks are filled before base.OnLeave so Leave handlers see zeros.
        FillBlanks();
        base.OnLeave(e);
    }

    /// <summary>
    /// Raises the <see cref="System.Windows.Forms.Control.KeyDown"/> event.
    /// </summary>
    /// <param name="e">A <see cref="T:System.Windows.Forms.KeyEventArgs"/> that contains the event data.</param>
    protected override void OnKeyDown(KeyEventArgs e)
    {
        // Left and Right never move the caret. They swap between the two fields.
        if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
        {
            ToggleSelection();
            e.SuppressKeyPress = true;
        }
        else
        {
            if (e.KeyCode == Keys.Up)
            {
                StepValue(1);
                RaiseTimeChanged(new TimeChangedEventArgs(GetHours(), GetMinutes()));
                e.SuppressKeyPress = true;
            }
            else
            {
                if (e.KeyCode == Keys.Down)
                {
                    StepValue(-1);
                    RaiseTimeChanged(new TimeChangedEventArgs(GetHours(), GetMinutes()));
                    e.SuppressKeyPress = true;
                }
                else
                {
                    // Key codes 48–57 are the top-row digit keys and 96–105 the numeric keypad
                    // digits. Every other key, including Backspace and Delete, is suppressed.
                    if (((int)e.KeyCode < 96 || (int)e.KeyCode > 105) && ((int)e.KeyCode < 48 || (int)e.KeyCode > 57))
                        e.SuppressKeyPress = true;
                }
            }
        }
    }

    /// <summary>
    /// Raises the <see cref="System.Windows.Forms.Control.KeyUp"/> event.
    /// </summary>
    /// <param name="e">A <see cref="T:System.Windows.Forms.KeyEventArgs"/> that contains the event data.</param>
    protected override void OnKeyUp(KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
        {
            // Reselects the whole field the caret is in once the arrow key is released.
            if (this.SelectionStart < 3)
                SelectHours();
            else
                SelectMinutes();
        }
    }

    /// <summary>
    /// Raises the <see cref="System.Windows.Forms.Control.KeyPress"/> event.
    /// </summary>
    /// <param name="e">A <see cref="T:System.Windows.Forms.KeyPressEventArgs"/> that contains the event data.</param>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        // Every character is marked handled, so the TextBox never inserts typed text. Only the
        // code below changes Text.
        e.Handled = true;

        if (!ReadOnly)
        {
            if (char.IsNumber(e.KeyChar))
            {
                if (this.SelectionStart == 0)
                {
                    // Digits shift in from the right. The first gives " 7", and a second digit
                    // joins it, so 1 then 8 gives "18". A first digit above 2 is dropped, so 7
                    // then 5 gives "05". With wrap on, 2 then 5 also gives "05".
                    if (Text[0] != ' ')
                        Text = " " + e.KeyChar + @":" + Text.Substring(3, 2);
                    else
                        if (Convert.ToInt32(Text[1].ToString()) > 2)
                            Text = "0" + e.KeyChar + @":" + Text.Substring(3, 2);
                        else
                        {
                            if (GetWrapHours() && Convert.ToInt32(Text[1].ToString()) == 2 && Convert.ToInt32(e.KeyChar.ToString()) > 3)
                                Text = "0" + e.KeyChar + @":" + Text.Substring(3, 2);
                            else
                                Text = Text[1] + e.KeyChar.ToString() + @":" + Text.Substring(3, 2);
                        }
                    SelectHours();
                }
                else
                {
                    // Only a selection starting at 0 or 3 accepts a digit. Elsewhere the digit is
                    // ignored, but the event below is still raised.
                    if (this.SelectionStart == 3)
                    {
                        // Same as the hours, with 5 as the limit for the first digit, so 6 then 4
                        // gives "04".
                        if (Text[3] != ' ')
                            Text = Text.Substring(0, 2) + @": " + e.KeyChar;
                        else
                            if (Convert.ToInt32(Text[4].ToString()) > 5)
                            Text = Text.Substring(0, 2) + @":0" + e.KeyChar;
                        else
                            Text = Text.Substring(0, 2) + "" + @":" + Text[4] + e.KeyChar;

                        SelectMinutes();
                    }
                }

                RaiseTimeChanged(new TimeChangedEventArgs(GetHours(), GetMinutes()));

                e.Handled = true;
            }
            else
                e.Handled = true;
        }
    }

    /// <summary>
    /// Raises the <see cref="System.Windows.Forms.Control.MouseDown"/> event.
    /// </summary>
    /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.</param>
    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);

        // A click on the colon counts as the hours field.
        if (this.SelectionStart < 3)
            SelectHours();
        else
            SelectMinutes();
    }

    /// <summary>
    /// Raises the <see cref="System.Windows.Forms.Control.MouseUp"/> event.
    /// </summary>
    /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.</param>
    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);

        if (this.SelectionStart < 3)
            SelectHours();
        else
            SelectMinutes();
    }

    /// <summary>
    /// Switches the selection between hours and minutes.
    /// </summary>
    private void ToggleSelection()
    {
        // Before any selection has been made, selectionStart is -1, so this goes to the hours.
        if (selectionStart == 1 || selectionStart == 2 || selectionStart == 0)
            SelectMinutes();
        else
            SelectHours();
    }

    /// <summary>
    /// Steps the selected part of the time up or down.
    /// </summary>
    /// <param name="value">The value.</param>
    private void StepValue(int value)
    {
        if (selectionStart == 1 || selectionStart == 2 || selectionStart == 0)
        {
            if (TextHelper.IsNumeric(Text.Substring(0, 2)))
            {
                int intHour = Convert.ToInt32(Text.Substring(0, 2)) + value;
                int intMin = Convert.ToInt32(Text.Substring(3, 2));
                // Stepping below 0 always gives 23, even when wrap is off. Above 23, hours wrap to
                // 0 only when wrap is on.
                if (intHour < 0)
                    intHour = 23;
                else
                {
                    if (intHour > 23 && GetWrapHours())
                        intHour = 0;
                }

                Text = intHour.ToString("00") + @":" + intMin.ToString("00");

                SelectHours();
            }
        }
        else
        {
            if (TextHelper.IsNumeric(Text.Substring(3, 2)))
            {
                int intHour = Convert.ToInt32(Text.Substring(0, 2));
                int intMin = Convert.ToInt32(Text.Substring(3, 2)) + value;
                // Minutes borrow from the hour, so 00:00 minus one gives 23:59.
                if (intMin < 0)
                {
                    intHour--;
                    if (intHour < 0)
                        intHour = 23;
                    intMin = 59;
                }
                else
                {
                    // Minutes carry into the hour, so 10:59 plus one gives 11:00. 23:59 gives
                    // 00:00 with wrap on and 24:00 with wrap off.
                    if (intMin > 59)
                    {
                        intHour++;
                        if (intHour > 23 && GetWrapHours())
                            intHour = 0;
                        intMin = 0;
                    }
                }

                Text = intHour.ToString("00") + @":" + intMin.ToString("00");

                SelectMinutes();
            }
        }
    }

    /// <summary>
    /// Replaces blanks with zeros.
    /// </summary>
    private void FillBlanks()
    {
        Text = Text.Replace(' ', '0');
    }

    /// <summary>
    /// Selects the hours.
    /// </summary>
    private void SelectHours()
    {
        // Leaving the minutes turns a half-typed field such as " 3" into "03". Setting Text resets
        // the selection, so the selection is set afterwards.
        if (selectionStart == 3 || selectionStart == 4)
            FillBlanks();

        this.SelectionStart = 0;
        this.SelectionLength = 2;

        selectionStart = this.SelectionStart;
    }

    /// <summary>
    /// Selects the minutes.
    /// </summary>
    private void SelectMinutes()
    {
        if (selectionStart == 0 || selectionStart == 1 || selectionStart == 2)
            FillBlanks();

        this.SelectionStart = 3;
        this.SelectionLength = 2;

        selectionStart = this.SelectionStart;
    }

    /// <summary>
    /// Computes the hour duration.
    /// </summary>
    /// <returns></returns>
    public decimal GetDecimalTime()
    {
        // For example, 01:30 gives 1.5 and 00:20 gives 0.333….
        return GetHours() + Convert.ToDecimal(GetMinutes()) / 60;
    }

    /// <summary>
    /// Sets the time from a number of hours.
    /// </summary>
    /// <param name="value">The value.</param>
    public void SetDecimalTime(decimal value)
    {
        SetHours((int)Math.Truncate(value));

        // Minutes are rounded, so 1.26 hours gives 15.6 minutes, rounded to 01:16.
        SetMinutes((int)Math.Round((value - GetHours()) * 60));
    }

    /// <summary>
    /// Adds a handler that is called when the time changes.
    /// </summary>
    public void AddChangedHandler(TimeChangedHandler value)
    {
        TimeChangedHandler oldHandler;
        TimeChangedHandler currHandler;

        // Retries until the field still holds the delegate it was read from, so concurrent adds
        // and removes are not lost.
        do
        {
            oldHandler = this.timeChanged;
            currHandler = (TimeChangedHandler)Delegate.Combine(oldHandler, value);
        }
        while (System.Threading.Interlocked.CompareExchange(ref this.timeChanged, currHandler, oldHandler) != oldHandler);
    }

    /// <summary>
    /// Removes a handler that is called when the time changes.
    /// </summary>
    public void RemoveChangedHandler(TimeChangedHandler value)
    {
        TimeChangedHandler oldHandler;
        TimeChangedHandler currHandler;

        do
        {
            oldHandler = this.timeChanged;
            currHandler = (TimeChangedHandler)Delegate.Remove(oldHandler, value);
        }
        while (System.Threading.Interlocked.CompareExchange(ref this.timeChanged, currHandler, oldHandler) != oldHandler);
    }

    /// <summary>
    /// Calls the handlers of the time change.
    /// </summary>
    /// <param name="e">The <see cref="TimeChangedEventArgs"/> instance containing the event data.</param>
    protected void RaiseTimeChanged(TimeChangedEventArgs e)
    {
        if (timeChanged != null)
            timeChanged(this, e);
    }

    /// <summary>
    /// Event data of a time change.
    /// </summary>
    public sealed class TimeChangedEventArgs : EventArgs
    {
        private int hour;
        private int minute;

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeChangedEventArgs"/> class.
        /// </summary>
        /// <param name="hour">The hour.</param>
        /// <param name="minute">The minute.</param>
        public TimeChangedEventArgs(int hour, int minute)
        {
            this.hour = hour;
            this.minute = minute;
        }
    }

    /// <summary>
    /// Handler of a time change.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="TimeChangedEventArgs"/> instance containing the event data.</param>
    public delegate void TimeChangedHandler(object sender, TimeChangedEventArgs e);
}
