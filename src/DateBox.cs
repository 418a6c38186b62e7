using System;
using System.Drawing;
using System.Windows.Forms;

// A captioned date box: the date as text, an optional check box (unchecked = no date, Value is DBNull)
// and a button that drops down the month calendar (CalendarPopup).
public sealed class DateBox : UserControl
{
    public delegate void DateChangedHandler(object sender, EventArgs e);
    public event DateChangedHandler DateChanged;

    private Label titleLabel = new Label();
    private CheckBox checkBox = new CheckBox();
    private TextBox dateText = new TextBox();
    private Button dropButton = new Button();
    private DateTime date = DateTime.Today;

    public DateBox()
    {
        titleLabel.Dock = DockStyle.Top;
        titleLabel.Height = 15;
        checkBox.SetBounds(0, 17, 16, 20);
        checkBox.Visible = false;
        checkBox.CheckedChanged += delegate { dateText.Enabled = checkBox.Checked; OnDateChanged(); };
        dateText.ReadOnly = true;
        dateText.BackColor = SystemColors.Window;
        dateText.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
        dropButton.Text = "...";
        dropButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        dropButton.Click += delegate { DropDown(); };
        Controls.AddRange(new Control[] { dateText, dropButton, checkBox, titleLabel });
        Format = DateTimePickerFormat.Long;
        CustomFormat = string.Empty;
        Size = new Size(200, 37);
    }

    protected override void OnLayout(LayoutEventArgs e)
    {
        base.OnLayout(e);
        int left = checkBox.Visible ? 18 : 0, top = titleLabel.Visible ? 16 : 0;
        dateText.SetBounds(left, top, Width - left - 24, 20);
        dropButton.SetBounds(Width - 22, top, 22, dateText.Height);
        checkBox.Top = top;
    }

    public string Title { get { return titleLabel.Text; } set { titleLabel.Text = value; } }
    public Font LabelFont { get { return titleLabel.Font; } set { titleLabel.Font = value; } }
    public bool HideLabel { get { return !titleLabel.Visible; } set { titleLabel.Visible = !value; PerformLayout(); } }
    public Font DateFont { get { return dateText.Font; } set { dateText.Font = value; } }
    public Font CalendarFont;
    public DateTimePickerFormat Format;
    public string CustomFormat;
    public bool ShowUpDown;
    public bool ShowCheckBox { get { return checkBox.Visible; } set { checkBox.Visible = value; checkBox.Checked = true; PerformLayout(); } }
    public bool ReadOnly { get { return !dropButton.Enabled; } set { dropButton.Enabled = !value; } }

    // DBNull when the check box is shown and cleared; otherwise the date. Takes a DateTime, a date text or DBNull.
    public object Value
    {
        get { return ShowCheckBox && !checkBox.Checked ? (object)DBNull.Value : date; }
        set
        {
            if (value == null || value == DBNull.Value) { checkBox.Checked = false; return; }
            date = Convert.ToDateTime(value);
            checkBox.Checked = true;
            ShowText();
            OnDateChanged();
        }
    }

    public DateTime DateValue { get { return date; } }

    private void ShowText()
    {
        string format = Format == DateTimePickerFormat.Custom && CustomFormat != string.Empty ? CustomFormat : Format == DateTimePickerFormat.Short ? "d" : Format == DateTimePickerFormat.Time ? "T" : "D";
        dateText.Text = date.ToString(format);
    }

    private void DropDown()
    {
        CalendarPopup popup = new CalendarPopup();
        if (CalendarFont != null) popup.Calendar.Font = CalendarFont;
        popup.Calendar.SetDate(date);
        popup.anchorLeft = false;
        popup.Location = PointToScreen(new Point(0, Height));
        popup.Calendar.DateSelected += delegate (object s, DateRangeEventArgs e) { Value = e.Start; };
        popup.Show(this);
    }

    private void OnDateChanged()
    {
        if (DateChanged != null) DateChanged(this, EventArgs.Empty);
    }

    // the method names EntryDialog and EntryEditorForm use
    public void SetTitle(string v) { Title = v; }
    public void SetLabelFont(Font v) { LabelFont = v; }
    public void SetTitleFont(Font v) { LabelFont = v; }
    public void SetHideLabel(bool v) { HideLabel = v; }
    public void SetDateFont(Font v) { DateFont = v; }
    public void SetCalendarFont(Font v) { CalendarFont = v; }
    public void SetFormat(DateTimePickerFormat v) { Format = v; ShowText(); }
    public void SetCustomFormat(string v) { CustomFormat = v; ShowText(); }
    public void SetShowUpDown(bool v) { ShowUpDown = v; }
    public void SetShowCheckBox(bool v) { ShowCheckBox = v; }
    public void SetReadOnly(bool v) { ReadOnly = v; }
    public void SetValue(object v) { Value = v; }
    public object GetValue() { return Value; }
    public void AddDateChangedHandler(DateChangedHandler h) { DateChanged += h; }
}
