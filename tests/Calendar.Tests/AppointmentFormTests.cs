using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TestReflection;

// AppointmentForm as the week view opens it: through AppHost.CalendarService's add and edit calls.
public class AppointmentFormTests
{

    // Drives the form once it is shown: act fills it, then OK (ok) or Cancel is clicked.
    internal static void WhenShown(Action<AppointmentForm> act, bool ok)
    {
        EventHandler drive = null;
        drive = (sender, e) =>
        {
            foreach (Form open in Application.OpenForms)
            {
                AppointmentForm form = open as AppointmentForm;
                if (form != null && form.Visible)
                {
                    Application.Idle -= drive;
                    act(form);
                    if (ok) Call(form, "btnOk_Click", Field<Control>(form, "btnOk"), EventArgs.Empty);
                    else Call(form, "btnCancel_Click", null, EventArgs.Empty);
                    return;
                }
            }
        };
        Application.Idle += drive;
    }

    static int Add(DateTime day, int from, int to, Action<AppointmentForm> act, bool ok = true)
    {
        int id = -1;
        bool changed = false, open = false;
        WhenShown(act, ok);
        Assert.Equal(ok, AppHost.CalendarService.ehk(ref id, day, new DateUtil.TimeOfDay(from), new DateUtil.TimeOfDay(to), ref changed, ref open));
        return id;
    }

    static object Value(string sql)
    {
        return DatabaseInitializer.SqliteExecutor.ExecuteScalar(sql);
    }

    static readonly DateTime Monday = new DateTime(2026, 1, 5);

    [Fact]
    public void CreateAppointmentWithTimesCategorySubjectAndColour()
    {
        TestDatabase.Open();
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Categories (FileID, Title, ForeColor, BackColor) VALUES (" + AppConfig.FirstIndex + ", 'Work', '-16777216', '-256')");
        int category = Convert.ToInt32(Value("SELECT MAX(ID) FROM Categories"));
        int id = Add(Monday, 9 * 60, 10 * 60 + 30, form =>
        {
            Field<MiscCtrl.DataComboBox>(form, "cbCategory").Text = "Planning";
            Field<ColorCodedPicker>(form, "ucPriority").SetSelectedIndex(category);
            Field<ColorPicker>(form, "ucReminder").SelectedColor = AppHost.StatusPalette.NamedColor.Blue;
        });
        Assert.Equal(new DateTime(2026, 1, 5, 9, 0, 0), Convert.ToDateTime(Value("SELECT StartTime FROM Appointments WHERE ID=" + id)));
        Assert.Equal(new DateTime(2026, 1, 5, 10, 30, 0), Convert.ToDateTime(Value("SELECT EndTime FROM Appointments WHERE ID=" + id)));
        Assert.Equal("Planning", Value("SELECT Title FROM Appointments WHERE ID=" + id));
        Assert.Equal((long)category, Convert.ToInt64(Value("SELECT CategoryID FROM Appointments WHERE ID=" + id)));
        Assert.Equal((long)AppHost.StatusPalette.NamedColor.Blue, Convert.ToInt64(Value("SELECT Status FROM Appointments WHERE ID=" + id)));
    }

    static bool Edit(int id, Action<AppointmentForm> act)
    {
        bool changed = false, open = false;
        WhenShown(act, true);
        return AppHost.CalendarService.ehk(ref id, ref changed, ref open);
    }

    // Picks a time in the time picker the box drops down.
    static void PickTime(AppointmentForm form, string box, int hour, int minuteIndex)
    {
        Call(Field<DropDownTextBox>(form, box), "OnDropDownButtonClick", null, EventArgs.Empty);
        TimePickerForm picker = Application.OpenForms.OfType<TimePickerForm>().Last();
        Field<ListBox>(picker, "hourListBox").SelectedIndex = hour;
        Field<ListBox>(picker, "minuteListBox").SelectedIndex = minuteIndex;
        picker.Close();
    }

    static void Weekly(AppointmentForm form, DateTime until)
    {
        Field<CheckBox>(form, "cbMonthly").Checked = true;
        Field<NumericUpDown>(form, "nuEvery").Value = 1;
        Field<ComboBox>(form, "cbWhat").SelectedIndex = (int)AppHost.Common.Enums.RecurrenceUnit.Week;
        Field<DateBox>(form, "dtUntil").Value = until;
    }

    static int Count(string where)
    {
        return Convert.ToInt32(Value("SELECT COUNT(*) FROM Appointments WHERE " + where));
    }

    [Fact]
    public void EditChangesTheTimesPickedInTheTimePicker()
    {
        TestDatabase.Open();
        int id = Add(Monday, 9 * 60, 10 * 60, form => Field<MiscCtrl.DataComboBox>(form, "cbCategory").Text = "Review");
        Assert.True(Edit(id, form =>
        {
            PickTime(form, "ucTimeFrom", 14, 3);
            PickTime(form, "ucTimeTo", 15, 6);
        }));
        Assert.Equal(new DateTime(2026, 1, 5, 14, 15, 0), Convert.ToDateTime(Value("SELECT StartTime FROM Appointments WHERE ID=" + id)));
        Assert.Equal(new DateTime(2026, 1, 5, 15, 30, 0), Convert.ToDateTime(Value("SELECT EndTime FROM Appointments WHERE ID=" + id)));
        Assert.Equal("Review", Value("SELECT Title FROM Appointments WHERE ID=" + id));
    }

    [Fact]
    public void WeeklyAppointmentUntilADateHasACopyInEachLaterWeek()
    {
        TestDatabase.Open();
        int id = Add(Monday, 9 * 60, 10 * 60, form =>
        {
            Field<MiscCtrl.DataComboBox>(form, "cbCategory").Text = "Weekly";
            Weekly(form, Monday.AddDays(21));
        });
        Assert.Equal(3, Count("ParentID=" + id));
        // the week view shows a copy on the Monday of each later week up to the until date
        CalendarView view = MainForm.CreateWeekView();
        for (int week = 1; week <= 4; week++)
        {
            view.SetWeek(Monday.AddDays(7 * week));
            TimelineControl day = (TimelineControl)view.Controls.Find("dayTimeline1", true)[0];
            Assert.Equal(week < 4 ? 1 : 0, Field<TimelineControl.TimelineItemList>(day, "items").Count(item => item.Title == "Weekly"));
        }
    }

    [Fact]
    public void YearlyAppointmentHasACopyInEachLaterYear()
    {
        TestDatabase.Open();
        int id = Add(Monday, 9 * 60, 10 * 60, form =>
        {
            Weekly(form, Monday.AddYears(2));
            Field<ComboBox>(form, "cbWhat").SelectedIndex = (int)AppHost.Common.Enums.RecurrenceUnit.Year;
        });
        Assert.Equal(2, Count("ParentID=" + id));
    }

    [Fact]
    public void EveryThreeDaysUntilADateHasNoCopyAfterIt()
    {
        TestDatabase.Open();
        int id = Add(Monday, 9 * 60, 10 * 60, form =>
        {
            Weekly(form, Monday.AddDays(14));
            Field<NumericUpDown>(form, "nuEvery").Value = 3;
            Field<ComboBox>(form, "cbWhat").SelectedIndex = (int)AppHost.Common.Enums.RecurrenceUnit.Day;
        });
        Assert.Equal(4, Count("ParentID=" + id));
        Assert.Equal(new DateTime(2026, 1, 17, 9, 0, 0), Convert.ToDateTime(Value("SELECT MAX(StartTime) FROM Appointments WHERE ParentID=" + id)));
    }

    [Fact]
    public void DeleteOneCopyThenTheSeries()
    {
        TestDatabase.Open();
        int id = Add(Monday, 9 * 60, 10 * 60, form => Weekly(form, Monday.AddDays(14)));
        int copy = Convert.ToInt32(Value("SELECT MIN(ID) FROM Appointments WHERE ParentID=" + id));
        // as the week view deletes: one copy, then the series (its copies and itself)
        AppHost.CalendarService.DeleteAppointment(copy);
        Assert.Equal(1, Count("ParentID=" + id));
        AppHost.ItemRepository.DeleteRecurrences(id);
        AppHost.CalendarService.DeleteAppointment(id);
        Assert.Equal(0, Count("ID=" + id + " OR ParentID=" + id));
    }

    [Fact]
    public void ExtraFieldIsFilledFromItsValueList()
    {
        TestDatabase.Open();
        LineStore.SaveLines("AppointmentPage1", -1, new[] { "Room A", "Room B" });
        int id = Add(Monday, 9 * 60, 10 * 60, form =>
        {
            MiscCtrl.DataComboBox field = Field<MiscCtrl.DataComboBox>(Field<FileFieldsPanel>(form, "ucNotesControl"), "dcbPage1");
            Assert.Contains("Room B", field.Cb_List.Items.Cast<object>().Select(item => item.ToString()));
            field.Cb_List.SelectedItem = field.Cb_List.Items.Cast<object>().First(item => item.ToString() == "Room B");
        });
        Assert.Equal("Room B", Value("SELECT Field1 FROM Appointments WHERE ID=" + id));
    }

    [Fact]
    public void DurationOpensAsFromToAndFollowsAPickedOrTypedTime()
    {
        TestDatabase.Open();
        int opened = -1, picked = -1, typed = -1;
        Add(Monday, 9 * 60, 10 * 60 + 45, form =>
        {
            TimeTextBox duration = Field<TimeTextBox>(form, "NumericUpDown");
            opened = duration.GetTotalMinutes();
            PickTime(form, "ucTimeTo", 12, 0);
            picked = duration.GetTotalMinutes();
            // the hours' two digits, the right arrow key, then the minutes' two digits
            Call(duration, "OnEnter", EventArgs.Empty);
            foreach (char key in "12") Call(duration, "OnKeyPress", new KeyPressEventArgs(key));
            Call(duration, "OnKeyDown", new KeyEventArgs(Keys.Right));
            foreach (char key in "45") Call(duration, "OnKeyPress", new KeyPressEventArgs(key));
            typed = duration.GetTotalMinutes();
        }, false);
        Assert.Equal(105, opened);
        Assert.Equal(180, picked);
        Assert.Equal(12 * 60 + 45, typed);
    }

    [Fact]
    public void CancelOfANewAppointmentRemovesItsPlaceholderRow()
    {
        TestDatabase.Open();
        Add(Monday, 9 * 60, 10 * 60, form => Field<MiscCtrl.DataComboBox>(form, "cbCategory").Text = "Dropped", false);
        Assert.Equal(0, Count("1=1"));
    }
}
