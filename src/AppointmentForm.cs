/*
 * Edits one appointment row held in a table wrapper and, on OK, can also write or bulk-update that
 * appointment's recurring copies. Load seeds defaults for a new appointment, copies the row into
 * the controls and snapshots the recurrence settings, the record values and the date. OK writes
 * the controls back into the row and takes a second set of snapshots. Comparing the two sets
 * decides whether recurrences are regenerated, bulk-updated or left alone, and only then is the
 * row saved. The start, end and duration boxes keep each other in step through minute counts,
 * guarded by UpdateDurationEnabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


public sealed class AppointmentForm : Form
{
  /// <summary>
  /// Seeds a new appointment only; Load reads it when RecordId is -1 and never for an existing
  /// record.
  /// </summary>
  public DateTime SelectedDate;
  /// <summary>
  /// Applied to SelectedDate only when both StartTime and EndTime have TotalMinutes above zero;
  /// otherwise start and end both take SelectedDate unchanged.
  /// </summary>
  public DateUtil.TimeOfDay StartTime;
  public DateUtil.TimeOfDay EndTime;
  private Label lblTime;
  private TextBox tbSubject;
  private ToolTip toolTip1;
  private DateBox dtDate;
  private MiscCtrl.DataComboBox cbCategory;
  private ColorDialog colorDialog;
  private DropDownTextBox ucTimeFrom;
  private DropDownTextBox ucTimeTo;
  /// <summary>
  /// Shows the minutes between ucTimeTo.MaxLength and ucTimeFrom.MaxLength; editing it moves the
  /// end time instead.
  /// </summary>
  private TimeTextBox NumericUpDown;
  private Label label1;
  private ColorPicker ucReminder;
  private ColorCodedPicker ucPriority;
  private CheckBox cbAllDayEvent;
  private GroupBox groupBox1;
  private CheckBox cbMonthly;
  private GroupBox groupBox2;
  private RadioButton rbMonthly1;
  private RadioButton rbMonthly2;
  private ComboBox cbMonthDay1;
  private System.Windows.Forms.NumericUpDown nuMonth2;
  private Label label2;
  private System.Windows.Forms.NumericUpDown nuEvery;
  private ComboBox cbWhat;
  private DateBox dtUntil;
  private SmartTabsControls.TabsPanels tabsPanels1;
  private TabPanel tpMain;
  private TabPanel tpRecurrence;
  private FileFieldsPanel ucNotesControl;
  private TabPanel tpObjects;
  private ImageLibrary ucImgListTimeFrom;
  private System.Windows.Forms.Splitter splitter1;
  private ChoiceList filesControl;
  private IconBox ucNoRecurrence;
  private FooterPanel panelBottom;
  private ImageButton2 btnOk;
  private SpacerPanel panelSpacerRight;
  private ImageButton2 btnCancel;

  /// <summary>
  /// -1 marks a new appointment; Load then replaces it with the id from GetLastInsertId before the
  /// row is queried.
  /// </summary>
  public int RecordId = -1;
  /// <summary>
  /// Set whenever recurrence rows are deleted, inserted or bulk-updated, even if the dialog later
  /// stays open.
  /// </summary>
  public bool HasSaved = false;
  /// <summary>
  /// Set in btnOk_Click when the date part of dtDate differs between load and OK.
  /// </summary>
  public bool DateChanged = false;
  private bool IsNewAppointment = false;
  private bool IsFormLoading = true;
  /// <summary>
  /// Cleared while the duration box pushes a new end time, so ucTimeFrom_ValueChanged does not
  /// recompute the duration halfway through.
  /// </summary>
  private bool UpdateDurationEnabled = true;
  /// <summary>
  /// Date-only snapshots of dtDate: the first is taken at load, the second on OK; they differ only
  /// if the day changed.
  /// </summary>
  private DateTime FromDateTime_from = DateTime.MinValue;
  private DateTime FromDateTime_to = DateTime.MinValue;
  /// <summary>
  /// Load and OK snapshots of the recurrence settings; btnOk_Click compares them with != to pick
  /// its branch.
  /// </summary>
  private AppHost.ItemRepository.RecurrenceRule fromrecurrence = default(AppHost.ItemRepository.RecurrenceRule);
  private AppHost.ItemRepository.RecurrenceRule torecurrence = default(AppHost.ItemRepository.RecurrenceRule);
  /// <summary>
  /// Load and OK snapshots of every editable field, used to decide whether existing recurrences
  /// should receive the edits.
  /// </summary>
  private AppHost.Records.AppointmentRecord fromrecord = default(AppHost.Records.AppointmentRecord);
  private AppHost.Records.AppointmentRecord torecord = default(AppHost.Records.AppointmentRecord);
  /// <summary>
  /// Holds the appointment row; its statements are added in Load, it is saved only on a validated
  /// OK, and it is disposed in FormClosing.
  /// </summary>
  private DatabaseInitializer.SqliteTable Connection = new DatabaseInitializer.SqliteTable();
  private System.ComponentModel.IContainer components = null;

  public AppointmentForm()
  {
    InitializeComponent();
  }

  private void AppointmentForm_Load(object sender, EventArgs e)
  {
    // A new appointment takes its id from GetLastInsertId, and FormClosing deletes that id again
    // unless the dialog ends with OK.
    if (RecordId == -1)
    {
      IsNewAppointment = true;
      RecordId = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824985345));
    }

    // All three statements must be in place before Load; the third is completed with RecordId to
    // select this appointment's row.
    Connection.Statements.Items.Add(ResourceStrings.Get(825049670));
    Connection.Statements.Items.Add(ResourceStrings.Get(825090190));
    Connection.Statements.Items.Add(ResourceStrings.Get(825035996) + RecordId.ToString());
    Connection.Load();

    if (IsNewAppointment)
    {
      // Defaults for a new row are written before ShowDataInRecordFields reads the row, so every
      // control starts from a known value.
      Connection.SetValue(ResourceStrings.Get(825023387), AppConfig.FirstIndex.ToString());
      Connection.SetValue(ResourceStrings.Get(825038477), -1);
      Connection.SetValue(ResourceStrings.Get(825032741), -1);
      Connection.SetValue(ResourceStrings.Get(825030972), DateTime.Now);
      Connection.SetValue(ResourceStrings.Get(825096548), 0);
      Connection.SetValue(ResourceStrings.Get(825044638), false);
      Connection.SetValue(ResourceStrings.Get(825090964), true);
      Connection.SetValue(ResourceStrings.Get(825091041), 1);
      Connection.SetValue(ResourceStrings.Get(825091023), 1);
      Connection.SetValue(ResourceStrings.Get(825038497), 0);
      Connection.SetValue(ResourceStrings.Get(825035692), DateTime.Now.AddDays(10));
      Connection.SetValue(ResourceStrings.Get(825035873), 1);
      Connection.SetValue(ResourceStrings.Get(825035854), 1);
      Connection.SetValue(ResourceStrings.Get(824972775), 0);

      DateTime DateTime_from = SelectedDate;
      DateTime DateTime_to = SelectedDate;

      // For example, StartTime 9:00 (540) and EndTime 10:30 (630) give 9:00 and 10:30 on
      // SelectedDate; a StartTime of 0:00 fails the test and SelectedDate is used as is, time
      // included.
      if (StartTime.TotalMinutes() > 0 && EndTime.TotalMinutes() > 0)
      {
        DateTime_from = new DateTime(DateTime_from.Year, DateTime_from.Month, DateTime_from.Day, StartTime.Hour, StartTime.Minute, 0);
        DateTime_to = new DateTime(DateTime_to.Year, DateTime_to.Month, DateTime_to.Day, EndTime.Hour, EndTime.Minute, 0);
      }

      Connection.SetValue(ResourceStrings.Get(825090368), DateTime_from);
      Connection.SetValue(ResourceStrings.Get(825090167), DateTime_to);
    }

    // Fills the controls and takes the load-time snapshots that btnOk_Click compares against.
    ShowDataInRecordFields();

    // While this stored field is anything but -1, the recurrence checkbox stays locked.
    if (Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(825038477))) != -1)
    {
      this.cbMonthly.Enabled = false;
    }

    // The date is frozen once copies exist or the same field is set, so the existing occurrences
    // keep matching their base date.
    if (AppHost.ItemRepository.CountRecurrences(RecordId) > 0 || Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(825038477))) != -1)
    {
      this.dtDate.Enabled = false;
    }

    // Both lists receive the same connection, category index, record id and Tag before
    // LoadItems(-1), so they show items tied to this appointment.
    this.ucImgListTimeFrom.databaseConnection = DatabaseInitializer.ConnectionHolder.Connection;
    this.ucImgListTimeFrom.categoryId = AppConfig.FirstIndex;
    this.ucImgListTimeFrom.editingId = RecordId;
    this.ucImgListTimeFrom.Tag = TypeContainer.ReservedTypeTwo.GetValue();
    this.ucImgListTimeFrom.LoadItems(-1);

    this.filesControl.databaseConnection = DatabaseInitializer.ConnectionHolder.Connection;
    this.filesControl.categoryId = AppConfig.FirstIndex;
    this.filesControl.editingId = RecordId;
    this.filesControl.Tag = TypeContainer.ReservedTypeTwo.GetValue();
    this.filesControl.LoadItems(-1);

    this.ucNotesControl.FieldNamePrefix = TypeContainer.ReservedTypeTwo.GetPrefix();

    // Runs after the checkboxes are filled, so the group boxes' enabled state matches the loaded
    // values.
    UpdateControlsState();

    this.IsFormLoading = false;
  }

  /// <summary>
  /// Puts the caret in the category box each time the form is activated.
  /// </summary>
  private void AppointmentForm_Activated(object sender, EventArgs e)
  {
    cbCategory.Focus();
  }

  private void AppointmentForm_FormClosing(object sender, FormClosingEventArgs e)
  {
    // The row is kept if the user confirmed or if it already existed; only an unconfirmed new
    // appointment is deleted.
    bool bUpdateAppointment = (DialogResult == DialogResult.OK || IsNewAppointment == false);

    if (bUpdateAppointment == false)
    {
      AppHost.CalendarService.DeleteAppointment(RecordId);
    }

    // The wrapper is disposed on every close path, so nothing may use Connection after this
    // handler.
    this.Connection.Dispose();
  }

  private void btnCancel_Click(object sender, EventArgs e)
  {
    // On a form shown with ShowDialog, setting DialogResult closes it and runs FormClosing, which
    // deletes a new appointment's row.
    DialogResult = DialogResult.Cancel;
  }

  private void btnOk_Click(System.Object sender, System.EventArgs e)
  {
    ((Control)sender).Focus();

    // Must come first: it writes the controls into the row and builds torecurrence, torecord and
    // FromDateTime_to, which every comparison below uses.
    SaveDataFromRecordFieldsToDB();

    bool validated = true;

    if (FromDateTime_from != FromDateTime_to)
      DateChanged = true;

    // the recurrence settings were changed
    if (fromrecurrence != torecurrence)
    {
      if (IsNewAppointment == false)
      {
        if (AppHost.ItemRepository.CountRecurrences(RecordId) > 0)
        {
          if (MessageBox.Show(ResourceStrings.Get(825049251), ResourceStrings.Get(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            AppHost.ItemRepository.DeleteRecurrences(RecordId);
            HasSaved = true;
          }
          else
          {
            // Declining leaves validated false, so the row is not saved and the dialog stays open
            // with the user's edits.
            validated = false;
          }
        }
      }

      if (validated == true)
      {
        // If recurrence was switched off, the confirmed deletion above is the only change to the
        // copies.
        if (torecurrence.Enabled == true)
        {
          DateTime Date_Until_From = dtDate.DateValue;
          DateTime Date_Start = dtDate.DateValue;
          // With no until date set, copies are generated for five years from the appointment date.
          DateTime Date_Until = dtDate.DateValue.AddYears(5);

          if (dtUntil.Value != System.DBNull.Value)
          {
            Date_Until = dtUntil.DateValue;
          }

          // Offsets always count from Date_Start, so month steps do not drift: from Jan 31, one
          // month gives Feb 28 or 29, and two months give Mar 31 rather than Mar 28.
          int nMaxDay = 0;
          int nMaxMonth = 0;
          ProgressForm DgAddDays = new ProgressForm();
          DgAddDays.Text = ResourceStrings.Get(825049319);
          DgAddDays.IconBox.Visible = true;
          DgAddDays.StatusLabel.Visible = true;
          DgAddDays.DetailLabel.Visible = false;
          DgAddDays.CountLabel.Visible = true;
          DgAddDays.AbortButton.Visible = false;
          DgAddDays.TitleLabel.Visible = false;
          DgAddDays.ProgressPanel.Visible = true;
          DgAddDays.ButtonPanel.Visible = false;
          DgAddDays.ProgressBar.Minimum = 0;
          // The bar's range comes from CountOccurrences with the same start, end, step and unit as
          // the loop below.
          DgAddDays.ProgressBar.Maximum = AppHost.ItemRepository.CountOccurrences(Date_Start, Date_Until, Convert.ToInt32(nuEvery.Value), cbWhat.SelectedIndex);
          DgAddDays.ProgressBar.Value = 0;
          DgAddDays.Show();
          DgAddDays.Refresh();
          Application.DoEvents();

          DateTime DateTime_from;
          DateTime DateTime_to;
          DateTime DateTime_rep;

          while (Date_Until_From <= Date_Until)
          {
            // This guard stops Value from passing Maximum if the loop runs more times than
            // CountOccurrences predicted.
            if (DgAddDays.ProgressBar.Value < DgAddDays.ProgressBar.Maximum)
            {
              DgAddDays.ProgressBar.Value += 1;
            }
            // Lets the progress window repaint while the loop runs on the UI thread.
            Application.DoEvents();

            // Week steps add seven days per unit and Year steps add twelve months, reusing the day
            // and month counters.
            switch ((AppHost.Common.Enums.RecurrenceUnit)cbWhat.SelectedIndex)
            {
              case AppHost.Common.Enums.RecurrenceUnit.Day:
                nMaxDay += Convert.ToInt32(nuEvery.Value);
                Date_Until_From = Date_Start.AddDays(nMaxDay);
                break;
              case AppHost.Common.Enums.RecurrenceUnit.Week:
                nMaxDay += Convert.ToInt32(nuEvery.Value) * 7;
                Date_Until_From = Date_Start.AddDays(nMaxDay);
                break;
              case AppHost.Common.Enums.RecurrenceUnit.Month:
                nMaxMonth += Convert.ToInt32(nuEvery.Value);
                Date_Until_From = Date_Start.AddMonths(nMaxMonth);
                break;
              case AppHost.Common.Enums.RecurrenceUnit.Year:
                nMaxMonth += Convert.ToInt32(nuEvery.Value) * 12;
                Date_Until_From = Date_Start.AddMonths(nMaxMonth);
                break;
            }
            // The base appointment is not inserted again; for example, start Mar 1, every 2 weeks,
            // until Mar 31 inserts Mar 15 and Mar 29, then Apr 12 ends the loop.
            if (Date_Until_From.Date > Date_Until.Date)
              break;

            // Each copy takes its hour and minute from the stored start and end, with seconds
            // dropped, placed on the occurrence's date.
            DateTime_from = Convert.ToDateTime(Connection.GetValue(ResourceStrings.Get(825090368)));
            DateTime_from = new DateTime(Date_Until_From.Year, Date_Until_From.Month, Date_Until_From.Day, DateTime_from.Hour, DateTime_from.Minute, 0, 0);
            DateTime_to = Convert.ToDateTime(Connection.GetValue(ResourceStrings.Get(825090167)));
            DateTime_to = new DateTime(Date_Until_From.Year, Date_Until_From.Month, Date_Until_From.Day, DateTime_to.Hour, DateTime_to.Minute, 0, 0);
            DateTime_rep = AppHost.DateCalculator.GetRepeatDate(DateTime_from, rbMonthly2.Checked, Convert.ToInt32(nuMonth2.Value), cbMonthDay1.SelectedIndex);

            // The insert text alternates resource fragments with values: FirstIndex, RecordId and
            // stored fields, then the occurrence's start, end, repeat date and start again; the
            // two text fields pass through TextHelper.DisableQuotes.
            string sql = ResourceStrings.Get(825049281);
            sql += AppConfig.FirstIndex.ToString();
            sql += ResourceStrings.Get(825020383);
            sql += RecordId.ToString();
            sql += ResourceStrings.Get(825020383);
            sql += Connection.GetValue(ResourceStrings.Get(825032741)).ToString();
            sql += ResourceStrings.Get(825065423);
            sql += PathParts.Resources2.SpareGroup.ExpandDateSql(DateTime_from);
            sql += ResourceStrings.Get(825075474);
            sql += PathParts.Resources2.SpareGroup.ExpandDateSql(DateTime_to);
            sql += ResourceStrings.Get(825075474);
            sql += TextHelper.DisableQuotes(Connection.GetValue(ResourceStrings.Get(825020242)).ToString());
            sql += ResourceStrings.Get(825075474);
            sql += TextHelper.DisableQuotes(Connection.GetValue(ResourceStrings.Get(825024978)).ToString());
            sql += ResourceStrings.Get(825076839);
            sql += Connection.GetValue(ResourceStrings.Get(825096548)).ToString();
            sql += ResourceStrings.Get(825020383);
            sql += Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(825044638)));
            sql += ResourceStrings.Get(825020383);
            sql += Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(825090964)));
            sql += ResourceStrings.Get(825020383);
            sql += Connection.GetValue(ResourceStrings.Get(825091041)).ToString();
            sql += ResourceStrings.Get(825020383);
            sql += Connection.GetValue(ResourceStrings.Get(825091023)).ToString();
            sql += ResourceStrings.Get(825065423);
            sql += PathParts.Resources2.SpareGroup.ExpandDateSql(DateTime_rep);
            sql += ResourceStrings.Get(825065413);
            sql += PathParts.Resources2.SpareGroup.ExpandDateSql(DateTime_from);
            sql += ResourceStrings.Get(825076839);
            sql += Connection.GetValue(ResourceStrings.Get(825035873)).ToString();
            sql += ResourceStrings.Get(825020383);
            sql += Connection.GetValue(ResourceStrings.Get(825035854)).ToString();
            sql += ResourceStrings.Get(825020383);
            sql += Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(824972775)));
            sql += ResourceStrings.Get(825065431);
            DatabaseInitializer.SqliteExecutor.Execute(sql);
            HasSaved = true;
          }

          // The progress form is disposed after the last insert or the early break.
          DgAddDays.Dispose();
        }
      }
    }
    else
    {
      // With the recurrence settings unchanged, edits to the other fields can be pushed to every
      // existing copy after the user confirms.
      int RecurrenceCount = AppHost.ItemRepository.CountRecurrences(RecordId);
      if (RecurrenceCount > 0)
      {
        if (fromrecord != torecord)
        {
          // The prompt includes the number of copies twice.
          string message = ResourceStrings.Get(825045653) + RecurrenceCount.ToString() + ResourceStrings.Get(825045747) + RecurrenceCount.ToString() + ResourceStrings.Get(825045537);
          if (MessageBox.Show(message, ResourceStrings.Get(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            // Times are formatted with the same resource format string for both boxes' hour and
            // minute parts, and the statement ends with RecordId to limit the update to this
            // appointment's copies.
            string sql = ResourceStrings.Get(825045505);
            sql += ucTimeFrom.SelectedStart.ToString(ResourceStrings.Get(825007762));
            sql += ResourceStrings.Get(824976143);
            sql += ucTimeFrom.SelectedEnd.ToString(ResourceStrings.Get(825007762));
            sql += ResourceStrings.Get(825065229);
            sql += ucTimeTo.SelectedStart.ToString(ResourceStrings.Get(825007762));
            sql += ResourceStrings.Get(824976143);
            sql += ucTimeTo.SelectedEnd.ToString(ResourceStrings.Get(825007762));
            sql += ResourceStrings.Get(825065139);
            sql += TextHelper.DisableQuotes(Connection.GetValue(ResourceStrings.Get(825020242)).ToString());
            sql += ResourceStrings.Get(825065089);
            sql += TextHelper.DisableQuotes(Connection.GetValue(ResourceStrings.Get(825024978)).ToString());
            sql += ResourceStrings.Get(825065198);
            sql += Connection.GetValue(ResourceStrings.Get(825096548)).ToString();
            sql += ResourceStrings.Get(825065211);
            sql += Connection.GetValue(ResourceStrings.Get(825032741)).ToString();
            sql += ResourceStrings.Get(825065158);
            sql += Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(825044638)));
            sql += ResourceStrings.Get(825065168);
            sql += Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(825090964)));
            sql += ResourceStrings.Get(825065018);
            sql += Connection.GetValue(ResourceStrings.Get(825091041)).ToString();
            sql += ResourceStrings.Get(825064965);
            sql += Connection.GetValue(ResourceStrings.Get(825091023)).ToString();
            sql += ResourceStrings.Get(825064977);
            sql += Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(824972775)));
            sql += ResourceStrings.Get(825065057);
            sql += RecordId.ToString();
            DatabaseInitializer.SqliteExecutor.Execute(sql);
            // A second statement resets the repeat date of the same copies from the current
            // monthly options.
            DatabaseInitializer.SqliteExecutor.Execute(ResourceStrings.Get(825045316) + AppHost.DateCalculator.GetRepeatDateSql(rbMonthly2.Checked, Convert.ToInt32(nuMonth2.Value), cbMonthDay1.SelectedIndex) + ResourceStrings.Get(825045130) + RecordId.ToString());
            HasSaved = true;
          }
        }
      }
    }

    // A No answer in the bulk-update prompt leaves validated true, so this row is still saved and
    // only the copies keep their old values.
    if (validated == true)
    {
      Connection.Save();
      DialogResult = DialogResult.OK;
    }
  }

  /// <summary>
  /// Derives the enabled state of the option groups from the checkboxes and radio buttons, and
  /// picks the until-date caption.
  /// </summary>
  private void UpdateControlsState()
  {
    this.groupBox1.Enabled = this.cbAllDayEvent.Checked;
    this.nuMonth2.Enabled = this.rbMonthly1.Checked;
    this.cbMonthDay1.Enabled = this.rbMonthly1.Checked;
    this.groupBox2.Enabled = this.cbMonthly.Checked;

    // Index 3 is the fourth entry of cbWhat, which gets its own caption for the until date.
    bool bIndexChecked = (this.cbWhat.SelectedIndex == 3);
    if (bIndexChecked == true)
    {
      this.dtUntil.Title = ResourceStrings.Get(825065040);
    }
    else
    {
      this.dtUntil.Title = ResourceStrings.Get(825064887);
    }
  }

  /// <summary>
  /// Shared by the checkboxes, radio buttons, spinners, combo boxes and subject box, so any edit
  /// refreshes the enabled state.
  /// </summary>
  private void Control_Changed(object sender, EventArgs e)
  {
    UpdateControlsState();
  }

  /// <summary>
  /// An empty start field falls back to today's date and the current time; the end time falls back
  /// the same way.
  /// </summary>
  private void ShowDataInRecordFields()
  {
    if (Connection.GetValue(ResourceStrings.Get(825090368)) != System.DBNull.Value)
      dtDate.Value = Connection.GetValue(ResourceStrings.Get(825090368));
    else
      dtDate.Value = DateTime.Now.ToShortDateString();

    // FromTime/ToTime
    if (Connection.GetValue(ResourceStrings.Get(825090368)) != System.DBNull.Value)
    {
      // SelectedStart holds the hour and SelectedEnd the minute; SaveDataFromRecordFieldsToDB
      // reads them back in the same roles.
      ucTimeFrom.SelectedStart = Convert.ToDateTime(Connection.GetValue(ResourceStrings.Get(825090368))).Hour;
      ucTimeFrom.SelectedEnd = Convert.ToDateTime(Connection.GetValue(ResourceStrings.Get(825090368))).Minute;
    }
    else
    {
      ucTimeFrom.SelectedStart = DateTime.Now.Hour;
      ucTimeFrom.SelectedEnd = DateTime.Now.Minute;
    }

    if (Connection.GetValue(ResourceStrings.Get(825090167)) != System.DBNull.Value)
    {
      ucTimeTo.SelectedStart = Convert.ToDateTime(Connection.GetValue(ResourceStrings.Get(825090167))).Hour;
      ucTimeTo.SelectedEnd = Convert.ToDateTime(Connection.GetValue(ResourceStrings.Get(825090167))).Minute;
    }
    else
    {
      ucTimeTo.SelectedStart = DateTime.Now.Hour;
      ucTimeTo.SelectedEnd = DateTime.Now.Minute;
    }

    // A DBNull value turns into an empty string through ToString, so empty text fields load as
    // blank.
    cbCategory.Text = Connection.GetValue(ResourceStrings.Get(825020242)).ToString();
    tbSubject.Text = Connection.GetValue(ResourceStrings.Get(825024978)).ToString();
    ucReminder.SelectedColor = (AppHost.StatusPalette.NamedColor)Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(825096548)));
    ucPriority.SetSelectedIndex(Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(825032741))));

    this.cbAllDayEvent.Checked = Convert.ToBoolean(Connection.GetValue(ResourceStrings.Get(825044638)));
    this.rbMonthly2.Checked = Convert.ToBoolean(Connection.GetValue(ResourceStrings.Get(825090964)));
    this.nuMonth2.Value = Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(825091041)));
    this.cbMonthDay1.SelectedIndex = Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(825091023)));
    this.cbMonthly.Checked = Convert.ToBoolean(Connection.GetValue(ResourceStrings.Get(825038497)));
    this.nuEvery.Value = Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(825035873)));
    this.cbWhat.SelectedIndex = Convert.ToInt32(Connection.GetValue(ResourceStrings.Get(825035854)));

    this.dtUntil.Value = Connection.GetValue(ResourceStrings.Get(825035692));

    this.ucNoRecurrence.Checked = Convert.ToBoolean(Connection.GetValue(ResourceStrings.Get(824972775)));

    this.ucNotesControl.FieldValue1 = Connection.GetValue(ResourceStrings.Get(825064856)).ToString();
    this.ucNotesControl.FieldValue2 = Connection.GetValue(ResourceStrings.Get(825064939)).ToString();
    this.ucNotesControl.FieldValue3 = Connection.GetValue(ResourceStrings.Get(825064958)).ToString();
    this.ucNotesControl.FieldValue4 = Connection.GetValue(ResourceStrings.Get(825064945)).ToString();
    this.ucNotesControl.FieldValue5 = Connection.GetValue(ResourceStrings.Get(825064900)).ToString();
    this.ucNotesControl.FieldValue6 = Connection.GetValue(ResourceStrings.Get(825064919)).ToString();
    this.ucNotesControl.FieldValue7 = Connection.GetValue(ResourceStrings.Get(825064746)).ToString();
    this.ucNotesControl.FieldValue8 = Connection.GetValue(ResourceStrings.Get(825064765)).ToString();
    this.ucNotesControl.FieldValue9 = Connection.GetValue(ResourceStrings.Get(825064752)).ToString();
    this.ucNotesControl.FieldValue10 = Connection.GetValue(ResourceStrings.Get(825079822)).ToString();
    this.ucNotesControl.NoteText = Connection.GetValue(ResourceStrings.Get(825064707)).ToString();
    this.ucNotesControl.DetailText = Connection.GetValue(ResourceStrings.Get(825064726)).ToString();

    // An empty until date is recorded as DateTime.MinValue, and torecurrence uses the same rule,
    // so an unset value compares equal on both sides.
    this.fromrecurrence = new AppHost.ItemRepository.RecurrenceRule(this.cbMonthly.Checked, System.Convert.ToInt32(this.nuEvery.Value), this.cbWhat.SelectedIndex, (this.dtUntil.Value == System.DBNull.Value ? System.DateTime.MinValue : System.Convert.ToDateTime(this.dtUntil.Value)));

    // Times enter the snapshot as MaxLength minute counts, the same scale the duration box uses.
    this.fromrecord = new AppHost.Records.AppointmentRecord(new DateUtil.TimeOfDay(this.ucTimeFrom.MaxLength), new DateUtil.TimeOfDay(this.ucTimeTo.MaxLength), this.cbCategory.Text, this.tbSubject.Text, System.Convert.ToInt32(this.ucReminder.SelectedColor), this.ucPriority.GetSelectedIndex(), this.cbAllDayEvent.Checked, this.rbMonthly2.Checked, System.Convert.ToInt32(this.nuMonth2.Value), this.cbMonthDay1.SelectedIndex, this.cbMonthly.Checked, System.Convert.ToInt32(this.nuEvery.Value), this.cbWhat.SelectedIndex, (this.dtUntil.Value == System.DBNull.Value ? System.DateTime.MinValue : System.Convert.ToDateTime(this.dtUntil.Value)), this.ucNoRecurrence.Checked);

    // Time is stripped, so changing only the hour does not set DateChanged.
    this.FromDateTime_from = new System.DateTime(System.Convert.ToDateTime(this.dtDate.Value).Year, System.Convert.ToDateTime(this.dtDate.Value).Month, System.Convert.ToDateTime(this.dtDate.Value).Day, 0, 0, 0, 0);
  }

  /// <summary>
  /// Writes the controls into the in-memory row only; nothing reaches the table until
  /// Connection.Save in btnOk_Click.
  /// </summary>
  private void SaveDataFromRecordFieldsToDB()
  {
    // Joins the date from dtDate with the hour and minute boxes; start and end always share one
    // day.
    DateTime DateTime_from = new DateTime(Convert.ToDateTime(dtDate.Value).Year, Convert.ToDateTime(dtDate.Value).Month, Convert.ToDateTime(dtDate.Value).Day, ucTimeFrom.SelectedStart, ucTimeFrom.SelectedEnd, 0, 0);
    Connection.SetValue(ResourceStrings.Get(825090368), DateTime_from);

    DateTime DateTime_to = new DateTime(Convert.ToDateTime(dtDate.Value).Year, Convert.ToDateTime(dtDate.Value).Month, Convert.ToDateTime(dtDate.Value).Day, ucTimeTo.SelectedStart, ucTimeTo.SelectedEnd, 0, 0);
    Connection.SetValue(ResourceStrings.Get(825090167), DateTime_to);

    Connection.SetValue(ResourceStrings.Get(825020242), this.cbCategory.Text);

    Connection.SetValue(ResourceStrings.Get(825024978), this.tbSubject.Text);

    Connection.SetValue(ResourceStrings.Get(825096548), System.Convert.ToInt32(this.ucReminder.SelectedColor));

    Connection.SetValue(ResourceStrings.Get(825032741), this.ucPriority.GetSelectedIndex());

    Connection.SetValue(ResourceStrings.Get(825044638), this.cbAllDayEvent.Checked);

    Connection.SetValue(ResourceStrings.Get(825090964), this.rbMonthly2.Checked);

    Connection.SetValue(ResourceStrings.Get(825091041), System.Convert.ToInt32(this.nuMonth2.Value));

    Connection.SetValue(ResourceStrings.Get(825091023), this.cbMonthDay1.SelectedIndex);

    Connection.SetValue(ResourceStrings.Get(825038497), this.cbMonthly.Checked);

    Connection.SetValue(ResourceStrings.Get(825035873), System.Convert.ToInt32(this.nuEvery.Value));

    Connection.SetValue(ResourceStrings.Get(825035854), this.cbWhat.SelectedIndex);

    Connection.SetValue(ResourceStrings.Get(825035692), this.dtUntil.Value);

    Connection.SetValue(ResourceStrings.Get(824972775), this.ucNoRecurrence.Checked);

    Connection.SetValue(ResourceStrings.Get(825064856), this.ucNotesControl.FieldValue1);
    Connection.SetValue(ResourceStrings.Get(825064939), this.ucNotesControl.FieldValue2);
    Connection.SetValue(ResourceStrings.Get(825064958), this.ucNotesControl.FieldValue3);
    Connection.SetValue(ResourceStrings.Get(825064945), this.ucNotesControl.FieldValue4);
    Connection.SetValue(ResourceStrings.Get(825064900), this.ucNotesControl.FieldValue5);
    Connection.SetValue(ResourceStrings.Get(825064919), this.ucNotesControl.FieldValue6);
    Connection.SetValue(ResourceStrings.Get(825064746), this.ucNotesControl.FieldValue7);
    Connection.SetValue(ResourceStrings.Get(825064765), this.ucNotesControl.FieldValue8);
    Connection.SetValue(ResourceStrings.Get(825064752), this.ucNotesControl.FieldValue9);
    Connection.SetValue(ResourceStrings.Get(825079822), this.ucNotesControl.FieldValue10);
    Connection.SetValue(ResourceStrings.Get(825064707), this.ucNotesControl.NoteText);
    Connection.SetValue(ResourceStrings.Get(825064726), this.ucNotesControl.DetailText);

    Connection.SetValue(ResourceStrings.Get(825030925), DateTime.Now);

    // The repeat date comes from the new start and the monthly options, the same calculation used
    // for each generated copy.
    Connection.SetValue(ResourceStrings.Get(825090121), AppHost.DateCalculator.GetRepeatDate(DateTime_from, this.rbMonthly2.Checked, System.Convert.ToInt32(this.nuMonth2.Value), this.cbMonthDay1.SelectedIndex));

    // These snapshots mirror those taken in ShowDataInRecordFields field by field, so only real
    // edits make them differ.
    this.torecurrence = new AppHost.ItemRepository.RecurrenceRule(this.cbMonthly.Checked, System.Convert.ToInt32(this.nuEvery.Value), this.cbWhat.SelectedIndex, (this.dtUntil.Value == System.DBNull.Value ? System.DateTime.MinValue : System.Convert.ToDateTime(this.dtUntil.Value)));

    this.torecord = new AppHost.Records.AppointmentRecord(new DateUtil.TimeOfDay(this.ucTimeFrom.MaxLength), new DateUtil.TimeOfDay(this.ucTimeTo.MaxLength), this.cbCategory.Text, this.tbSubject.Text, System.Convert.ToInt32(this.ucReminder.SelectedColor), this.ucPriority.GetSelectedIndex(), this.cbAllDayEvent.Checked, this.rbMonthly2.Checked, System.Convert.ToInt32(this.nuMonth2.Value), this.cbMonthDay1.SelectedIndex, this.cbMonthly.Checked, System.Convert.ToInt32(this.nuEvery.Value), this.cbWhat.SelectedIndex, (this.dtUntil.Value == System.DBNull.Value ? System.DateTime.MinValue : System.Convert.ToDateTime(this.dtUntil.Value)), this.ucNoRecurrence.Checked);

    this.FromDateTime_to = new System.DateTime(System.Convert.ToDateTime(this.dtDate.Value).Year, System.Convert.ToDateTime(this.dtDate.Value).Month, System.Convert.ToDateTime(this.dtDate.Value).Day, 0, 0, 0, 0);
  }

  private void TimeFrom_SelectedIndexChanged(object sender, EventArgs e)
  {
    // The name test lets the handler act only when the sender is ucTimeFrom, the control that was
    // given this name.
    bool bTimeFromChanged = (((Control)sender).Name == ResourceStrings.Get(825064809));

    if (bTimeFromChanged == true)
    {
      // Moving the start past the end drags the end along; for example, start 600 and end 540 make
      // the end 600 and the duration 0.
      if (ucTimeFrom.MaxLength > ucTimeTo.MaxLength)
        ucTimeTo.MaxLength = ucTimeFrom.MaxLength;

      ucTimeFrom_ValueChanged();
    }
  }

  private void ucTimeFrom_ItemChanged(object sender, TimeTextBox.TimeChangedEventArgs e)
  {
    ucTimeFrom_ValueChanged();
  }

  private void TimeTo_SelectedIndexChanged(object sender, EventArgs e)
  {
    bool bTimeToChanged = (((Control)sender).Name == ResourceStrings.Get(825064824));

    if (bTimeToChanged == true)
    {
      // The mirror rule: an end moved before the start pulls the start back to it.
      if (ucTimeTo.MaxLength < ucTimeFrom.MaxLength)
        ucTimeFrom.MaxLength = ucTimeTo.MaxLength;

      ucTimeFrom_ValueChanged();
    }
  }

  private void ucTimeTo_ItemChanged(object sender, TimeTextBox.TimeChangedEventArgs e)
  {
    ucTimeFrom_ValueChanged();
  }

  /// <summary>
  /// For example, from 510 (8:30) to 600 (10:00) sets the duration to 90 minutes.
  /// </summary>
  private void ucTimeFrom_ValueChanged()
  {
    if (UpdateDurationEnabled == true)
    {
      // duration in minutes between the two times
      this.NumericUpDown.SetTotalMinutes(ucTimeTo.MaxLength - ucTimeFrom.MaxLength);
    }
  }

  /// <summary>
  /// The end follows start plus duration; any recomputation of the duration triggered by these
  /// writes is skipped while the flag is off.
  /// </summary>
  private void NumericUpDown_ValueChanged(object sender, TimeTextBox.TimeChangedEventArgs e)
  {
    UpdateDurationEnabled = false;

    ucTimeTo.MaxLength = ucTimeFrom.MaxLength + NumericUpDown.GetTotalMinutes();

    // 1439 is 23:59 in minutes; when the end lands on it, the start is reset to end minus
    // duration, so 90 minutes gives 1349 (22:29).
    if (ucTimeTo.MaxLength == 1439)
    {
      ucTimeFrom.MaxLength = ucTimeTo.MaxLength - NumericUpDown.GetTotalMinutes();
    }

    UpdateDurationEnabled = true;
  }

  /// <summary>
  /// Checking the icon disables all three tab pages; unchecking enables them again.
  /// </summary>
  private void ucNoRecurrence_CheckedChanged(object sender, EventArgs e)
  {
    this.tpMain.Enabled = !this.ucNoRecurrence.Checked;
    this.tpRecurrence.Enabled = !this.ucNoRecurrence.Checked;
    this.tpObjects.Enabled = !this.ucNoRecurrence.Checked;
  }

  /// <summary>
  /// Caps the until date at five years after the appointment date plus one day; a value exactly one
  /// day past the five-year mark is still accepted.
  /// </summary>
  private void dtUntil_ValueChanged(object sender, EventArgs e)
  {
    if (this.dtUntil.Value != System.DBNull.Value)
    {
      DateTime Date_Until = this.dtUntil.DateValue;
      DateTime Date_Limit = this.dtDate.DateValue;
      Date_Limit = Date_Limit.AddYears(5);

      if (Date_Until > Date_Limit.AddDays(1))
      {
        MessageBox.Show(ResourceStrings.Get(825064777), ResourceStrings.Get(825006691), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        // An over-limit value is replaced with exactly five years after the appointment date,
        // which matches the loop's default end.
        this.dtUntil.Value = this.dtDate.DateValue.AddYears(5);
      }
    }

    UpdateControlsState();
  }

  /// <summary>
  /// Releases the components container that holds the tooltip and tab pages.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds the control tree and wires the handlers: Leave on the time boxes triggers the start/end
  /// correction, ItemChanged and the duration box keep the minutes in step, and Load, Activated and
  /// FormClosing drive the record's lifetime.
  /// </summary>
  private void InitializeComponent()
  {
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppointmentForm));
    this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
    this.colorDialog = new System.Windows.Forms.ColorDialog();
    this.tabsPanels1 = new SmartTabsControls.TabsPanels();
    this.tpMain = new TabPanel(this.components);
    this.cbAllDayEvent = new System.Windows.Forms.CheckBox();
    this.cbCategory = new MiscCtrl.DataComboBox();
    this.cbMonthly = new System.Windows.Forms.CheckBox();
    this.tbSubject = new System.Windows.Forms.TextBox();
    this.groupBox2 = new System.Windows.Forms.GroupBox();
    this.dtUntil = new DateBox();
    this.label2 = new System.Windows.Forms.Label();
    this.nuEvery = new System.Windows.Forms.NumericUpDown();
    this.cbWhat = new System.Windows.Forms.ComboBox();
    this.lblTime = new System.Windows.Forms.Label();
    this.dtDate = new DateBox();
    this.groupBox1 = new System.Windows.Forms.GroupBox();
    this.nuMonth2 = new System.Windows.Forms.NumericUpDown();
    this.cbMonthDay1 = new System.Windows.Forms.ComboBox();
    this.rbMonthly1 = new System.Windows.Forms.RadioButton();
    this.rbMonthly2 = new System.Windows.Forms.RadioButton();
    this.ucTimeFrom = new DropDownTextBox();
    this.ucPriority = new ColorCodedPicker();
    this.ucTimeTo = new DropDownTextBox();
    this.ucReminder = new ColorPicker();
    this.NumericUpDown = new TimeTextBox();
    this.label1 = new System.Windows.Forms.Label();
    this.tpRecurrence = new TabPanel(this.components);
    this.ucNotesControl = new FileFieldsPanel();
    this.tpObjects = new TabPanel(this.components);
    this.ucImgListTimeFrom = new ImageLibrary();
    this.splitter1 = new System.Windows.Forms.Splitter();
    this.filesControl = new ChoiceList();
    this.ucNoRecurrence = new IconBox();
    this.panelBottom = new FooterPanel();
    this.btnOk = new ImageButton2();
    this.panelSpacerRight = new SpacerPanel();
    this.btnCancel = new ImageButton2();
    this.tabsPanels1.SuspendLayout();
    this.tpMain.SuspendLayout();
    this.groupBox2.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.nuEvery)).BeginInit();
    this.groupBox1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.nuMonth2)).BeginInit();
    this.tpRecurrence.SuspendLayout();
    this.tpObjects.SuspendLayout();
    this.panelBottom.SuspendLayout();
    this.SuspendLayout();
    //
    // toolTip1
    //
    this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
    this.toolTip1.ToolTipTitle = ResourceStrings.Get(825031474);
    //
    // colorDialog
    //
    this.colorDialog.FullOpen = true;
    //
    // tabsPanels1
    //
    this.tabsPanels1.HeaderStyle = SmartTabsControls.TabsPanels.TabHeaderStyle.Rounded;
    this.tabsPanels1.AutoSelect = true;
    this.tabsPanels1.Borders.BottomColor = System.Drawing.Color.Gainsboro;
    this.tabsPanels1.Borders.BottomDashed = false;
    this.tabsPanels1.Borders.BottomWidth = 1;
    this.tabsPanels1.Borders.LeftColor = System.Drawing.Color.Gainsboro;
    this.tabsPanels1.Borders.LeftDashed = false;
    this.tabsPanels1.Borders.LeftWidth = 1;
    this.tabsPanels1.Borders.RightColor = System.Drawing.Color.Gainsboro;
    this.tabsPanels1.Borders.RightDashed = false;
    this.tabsPanels1.Borders.RightWidth = 1;
    this.tabsPanels1.Borders.TopColor = System.Drawing.Color.Gainsboro;
    this.tabsPanels1.Borders.TopDashed = false;
    this.tabsPanels1.Borders.TopWidth = 1;
    this.tabsPanels1.Controls.Add(this.tpRecurrence);
    this.tabsPanels1.Controls.Add(this.tpMain);
    this.tabsPanels1.Controls.Add(this.tpObjects);
    this.tabsPanels1.Cursor = System.Windows.Forms.Cursors.Default;
    this.tabsPanels1.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tabsPanels1.DrawOffset = 0;
    this.tabsPanels1.HeaderColor = System.Drawing.Color.FromArgb(180, 180, 255);
    this.tabsPanels1.HotTrack = true;
    this.tabsPanels1.HotTrackColor = System.Drawing.Color.AliceBlue;
    this.tabsPanels1.Location = new System.Drawing.Point(0, 0);
    this.tabsPanels1.Name = ResourceStrings.Get(825004625);
    this.tabsPanels1.OverlapWidth = 1;
    this.tabsPanels1.Panels.Add(this.tpMain);
    this.tabsPanels1.Panels.Add(this.tpRecurrence);
    this.tabsPanels1.Panels.Add(this.tpObjects);
    this.tabsPanels1.ShadowEffect.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825064636))));
    this.tabsPanels1.ShadowEffect.BottomSize = 0;
    this.tabsPanels1.ShadowEffect.BottomStartImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825064577))));
    this.tabsPanels1.ShadowEffect.BottomEndImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825064674))));
    this.tabsPanels1.ShadowEffect.BottomVisible = true;
    this.tabsPanels1.ShadowEffect.LeftImage = null;
    this.tabsPanels1.ShadowEffect.LeftStartImage = null;
    this.tabsPanels1.ShadowEffect.LeftSize = 0;
    this.tabsPanels1.ShadowEffect.LeftEndImage = null;
    this.tabsPanels1.ShadowEffect.LeftVisible = false;
    this.tabsPanels1.ShadowEffect.RightImage = null;
    this.tabsPanels1.ShadowEffect.RightStartImage = null;
    this.tabsPanels1.ShadowEffect.RightSize = 0;
    this.tabsPanels1.ShadowEffect.RightEndImage = null;
    this.tabsPanels1.ShadowEffect.RightVisible = false;
    this.tabsPanels1.ShadowEffect.TopImage = null;
    this.tabsPanels1.ShadowEffect.TopSize = 0;
    this.tabsPanels1.ShadowEffect.TopStartImage = null;
    this.tabsPanels1.ShadowEffect.TopEndImage = null;
    this.tabsPanels1.ShadowEffect.TopVisible = false;
    this.tabsPanels1.SeparatorColor = System.Drawing.Color.Transparent;
    this.tabsPanels1.ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
    this.tabsPanels1.ShadowDepth = 1;
    this.tabsPanels1.ShowSeparator = true;
    this.tabsPanels1.Size = new System.Drawing.Size(492, 426);
    this.tabsPanels1.Spacing = 10;
    this.tabsPanels1.TabIndex = 227;
    this.tabsPanels1.SetTabAlignment(SmartTabsControls.TabsPanels.TabAlignment.Top);
    this.tabsPanels1.SetTabSizeMode(SmartTabsControls.TabsPanels.TabSizeMode.Fixed);
    this.tabsPanels1.TabPadding = new System.Windows.Forms.Padding(0, 0, 0, 10);
    this.tabsPanels1.TabSpacing = 2;
    this.tabsPanels1.TabStop = false;
    this.tabsPanels1.TabsHeight = 40;
    this.tabsPanels1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.tabsPanels1.TextBounds = new System.Drawing.Rectangle(0, 0, 100, 100);
    this.tabsPanels1.TextColor = System.Drawing.Color.Gray;
    this.tabsPanels1.TextFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 6F);
    this.tabsPanels1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    this.tabsPanels1.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
    this.tabsPanels1.TextShadowDepth = 0;
    this.tabsPanels1.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
    this.tabsPanels1.UseVisualStyle = false;
    this.tabsPanels1.TabStyle.AnimateHover = true;
    this.tabsPanels1.TabStyle.AutoWidth = true;
    this.tabsPanels1.TabStyle.CornerRadius = 5;
    this.tabsPanels1.TabStyle.ImageOffset = new System.Drawing.Point(2, 4);
    this.tabsPanels1.TabStyle.ImageSpacing = 4;
    this.tabsPanels1.TabStyle.RoundCorners = true;
    this.tabsPanels1.TabStyle.BorderWidth = 1;
    this.tabsPanels1.TabStyle.GradientStartColor = System.Drawing.Color.LightSteelBlue;
    this.tabsPanels1.TabStyle.GradientEndColor = System.Drawing.Color.SteelBlue;
    this.tabsPanels1.TabStyle.HoverFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 10F);
    this.tabsPanels1.TabStyle.BorderColor = System.Drawing.Color.SteelBlue;
    this.tabsPanels1.TabStyle.NormalFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 10F);
    this.tabsPanels1.TabStyle.TextPadding = 2;
    this.tabsPanels1.TabStyle.SelectedColor = System.Drawing.Color.Gold;
    this.tabsPanels1.TabStyle.HoverTextColor = System.Drawing.Color.Black;
    this.tabsPanels1.TabStyle.SelectedFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 10F, System.Drawing.FontStyle.Bold);
    this.tabsPanels1.TabStyle.NormalTextColor = System.Drawing.Color.Black;
    this.tabsPanels1.TabStyle.PressedFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 10F, System.Drawing.FontStyle.Bold);
    this.tabsPanels1.TabStyle.SelectedTextColor = System.Drawing.Color.WhiteSmoke;
    this.tabsPanels1.TabStyle.TabSize = new System.Drawing.Size(100, 30);
    this.tabsPanels1.TabStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.tabsPanels1.TabStyle.ImageBounds = new System.Drawing.Rectangle(4, 0, 100, 30);
    this.tabsPanels1.TabStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.tabsPanels1.TabStyle.TextBounds = new System.Drawing.Rectangle(4, 0, 100, 30);
    //
    // tpMain
    //
    this.tpMain.Controls.Add(this.cbAllDayEvent);
    this.tpMain.Controls.Add(this.cbCategory);
    this.tpMain.Controls.Add(this.cbMonthly);
    this.tpMain.Controls.Add(this.tbSubject);
    this.tpMain.Controls.Add(this.groupBox2);
    this.tpMain.Controls.Add(this.lblTime);
    this.tpMain.Controls.Add(this.dtDate);
    this.tpMain.Controls.Add(this.groupBox1);
    this.tpMain.Controls.Add(this.ucTimeFrom);
    this.tpMain.Controls.Add(this.ucPriority);
    this.tpMain.Controls.Add(this.ucTimeTo);
    this.tpMain.Controls.Add(this.ucReminder);
    this.tpMain.Controls.Add(this.NumericUpDown);
    this.tpMain.Controls.Add(this.label1);
    this.tpMain.Location = new System.Drawing.Point(0, 40);
    this.tpMain.Name = ResourceStrings.Get(825064642);
    this.tpMain.Size = new System.Drawing.Size(492, 386);
    this.tpMain.SetBackColor(System.Drawing.Color.FromArgb(180, 180, 255));
    this.tpMain.TabIndex = 0;
    this.tpMain.SetCaption(ResourceStrings.Get(825005130));
    this.tpMain.SetSubtitle(string.Empty);
    this.tpMain.SetSubtitleColor(System.Drawing.Color.Black);
    this.tpMain.SetSubtitleFont(new System.Drawing.Font(ResourceStrings.Get(825007787), 10F));
    this.tpMain.SetCaptionColor(System.Drawing.Color.Black);
    this.tpMain.SetCaptionFont(new System.Drawing.Font(ResourceStrings.Get(825007787), 10F));
    this.tpMain.SetShowBorder(true);
    this.tpMain.Text = ResourceStrings.Get(825005130);
    //
    // cbAllDayEvent
    //
    this.cbAllDayEvent.AutoSize = true;
    this.cbAllDayEvent.Location = new System.Drawing.Point(15, 231);
    this.cbAllDayEvent.Name = ResourceStrings.Get(825064660);
    this.cbAllDayEvent.Size = new System.Drawing.Size(103, 17);
    this.cbAllDayEvent.TabIndex = 223;
    this.cbAllDayEvent.Text = ResourceStrings.Get(825064482);
    this.cbAllDayEvent.UseVisualStyleBackColor = true;
    this.cbAllDayEvent.CheckedChanged += new System.EventHandler(this.Control_Changed);
    //
    // cbCategory
    //
    this.cbCategory.ActiveToolTip = true;
    this.cbCategory.Appearance = MiscCtrl.DataComboBox.Appearances.Origin;
    this.cbCategory.CanEdit = true;
    this.cbCategory.ComboBoxDrawMode = System.Windows.Forms.DrawMode.Normal;
    this.cbCategory.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
    this.cbCategory.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
    this.cbCategory.ComboBoxFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F);
    this.cbCategory.ComboBoxItemHeight = 14;
    this.cbCategory.DataBaseBuildListField = string.Empty;
    this.cbCategory.DataFieldName = ResourceStrings.Get(825064459);
    this.cbCategory.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F);
    this.cbCategory.ForeColor = System.Drawing.Color.Black;
    this.cbCategory.HideLabel = false;
    this.cbCategory.IsFlat = false;
    this.cbCategory.Location = new System.Drawing.Point(10, 0);
    this.cbCategory.Name = ResourceStrings.Get(825037540);
    this.cbCategory.NoSelectionText = ResourceStrings.Get(825079845);
    this.cbCategory.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
    this.cbCategory.ReadOnly = false;
    this.cbCategory.Size = new System.Drawing.Size(470, 38);
    this.cbCategory.Sorted = true;
    this.cbCategory.TabIndex = 0;
    this.cbCategory.Title = ResourceStrings.Get(825024134);
    this.cbCategory.UseFileId = false;
    this.cbCategory.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Control_Changed);
    //
    // cbMonthly
    //
    this.cbMonthly.AutoSize = true;
    this.cbMonthly.Location = new System.Drawing.Point(258, 231);
    this.cbMonthly.Name = ResourceStrings.Get(825064467);
    this.cbMonthly.Size = new System.Drawing.Size(67, 17);
    this.cbMonthly.TabIndex = 225;
    this.cbMonthly.Text = ResourceStrings.Get(825064544);
    this.cbMonthly.UseVisualStyleBackColor = true;
    this.cbMonthly.CheckedChanged += new System.EventHandler(this.Control_Changed);
    //
    // tbSubject
    //
    this.tbSubject.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.tbSubject.Location = new System.Drawing.Point(10, 95);
    this.tbSubject.Margin = new System.Windows.Forms.Padding(0);
    this.tbSubject.Multiline = true;
    this.tbSubject.Name = ResourceStrings.Get(825024893);
    this.tbSubject.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.tbSubject.Size = new System.Drawing.Size(470, 80);
    this.tbSubject.TabIndex = 3;
    this.tbSubject.TextChanged += new System.EventHandler(this.Control_Changed);
    //
    // groupBox2
    //
    this.groupBox2.Controls.Add(this.dtUntil);
    this.groupBox2.Controls.Add(this.label2);
    this.groupBox2.Controls.Add(this.nuEvery);
    this.groupBox2.Controls.Add(this.cbWhat);
    this.groupBox2.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.groupBox2.Location = new System.Drawing.Point(253, 231);
    this.groupBox2.Name = ResourceStrings.Get(825064561);
    this.groupBox2.Size = new System.Drawing.Size(227, 141);
    this.groupBox2.TabIndex = 226;
    this.groupBox2.TabStop = false;
    //
    // dtUntil
    //
    this.dtUntil.CustomFormat = ResourceStrings.Get(825025577);
    this.dtUntil.DateFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.dtUntil.ForeColor = System.Drawing.Color.Black;
    this.dtUntil.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
    this.dtUntil.HideLabel = false;
    this.dtUntil.Location = new System.Drawing.Point(28, 77);
    this.dtUntil.Name = ResourceStrings.Get(825064539);
    this.dtUntil.ShowCheckBox = true;
    this.dtUntil.ShowUpDown = false;
    this.dtUntil.LabelFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.dtUntil.Size = new System.Drawing.Size(173, 35);
    this.dtUntil.TabIndex = 45;
    this.dtUntil.Title = ResourceStrings.Get(825064381);
    this.dtUntil.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
    this.dtUntil.DateChanged += new DateBox.DateChangedHandler(this.dtUntil_ValueChanged);
    //
    // label2
    //
    this.label2.AutoSize = true;
    this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
    this.label2.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label2.Location = new System.Drawing.Point(26, 32);
    this.label2.Margin = new System.Windows.Forms.Padding(0);
    this.label2.Name = ResourceStrings.Get(825003371);
    this.label2.Size = new System.Drawing.Size(47, 14);
    this.label2.TabIndex = 44;
    this.label2.Text = ResourceStrings.Get(825064331);
    this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // nuEvery
    //
    this.nuEvery.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.nuEvery.Location = new System.Drawing.Point(28, 49);
    this.nuEvery.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
    this.nuEvery.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
    this.nuEvery.Name = ResourceStrings.Get(825064348);
    this.nuEvery.Size = new System.Drawing.Size(43, 22);
    this.nuEvery.TabIndex = 4;
    this.nuEvery.Value = new decimal(new int[] { 1, 0, 0, 0 });
    this.nuEvery.ValueChanged += new System.EventHandler(this.Control_Changed);
    //
    // cbWhat
    //
    this.cbWhat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbWhat.FormattingEnabled = true;
    this.cbWhat.Items.AddRange(new object[] {
      ResourceStrings.Get(825038041),
      ResourceStrings.Get(825037867),
      ResourceStrings.Get(825037882),
      ResourceStrings.Get(825037839)});
    this.cbWhat.Location = new System.Drawing.Point(77, 49);
    this.cbWhat.Name = ResourceStrings.Get(825064422);
    this.cbWhat.Size = new System.Drawing.Size(124, 22);
    this.cbWhat.TabIndex = 3;
    this.cbWhat.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
    //
    // lblTime
    //
    this.lblTime.AutoSize = true;
    this.lblTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
    this.lblTime.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lblTime.Location = new System.Drawing.Point(10, 80);
    this.lblTime.Margin = new System.Windows.Forms.Padding(0);
    this.lblTime.Name = ResourceStrings.Get(825037501);
    this.lblTime.Size = new System.Drawing.Size(75, 14);
    this.lblTime.TabIndex = 43;
    this.lblTime.Text = ResourceStrings.Get(825024784);
    this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // dtDate
    //
    this.dtDate.CustomFormat = ResourceStrings.Get(825064433);
    this.dtDate.DateFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.dtDate.ForeColor = System.Drawing.Color.Black;
    this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
    this.dtDate.HideLabel = false;
    this.dtDate.Location = new System.Drawing.Point(10, 40);
    this.dtDate.Name = ResourceStrings.Get(825064414);
    this.dtDate.ShowCheckBox = false;
    this.dtDate.ShowUpDown = false;
    this.dtDate.LabelFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.dtDate.Size = new System.Drawing.Size(230, 37);
    this.dtDate.TabIndex = 1;
    this.dtDate.Title = ResourceStrings.Get(825008098);
    this.dtDate.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
    //
    // groupBox1
    //
    this.groupBox1.Controls.Add(this.ucNoRecurrence);
    this.groupBox1.Controls.Add(this.nuMonth2);
    this.groupBox1.Controls.Add(this.cbMonthDay1);
    this.groupBox1.Controls.Add(this.rbMonthly1);
    this.groupBox1.Controls.Add(this.rbMonthly2);
    this.groupBox1.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.groupBox1.Location = new System.Drawing.Point(10, 231);
    this.groupBox1.Name = ResourceStrings.Get(825064234);
    this.groupBox1.Size = new System.Drawing.Size(230, 141);
    this.groupBox1.TabIndex = 224;
    this.groupBox1.TabStop = false;
    //
    // nuMonth2
    //
    this.nuMonth2.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.nuMonth2.Location = new System.Drawing.Point(64, 90);
    this.nuMonth2.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
    this.nuMonth2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
    this.nuMonth2.Name = ResourceStrings.Get(825064245);
    this.nuMonth2.Size = new System.Drawing.Size(43, 22);
    this.nuMonth2.TabIndex = 3;
    this.nuMonth2.Value = new decimal(new int[] { 1, 0, 0, 0 });
    this.nuMonth2.ValueChanged += new System.EventHandler(this.Control_Changed);
    //
    // cbMonthDay1
    //
    this.cbMonthDay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cbMonthDay1.FormattingEnabled = true;
    this.cbMonthDay1.Items.AddRange(new object[] {
      ResourceStrings.Get(825038072),
      ResourceStrings.Get(825038024),
      ResourceStrings.Get(825038041)});
    this.cbMonthDay1.Location = new System.Drawing.Point(113, 90);
    this.cbMonthDay1.Name = ResourceStrings.Get(825064213);
    this.cbMonthDay1.Size = new System.Drawing.Size(70, 22);
    this.cbMonthDay1.TabIndex = 2;
    this.cbMonthDay1.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
    //
    // rbMonthly1
    //
    this.rbMonthly1.AutoSize = true;
    this.rbMonthly1.Checked = true;
    this.rbMonthly1.Location = new System.Drawing.Point(43, 67);
    this.rbMonthly1.Name = ResourceStrings.Get(825064310);
    this.rbMonthly1.Size = new System.Drawing.Size(95, 18);
    this.rbMonthly1.TabIndex = 1;
    this.rbMonthly1.TabStop = true;
    this.rbMonthly1.Text = ResourceStrings.Get(825064281);
    this.rbMonthly1.UseVisualStyleBackColor = true;
    this.rbMonthly1.CheckedChanged += new System.EventHandler(this.Control_Changed);
    //
    // rbMonthly2
    //
    this.rbMonthly2.AutoSize = true;
    this.rbMonthly2.Location = new System.Drawing.Point(43, 32);
    this.rbMonthly2.Name = ResourceStrings.Get(825064100);
    this.rbMonthly2.Size = new System.Drawing.Size(104, 18);
    this.rbMonthly2.TabIndex = 0;
    this.rbMonthly2.Text = ResourceStrings.Get(825064075);
    this.rbMonthly2.UseVisualStyleBackColor = true;
    this.rbMonthly2.CheckedChanged += new System.EventHandler(this.Control_Changed);
    //
    // ucTimeFrom
    //
    this.ucTimeFrom.CaptionVisible = false;
    this.ucTimeFrom.SelectedStart = 8;
    this.ucTimeFrom.Location = new System.Drawing.Point(250, 40);
    this.ucTimeFrom.SelectedEnd = 30;
    this.ucTimeFrom.Name = ResourceStrings.Get(825064809);
    this.ucTimeFrom.Editing = false;
    this.ucTimeFrom.Size = new System.Drawing.Size(80, 37);
    this.ucTimeFrom.TabIndex = 215;
    this.ucTimeFrom.TextFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 9.75F, System.Drawing.FontStyle.Bold);
    this.ucTimeFrom.Caption = ResourceStrings.Get(825004377);
    this.ucTimeFrom.MaxLength = 510;
    this.ucTimeFrom.AddItemChanged(new DropDownTextBox.ItemChangedHandler(this.ucTimeFrom_ItemChanged));
    this.ucTimeFrom.Leave += new System.EventHandler(this.TimeFrom_SelectedIndexChanged);
    //
    // ucPriority
    //
    this.ucPriority.SetLabelFont(new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F));
    this.ucPriority.SetIsLabelHidden(false);
    this.ucPriority.Location = new System.Drawing.Point(200, 180);
    this.ucPriority.Name = ResourceStrings.Get(825064084);
    this.ucPriority.SetIsExpanded(false);
    this.ucPriority.Size = new System.Drawing.Size(280, 37);
    this.ucPriority.TabIndex = 222;
    this.ucPriority.SetCaption(ResourceStrings.Get(825077568));
    this.ucPriority.SetSelectedIndex(-1);
    //
    // ucTimeTo
    //
    this.ucTimeTo.CaptionVisible = false;
    this.ucTimeTo.SelectedStart = 8;
    this.ucTimeTo.Location = new System.Drawing.Point(340, 40);
    this.ucTimeTo.SelectedEnd = 30;
    this.ucTimeTo.Name = ResourceStrings.Get(825064824);
    this.ucTimeTo.Editing = false;
    this.ucTimeTo.Size = new System.Drawing.Size(80, 37);
    this.ucTimeTo.TabIndex = 216;
    this.ucTimeTo.TextFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 9.75F, System.Drawing.FontStyle.Bold);
    this.ucTimeTo.Caption = ResourceStrings.Get(825004410);
    this.ucTimeTo.MaxLength = 510;
    this.ucTimeTo.AddItemChanged(new DropDownTextBox.ItemChangedHandler(this.ucTimeTo_ItemChanged));
    this.ucTimeTo.Leave += new System.EventHandler(this.TimeTo_SelectedIndexChanged);
    //
    // ucReminder
    //
    this.ucReminder.ItemFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F);
    this.ucReminder.CaptionHidden = false;
    this.ucReminder.Location = new System.Drawing.Point(10, 180);
    this.ucReminder.Name = ResourceStrings.Get(825064161);
    this.ucReminder.Editing = false;
    this.ucReminder.Size = new System.Drawing.Size(180, 37);
    this.ucReminder.TabIndex = 221;
    this.ucReminder.Caption = ResourceStrings.Get(825064142);
    this.ucReminder.SelectedColor = AppHost.StatusPalette.NamedColor.None;
    //
    // NumericUpDown
    //
    this.NumericUpDown.BackColor = System.Drawing.SystemColors.Window;
    this.NumericUpDown.SetWrapHours(true);
    this.NumericUpDown.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 9.75F, System.Drawing.FontStyle.Bold);
    this.NumericUpDown.SetHours(8);
    this.NumericUpDown.Location = new System.Drawing.Point(430, 55);
    this.NumericUpDown.SetMinutes(30);
    this.NumericUpDown.Name = ResourceStrings.Get(825064159);
    this.NumericUpDown.Size = new System.Drawing.Size(50, 22);
    this.NumericUpDown.TabIndex = 217;
    this.NumericUpDown.Text = ResourceStrings.Get(825085464);
    this.NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
    this.NumericUpDown.SetTotalMinutes(510);
    this.NumericUpDown.AddChangedHandler(new TimeTextBox.TimeChangedHandler(this.NumericUpDown_ValueChanged));
    //
    // label1
    //
    this.label1.AutoSize = true;
    this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
    this.label1.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label1.Location = new System.Drawing.Point(430, 40);
    this.label1.Margin = new System.Windows.Forms.Padding(0);
    this.label1.Name = ResourceStrings.Get(825030384);
    this.label1.Size = new System.Drawing.Size(36, 14);
    this.label1.TabIndex = 218;
    this.label1.Text = ResourceStrings.Get(825063979);
    this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // tpRecurrence
    //
    this.tpRecurrence.Controls.Add(this.ucNotesControl);
    this.tpRecurrence.Location = new System.Drawing.Point(0, 40);
    this.tpRecurrence.Name = ResourceStrings.Get(825063999);
    this.tpRecurrence.Size = new System.Drawing.Size(492, 386);
    this.tpRecurrence.SetBackColor(System.Drawing.Color.FromArgb(205, 205, 255));
    this.tpRecurrence.TabIndex = 0;
    this.tpRecurrence.SetCaption(ResourceStrings.Get(825069329));
    this.tpRecurrence.SetSubtitle(string.Empty);
    this.tpRecurrence.SetSubtitleColor(System.Drawing.Color.Black);
    this.tpRecurrence.SetSubtitleFont(new System.Drawing.Font(ResourceStrings.Get(825007787), 10F));
    this.tpRecurrence.SetCaptionColor(System.Drawing.Color.Black);
    this.tpRecurrence.SetCaptionFont(new System.Drawing.Font(ResourceStrings.Get(825007787), 10F));
    this.tpRecurrence.SetShowBorder(true);
    this.tpRecurrence.Text = ResourceStrings.Get(825069329);
    //
    // ucNotesControl
    //
    this.ucNotesControl.FieldNamePrefix = string.Empty;
    this.ucNotesControl.Dock = System.Windows.Forms.DockStyle.Fill;
    this.ucNotesControl.FieldValue1 = string.Empty;
    this.ucNotesControl.FieldValue2 = string.Empty;
    this.ucNotesControl.FieldValue3 = string.Empty;
    this.ucNotesControl.FieldValue4 = string.Empty;
    this.ucNotesControl.FieldValue5 = string.Empty;
    this.ucNotesControl.FieldValue6 = string.Empty;
    this.ucNotesControl.FieldValue7 = string.Empty;
    this.ucNotesControl.FieldValue8 = string.Empty;
    this.ucNotesControl.FieldValue9 = string.Empty;
    this.ucNotesControl.FieldValue10 = string.Empty;
    this.ucNotesControl.NoteText = string.Empty;
    this.ucNotesControl.DetailText = string.Empty;
    this.ucNotesControl.Location = new System.Drawing.Point(0, 0);
    this.ucNotesControl.Name = ResourceStrings.Get(825080212);
    this.ucNotesControl.IsReadOnly = false;
    this.ucNotesControl.Size = new System.Drawing.Size(492, 386);
    this.ucNotesControl.TabIndex = 43;
    this.ucNotesControl.Tag = 1;
    this.ucNotesControl.UseFileIds = false;
    //
    // tpObjects
    //
    this.tpObjects.Controls.Add(this.ucImgListTimeFrom);
    this.tpObjects.Controls.Add(this.splitter1);
    this.tpObjects.Controls.Add(this.filesControl);
    this.tpObjects.Location = new System.Drawing.Point(0, 40);
    this.tpObjects.Name = ResourceStrings.Get(825063951);
    this.tpObjects.Size = new System.Drawing.Size(492, 386);
    this.tpObjects.SetBackColor(System.Drawing.Color.FromArgb(210, 210, 255));
    this.tpObjects.TabIndex = 0;
    this.tpObjects.SetCaption(ResourceStrings.Get(825005974));
    this.tpObjects.SetSubtitle(string.Empty);
    this.tpObjects.SetSubtitleColor(System.Drawing.Color.Black);
    this.tpObjects.SetSubtitleFont(new System.Drawing.Font(ResourceStrings.Get(825007787), 10F));
    this.tpObjects.SetCaptionColor(System.Drawing.Color.Black);
    this.tpObjects.SetCaptionFont(new System.Drawing.Font(ResourceStrings.Get(825007787), 10F));
    this.tpObjects.SetShowBorder(true);
    this.tpObjects.Text = ResourceStrings.Get(825005974);
    //
    // ucImgListTimeFrom
    //
    this.ucImgListTimeFrom.AllowNew = false;
    this.ucImgListTimeFrom.ShowHeader = true;
    this.ucImgListTimeFrom.Dock = System.Windows.Forms.DockStyle.Fill;
    this.ucImgListTimeFrom.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.ucImgListTimeFrom.ListHidden = false;
    this.ucImgListTimeFrom.ItemAlignment = System.Windows.Forms.ListViewAlignment.Top;
    this.ucImgListTimeFrom.ListBackColor = System.Drawing.Color.FromArgb(252, 252, 252);
    this.ucImgListTimeFrom.Location = new System.Drawing.Point(0, 0);
    this.ucImgListTimeFrom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
    this.ucImgListTimeFrom.Name = ResourceStrings.Get(825089794);
    this.ucImgListTimeFrom.Locked = false;
    this.ucImgListTimeFrom.ShadowEffect.BottomImage = null;
    this.ucImgListTimeFrom.ShadowEffect.BottomSize = 0;
    this.ucImgListTimeFrom.ShadowEffect.BottomStartImage = null;
    this.ucImgListTimeFrom.ShadowEffect.BottomEndImage = null;
    this.ucImgListTimeFrom.ShadowEffect.BottomVisible = true;
    this.ucImgListTimeFrom.ShadowEffect.LeftImage = null;
    this.ucImgListTimeFrom.ShadowEffect.LeftStartImage = null;
    this.ucImgListTimeFrom.ShadowEffect.LeftSize = 0;
    this.ucImgListTimeFrom.ShadowEffect.LeftEndImage = null;
    this.ucImgListTimeFrom.ShadowEffect.LeftVisible = false;
    this.ucImgListTimeFrom.ShadowEffect.RightImage = null;
    this.ucImgListTimeFrom.ShadowEffect.RightStartImage = null;
    this.ucImgListTimeFrom.ShadowEffect.RightSize = 0;
    this.ucImgListTimeFrom.ShadowEffect.RightEndImage = null;
    this.ucImgListTimeFrom.ShadowEffect.RightVisible = false;
    this.ucImgListTimeFrom.ShadowEffect.TopImage = null;
    this.ucImgListTimeFrom.ShadowEffect.TopSize = 0;
    this.ucImgListTimeFrom.ShadowEffect.TopStartImage = null;
    this.ucImgListTimeFrom.ShadowEffect.TopEndImage = null;
    this.ucImgListTimeFrom.ShadowEffect.TopVisible = false;
    this.ucImgListTimeFrom.AllowDefaultGroup = false;
    this.ucImgListTimeFrom.ShowExtraButton = false;
    this.ucImgListTimeFrom.Size = new System.Drawing.Size(492, 171);
    this.ucImgListTimeFrom.TabIndex = 16;
    this.ucImgListTimeFrom.Tag = 1;
    this.ucImgListTimeFrom.ItemPadding = new System.Windows.Forms.Padding(15, 108, 15, 0);
    this.ucImgListTimeFrom.UnselectedBackground = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825063965))));
    this.ucImgListTimeFrom.CenterThumbnails = true;
    this.ucImgListTimeFrom.ThumbnailOffset = new System.Drawing.Point(0, 7);
    this.ucImgListTimeFrom.SelectedBackground = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825064054))));
    this.ucImgListTimeFrom.ThumbnailSize = new System.Drawing.Size(90, 90);
    this.ucImgListTimeFrom.Title = ResourceStrings.Get(825089841);
    //
    // splitter1
    //
    this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.splitter1.Location = new System.Drawing.Point(0, 171);
    this.splitter1.Name = ResourceStrings.Get(825063847);
    this.splitter1.Size = new System.Drawing.Size(492, 3);
    this.splitter1.TabIndex = 18;
    this.splitter1.TabStop = false;
    //
    // filesControl
    //
    this.filesControl.AllowEdit = false;
    this.filesControl.SortColumn = ResourceStrings.Get(824973361);
    this.filesControl.AllowSort = true;
    this.filesControl.AddControl = null;
    this.filesControl.AddOptions.Highlighted = false;
    this.filesControl.AddOptions.Visible = true;
    this.filesControl.DeleteControl = null;
    this.filesControl.DeleteOptions.Highlighted = false;
    this.filesControl.DeleteOptions.Visible = true;
    this.filesControl.EditControl = null;
    this.filesControl.EditOptions.Highlighted = false;
    this.filesControl.EditOptions.Visible = true;
    this.filesControl.OpenControl = null;
    this.filesControl.OpenOptions.Highlighted = false;
    this.filesControl.OpenOptions.Visible = true;
    this.filesControl.RenameControl = null;
    this.filesControl.RenameOptions.Highlighted = false;
    this.filesControl.RenameOptions.Visible = true;
    this.filesControl.SaveControl = null;
    this.filesControl.SaveOptions.Highlighted = false;
    this.filesControl.SaveOptions.Visible = true;
    this.filesControl.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.filesControl.Location = new System.Drawing.Point(0, 174);
    this.filesControl.Name = ResourceStrings.Get(825074578);
    this.filesControl.ReadOnly = false;
    this.filesControl.SelectedIndex = 0;
    this.filesControl.ShowToolbar = false;
    this.filesControl.Size = new System.Drawing.Size(492, 212);
    this.filesControl.TabIndex = 17;
    this.filesControl.Tag = 1;
    this.filesControl.Title = ResourceStrings.Get(825074563);
    this.filesControl.VisibleColumns = new string[] {
      ResourceStrings.Get(825076152),
      ResourceStrings.Get(824973361),
      ResourceStrings.Get(825076105),
      ResourceStrings.Get(825076122)};
    //
    // ucNoRecurrence
    //
    this.ucNoRecurrence.BackColor = System.Drawing.Color.Transparent;
    this.ucNoRecurrence.CheckOnClick = false;
    this.ucNoRecurrence.Checked = false;
    this.ucNoRecurrence.CheckedToolTip = ResourceStrings.Get(825037305);
    this.ucNoRecurrence.Cursor = System.Windows.Forms.Cursors.Hand;
    this.ucNoRecurrence.DisabledImage = null;
    this.ucNoRecurrence.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.ucNoRecurrence.HighlightAmount = -100;
    this.ucNoRecurrence.IconImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825037273))));
    this.ucNoRecurrence.ImageOffset = new System.Drawing.Point(0, 0);
    this.ucNoRecurrence.Location = new System.Drawing.Point(208, 90);
    this.ucNoRecurrence.Name = ResourceStrings.Get(825037088);
    this.ucNoRecurrence.ShowBorder = false;
    this.ucNoRecurrence.Size = new System.Drawing.Size(16, 16);
    this.ucNoRecurrence.Stretch = true;
    this.ucNoRecurrence.TabIndex = 232;
    this.ucNoRecurrence.ToolTipText = ResourceStrings.Get(825037069);
    this.ucNoRecurrence.UncheckedImage = null;
    this.ucNoRecurrence.CheckedChanged += new System.EventHandler(this.ucNoRecurrence_CheckedChanged);
    //
    // panelBottom
    //
    this.panelBottom.Alignment = FooterPanel.FooterAlignment.Center;
    this.panelBottom.AutoGradient = false;
    this.panelBottom.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
    this.panelBottom.Borders.BottomColor = System.Drawing.Color.Gray;
    this.panelBottom.Borders.BottomDashed = false;
    this.panelBottom.Borders.BottomWidth = 1;
    this.panelBottom.Borders.LeftColor = System.Drawing.Color.Gray;
    this.panelBottom.Borders.LeftDashed = false;
    this.panelBottom.Borders.LeftWidth = 1;
    this.panelBottom.Borders.RightColor = System.Drawing.Color.Gray;
    this.panelBottom.Borders.RightDashed = false;
    this.panelBottom.Borders.RightWidth = 1;
    this.panelBottom.Borders.TopColor = System.Drawing.Color.Gray;
    this.panelBottom.Borders.TopDashed = false;
    this.panelBottom.Borders.TopWidth = 1;
    this.panelBottom.BorderColor = System.Drawing.Color.Silver;
    this.panelBottom.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
    this.panelBottom.Controls.Add(this.btnOk);
    this.panelBottom.Controls.Add(this.panelSpacerRight);
    this.panelBottom.Controls.Add(this.btnCancel);
    this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.panelBottom.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.panelBottom.Gradient.StartColor = System.Drawing.Color.Blue;
    this.panelBottom.Gradient.EndColor = System.Drawing.Color.White;
    this.panelBottom.Gradient.Enabled = false;
    this.panelBottom.Gradient.Mode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
    this.panelBottom.Gradient.Bounds = new System.Drawing.Rectangle(-1, -1, 2, 2);
    this.panelBottom.Location = new System.Drawing.Point(0, 426);
    this.panelBottom.Name = ResourceStrings.Get(825004933);
    this.panelBottom.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
    this.panelBottom.ShadowBottomImage = null;
    this.panelBottom.ShadowBottomSize = 0;
    this.panelBottom.ShadowBottomStartImage = null;
    this.panelBottom.ShadowBottomEndImage = null;
    this.panelBottom.ShadowLeftImage = null;
    this.panelBottom.ShadowLeftStartImage = null;
    this.panelBottom.ShadowLeftSize = 0;
    this.panelBottom.ShadowLeftEndImage = null;
    this.panelBottom.ShadowRightImage = null;
    this.panelBottom.ShadowRightStartImage = null;
    this.panelBottom.ShadowRightSize = 0;
    this.panelBottom.ShadowRightEndImage = null;
    this.panelBottom.ShadowTopImage = null;
    this.panelBottom.ShadowTopSize = 0;
    this.panelBottom.ShadowTopStartImage = null;
    this.panelBottom.ShadowTopEndImage = null;
    this.panelBottom.ShadowColor = System.Drawing.Color.White;
    this.panelBottom.ShadowVisible = false;
    this.panelBottom.ShineColor = System.Drawing.Color.White;
    this.panelBottom.ShineDepth = 1;
    this.panelBottom.ShineMode = FooterPanel.FooterMode.None;
    this.panelBottom.Size = new System.Drawing.Size(492, 30);
    this.panelBottom.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
    this.panelBottom.TabIndex = 200;
    this.panelBottom.TopLineColor = System.Drawing.Color.White;
    //
    // btnOk
    //
    this.btnOk.Shape = ButtonShape.RoundRect;
    this.btnOk.Mode = ImageButton2.ButtonMode.Push;
    this.btnOk.BackColor = System.Drawing.Color.Transparent;
    this.btnOk.BackHighlightColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
    this.btnOk.BackShineColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
    this.btnOk.BlurDepth = 0;
    this.btnOk.BorderRadius = 5;
    this.btnOk.BorderHighlightColor = System.Drawing.Color.White;
    this.btnOk.BorderColor = System.Drawing.Color.Silver;
    this.btnOk.BorderWidth = 1;
    this.btnOk.BorderHoverColor = System.Drawing.Color.Silver;
    this.btnOk.BorderPressedColor = System.Drawing.Color.Gainsboro;
    this.btnOk.ShowBorder = true;
    this.btnOk.ShowShine = true;
    this.btnOk.Caption = string.Empty;
    this.btnOk.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
    this.btnOk.CornerRadius = 8;
    this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
    this.btnOk.State = ButtonState.Normal;
    this.btnOk.DisabledImage = null;
    this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
    this.btnOk.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.btnOk.HoverColor = System.Drawing.Color.AliceBlue;
    this.btnOk.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825004861))));
    this.btnOk.ImageSpacing = 2;
    this.btnOk.ImageShadow = false;
    this.btnOk.HoverFadeTime = 700;
    this.btnOk.Location = new System.Drawing.Point(300, 5);
    this.btnOk.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
    this.btnOk.Name = ResourceStrings.Get(825004810);
    this.btnOk.ImageLayoutMode = ImageLayout2.Center;
    this.btnOk.ButtonStyle = ButtonFlatStyle.Standard;
    this.btnOk.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
    this.btnOk.Size = new System.Drawing.Size(86, 20);
    this.btnOk.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
    this.btnOk.TextAlignment = TextAlignmentMode.Default;
    this.btnOk.SubText = string.Empty;
    this.btnOk.TextColor = System.Drawing.Color.Black;
    this.btnOk.TextFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 10F);
    this.btnOk.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
    this.btnOk.TextShadowDepth = 0;
    this.btnOk.TabIndex = 35;
    this.btnOk.TabStop = false;
    this.btnOk.Tag = ResourceStrings.Get(825005025);
    this.btnOk.Text = ResourceStrings.Get(825004829);
    this.btnOk.TextOffset = 0;
    this.btnOk.Toggle = false;
    this.btnOk.FadeOutTime = 700;
    this.btnOk.ImageTextRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.btnOk.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    this.btnOk.ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
    this.btnOk.ShadowDepth = 0;
    this.btnOk.GradientStartColor = System.Drawing.Color.WhiteSmoke;
    this.btnOk.GradientEndColor = System.Drawing.Color.LightGray;
    this.btnOk.UseGradient = true;
    this.btnOk.ToolTipText = string.Empty;
    this.btnOk.PressedImage = null;
    this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
    //
    // panelSpacerRight
    //
    this.panelSpacerRight.BackColor = System.Drawing.Color.Transparent;
    this.panelSpacerRight.Dock = System.Windows.Forms.DockStyle.Right;
    this.panelSpacerRight.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.panelSpacerRight.Location = new System.Drawing.Point(386, 5);
    this.panelSpacerRight.Name = ResourceStrings.Get(825024263);
    this.panelSpacerRight.Size = new System.Drawing.Size(10, 20);
    this.panelSpacerRight.TabIndex = 36;
    //
    // btnCancel
    //
    this.btnCancel.Shape = ButtonShape.RoundRect;
    this.btnCancel.Mode = ImageButton2.ButtonMode.Push;
    this.btnCancel.BackColor = System.Drawing.Color.Transparent;
    this.btnCancel.BackHighlightColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
    this.btnCancel.BackShineColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
    this.btnCancel.BlurDepth = 0;
    this.btnCancel.BorderRadius = 5;
    this.btnCancel.BorderHighlightColor = System.Drawing.Color.White;
    this.btnCancel.BorderColor = System.Drawing.Color.Silver;
    this.btnCancel.BorderWidth = 1;
    this.btnCancel.BorderHoverColor = System.Drawing.Color.Silver;
    this.btnCancel.BorderPressedColor = System.Drawing.Color.Gainsboro;
    this.btnCancel.ShowBorder = true;
    this.btnCancel.ShowShine = true;
    this.btnCancel.Caption = string.Empty;
    this.btnCancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
    this.btnCancel.CornerRadius = 8;
    this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
    this.btnCancel.State = ButtonState.Normal;
    this.btnCancel.DisabledImage = null;
    this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
    this.btnCancel.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.btnCancel.HoverColor = System.Drawing.Color.AliceBlue;
    this.btnCancel.ButtonImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825004820))));
    this.btnCancel.ImageSpacing = 2;
    this.btnCancel.ImageShadow = false;
    this.btnCancel.HoverFadeTime = 700;
    this.btnCancel.Location = new System.Drawing.Point(396, 5);
    this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
    this.btnCancel.Name = ResourceStrings.Get(825004925);
    this.btnCancel.ImageLayoutMode = ImageLayout2.Center;
    this.btnCancel.ButtonStyle = ButtonFlatStyle.Standard;
    this.btnCancel.Size = new System.Drawing.Size(86, 20);
    this.btnCancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
    this.btnCancel.TextAlignment = TextAlignmentMode.Default;
    this.btnCancel.SubText = string.Empty;
    this.btnCancel.TextColor = System.Drawing.Color.Black;
    this.btnCancel.TextFont = new System.Drawing.Font(ResourceStrings.Get(825007787), 10F);
    this.btnCancel.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
    this.btnCancel.TextShadowDepth = 0;
    this.btnCancel.TabIndex = 34;
    this.btnCancel.TabStop = false;
    this.btnCancel.Tag = ResourceStrings.Get(825005025);
    this.btnCancel.Text = ResourceStrings.Get(825004876);
    this.btnCancel.TextOffset = 0;
    this.btnCancel.Toggle = false;
    this.btnCancel.FadeOutTime = 700;
    this.btnCancel.ImageTextRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.btnCancel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
    this.btnCancel.ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
    this.btnCancel.ShadowDepth = 0;
    this.btnCancel.GradientStartColor = System.Drawing.Color.WhiteSmoke;
    this.btnCancel.GradientEndColor = System.Drawing.Color.LightGray;
    this.btnCancel.UseGradient = true;
    this.btnCancel.ToolTipText = string.Empty;
    this.btnCancel.PressedImage = null;
    this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
    //
    // AppointmentForm
    //
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.BackColor = System.Drawing.Color.WhiteSmoke;
    this.ClientSize = new System.Drawing.Size(492, 456);
    this.Controls.Add(this.tabsPanels1);
    this.Controls.Add(this.panelBottom);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.KeyPreview = true;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = ResourceStrings.Get(825063863);
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = ResourceStrings.Get(825063813);
    this.Activated += new System.EventHandler(this.AppointmentForm_Activated);
    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppointmentForm_FormClosing);
    this.Load += new System.EventHandler(this.AppointmentForm_Load);
    this.tabsPanels1.ResumeLayout(false);
    this.tpMain.ResumeLayout(false);
    this.tpMain.PerformLayout();
    this.groupBox2.ResumeLayout(false);
    this.groupBox2.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.nuEvery)).EndInit();
    this.groupBox1.ResumeLayout(false);
    this.groupBox1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.nuMonth2)).EndInit();
    this.tpRecurrence.ResumeLayout(false);
    this.tpObjects.ResumeLayout(false);
    this.panelBottom.ResumeLayout(false);
    this.ResumeLayout(false);
  }
}
