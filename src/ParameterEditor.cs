/*
 * Provides a control for editing a list of filter conditions, each held in conditionList as a
 * display string of logic connector, column, operator and value. RebuildRules turns the Tags lines
 * into rows and fills the column choices from Categories. SerializeRules turns the rows back into
 * lines and stores them in Tags, so callers set both arrays, call RebuildRules, let the user edit,
 * then call SerializeRules. Picking a column looks up its database type, which sets valueType and
 * decides which value editor and which operators are offered. Add, update, delete and clear change
 * the rows and then raise the handlers registered through AddChangedHandler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ParameterEditor : System.Windows.Forms.UserControl
{
#pragma warning disable

    public ParameterEditor()
    {
        InitializeComponent();
        // Double-buffered user painting draws the control in one pass, and ResizeRedraw
        // invalidates the whole surface on every resize.
        SetStyle(
            ControlStyles.DoubleBuffer
            | ControlStyles.OptimizedDoubleBuffer
            | ControlStyles.AllPaintingInWmPaint
            | ControlStyles.UserPaint
            | ControlStyles.ResizeRedraw
            , true
        );
    }

    #region Global Variables

    #region Properties

    /// <summary>
    /// Holds the raw category keys. RebuildRules, SerializeRules and ColumnCombo_TextChanged read
    /// it without a null check, so it must be set before any of them runs.
    /// </summary>
    private string[] categories;
    public string[] Categories() { return categories; }
    /// <summary>
    /// Stores the array reference itself, so later changes the caller makes to that array are seen
    /// here.
    /// </summary>
    public void Categories(string[] value) { categories = value; }


    /// <summary>
    /// Holds one line per condition, optionally preceded by one of two marker lines that give the
    /// next condition its logic prefix. RebuildRules reads its Length directly, so it must be
    /// non-null; SerializeRules replaces it.
    /// </summary>
    private string[] tags;
    public string[] Tags() { return tags; }
    public void Tags(string[] value) { tags = value; }

    #endregion


    //Determines the type of value to be stored in the condition itself..
    private System.Type valueType = typeof(string);

    /// <summary>
    /// The subscriber list changes only through AddChangedHandler and RemoveChangedHandler.
    /// OnEditorChanged invokes it after add, update, delete and clear, but not from RebuildRules or
    /// SerializeRules.
    /// </summary>
    private EditorChangedHandler editorChanged; public delegate void EditorChangedHandler(object sender, System.EventArgs e);

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// The four value editors share one location. ColumnCombo_TextChanged shows the one that
    /// matches valueType and hides the other three, and GetValueText and SetValueText use only that
    /// one.
    /// </summary>
    private System.Windows.Forms.NumericUpDown numericValue;
    private System.Windows.Forms.DateTimePicker dateValue;
    private DecimalTextBox decimalValue;
    private System.Windows.Forms.Button clearAllButton;
    private System.Windows.Forms.Button deleteButton;
    private System.Windows.Forms.Button updateButton;
    private System.Windows.Forms.ComboBox logicCombo;
    private System.Windows.Forms.Label valueTypeLabel;
    private System.Windows.Forms.ComboBox textValueCombo;
    private System.Windows.Forms.ComboBox operatorCombo;
    private System.Windows.Forms.Button addButton;
    private System.Windows.Forms.Label columnLabel;
    private System.Windows.Forms.ComboBox columnCombo;
    private System.Windows.Forms.ListBox conditionList;

    #endregion


    #region Methods

    #region Standart

    /// <summary>
    /// Lays the control out at its real size and puts the buttons into the state that matches the
    /// still empty list.
    /// </summary>
    private void ParameterEditor_Load(object sender, System.EventArgs e)
    {
        ArrangeControls();
        UpdateButtonStates();

    }



    private void ParameterEditor_Resize(object sender, System.EventArgs e)
    {
        ArrangeControls();
    }

    #endregion


    /// <summary>
    /// Sizes the list to fill the space below its top, leaving 40 pixels on the right for the
    /// buttons. The column and value editors split the remaining width after the two 40-pixel
    /// combos and three 10-pixel gaps. At the designer size of 753 by 180, the list is 713 by 130
    /// and tmp = (713 - 40 - 40 - 30) / 2 = 301. The column is placed at 50, the operator at 361
    /// and the value editors at 411. The buttons sit at x 718 with tops 50, 77, 109 and 136.
    /// </summary>
    private void ArrangeControls()
    {
        conditionList.Height = Height - conditionList.Top;
        conditionList.Width = Width - 40;
        int tmp = ((conditionList.Width - logicCombo.Width - operatorCombo.Width - 30) / 2);
        columnCombo.Width = tmp;
        numericValue.Width = tmp;
        dateValue.Width = tmp;
        decimalValue.Width = tmp;
        textValueCombo.Width = tmp;
        logicCombo.Left = 0;
        columnCombo.Left = logicCombo.Left + logicCombo.Width + 10;
        operatorCombo.Left = columnCombo.Left + columnCombo.Width + 10;
        numericValue.Left = operatorCombo.Left + operatorCombo.Width + 10;
        dateValue.Left = numericValue.Left;
        decimalValue.Left = numericValue.Left;
        textValueCombo.Left = numericValue.Left;
        columnLabel.Left = columnCombo.Left;
        valueTypeLabel.Left = numericValue.Left;
        addButton.Left = Width - addButton.Width - 5;
        updateButton.Left = addButton.Left;
        deleteButton.Left = addButton.Left;
        clearAllButton.Left = addButton.Left;
        addButton.Top = conditionList.Top;
        updateButton.Top = addButton.Top + addButton.Height + 5;
        deleteButton.Top = updateButton.Top + updateButton.Height + 10;
        clearAllButton.Top = deleteButton.Top + deleteButton.Height + 5;
    }



    //Button command- restricted access to buttons..
    private void UpdateButtonStates()
    {
        // Adding needs only a chosen column.
        if (columnCombo.Text != string.Empty)
        {
            addButton.Enabled = true;
        }
        else
        {
            addButton.Enabled = false;
        }

        // With no rows, nothing can be deleted, cleared or updated, and the logic combo is off
        // because the first row never carries a connector.
        if (conditionList.Items.Count == 0)
        {
            deleteButton.Enabled = false;
            clearAllButton.Enabled = false;
            logicCombo.Enabled = false;
            updateButton.Enabled = false;
        }
        else
        {
            if (conditionList.SelectedItems.Count > 0)
            {
                // A selected row whose whole text equals one of the two logic texts cannot be
                // deleted. While a row is selected, the update button keeps whatever state
                // Value_Changed or UpdateButton_Click last gave it.
                if (conditionList.SelectedItems[0].ToString() != ResourceStrings.kzw(824969695) && conditionList.SelectedItems[0].ToString() != ResourceStrings.kzw(824969686))
                {
                    deleteButton.Enabled = true;
                }
                else
                {
                    deleteButton.Enabled = false;
                }
            }
            else
            {
                deleteButton.Enabled = false;
                updateButton.Enabled = false;
            }
            clearAllButton.Enabled = true;
            logicCombo.Enabled = true;
        }
    }




    /// <summary>
    /// Clears and refills the column choices, then selects the first column, operator and logic
    /// entry. Selecting column 0 changes the combo text, which runs ColumnCombo_TextChanged for
    /// that column before the rows are rebuilt.
    /// </summary>
    public void RebuildRules()
    {
        //To clean boxes..
        columnCombo.Items.Clear();
        foreach (string category in Categories())
        {
            columnCombo.Items.Add(TextHelper.DisplayNameFormatter.hdz(category));
        }
        if (columnCombo.Items.Count > 0)
        {
            columnCombo.SelectedIndex = 0;
        }
        if (operatorCombo.Items.Count > 0)
        {
            operatorCombo.SelectedIndex = 0;
        }
        if (logicCombo.Items.Count > 0)
        {
            logicCombo.SelectedIndex = 0;
        }
        conditionList.Items.Clear();
        if (Tags().Length > 0)
        {
            // prefix carries the display prefix chosen by a marker line over to the next real line
            // only, and is reset after each row. Empty lines are skipped. For the lines
            // kzw(824969702), A, B the rows become kzw(824969724)+row(A) and row(B).
            string prefix = string.Empty;
            foreach (string tag in Tags())
            {
                if (tag != string.Empty)
                {
                    if (tag == ResourceStrings.kzw(824969702))
                    {
                        prefix = ResourceStrings.kzw(824969724);
                    }
                    else
                    {
                        if (tag == ResourceStrings.kzw(824969714))
                        {
                            prefix = ResourceStrings.kzw(824969673);
                        }
                        else
                        {
                            // The line's two parts come from DisplayNameFormatter. The first part
                            // goes through ArrayHelper.hda against Categories, and the parts are
                            // joined by the same string GetOperator returns as its default.
                            conditionList.Items.Add(prefix + ArrayHelper.hda(Categories(), TextHelper.DisplayNameFormatter.hdz(tag)) + ResourceStrings.kzw(825020962) + TextHelper.DisplayNameFormatter.hea(tag));
                            prefix = string.Empty;
                        }
                    }
                }
            }
        }
        if (conditionList.Items.Count > 0)
        {
            // This fires SelectedIndexChanged, which loads row 0 into the editors.
            conditionList.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Works as the inverse of RebuildRules, with the same marker-to-prefix pairing in reverse.
    /// Each row must be at least two characters long, because Substring(0, 2) throws on shorter
    /// text.
    /// </summary>
    public void SerializeRules()
    {
        LineFile lineFile = new LineFile();
        for (int index = 0; index <= conditionList.Items.Count - 1; index++)
        {
            string item = conditionList.Items[index].ToString();
            // A row that starts with the first logic text gets the first marker line before it,
            // and one that starts with the second gets the second.
            if (item.Substring(0, 2) == ResourceStrings.kzw(824969695))
            {
                lineFile.Lines.Add(ResourceStrings.kzw(824969702));
            }
            else
            {
                if (item.Substring(0, 2) == ResourceStrings.kzw(824969686))
                {
                    lineFile.Lines.Add(ResourceStrings.kzw(824969714));
                }
            }
            item = item.Replace(ResourceStrings.kzw(824969724), string.Empty).Replace(ResourceStrings.kzw(824969673), string.Empty);
            lineFile.Lines.Add(ArrayHelper.FindValue(Categories(), TextHelper.DisplayNameFormatter.hdz(item)) + ResourceStrings.kzw(825020962) + TextHelper.DisplayNameFormatter.hea(item));
        }
        // Tags receives the new array only after every row has been written; the LineFile is
        // disposed once its lines have been taken.
        Tags(lineFile.GetLines());
        lineFile.Dispose();
    }



    /// <summary>
    /// Runs on every text change of the column combo, including changes made by RebuildRules and by
    /// selecting a row. It resets the editors, finds the column's key, splits it into table and
    /// column names and asks the database for the column type.
    /// </summary>
    private void ColumnCombo_TextChanged(object sender, System.EventArgs e)
    {
        textValueCombo.Items.Clear();
        textValueCombo.Text = string.Empty;
        // These resets can fire the editors' own change events, which route to Value_Changed.
        dateValue.Value = DateTime.Now;
        decimalValue.axu(0);
        numericValue.Value = 0;
        string columnKey = ArrayHelper.FindValue(Categories(), columnCombo.Text);
        string tableName = ValueExtractor.GetNamePrefix(columnKey);
        string columnName = ValueExtractor.GetNameSuffix(columnKey);
        valueType = DatabaseInitializer.SqliteQueries.GetColumnType(tableName, columnName);
        FillOperators();
        // For text columns, the value combo is prefilled with database values from a query built
        // from the column key, table name and AppConfig.FirstIndex, skipping nulls. A type outside
        // the four handled here leaves every editor's visibility as it was.
        if (valueType == typeof(string))
        {
            valueTypeLabel.Text = ResourceStrings.kzw(824969517);
            textValueCombo.Visible = true;
            dateValue.Visible = false;
            decimalValue.Visible = false;
            numericValue.Visible = false;
            System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand();
            command.Connection = DatabaseInitializer.ConnectionHolder.Connection;
            command.CommandText = ResourceStrings.kzw(825020406) + columnKey + ResourceStrings.kzw(824969578) + tableName + ResourceStrings.kzw(824969597) + tableName + ResourceStrings.kzw(824969551) + AppConfig.FirstIndex + ResourceStrings.kzw(824969565) + columnKey + ResourceStrings.kzw(824969388) + columnKey;
            System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    if (reader[0] != System.DBNull.Value)
                    {
                        textValueCombo.Items.Add(reader[0].ToString());
                    }
                }
            }
            reader.Close();
            command.Dispose();
        }
        else
        {
            if (valueType == typeof(System.DateTime))
            {
                valueTypeLabel.Text = ResourceStrings.kzw(824969403);
                dateValue.Visible = true;
                textValueCombo.Visible = false;
                decimalValue.Visible = false;
                numericValue.Visible = false;
            }
            else
            {
                if (valueType == typeof(int))
                {
                    valueTypeLabel.Text = ResourceStrings.kzw(824969350);
                    numericValue.Visible = true;
                    textValueCombo.Visible = false;
                    dateValue.Visible = false;
                    decimalValue.Visible = false;
                }
                else
                {
                    if (valueType == typeof(decimal))
                    {
                        valueTypeLabel.Text = ResourceStrings.kzw(824969469);
                        decimalValue.Visible = true;
                        textValueCombo.Visible = false;
                        dateValue.Visible = false;
                        numericValue.Visible = false;
                    }
                }
            }
        }
        UpdateButtonStates();
    }



    /// <summary>
    /// Any edit of logic, operator or value turns the update button on. UpdateButtonStates turns it
    /// off again when there are no rows or none is selected.
    /// </summary>
    private void Value_Changed(object sender, System.EventArgs e)
    {
        updateButton.Enabled = true;
        UpdateButtonStates();
    }



    /// <summary>
    /// Reads the editor for valueType: text as typed, a date as a short date string in the current
    /// culture, an integer as is, and a decimal with a format string from resources. Any other type
    /// yields an empty string.
    /// </summary>
    private string GetValueText()
    {
        string result = string.Empty;
        if (valueType == typeof(string))
        {
            result = textValueCombo.Text;
        }
        else
        {
            if (valueType == typeof(System.DateTime))
            {
                result = dateValue.Value.ToShortDateString();
            }
            else
            {
                if (valueType == typeof(int))
                {
                    result = numericValue.Value.ToString();
                }
                else
                {
                    if (valueType == typeof(decimal))
                    {
                        result = decimalValue.axu().ToString(ResourceStrings.kzw(825012773));
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Parses with Convert in the current culture. Text that does not fit the column type throws;
    /// for example, an empty string for an int column makes Convert.ToInt32 throw FormatException.
    /// numericValue also rejects values outside ±99999999.
    /// </summary>
    private void SetValueText(string value)
    {
        if (valueType == typeof(string))
        {
            textValueCombo.Text = value;
        }
        else
        {
            if (valueType == typeof(System.DateTime))
            {
                dateValue.Value = Convert.ToDateTime(value);
            }
            else
            {
                if (valueType == typeof(int))
                {
                    numericValue.Value = Convert.ToInt32(value);
                }
                else
                {
                    if (valueType == typeof(decimal))
                    {
                        decimalValue.axu(Convert.ToDecimal(value));
                    }
                }
            }
        }
    }



    /// <summary>
    /// When TextHelper.hdb with the resource keys does not return -1, the operator is the text
    /// before the first value separator with two strings removed. Otherwise it falls back to the
    /// first operator FillOperators adds.
    /// </summary>
    private string GetOperator(string condition)
    {
        string result = ResourceStrings.kzw(825020962);
        if (TextHelper.hdb(condition, PathParts.Resources2.ResourceKeys.Keys) != -1)
        {
            result = condition.Substring(0, condition.IndexOf(ResourceStrings.kzw(825031104))).Replace(ResourceStrings.kzw(824972756), string.Empty).Replace(ResourceStrings.kzw(825031104), string.Empty);
        }
        return result;
    }



    /// <summary>
    /// Offers two operators for text columns and six for all other types, then selects the first,
    /// which also fires Value_Changed.
    /// </summary>
    private void FillOperators()
    {
        operatorCombo.Items.Clear();
        operatorCombo.Items.Add(ResourceStrings.kzw(825020962));
        operatorCombo.Items.Add(ResourceStrings.kzw(824969427));
        if (valueType != typeof(string))
        {
            operatorCombo.Items.Add(ResourceStrings.kzw(825016479));
            operatorCombo.Items.Add(ResourceStrings.kzw(824969258));
            operatorCombo.Items.Add(ResourceStrings.kzw(825016455));
            operatorCombo.Items.Add(ResourceStrings.kzw(824969249));
        }
        operatorCombo.Text = ResourceStrings.kzw(825020962);
    }



    /// <summary>
    /// Builds the row as logic + connector + column + separator + operator + separator + value,
    /// with no logic part on the first row. Selecting the new row loads it back into the editors
    /// before the handlers run.
    /// </summary>
    private void AddButton_Click(object sender, System.EventArgs e)
    {
        conditionList.Items.Add(((conditionList.Items.Count > 0) ? logicCombo.Text + ResourceStrings.kzw(825005867) : string.Empty) + columnCombo.Text + ResourceStrings.kzw(824969272) + operatorCombo.Text + ResourceStrings.kzw(825031104) + GetValueText());
        conditionList.SelectedIndex = conditionList.Items.Count - 1;
        UpdateButtonStates();
        OnEditorChanged(e);
    }



    /// <summary>
    /// Overwrites the selected row, and row 0 again gets no logic part. The button is disabled
    /// first so it stays off until the next edit.
    /// </summary>
    private void UpdateButton_Click(object sender, System.EventArgs e)
    {
        if (conditionList.SelectedItems.Count > 0)
        {
            updateButton.Enabled = false;
            conditionList.Items[conditionList.SelectedIndex] = ((conditionList.SelectedIndex > 0) ? logicCombo.Text + ResourceStrings.kzw(825005867) : string.Empty) + columnCombo.Text + ResourceStrings.kzw(824969272) + operatorCombo.Text + ResourceStrings.kzw(825031104) + GetValueText();
            OnEditorChanged(e);
        }
    }



    /// <summary>
    /// After confirmation, moves the selection to the row above, or to the new first row when row 0
    /// was removed and rows remain. The code relies on the button being disabled when no row is
    /// selected.
    /// </summary>
    private void DeleteButton_Click(object sender, System.EventArgs e)
    {
        if (System.Windows.Forms.MessageBox.Show(ResourceStrings.kzw(824969231), ResourceStrings.kzw(825002063), System.Windows.Forms.MessageBoxButtons.YesNo,
        System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            int index = conditionList.SelectedIndex;
            conditionList.Items.RemoveAt(index);
            if (index != 0)
            {
                conditionList.SelectedIndex = index - 1;
            }
            else
            {
                if (conditionList.Items.Count > 0)
                {
                    conditionList.SelectedIndex = 0;
                }
            }
            UpdateButtonStates();
            OnEditorChanged(e);
        }
    }



    private void ClearAllButton_Click(object sender, System.EventArgs e)
    {
        if (System.Windows.Forms.MessageBox.Show(ResourceStrings.kzw(824969314), ResourceStrings.kzw(825002063), System.Windows.Forms.MessageBoxButtons.YesNo,
        System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            conditionList.Items.Clear();
            UpdateButtonStates();
            OnEditorChanged(e);
        }
    }



    /// <summary>
    /// Order matters here: setting columnCombo.Text first runs ColumnCombo_TextChanged, which
    /// resets the editors and settles valueType and the operator list. The operator and value set
    /// afterwards therefore land in the right controls instead of being cleared.
    /// </summary>
    private void ConditionList_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (conditionList.SelectedItems.Count > 0)
        {
            int index = conditionList.SelectedIndex;
            string item = conditionList.Items[index].ToString();
            if (item.Substring(0, 2) == ResourceStrings.kzw(824969695))
            {
                logicCombo.Text = ResourceStrings.kzw(824969695);
            }
            if (item.Substring(0, 2) == ResourceStrings.kzw(824969686))
            {
                logicCombo.Text = ResourceStrings.kzw(824969686);
            }
            item = item.Replace(ResourceStrings.kzw(824969724), string.Empty).Replace(ResourceStrings.kzw(824969673), string.Empty);
            columnCombo.Text = TextHelper.DisplayNameFormatter.hdz(item);
            operatorCombo.Text = GetOperator(TextHelper.DisplayNameFormatter.hea(item));
            string condition = TextHelper.DisplayNameFormatter.hea(item);
            SetValueText(TextHelper.hdb(condition, PathParts.Resources2.ResourceKeys.Keys, string.Empty));
        }
        UpdateButtonStates();
        // DrawItem picks the highlight by comparing each row with SelectedIndex, so every row is
        // repainted to move it.
        conditionList.Refresh();
    }



    /// <summary>
    /// Paints one row of the OwnerDrawFixed list: the logic text at the left edge, the column in x
    /// 50 to 350, the operator centred in 350 to 400 and the value in 400 to 700. These positions
    /// are fixed and do not follow ArrangeControls.
    /// </summary>
    private void ConditionList_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
    {
        if (e.Index == conditionList.SelectedIndex)
        {
            Rectangle bounds = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
            e.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(bounds, UiHelpers.OffsetColorChannels(System.Drawing.Color.SteelBlue,
            100), UiHelpers.OffsetColorChannels(System.Drawing.Color.SteelBlue, 50), System.Drawing.Drawing2D.LinearGradientMode.Vertical), bounds);
        }
        else
        {
            //White paint backgrounds for all other items..
            e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds);
        }
        //Field operations are not carried out in case of no content..
        if (conditionList.Items.Count > 0)
        {
            // Splits the row the same way as ConditionList_SelectedIndexChanged does, so the drawn
            // parts match what selecting the row loads.
            string item = conditionList.Items[e.Index].ToString();
            string logic = string.Empty;
            if (item.Substring(0, 2) == ResourceStrings.kzw(824969695))
            {
                logic = ResourceStrings.kzw(824969695);
            }
            if (item.Substring(0, 2) == ResourceStrings.kzw(824969686))
            {
                logic = ResourceStrings.kzw(824969686);
            }
            DrawingHelper.DrawContentText(e.Graphics, logic, new System.Drawing.Font(ResourceStrings.kzw(825007787), 10, System.Drawing.FontStyle.Bold), Color.Black, Color.FromArgb(20, 0,
            0, 0), 1, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height), ContentAlignment.MiddleLeft,
            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            item = item.Replace(ResourceStrings.kzw(824969724), string.Empty).Replace(ResourceStrings.kzw(824969673), string.Empty);
            string columnText = TextHelper.DisplayNameFormatter.hdz(item);
            DrawingHelper.DrawContentText(e.Graphics, columnText, new System.Drawing.Font(ResourceStrings.kzw(825007787), 12, System.Drawing.FontStyle.Bold), Color.Navy, Color.FromArgb(20, 0, 0,
            0), 1, new Rectangle(50, e.Bounds.Top, 300, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
            StringTrimming.EllipsisCharacter);
            string operatorText = GetOperator(TextHelper.DisplayNameFormatter.hea(item));
            DrawingHelper.DrawContentText(e.Graphics, operatorText, new System.Drawing.Font(ResourceStrings.kzw(825007787), 12, System.Drawing.FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0),
            1, new Rectangle(350, e.Bounds.Top, 50, e.Bounds.Height), ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
            System.Drawing.StringTrimming.EllipsisCharacter);
            string valueText = TextHelper.hdb(TextHelper.DisplayNameFormatter.hea(item), PathParts.Resources2.ResourceKeys.Keys, string.Empty);
            DrawingHelper.DrawContentText(e.Graphics, valueText, new System.Drawing.Font(ResourceStrings.kzw(825007787), 12, System.Drawing.FontStyle.Italic), Color.Green, Color.FromArgb(20, 0,
            0, 0), 1, new Rectangle(400, e.Bounds.Top, 300, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,
            System.Drawing.StringTrimming.EllipsisCharacter);
        }
    }



    /// <summary>
    /// Adds a subscriber without a lock: it builds the combined delegate and stores it with
    /// CompareExchange only if the field still holds the value it read. If another thread changed
    /// the field meanwhile, it retries with the newer value, so no concurrent add or remove is
    /// lost.
    /// </summary>
    public void AddChangedHandler(EditorChangedHandler handler)
    {
        EditorChangedHandler current = editorChanged;
        EditorChangedHandler previous;
        EditorChangedHandler combined;
        do
        {
            previous = current;
            combined = (EditorChangedHandler)Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref editorChanged, combined, previous);
        } while (current != previous);
    }

    /// <summary>
    /// Uses the same retry loop with Delegate.Remove, which drops the last matching entry and
    /// leaves the list unchanged when the handler is absent.
    /// </summary>
    public void RemoveChangedHandler(EditorChangedHandler handler)
    {
        EditorChangedHandler current = editorChanged;
        EditorChangedHandler previous;
        EditorChangedHandler remaining;
        do
        {
            previous = current;
            remaining = (EditorChangedHandler)Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref editorChanged, remaining, previous);
        } while (current != previous);
    }

    /// <summary>
    /// Calls every subscriber in turn with this control as sender, and does nothing when none is
    /// registered.
    /// </summary>
    protected void OnEditorChanged(System.EventArgs e)
    {
        if (editorChanged != null)
        {
            editorChanged(this, e);
        }
    }

    #endregion


    #region Dispose

    /// <summary>
    ///     Clear the used resources..
    /// </summary>
    /// <param name="disposing">True if managed resources should be released..</param>
    protected override void Dispose(bool disposing)
    {
        // Only the designer container is disposed here; base.Dispose releases the child controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    /// <summary>
    ///     Onerilen fonksiyonun içeriğini editör ile düzenlemeyiniz..
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterEditor));
        numericValue = new System.Windows.Forms.NumericUpDown();
        dateValue = new System.Windows.Forms.DateTimePicker();
        clearAllButton = new System.Windows.Forms.Button();
        deleteButton = new System.Windows.Forms.Button();
        updateButton = new System.Windows.Forms.Button();
        logicCombo = new System.Windows.Forms.ComboBox();
        valueTypeLabel = new System.Windows.Forms.Label();
        textValueCombo = new System.Windows.Forms.ComboBox();
        operatorCombo = new System.Windows.Forms.ComboBox();
        addButton = new System.Windows.Forms.Button();
        columnLabel = new System.Windows.Forms.Label();
        columnCombo = new System.Windows.Forms.ComboBox();
        conditionList = new System.Windows.Forms.ListBox();
        decimalValue = new DecimalTextBox();
        ((System.ComponentModel.ISupportInitialize)(numericValue)).BeginInit();
        SuspendLayout();
        // 
        // NUD_Numeric
        // 
        numericValue.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        numericValue.Location = new System.Drawing.Point(410, 15);
        numericValue.Margin = new System.Windows.Forms.Padding(0);
        numericValue.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
        numericValue.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
        numericValue.Name = ResourceStrings.kzw(824968851);
        numericValue.Size = new System.Drawing.Size(300, 22);
        numericValue.TabIndex = 136;
        numericValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        numericValue.ValueChanged += Value_Changed;
        // 
        // DTP_Date
        // 
        dateValue.CalendarForeColor = System.Drawing.Color.Maroon;
        dateValue.CustomFormat = ResourceStrings.kzw(825025448);
        dateValue.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        dateValue.Location = new System.Drawing.Point(410, 15);
        dateValue.Margin = new System.Windows.Forms.Padding(0);
        dateValue.Name = ResourceStrings.kzw(824968839);
        dateValue.Size = new System.Drawing.Size(300, 22);
        dateValue.TabIndex = 138;
        dateValue.ValueChanged += Value_Changed;
        // 
        // BTN_118
        // 
        clearAllButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824969012))));
        clearAllButton.Location = new System.Drawing.Point(717, 124);
        clearAllButton.Name = ResourceStrings.kzw(824968986);
        clearAllButton.Size = new System.Drawing.Size(30, 22);
        clearAllButton.TabIndex = 146;
        clearAllButton.UseVisualStyleBackColor = true;
        clearAllButton.Click += ClearAllButton_Click;
        // 
        // BTN_Clean
        // 
        deleteButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825022379))));
        deleteButton.Location = new System.Drawing.Point(717, 96);
        deleteButton.Name = ResourceStrings.kzw(825022388);
        deleteButton.Size = new System.Drawing.Size(30, 22);
        deleteButton.TabIndex = 145;
        deleteButton.UseVisualStyleBackColor = true;
        deleteButton.Click += DeleteButton_Click;
        // 
        // BTN_Rescue
        // 
        updateButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824969194))));
        updateButton.Location = new System.Drawing.Point(717, 62);
        updateButton.Name = ResourceStrings.kzw(824969206);
        updateButton.Size = new System.Drawing.Size(30, 22);
        updateButton.TabIndex = 144;
        updateButton.UseVisualStyleBackColor = true;
        updateButton.Click += UpdateButton_Click;
        // 
        // CB_Add
        // 
        logicCombo.BackColor = System.Drawing.Color.White;
        logicCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        logicCombo.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        logicCombo.ForeColor = System.Drawing.Color.Black;
        logicCombo.FormattingEnabled = true;
        logicCombo.IntegralHeight = false;
        logicCombo.ItemHeight = 14;
        logicCombo.Items.AddRange(new object[] {
            ResourceStrings.kzw(824969695),
            ResourceStrings.kzw(824969686)});
        logicCombo.Location = new System.Drawing.Point(0, 15);
        logicCombo.Margin = new System.Windows.Forms.Padding(0);
        logicCombo.Name = ResourceStrings.kzw(824968890);
        logicCombo.Size = new System.Drawing.Size(40, 22);
        logicCombo.TabIndex = 133;
        logicCombo.TextChanged += Value_Changed;
        // 
        // LBL_SignType
        // 
        valueTypeLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
        valueTypeLabel.AutoSize = true;
        valueTypeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        valueTypeLabel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        valueTypeLabel.Location = new System.Drawing.Point(410, 0);
        valueTypeLabel.Margin = new System.Windows.Forms.Padding(0);
        valueTypeLabel.Name = ResourceStrings.kzw(825077989);
        valueTypeLabel.Size = new System.Drawing.Size(300, 14);
        valueTypeLabel.TabIndex = 143;
        valueTypeLabel.Text = ResourceStrings.kzw(824969517);
        valueTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // CB_ValueandLogicOrSuitabilities
        // 
        textValueCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        textValueCombo.BackColor = System.Drawing.Color.White;
        textValueCombo.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        textValueCombo.ForeColor = System.Drawing.Color.Black;
        textValueCombo.FormattingEnabled = true;
        textValueCombo.IntegralHeight = false;
        textValueCombo.ItemHeight = 14;
        textValueCombo.Location = new System.Drawing.Point(410, 15);
        textValueCombo.Margin = new System.Windows.Forms.Padding(0);
        textValueCombo.Name = ResourceStrings.kzw(824968879);
        textValueCombo.Size = new System.Drawing.Size(300, 22);
        textValueCombo.TabIndex = 137;
        textValueCombo.TextChanged += Value_Changed;
        // 
        // CB_Conditional
        // 
        operatorCombo.BackColor = System.Drawing.Color.White;
        operatorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        operatorCombo.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        operatorCombo.ForeColor = System.Drawing.Color.Black;
        operatorCombo.FormattingEnabled = true;
        operatorCombo.IntegralHeight = false;
        operatorCombo.ItemHeight = 14;
        operatorCombo.Items.AddRange(new object[] {
            ResourceStrings.kzw(825020962),
            ResourceStrings.kzw(824969427)});
        operatorCombo.Location = new System.Drawing.Point(360, 15);
        operatorCombo.Margin = new System.Windows.Forms.Padding(0);
        operatorCombo.Name = ResourceStrings.kzw(824969073);
        operatorCombo.Size = new System.Drawing.Size(40, 22);
        operatorCombo.TabIndex = 135;
        operatorCombo.TextChanged += Value_Changed;
        // 
        // BTN_Record
        // 
        addButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825022400))));
        addButton.Location = new System.Drawing.Point(717, 34);
        addButton.Name = ResourceStrings.kzw(825022252);
        addButton.Size = new System.Drawing.Size(30, 22);
        addButton.TabIndex = 142;
        addButton.UseVisualStyleBackColor = true;
        addButton.Click += AddButton_Click;
        // 
        // LBL_SignOrColumn
        // 
        columnLabel.AutoSize = true;
        columnLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        columnLabel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        columnLabel.Location = new System.Drawing.Point(50, 0);
        columnLabel.Margin = new System.Windows.Forms.Padding(0);
        columnLabel.Name = ResourceStrings.kzw(825077955);
        columnLabel.Size = new System.Drawing.Size(40, 14);
        columnLabel.TabIndex = 141;
        columnLabel.Text = ResourceStrings.kzw(824969136);
        columnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // CB_SignOrColumn
        // 
        columnCombo.BackColor = System.Drawing.Color.White;
        columnCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        columnCombo.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        columnCombo.ForeColor = System.Drawing.Color.Black;
        columnCombo.FormattingEnabled = true;
        columnCombo.IntegralHeight = false;
        columnCombo.ItemHeight = 14;
        columnCombo.Items.AddRange(new object[] {
            ResourceStrings.kzw(825019802),
            ResourceStrings.kzw(825019885),
            ResourceStrings.kzw(825019897),
            ResourceStrings.kzw(825019848)});
        columnCombo.Location = new System.Drawing.Point(50, 15);
        columnCombo.Margin = new System.Windows.Forms.Padding(0);
        columnCombo.Name = ResourceStrings.kzw(824969120);
        columnCombo.Size = new System.Drawing.Size(300, 22);
        columnCombo.TabIndex = 134;
        columnCombo.TextChanged += ColumnCombo_TextChanged;
        // 
        // LB_Condition
        // 
        conditionList.BackColor = System.Drawing.Color.White;
        conditionList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        conditionList.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        conditionList.FormattingEnabled = true;
        conditionList.IntegralHeight = false;
        conditionList.ItemHeight = 22;
        conditionList.Location = new System.Drawing.Point(0, 50);
        conditionList.Name = ResourceStrings.kzw(824969135);
        conditionList.Size = new System.Drawing.Size(710, 126);
        conditionList.TabIndex = 140;
        conditionList.DrawItem += ConditionList_DrawItem;
        conditionList.SelectedIndexChanged += ConditionList_SelectedIndexChanged;
        // 
        // MTB_StringValue
        // 
        decimalValue.axr(false);
        decimalValue.AcceptsTab = true;
        decimalValue.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        decimalValue.Location = new System.Drawing.Point(410, 15);
        decimalValue.axr(new decimal(new int[] {
            0,
            0,
            0,
            0}));
        decimalValue.axs(false);
        decimalValue.Name = ResourceStrings.kzw(824968957);
        decimalValue.Size = new System.Drawing.Size(300, 22);
        decimalValue.axr(string.Empty);
        decimalValue.TabIndex = 139;
        decimalValue.axs(ResourceStrings.kzw(824968903));
        decimalValue.axu(new decimal(new int[] {
            0,
            0,
            0,
            131072}));
        decimalValue.TextChanged += Value_Changed;
        // 
        // ConditionalDesigner
        // 
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        BackColor = System.Drawing.SystemColors.Control;
        Controls.Add(clearAllButton);
        Controls.Add(deleteButton);
        Controls.Add(updateButton);
        Controls.Add(logicCombo);
        Controls.Add(valueTypeLabel);
        Controls.Add(operatorCombo);
        Controls.Add(addButton);
        Controls.Add(columnLabel);
        Controls.Add(columnCombo);
        Controls.Add(conditionList);
        Controls.Add(numericValue);
        Controls.Add(dateValue);
        Controls.Add(decimalValue);
        Controls.Add(textValueCombo);
        Name = ResourceStrings.kzw(825088325);
        Size = new System.Drawing.Size(753, 180);
        Load += ParameterEditor_Load;
        Resize += ParameterEditor_Resize;
        ((System.ComponentModel.ISupportInitialize)(numericValue)).EndInit();
        ResumeLayout(false);
        PerformLayout();

    }


    #endregion

#pragma warning restore
}
