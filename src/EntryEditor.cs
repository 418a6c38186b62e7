/*
 * Provides a user control for building a list of filter conditions, each made of a join word, a
 * field, an operator and a value, and for converting that list to and from an XML string.
 * LoadFilter fills fieldBox from the field definitions in FieldsXml, then parses FilterXml into
 * FilterRow items in conditionList. SaveFilter rebuilds FilterXml from those rows, and
 * LoadFromStore and SaveToStore wrap both steps around ValueStore under StoreName. Choosing a
 * field switches the visible value editor and the operator list, and fills suggestion lists from
 * SQLite. Selecting a row copies it back into the editors. Adding, updating or removing a row
 * raises EditorChanged.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data.SQLite;

public sealed partial class EntryEditor : System.Windows.Forms.UserControl
{

#region Fields
    /// <summary>
    /// Serialized condition list; SaveFilter writes it and LoadFilter reads it, and an empty string
    /// means no conditions.
    /// </summary>
    private string filterXml = string.Empty;
    /// <summary>
    /// Field definitions: read into a DataSet by LoadFilter and also searched through PathStore for
    /// each saved condition, so it must be set before LoadFilter runs.
    /// </summary>
    private string fieldsXml = string.Empty;
    /// <summary>
    /// Section name passed to ValueStore when the filter is loaded or saved.
    /// </summary>
    private string storeName = string.Empty;
    /// <summary>
    /// Fallback filter text that LoadFromStore uses when the store has no value.
    /// </summary>
    private string defaultFilter = string.Empty;
    /// <summary>
    /// When non-empty, replaces the default column part of the query built in
    /// FieldBox_SelectedIndexChanged.
    /// </summary>
    private string listExpression = string.Empty;

    public EntryEditor()
    {
        InitializeComponent();
        // Double buffering with UserPaint and AllPaintingInWmPaint paints in one pass, and
        // ResizeRedraw repaints the whole control on every resize.
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
    }

    public string FilterXml
    {
        get { return filterXml; }
        set { filterXml = value; }
    }

    public string FieldsXml
    {
        get { return fieldsXml; }
        set { fieldsXml = value; }
    }

    public string StoreName
    {
        get { return storeName; }
        set { storeName = value; }
    }

    public string DefaultFilter
    {
        get { return defaultFilter; }
        set { defaultFilter = value; }
    }

    public string ListExpression
    {
        get { return listExpression; }
        set { listExpression = value; }
    }
#endregion

#region Layout
    /// <summary>
    /// Runs once the control has its real size, so layout and button state match the actual bounds.
    /// </summary>
    private void EntryEditor_Load(object sender, EventArgs e)
    {
        ArrangeControls();
        UpdateButtons();
    }

    private void EntryEditor_Resize(object sender, EventArgs e)
    {
        ArrangeControls();
    }

    /// <summary>
    /// Lays out the controls from the current size. Example at width 745 with 40-pixel join and
    /// operator boxes: the list is 720 wide, editorWidth = (720 - 40 - 40 - 30) / 2 = 305, the
    /// field box starts at 50, the operator box at 365 and the value editors at 415.
    /// </summary>
    private void ArrangeControls()
    {
        conditionList.Height = this.Height - conditionList.Top;
        conditionList.Width = this.Width - 25;
        int editorWidth = (conditionList.Width - joinBox.Width - operatorBox.Width - 30) / 2;
        joinBox.Left = 0;
        fieldBox.Width = editorWidth;
        fieldBox.Left = joinBox.Left + joinBox.Width + 10;
        fieldLabel.Left = fieldBox.Left;
        operatorBox.Left = fieldBox.Left + fieldBox.Width + 10;
        // Every value editor shares this one location; ShowEditor keeps only the editor for the
        // current kind visible, so they never overlap on screen.
        Point editorLocation = new Point(operatorBox.Left + operatorBox.Width + 10, 15);
        valueLabel.Left = editorLocation.X;
        numberBox.Location = editorLocation;
        numberBox.Width = editorWidth;
        datePicker.Location = editorLocation;
        datePicker.Width = editorWidth;
        decimalBox.Location = editorLocation;
        decimalBox.Width = editorWidth;
        percentBox.Location = editorLocation;
        percentBox.Width = editorWidth;
        currencyBox.Location = editorLocation;
        currencyBox.Width = editorWidth;
        textValueBox.Location = editorLocation;
        textValueBox.Width = editorWidth;
        listValueBox.Location = editorLocation;
        listValueBox.Width = editorWidth;
        selectionPicker.Location = editorLocation;
        selectionPicker.Width = editorWidth;
        memoEditor.Location = editorLocation;
        memoEditor.Width = editorWidth;
        booleanBox.Location = editorLocation;
        booleanBox.Width = editorWidth;
        monthBox.Location = editorLocation;
        monthBox.Width = editorWidth;
        timeBox.Location = editorLocation;
        timeBox.Width = editorWidth;
        yearBox.Location = editorLocation;
        yearBox.Width = editorWidth;
        // The three buttons are stacked at the right edge, starting level with the list and spaced
        // 5 pixels apart.
        addButton.Top = conditionList.Top;
        addButton.Left = this.Width - addButton.Width;
        updateButton.Top = addButton.Top + addButton.Height + 5;
        updateButton.Left = addButton.Left;
        removeButton.Top = updateButton.Top + updateButton.Height + 5;
        removeButton.Left = addButton.Left;
    }

    /// <summary>
    /// Adding needs a chosen field. With no rows, everything else is disabled. This method only
    /// ever disables updateButton; OnValueChanged is what enables it.
    /// </summary>
    private void UpdateButtons()
    {
        addButton.Enabled = fieldBox.Text != string.Empty;
        if (conditionList.Items.Count == 0 || conditionList.SelectedItems == null)
        {
            removeButton.Enabled = false;
            joinBox.Enabled = false;
            updateButton.Enabled = false;
            return;
        }
        if (conditionList.SelectedItems.Count > 0)
        {
            string selected = conditionList.SelectedItems[0].ToString();
            // FilterRow.ToString returns the field key, so this compares the first selected row's
            // key with the two strings that also fill joinBox.
            removeButton.Enabled = !(selected == ResourceStrings.Get(824969695) || selected == ResourceStrings.Get(824969686));
        }
        else
        {
            removeButton.Enabled = false;
            updateButton.Enabled = false;
        }
        // Only rows after the first can change their join, matching AddButton_Click, which gives
        // the first row an empty join, and DrawItem, which draws no join for index 0.
        joinBox.Enabled = conditionList.SelectedIndex > 0;
    }
#endregion

#region Filter
    /// <summary>
    /// Returns an empty string when the column is missing or holds DBNull, so optional definition
    /// columns are read without casts; the row index must be in range.
    /// </summary>
    private static string GetColumnText(DataTable table, int row, string column)
    {
        if (table.Columns.IndexOf(column) == -1)
            return string.Empty;
        if (table.Rows[row][column] == DBNull.Value)
            return string.Empty;
        return table.Rows[row][column].ToString();
    }

    /// <summary>
    /// Rebuilds fieldBox from FieldsXml, then rebuilds conditionList from FilterXml, keeping only
    /// conditions whose field still exists in the definitions.
    /// </summary>
    public void LoadFilter()
    {
        fieldBox.Items.Clear();
        DataSet definitions = new DataSet();
        XmlTextReader definitionReader = new XmlTextReader(new StringReader(FieldsXml));
        // With a null resolver, the reader fetches no external DTDs or entities while parsing.
        definitionReader.XmlResolver = null;
        definitions.ReadXml(definitionReader);
        // The definitions must contain a table with this name; otherwise fields is null and the
        // loop below throws.
        DataTable fields = definitions.Tables[ResourceStrings.Get(825019518)];
        for (int i = 0; i <= fields.Rows.Count - 1; i++)
        {
            // Rows whose flag column converts to false are not offered as fields.
            if (!Convert.ToBoolean(fields.Rows[i][ResourceStrings.Get(825016988)]))
                continue;
            string key = GetColumnText(fields, i, ResourceStrings.Get(825011843));
            string table = GetColumnText(fields, i, ResourceStrings.Get(825020374));
            // The format gets its index placeholder replaced with AppConfig.FirstIndex, and the
            // label may carry an embedded query that ResolveQuery turns into a scalar.
            string format = ReplaceIndex(GetColumnText(fields, i, ResourceStrings.Get(825078871)));
            string label = ResolveQuery(GetColumnText(fields, i, ResourceStrings.Get(825020242)));
            string extra = GetColumnText(fields, i, ResourceStrings.Get(824990614));
            FieldKind kind = ParseKind(GetColumnText(fields, i, ResourceStrings.Get(825078692)));
            fieldBox.Items.Add(new EditorField(key, table, format, label, extra, kind));
        }
        definitions.Dispose();
        // Items.Clear left the index at -1, so setting 0 fires FieldBox_SelectedIndexChanged,
        // which shows the editor and operators for the first field.
        if (fieldBox.Items.Count > 0)
            fieldBox.SelectedIndex = 0;
        if (operatorBox.Items.Count > 0)
            operatorBox.SelectedIndex = 0;
        if (joinBox.Items.Count > 0)
            joinBox.SelectedIndex = 0;
        // An empty FilterXml returns here with an empty list, so ShowSelectedCondition is skipped.
        conditionList.Items.Clear();
        if (FilterXml == string.Empty)
            return;
        XmlDocument filter = new XmlDocument();
        filter.XmlResolver = null;
        XmlTextReader filterReader = new XmlTextReader(new StringReader(FilterXml));
        filterReader.XmlResolver = null;
        filter.Load(filterReader);
        // Each returned node name is appended to a base path to read that condition's child
        // values.
        string[] names = XmlHelper.GetNodeNames(filter, ResourceStrings.Get(824990824));
        if (names != null)
        {
            for (int i = 0; i < names.Length; i++)
            {
                string path = ResourceStrings.Get(824990839) + names[i];
                // Maps the stored join back to display text: one stored constant gives the second
                // joinBox item, and any other value gives the first.
                string join = XmlHelper.GetValue(filter, path + ResourceStrings.Get(824990814)) == ResourceStrings.Get(824969714) ? ResourceStrings.Get(824969686) : ResourceStrings.Get(824969695);
                string field = XmlHelper.GetValue(filter, path + ResourceStrings.Get(824990729));
                string comparison = ValueDecoder.Decode(XmlHelper.GetValue(filter, path + ResourceStrings.Get(824990653)));
                // The field kind is not stored in the filter; it is looked up in FieldsXml by the
                // condition's field key.
                FieldKind kind = ParseKind(PathStore.LookupValue(FieldsXml, ResourceStrings.Get(825011843), ResourceStrings.Get(825078692), XmlHelper.GetValue(filter, path + ResourceStrings.Get(824990729))));
                string value = ValueDecoder.Decode(XmlHelper.GetValue(filter, path + ResourceStrings.Get(824990635)));
                // Boolean, month and time values are stored in coded form and turned back into
                // editor text here; month and time must be numeric or Convert.ToInt32 throws.
                switch (kind)
                {
                    case FieldKind.Boolean:
                        value = value == ResourceStrings.Get(825016250) ? ResourceStrings.Get(824984840) : ResourceStrings.Get(824984862);
                        break;
                    case FieldKind.Month:
                        value = DateUtil.DateFormatter.Translate(Convert.ToInt32(value)).ToString();
                        break;
                    case FieldKind.Time:
                        value = DateUtil.TimeFormatter.Translate(Convert.ToInt32(value)).ToString();
                        break;
                }
                PathStore.LookupValue(FieldsXml, ResourceStrings.Get(825011843), ResourceStrings.Get(825020374), field);
                if (PathStore.ContainsKey(FieldsXml, field))
                    conditionList.Items.Add(new FilterRow(join, field, comparison, value, kind));
            }
        }
        // Selecting row 0 already triggers ShowSelectedCondition through SelectedIndexChanged; the
        // explicit call below also covers an empty list, so the buttons are refreshed either way.
        if (conditionList.Items.Count > 0)
            conditionList.SelectedIndex = 0;
        ShowSelectedCondition();
    }

    /// <summary>
    /// Rebuilds FilterXml by string concatenation. Resetting it first means an empty list saves as
    /// an empty string, with no wrapper fragments.
    /// </summary>
    public void SaveFilter()
    {
        FilterXml = string.Empty;
        if (conditionList.Items.Count <= 0)
            return;
        FilterXml = FilterXml + ResourceStrings.Get(825078709);
        for (int i = 0; i <= conditionList.Items.Count - 1; i++)
        {
            FilterRow row = (FilterRow)conditionList.Items[i];
            // The first joinBox string is saved as one code and anything else as another. A first
            // row with an empty join therefore gets the second code and reloads with the second
            // join word.
            string join = row.Name == ResourceStrings.Get(824969695) ? ResourceStrings.Get(824969702) : ResourceStrings.Get(824969714);
            string field = row.Field;
            // Encode is the counterpart of the Decode calls in LoadFilter, so operator and value
            // text round-trips through the XML.
            string comparison = ValueDecoder.Encode(row.Operator);
            string value = ValueDecoder.Encode(row.Value);
            switch (row.Kind)
            {
                case FieldKind.Boolean:
                    // Boolean text is compared upper-cased, so any casing of the matching choice
                    // gives the first code and everything else gives the second; month and time
                    // text becomes its stored number.
                    value = value.ToUpper() == ResourceStrings.Get(825032425) ? ResourceStrings.Get(825016250) : ResourceStrings.Get(825007328);
                    break;
                case FieldKind.Month:
                    value = DateUtil.DateFormatter.Translate(value).ToString();
                    break;
                case FieldKind.Time:
                    value = DateUtil.TimeFormatter.Translate(value).ToString();
                    break;
            }
            // Each condition is numbered from 1 (three rows give 1, 2, 3) and writes its join,
            // field, operator and value between fixed fragments, in the order LoadFilter reads
            // them back.
            FilterXml = string.Concat(new string[] {
                FilterXml,
                ResourceStrings.Get(825078662), (i + 1).ToString(),
                ResourceStrings.Get(825078675), join,
                ResourceStrings.Get(825078782), field,
                ResourceStrings.Get(825078751), comparison,
                ResourceStrings.Get(825078561), value,
                ResourceStrings.Get(825078536) });
        }
        FilterXml = FilterXml + ResourceStrings.Get(825078545);
    }

    /// <summary>
    /// Raises no EditorChanged, and FilterXml keeps its old text until SaveFilter runs.
    /// </summary>
    public void ClearConditions()
    {
        conditionList.Items.Clear();
        UpdateButtons();
    }

    /// <summary>
    /// Reads the filter stored under StoreName, or DefaultFilter when nothing is stored, then
    /// rebuilds both lists; FieldsXml must already be set.
    /// </summary>
    public void LoadFromStore()
    {
        FilterXml = ValueStore.GetStringValue(AppConfig.FirstIndex, StoreName, ResourceStrings.Get(825016988), DefaultFilter);
        LoadFilter();
    }

    /// <summary>
    /// SaveFilter runs first so the stored text reflects the rows currently in the list.
    /// </summary>
    public void SaveToStore()
    {
        SaveFilter();
        ValueStore.SetStringValue(AppConfig.FirstIndex, StoreName, ResourceStrings.Get(825016988), FilterXml);
    }
#endregion

#region Fields and editors
    /// <summary>
    /// Resets every editor so a value from the previous field does not carry over, then configures
    /// the operators, the visible editor, the caption and the suggestion lists for the new field's
    /// kind.
    /// </summary>
    private void FieldBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        numberBox.Value = 0m;
        datePicker.Value = DateTime.Now;
        decimalBox.Value = 0m;
        percentBox.Value = 0m;
        currencyBox.Value = 0m;
        textValueBox.Items.Clear();
        textValueBox.Text = string.Empty;
        listValueBox.Items.Clear();
        listValueBox.Text = string.Empty;
        selectionPicker.SetSelectedIndex(-1);
        memoEditor.SelectedIndex = -1;
        booleanBox.SelectedChoice = ChoiceTypes.Item.Yes;
        monthBox.ItemIndex = 1;
        yearBox.Value = DateTime.Now.Year;
        EditorField field = (EditorField)fieldBox.SelectedItem;
        FieldKind kind = field.Kind;
        string table = field.Table;
        string format = field.Format;
        string prefix = ValueExtractor.GetNamePrefix(table);
        // Text, memo and selection fields get the shorter textual operator list.
        FillOperators(kind == FieldKind.Text || kind == FieldKind.Memo || kind == FieldKind.Selection);
        ShowEditor(kind);
        SetValueLabel(kind);
        if (kind == FieldKind.Text || kind == FieldKind.List)
        {
            // When the format contains the marker, the text between two markers is split on ';',
            // so "a;b;c" yields the three suggestions a, b and c for both boxes.
            if (format.IndexOf(ResourceStrings.Get(825078626)) != -1)
            {
                textValueBox.Items.AddRange(TextHelper.GetBetween(format, ResourceStrings.Get(824993873), ResourceStrings.Get(825030807)).Split(new char[] { ';' }));
                listValueBox.Items.AddRange(TextHelper.GetBetween(format, ResourceStrings.Get(824993873), ResourceStrings.Get(825030807)).Split(new char[] { ';' }));
            }
            else
            {
                // Otherwise the suggestions come from SQLite on the shared connection. A non-empty
                // format is run as the SQL itself; if not, a query is built from the table name,
                // the column part (ListExpression or a default using the table's name prefix) and
                // AppConfig.FirstIndex.
                SQLiteCommand command = new SQLiteCommand();
                command.Connection = DatabaseInitializer.ConnectionHolder.Connection;
                if (format != string.Empty)
                {
                    command.CommandText = format;
                }
                else
                {
                    command.CommandText = string.Concat(new string[] {
                        ResourceStrings.Get(825020406), table,
                        ListExpression != string.Empty ? ListExpression : ResourceStrings.Get(824969578) + prefix,
                        ResourceStrings.Get(824969597), prefix,
                        ResourceStrings.Get(824969551), AppConfig.FirstIndex.ToString(),
                        ResourceStrings.Get(824969565), table,
                        ResourceStrings.Get(824969388), table });
                }
                SQLiteDataReader reader = command.ExecuteReader();
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // Only the first column is used, and null values are skipped.
                        if (reader[0] != DBNull.Value)
                        {
                            textValueBox.Items.Add(reader[0].ToString());
                            listValueBox.Items.Add(reader[0].ToString());
                        }
                    }
                }
                // The reader is closed and the command disposed, but the shared connection stays
                // open for other callers.
                reader.Close();
                command.Dispose();
            }
        }
        UpdateButtons();
    }

    /// <summary>
    /// Linear scan of the field list; with duplicate keys the last match wins, and the result is
    /// empty when no key matches. DrawItem uses it to show labels instead of keys.
    /// </summary>
    private string GetFieldLabel(ComboBox box, string key)
    {
        string label = string.Empty;
        for (int i = 0; i <= box.Items.Count - 1; i++)
        {
            if (((EditorField)box.Items[i]).Key == key)
                label = ((EditorField)box.Items[i]).Label;
        }
        return label;
    }

    /// <summary>
    /// Returns -1 when the key is absent; assigning that to SelectedIndex clears the field
    /// selection.
    /// </summary>
    private int GetFieldIndex(ComboBox box, string key)
    {
        int index = -1;
        for (int i = 0; i <= box.Items.Count - 1; i++)
        {
            if (((EditorField)box.Items[i]).Key == key)
                index = i;
        }
        return index;
    }

    /// <summary>
    /// Replaces every occurrence of the index placeholder with AppConfig.FirstIndex.
    /// </summary>
    private string ReplaceIndex(string text)
    {
        return text.Replace(ResourceStrings.Get(825030895), AppConfig.FirstIndex.ToString());
    }

    /// <summary>
    /// If the text holds an embedded query between two markers, runs that query as a scalar after
    /// index substitution, removes the query text and puts the scalar in place of a second
    /// placeholder. Text without the opening marker is returned unchanged.
    /// </summary>
    private string ResolveQuery(string text)
    {
        string result = text;
        if (result.IndexOf(ResourceStrings.Get(825030786)) != -1)
        {
            string query = ReplaceIndex(TextHelper.GetBetween(result, ResourceStrings.Get(825030786), ResourceStrings.Get(825030807)));
            string scalar = DatabaseInitializer.SqliteExecutor.ExecuteScalar(query).ToString();
            result = result.Replace(TextHelper.GetBetween(result, ResourceStrings.Get(825030786), ResourceStrings.Get(825030807)), string.Empty).Replace(ResourceStrings.Get(825030880), scalar);
        }
        return result;
    }

    /// <summary>
    /// Null and unrecognised names fall back to Text; several kinds accept either of two names.
    /// </summary>
    private FieldKind ParseKind(string typeName)
    {
        FieldKind kind = FieldKind.Text;
        if (typeName == null)
            return kind;
        if (typeName == ResourceStrings.Get(825078640) || typeName == ResourceStrings.Get(825078595))
            kind = FieldKind.Text;
        else if (typeName == ResourceStrings.Get(824976343))
            kind = FieldKind.List;
        else if (typeName == ResourceStrings.Get(825078446) || typeName == ResourceStrings.Get(824968851))
            kind = FieldKind.Integer;
        else if (typeName == ResourceStrings.Get(825078432))
            kind = FieldKind.Boolean;
        else if (typeName == ResourceStrings.Get(825078450) || typeName == ResourceStrings.Get(824968957))
            kind = FieldKind.Decimal;
        else if (typeName == ResourceStrings.Get(825078404))
            kind = FieldKind.Percent;
        else if (typeName == ResourceStrings.Get(825078422) || typeName == ResourceStrings.Get(825078503))
            kind = FieldKind.Currency;
        else if (typeName == ResourceStrings.Get(825008098) || typeName == ResourceStrings.Get(825078512))
            kind = FieldKind.Date;
        else if (typeName == ResourceStrings.Get(825010805) || typeName == ResourceStrings.Get(825078489))
            kind = FieldKind.Memo;
        else if (typeName == ResourceStrings.Get(825078304) || typeName == ResourceStrings.Get(825078321))
            kind = FieldKind.Selection;
        else if (typeName == ResourceStrings.Get(825078296))
            kind = FieldKind.Month;
        else if (typeName == ResourceStrings.Get(825078380))
            kind = FieldKind.Time;
        else if (typeName == ResourceStrings.Get(825078398))
            kind = FieldKind.Year;
        return kind;
    }

    /// <summary>
    /// Shared handler for every value editor and for the join and operator boxes, so any edit
    /// enables updateButton.
    /// </summary>
    private void OnValueChanged(object sender, EventArgs e)
    {
        updateButton.Enabled = true;
        UpdateButtons();
    }

    /// <summary>
    /// Exactly one editor is visible for each defined kind, which is what lets them all share one
    /// location.
    /// </summary>
    private void ShowEditor(FieldKind kind)
    {
        textValueBox.Visible = kind == FieldKind.Text;
        listValueBox.Visible = kind == FieldKind.List;
        numberBox.Visible = kind == FieldKind.Integer;
        booleanBox.Visible = kind == FieldKind.Boolean;
        decimalBox.Visible = kind == FieldKind.Decimal;
        percentBox.Visible = kind == FieldKind.Percent;
        currencyBox.Visible = kind == FieldKind.Currency;
        datePicker.Visible = kind == FieldKind.Date;
        memoEditor.Visible = kind == FieldKind.Memo;
        selectionPicker.Visible = kind == FieldKind.Selection;
        monthBox.Visible = kind == FieldKind.Month;
        timeBox.Visible = kind == FieldKind.Time;
        yearBox.Visible = kind == FieldKind.Year;
    }

    /// <summary>
    /// A kind with no case here leaves the previous caption in place.
    /// </summary>
    private void SetValueLabel(FieldKind kind)
    {
        switch (kind)
        {
            case FieldKind.Text:
                valueLabel.Text = ResourceStrings.Get(824969517);
                break;
            case FieldKind.List:
                valueLabel.Text = ResourceStrings.Get(825078387);
                break;
            case FieldKind.Integer:
                valueLabel.Text = ResourceStrings.Get(824969350);
                break;
            case FieldKind.Boolean:
                valueLabel.Text = ResourceStrings.Get(825078190);
                break;
            case FieldKind.Decimal:
                valueLabel.Text = ResourceStrings.Get(824969469);
                break;
            case FieldKind.Percent:
                valueLabel.Text = ResourceStrings.Get(825078159);
                break;
            case FieldKind.Currency:
                valueLabel.Text = ResourceStrings.Get(825078163);
                break;
            case FieldKind.Date:
                valueLabel.Text = ResourceStrings.Get(824969403);
                break;
            case FieldKind.Memo:
                valueLabel.Text = ResourceStrings.Get(825078258);
                break;
            case FieldKind.Selection:
                valueLabel.Text = ResourceStrings.Get(825078053);
                break;
            case FieldKind.Month:
                valueLabel.Text = ResourceStrings.Get(825078043);
                break;
            case FieldKind.Time:
                valueLabel.Text = ResourceStrings.Get(825078135);
                break;
            case FieldKind.Year:
                valueLabel.Text = ResourceStrings.Get(825077934);
                break;
        }
    }

    /// <summary>
    /// Reads the editor that matches the selected field's kind. fieldBox must have a selection, or
    /// the cast yields null and reading Kind throws. Dates use the current culture's short date
    /// format.
    /// </summary>
    private string GetEditorValue()
    {
        string value = string.Empty;
        switch (((EditorField)fieldBox.SelectedItem).Kind)
        {
            case FieldKind.Text:
                value = textValueBox.Text;
                break;
            case FieldKind.List:
                value = listValueBox.Text;
                break;
            case FieldKind.Integer:
                value = numberBox.Value.ToString();
                break;
            case FieldKind.Boolean:
                value = booleanBox.ChoiceText;
                break;
            case FieldKind.Decimal:
                value = decimalBox.Value.ToString(ResourceStrings.Get(825012773));
                break;
            case FieldKind.Percent:
                value = percentBox.Value.ToString(ResourceStrings.Get(825012773));
                break;
            case FieldKind.Currency:
                value = currencyBox.Value.ToString(ResourceStrings.Get(825012773));
                break;
            case FieldKind.Date:
                value = datePicker.Value.ToShortDateString();
                break;
            case FieldKind.Memo:
                value = memoEditor.Value;
                break;
            case FieldKind.Selection:
                value = selectionPicker.GetCurrentValue();
                break;
            case FieldKind.Month:
                value = DateUtil.DateFormatter.Translate(monthBox.ItemIndex);
                break;
            case FieldKind.Time:
                value = DateUtil.TimeFormatter.Translate(timeBox.ItemIndex);
                break;
            case FieldKind.Year:
                value = yearBox.Value.ToString();
                break;
        }
        return value;
    }

    /// <summary>
    /// Inverse of GetEditorValue; the Convert calls throw a FormatException when the stored text
    /// does not parse in the current culture.
    /// </summary>
    private void SetEditorValue(string value)
    {
        switch (((EditorField)fieldBox.SelectedItem).Kind)
        {
            case FieldKind.Text:
                textValueBox.Text = value;
                break;
            case FieldKind.List:
                listValueBox.Text = value;
                break;
            case FieldKind.Integer:
                numberBox.Value = Convert.ToInt32(value);
                break;
            case FieldKind.Boolean:
                booleanBox.ChoiceText = value;
                break;
            case FieldKind.Decimal:
                decimalBox.Value = Convert.ToDecimal(value);
                break;
            case FieldKind.Percent:
                percentBox.Value = Convert.ToDecimal(value);
                break;
            case FieldKind.Currency:
                currencyBox.Value = Convert.ToDecimal(value);
                break;
            case FieldKind.Date:
                datePicker.Value = Convert.ToDateTime(value);
                break;
            case FieldKind.Memo:
                memoEditor.Value = value;
                break;
            case FieldKind.Selection:
                selectionPicker.SetCurrentValue(value);
                break;
            case FieldKind.Month:
                monthBox.ItemIndex = DateUtil.DateFormatter.Translate(value);
                break;
            case FieldKind.Time:
                timeBox.ItemIndex = DateUtil.TimeFormatter.Translate(value);
                break;
            case FieldKind.Year:
                yearBox.Value = Convert.ToInt32(value);
                break;
        }
    }

    /// <summary>
    /// The first two operators are always present; textual fields add one more and the other kinds
    /// add four. Setting Text to the first operator ensures one is selected.
    /// </summary>
    private void FillOperators(bool textual)
    {
        operatorBox.Items.Clear();
        operatorBox.Items.Add(ResourceStrings.Get(825020962));
        operatorBox.Items.Add(ResourceStrings.Get(824969427));
        if (textual)
        {
            operatorBox.Items.Add(ResourceStrings.Get(824990603));
        }
        else
        {
            operatorBox.Items.Add(ResourceStrings.Get(825016479));
            operatorBox.Items.Add(ResourceStrings.Get(824969258));
            operatorBox.Items.Add(ResourceStrings.Get(825016455));
            operatorBox.Items.Add(ResourceStrings.Get(824969249));
        }
        operatorBox.Text = ResourceStrings.Get(825020962);
    }
#endregion

#region Conditions
    /// <summary>
    /// The first row gets an empty join and later rows take joinBox. Selecting the new row triggers
    /// ShowSelectedCondition.
    /// </summary>
    private void AddButton_Click(object sender, EventArgs e)
    {
        string join = conditionList.Items.Count <= 0 ? string.Empty : (joinBox.Text ?? string.Empty);
        EditorField field = (EditorField)fieldBox.SelectedItem;
        conditionList.Items.Add(new FilterRow(join, field.Key, operatorBox.Text, GetEditorValue(), field.Kind));
        conditionList.SelectedIndex = conditionList.Items.Count - 1;
        UpdateButtons();
        OnEditorChanged(e);
    }

    /// <summary>
    /// Writes the editor state into the selected row object in place; Refresh is needed because the
    /// ListBox cannot see that the object changed.
    /// </summary>
    private void UpdateButton_Click(object sender, EventArgs e)
    {
        if (conditionList.SelectedItems.Count <= 0)
            return;
        updateButton.Enabled = false;
        FilterRow row = (FilterRow)conditionList.SelectedItem;
        EditorField field = (EditorField)fieldBox.SelectedItem;
        // A row is selected here, so the list is never empty and the join always comes from
        // joinBox, even for the first row.
        row.Name = conditionList.Items.Count <= 0 ? string.Empty : (joinBox.Text ?? string.Empty);
        row.Field = field.Key;
        row.Operator = operatorBox.Text;
        row.Value = GetEditorValue();
        row.Kind = field.Kind;
        conditionList.Refresh();
        OnEditorChanged(e);
    }

    /// <summary>
    /// Asks for confirmation, then selects the previous row, or the new first row when the removed
    /// row was at index 0.
    /// </summary>
    private void RemoveButton_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(ResourceStrings.Get(824969231), ResourceStrings.Get(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            return;
        int index = conditionList.SelectedIndex;
        conditionList.Items.RemoveAt(index);
        if (index != 0)
            conditionList.SelectedIndex = index - 1;
        else if (conditionList.Items.Count > 0)
            conditionList.SelectedIndex = 0;
        UpdateButtons();
        OnEditorChanged(e);
    }

    /// <summary>
    /// Order matters: setting the field index fires FieldBox_SelectedIndexChanged, which resets the
    /// editors and rebuilds the operator list, so join, operator and value must be applied after
    /// it. updateButton is disabled last because those assignments fire OnValueChanged.
    /// </summary>
    private void ShowSelectedCondition()
    {
        if (conditionList.SelectedItems.Count > 0)
        {
            FilterRow row = (FilterRow)conditionList.SelectedItem;
            fieldBox.SelectedIndex = GetFieldIndex(fieldBox, row.Field);
            joinBox.Text = row.Name;
            operatorBox.Text = row.Operator;
            SetEditorValue(row.Value);
        }
        UpdateButtons();
        conditionList.Refresh();
        updateButton.Enabled = false;
    }

    private void ConditionList_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowSelectedCondition();
    }

    /// <summary>
    /// Draws each row in four columns. Example for a 720-pixel-wide row: columnWidth = (720 - 50 -
    /// 60) / 2 = 305, the join sits at 0 to 40, the field label at 50, the operator at 355 with
    /// width 60, and the value at 415.
    /// </summary>
    private void ConditionList_DrawItem(object sender, DrawItemEventArgs e)
    {
        e.Graphics.SmoothingMode = SmoothingMode.None;
        if (e.Index == conditionList.SelectedIndex)
            e.Graphics.FillRectangle(new SolidBrush(Color.WhiteSmoke), e.Bounds);
        else
            e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds);
        // An empty list can still raise DrawItem, so indexing into Items stops here.
        if (conditionList.Items.Count <= 0)
            return;
        int columnWidth = (e.Bounds.Width - 50 - 60) / 2;
        FilterRow row = (FilterRow)conditionList.Items[e.Index];
        if (e.Index > 0)
        {
            DrawingHelper.DrawContentText(e.Graphics, row.Name, new Font(ResourceStrings.Get(825007787), 9f, FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(0, e.Bounds.Top, 40, e.Bounds.Height), ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
        }
        DrawingHelper.DrawContentText(e.Graphics, GetFieldLabel(fieldBox, row.Field), new Font(ResourceStrings.Get(825007787), 9f, FontStyle.Bold), Color.Navy, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(50, e.Bounds.Top, columnWidth, e.Bounds.Height), ContentAlignment.MiddleLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
        DrawingHelper.DrawContentText(e.Graphics, row.Operator, new Font(ResourceStrings.Get(825007787), 9f, FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(columnWidth + 50, e.Bounds.Top, 60, e.Bounds.Height), ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
        DrawingHelper.DrawContentText(e.Graphics, row.Value, new Font(ResourceStrings.Get(825007787), 9f, FontStyle.Italic), Color.Green, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(columnWidth + 50 + 60, e.Bounds.Top + 4, columnWidth, e.Bounds.Height - 8), ContentAlignment.MiddleLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
    }
#endregion

#region Events
    public delegate void EditorChangedHandler(object sender, EventArgs e);
    private EditorChangedHandler editorChanged;
    /// <summary>
    /// Each accessor combines or removes the handler, then uses CompareExchange to store it only if
    /// the field still holds the value that was read, retrying otherwise, so concurrent
    /// subscriptions are not lost.
    /// </summary>
    public event EditorChangedHandler EditorChanged {
        add {
            EditorChangedHandler ev = editorChanged;
            EditorChangedHandler tev;
            do
            {
                tev = ev;
                EditorChangedHandler evt = (EditorChangedHandler)Delegate.Combine(tev, value);
                ev = System.Threading.Interlocked.CompareExchange(ref editorChanged, evt, tev);
            } while ((object)ev != (object)tev);
        }
        remove {
            EditorChangedHandler ev = editorChanged;
            EditorChangedHandler tev;
            do
            {
                tev = ev;
                EditorChangedHandler evt = (EditorChangedHandler)Delegate.Remove(tev, value);
                ev = System.Threading.Interlocked.CompareExchange(ref editorChanged, evt, tev);
            } while ((object)ev != (object)tev);
        }
    }
    /// <summary>
    /// Raised after an add, update or remove, with this control as the sender.
    /// </summary>
    protected void OnEditorChanged(System.EventArgs e)
    {
        if ((editorChanged != null))
            editorChanged(this, e);
    }
#endregion

#region Items
    /// <summary>
    /// One field choice in fieldBox; ToString returns Label, so the combo shows labels while rows
    /// store Key.
    /// </summary>
    public sealed class EditorField
    {
        public string Key = string.Empty;
        public string Table = string.Empty;
        public string Format = string.Empty;
        public string Label = string.Empty;
        public string Extra = string.Empty;
        public FieldKind Kind = FieldKind.Text;

        public EditorField(string key, string table, string format, string label, string extra, FieldKind kind)
        {
            Key = key;
            Table = table;
            Format = format;
            Label = label;
            Extra = extra;
            Kind = kind;
        }

        public override string ToString()
        {
            return Label;
        }
    }

    /// <summary>
    /// One condition row. Name holds the join word, Kind selects the editor and the value
    /// conversions, and ToString returns the field key.
    /// </summary>
    public sealed class FilterRow
    {
        public string Name = string.Empty;
        public string Field = string.Empty;
        public string Operator = string.Empty;
        public string Value = string.Empty;
        public FieldKind Kind = FieldKind.Text;

        public FilterRow(string name, string field, string comparison, string value, FieldKind kind)
        {
            Field = field;
            Name = name;
            Operator = comparison;
            Value = value;
            Kind = kind;
        }

        public override string ToString()
        {
            return Field;
        }
    }
#endregion

#region Components
    /// <summary>
    /// Disposes the components container, which owns the tooltip, before base disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing) {
            if ((components != null))
                components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Creates the child controls, sets their initial properties and wires each value editor's
    /// change event to OnValueChanged; the positions set here are replaced by ArrangeControls on
    /// load and resize.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditor));
        this.numberBox = new NumericUpDown();
        this.datePicker = new DateTimePicker();
        this.joinBox = new ComboBox();
        this.valueLabel = new Label();
        this.textValueBox = new ComboBox();
        this.operatorBox = new ComboBox();
        this.fieldLabel = new Label();
        this.fieldBox = new ComboBox();
        this.conditionList = new ListBox();
        this.toolTip = new ToolTip(this.components);
        this.yearBox = new NumericUpDown();
        this.listValueBox = new ComboBox();
        this.updateButton = new ImageButton();
        this.removeButton = new ImageButton();
        this.addButton = new ImageButton();
        this.percentBox = new DecimalTextBox();
        this.timeBox = new LookupComboBox();
        this.monthBox = new OwnerDrawComboBox();
        this.booleanBox = new ChoiceComboBox();
        this.currencyBox = new DecimalTextBox();
        this.memoEditor = new ValueEditor();
        this.selectionPicker = new ValuePicker();
        this.decimalBox = new DecimalTextBox();
        ((System.ComponentModel.ISupportInitialize)(this.numberBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.yearBox)).BeginInit();
        this.SuspendLayout();
        // numberBox
        numberBox.Font = new Font(ResourceStrings.Get(825007787), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        numberBox.Location = new Point(275, 241);
        numberBox.Margin = new System.Windows.Forms.Padding(0);
        numberBox.Maximum = new decimal(new int[] {99999999, 0, 0, 0});
        numberBox.Minimum = new decimal(new int[] {99999999, 0, 0, -2147483648});
        numberBox.Name = ResourceStrings.Get(825077896);
        numberBox.Size = new Size(125, 22);
        numberBox.TabIndex = 136;
        numberBox.Value = new decimal(new int[] {1, 0, 0, 0});
        numberBox.ValueChanged += new EventHandler(this.OnValueChanged);
        // datePicker
        datePicker.CalendarForeColor = Color.Maroon;
        datePicker.CustomFormat = ResourceStrings.Get(825025448);
        datePicker.Font = new Font(ResourceStrings.Get(825007787), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        datePicker.Location = new Point(413, 194);
        datePicker.Margin = new System.Windows.Forms.Padding(0);
        datePicker.Name = ResourceStrings.Get(825077909);
        datePicker.Size = new Size(158, 22);
        datePicker.TabIndex = 138;
        datePicker.ValueChanged += new EventHandler(this.OnValueChanged);
        // joinBox
        joinBox.BackColor = Color.White;
        joinBox.DropDownStyle = ComboBoxStyle.DropDownList;
        joinBox.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        joinBox.ForeColor = Color.Black;
        joinBox.FormattingEnabled = true;
        joinBox.IntegralHeight = false;
        joinBox.ItemHeight = 14;
        joinBox.Items.AddRange(new object[] {ResourceStrings.Get(824969695), ResourceStrings.Get(824969686)});
        joinBox.Location = new Point(0, 15);
        joinBox.Margin = new System.Windows.Forms.Padding(0);
        joinBox.Name = ResourceStrings.Get(824968890);
        joinBox.Size = new Size(40, 22);
        joinBox.TabIndex = 133;
        joinBox.TextChanged += new EventHandler(this.OnValueChanged);
        // valueLabel
        valueLabel.AccessibleRole = AccessibleRole.None;
        valueLabel.AutoSize = true;
        valueLabel.FlatStyle = FlatStyle.System;
        valueLabel.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        valueLabel.Location = new Point(410, 0);
        valueLabel.Margin = new System.Windows.Forms.Padding(0);
        valueLabel.Name = ResourceStrings.Get(825077989);
        valueLabel.Size = new Size(300, 14);
        valueLabel.TabIndex = 143;
        valueLabel.Text = ResourceStrings.Get(824969517);
        valueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // textValueBox
        textValueBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        textValueBox.BackColor = Color.White;
        textValueBox.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        textValueBox.ForeColor = Color.Black;
        textValueBox.FormattingEnabled = true;
        textValueBox.IntegralHeight = false;
        textValueBox.ItemHeight = 14;
        textValueBox.Location = new Point(129, 241);
        textValueBox.Margin = new System.Windows.Forms.Padding(0);
        textValueBox.Name = ResourceStrings.Get(825078005);
        textValueBox.Size = new Size(130, 22);
        textValueBox.TabIndex = 137;
        textValueBox.TextChanged += new EventHandler(this.OnValueChanged);
        // operatorBox
        operatorBox.BackColor = Color.White;
        operatorBox.DropDownStyle = ComboBoxStyle.DropDownList;
        operatorBox.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        operatorBox.ForeColor = Color.Black;
        operatorBox.FormattingEnabled = true;
        operatorBox.IntegralHeight = false;
        operatorBox.ItemHeight = 14;
        operatorBox.Items.AddRange(new object[] {ResourceStrings.Get(825020962), ResourceStrings.Get(824969427)});
        operatorBox.Location = new Point(360, 15);
        operatorBox.Margin = new System.Windows.Forms.Padding(0);
        operatorBox.Name = ResourceStrings.Get(824969073);
        operatorBox.Size = new Size(40, 22);
        operatorBox.TabIndex = 135;
        operatorBox.TextChanged += new EventHandler(this.OnValueChanged);
        // fieldLabel
        fieldLabel.AutoSize = true;
        fieldLabel.FlatStyle = FlatStyle.System;
        fieldLabel.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        fieldLabel.Location = new Point(50, 0);
        fieldLabel.Margin = new System.Windows.Forms.Padding(0);
        fieldLabel.Name = ResourceStrings.Get(825077955);
        fieldLabel.Size = new Size(40, 14);
        fieldLabel.TabIndex = 141;
        fieldLabel.Text = ResourceStrings.Get(824969136);
        fieldLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // fieldBox
        fieldBox.BackColor = Color.White;
        fieldBox.DropDownStyle = ComboBoxStyle.DropDownList;
        fieldBox.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        fieldBox.ForeColor = Color.Black;
        fieldBox.FormattingEnabled = true;
        fieldBox.IntegralHeight = false;
        fieldBox.ItemHeight = 14;
        fieldBox.Items.AddRange(new object[] {ResourceStrings.Get(825019802), ResourceStrings.Get(825019885), ResourceStrings.Get(825019897), ResourceStrings.Get(825019848)});
        fieldBox.Location = new Point(50, 15);
        fieldBox.Margin = new System.Windows.Forms.Padding(0);
        fieldBox.Name = ResourceStrings.Get(824969120);
        fieldBox.Size = new Size(300, 22);
        fieldBox.TabIndex = 134;
        fieldBox.SelectedIndexChanged += new EventHandler(this.FieldBox_SelectedIndexChanged);
        // conditionList
        conditionList.BackColor = Color.White;
        conditionList.DrawMode = DrawMode.OwnerDrawFixed;
        conditionList.Font = new Font(ResourceStrings.Get(825007787), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        conditionList.FormattingEnabled = true;
        conditionList.IntegralHeight = false;
        conditionList.ItemHeight = 22;
        conditionList.Location = new Point(0, 50);
        conditionList.Name = ResourceStrings.Get(824969135);
        conditionList.Size = new Size(710, 126);
        conditionList.TabIndex = 140;
        conditionList.DrawItem += new DrawItemEventHandler(this.ConditionList_DrawItem);
        conditionList.SelectedIndexChanged += new EventHandler(this.ConditionList_SelectedIndexChanged);
        // yearBox
        yearBox.Font = new Font(ResourceStrings.Get(825007787), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        yearBox.Location = new Point(618, 304);
        yearBox.Margin = new System.Windows.Forms.Padding(0);
        yearBox.Maximum = new decimal(new int[] {3000, 0, 0, 0});
        yearBox.Minimum = new decimal(new int[] {3000, 0, 0, -2147483648});
        yearBox.Name = ResourceStrings.Get(825077970);
        yearBox.Size = new Size(110, 22);
        yearBox.TabIndex = 235;
        yearBox.Value = new decimal(new int[] {1, 0, 0, 0});
        yearBox.ValueChanged += new EventHandler(this.OnValueChanged);
        // listValueBox
        listValueBox.BackColor = Color.White;
        listValueBox.DropDownStyle = ComboBoxStyle.DropDownList;
        listValueBox.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        listValueBox.ForeColor = Color.Black;
        listValueBox.FormattingEnabled = true;
        listValueBox.IntegralHeight = false;
        listValueBox.ItemHeight = 14;
        listValueBox.Location = new Point(129, 279);
        listValueBox.Margin = new System.Windows.Forms.Padding(0);
        listValueBox.Name = ResourceStrings.Get(825077794);
        listValueBox.Size = new Size(130, 22);
        listValueBox.TabIndex = 237;
        listValueBox.TextChanged += new EventHandler(this.OnValueChanged);
        // updateButton
        updateButton.BackColor = Color.Transparent;
        updateButton.BgLeftImage = null;
        updateButton.BgLeftImageEnabled = false;
        updateButton.BgRightImage = null;
        updateButton.Cursor = Cursors.Hand;
        updateButton.EffectBgDistance = -100;
        updateButton.EffectBgEnabled = false;
        updateButton.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        updateButton.Image = (Bitmap)resources.GetObject(ResourceStrings.Get(824969194));
        updateButton.ImageIndex = -20;
        updateButton.ImageGrayed = false;
        updateButton.ImageIndexHover = 700;
        updateButton.ImageFlipped = false;
        updateButton.ImageHoverShift = -80;
        updateButton.ImageLocation = new Point(1, 3);
        updateButton.ImagePressedShift = -150;
        updateButton.ImageScale = 1;
        updateButton.ImageSize = new Size(-1, -1);
        updateButton.Location = new Point(715, 174);
        updateButton.Margin = new System.Windows.Forms.Padding(0);
        updateButton.Name = ResourceStrings.Get(824969206);
        updateButton.LeftImage = null;
        updateButton.LeftImageIndex = 0;
        updateButton.LeftImageVisible = false;
        updateButton.LeftImageHoverShift = -80;
        updateButton.LeftImageLocation = new Point(0, 2);
        updateButton.LeftImagePressedShift = -150;
        updateButton.LeftImageScale = 1;
        updateButton.LeftImageSize = new Size(-1, -1);
        updateButton.RightImage = null;
        updateButton.RightImageIndex = 0;
        updateButton.RightImageVisible = false;
        updateButton.RightImageHoverShift = -80;
        updateButton.RightImageLocation = new Point(1, 3);
        updateButton.RightImagePressedShift = -150;
        updateButton.RightImageScale = 0;
        updateButton.RightImageSize = new Size(-1, -1);
        updateButton.SelectedImage = null;
        updateButton.Selected = false;
        updateButton.SelectedImageIndex = 700;
        updateButton.ShadowBounds = new Rectangle(26, 3, 48, 48);
        updateButton.ShadowVisible = true;
        updateButton.Size = new Size(20, 20);
        updateButton.TextVisible = false;
        updateButton.TabIndex = 242;
        updateButton.TabStop = false;
        updateButton.TextAlign = ContentAlignment.MiddleLeft;
        updateButton.TextEllipsis = false;
        updateButton.TextHoverIndex = 700;
        updateButton.TextHoverForeColor = Color.Black;
        updateButton.BadgeFont = new Font(ResourceStrings.Get(825007787), 8f, FontStyle.Bold);
        updateButton.BadgeBounds = new Rectangle(0, 0, 10, 10);
        updateButton.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        updateButton.BadgeShadowColor = Color.FromArgb(40, 0, 0, 0);
        updateButton.BadgeShadowDepth = 1;
        updateButton.BadgeVisible = true;
        updateButton.BadgeColor = Color.Red;
        updateButton.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
        updateButton.TextShadowDepth = 1;
        updateButton.TextTrimming = StringTrimming.EllipsisCharacter;
        toolTip.SetToolTip(this.updateButton, ResourceStrings.Get(825077772));
        updateButton.Click += new EventHandler(this.UpdateButton_Click);
        // removeButton
        removeButton.BackColor = Color.Transparent;
        removeButton.BgLeftImage = null;
        removeButton.BgLeftImageEnabled = false;
        removeButton.BgRightImage = null;
        removeButton.Cursor = Cursors.Hand;
        removeButton.EffectBgDistance = -100;
        removeButton.EffectBgEnabled = false;
        removeButton.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        removeButton.Image = (Bitmap)resources.GetObject(ResourceStrings.Get(825022379));
        removeButton.ImageIndex = -20;
        removeButton.ImageGrayed = false;
        removeButton.ImageIndexHover = 700;
        removeButton.ImageFlipped = false;
        removeButton.ImageHoverShift = -80;
        removeButton.ImageLocation = new Point(1, 3);
        removeButton.ImagePressedShift = -150;
        removeButton.ImageScale = 1;
        removeButton.ImageSize = new Size(-1, -1);
        removeButton.Location = new Point(715, 194);
        removeButton.Margin = new System.Windows.Forms.Padding(0);
        removeButton.Name = ResourceStrings.Get(825022388);
        removeButton.LeftImage = null;
        removeButton.LeftImageIndex = 0;
        removeButton.LeftImageVisible = false;
        removeButton.LeftImageHoverShift = -80;
        removeButton.LeftImageLocation = new Point(0, 2);
        removeButton.LeftImagePressedShift = -150;
        removeButton.LeftImageScale = 1;
        removeButton.LeftImageSize = new Size(-1, -1);
        removeButton.RightImage = null;
        removeButton.RightImageIndex = 0;
        removeButton.RightImageVisible = false;
        removeButton.RightImageHoverShift = -80;
        removeButton.RightImageLocation = new Point(1, 3);
        removeButton.RightImagePressedShift = -150;
        removeButton.RightImageScale = 0;
        removeButton.RightImageSize = new Size(-1, -1);
        removeButton.SelectedImage = null;
        removeButton.Selected = false;
        removeButton.SelectedImageIndex = 700;
        removeButton.ShadowBounds = new Rectangle(26, 3, 48, 48);
        removeButton.ShadowVisible = true;
        removeButton.Size = new Size(20, 20);
        removeButton.TextVisible = false;
        removeButton.TabIndex = 240;
        removeButton.TabStop = false;
        removeButton.TextAlign = ContentAlignment.MiddleLeft;
        removeButton.TextEllipsis = false;
        removeButton.TextHoverIndex = 700;
        removeButton.TextHoverForeColor = Color.Black;
        removeButton.BadgeFont = new Font(ResourceStrings.Get(825007787), 8f, FontStyle.Bold);
        removeButton.BadgeBounds = new Rectangle(0, 0, 10, 10);
        removeButton.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        removeButton.BadgeShadowColor = Color.FromArgb(40, 0, 0, 0);
        removeButton.BadgeShadowDepth = 1;
        removeButton.BadgeVisible = true;
        removeButton.BadgeColor = Color.Red;
        removeButton.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
        removeButton.TextShadowDepth = 1;
        removeButton.TextTrimming = StringTrimming.EllipsisCharacter;
        toolTip.SetToolTip(this.removeButton, ResourceStrings.Get(825077866));
        removeButton.Click += new EventHandler(this.RemoveButton_Click);
        // addButton
        addButton.BackColor = Color.Transparent;
        addButton.BgLeftImage = null;
        addButton.BgLeftImageEnabled = false;
        addButton.BgRightImage = null;
        addButton.Cursor = Cursors.Hand;
        addButton.EffectBgDistance = -100;
        addButton.EffectBgEnabled = false;
        addButton.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        addButton.Image = (Bitmap)resources.GetObject(ResourceStrings.Get(825022400));
        addButton.ImageIndex = -20;
        addButton.ImageGrayed = false;
        addButton.ImageIndexHover = 700;
        addButton.ImageFlipped = false;
        addButton.ImageHoverShift = -80;
        addButton.ImageLocation = new Point(1, 3);
        addButton.ImagePressedShift = -150;
        addButton.ImageScale = 1;
        addButton.ImageSize = new Size(-1, -1);
        addButton.Location = new Point(715, 154);
        addButton.Margin = new System.Windows.Forms.Padding(0);
        addButton.Name = ResourceStrings.Get(825022252);
        addButton.LeftImage = null;
        addButton.LeftImageIndex = 0;
        addButton.LeftImageVisible = false;
        addButton.LeftImageHoverShift = -80;
        addButton.LeftImageLocation = new Point(0, 2);
        addButton.LeftImagePressedShift = -150;
        addButton.LeftImageScale = 1;
        addButton.LeftImageSize = new Size(-1, -1);
        addButton.RightImage = null;
        addButton.RightImageIndex = 0;
        addButton.RightImageVisible = false;
        addButton.RightImageHoverShift = -80;
        addButton.RightImageLocation = new Point(1, 3);
        addButton.RightImagePressedShift = -150;
        addButton.RightImageScale = 0;
        addButton.RightImageSize = new Size(-1, -1);
        addButton.SelectedImage = null;
        addButton.Selected = false;
        addButton.SelectedImageIndex = 700;
        addButton.ShadowBounds = new Rectangle(26, 3, 48, 48);
        addButton.ShadowVisible = true;
        addButton.Size = new Size(20, 20);
        addButton.TextVisible = false;
        addButton.TabIndex = 239;
        addButton.TabStop = false;
        addButton.TextAlign = ContentAlignment.MiddleLeft;
        addButton.TextEllipsis = false;
        addButton.TextHoverIndex = 700;
        addButton.TextHoverForeColor = Color.Black;
        addButton.BadgeFont = new Font(ResourceStrings.Get(825007787), 8f, FontStyle.Bold);
        addButton.BadgeBounds = new Rectangle(0, 0, 10, 10);
        addButton.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        addButton.BadgeShadowColor = Color.FromArgb(40, 0, 0, 0);
        addButton.BadgeShadowDepth = 1;
        addButton.BadgeVisible = true;
        addButton.BadgeColor = Color.Red;
        addButton.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
        addButton.TextShadowDepth = 1;
        addButton.TextTrimming = StringTrimming.EllipsisCharacter;
        toolTip.SetToolTip(this.addButton, ResourceStrings.Get(825077837));
        addButton.Click += new EventHandler(this.AddButton_Click);
        // percentBox
        percentBox.AllowNegative = false;
        percentBox.AcceptsTab = true;
        percentBox.DecimalPlaces = 2;
        percentBox.Font = new Font(ResourceStrings.Get(825007787), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        percentBox.Increment = new decimal(new int[] {1, 0, 0, 0});
        percentBox.Location = new Point(22, 279);
        percentBox.MaximumValue = new decimal(new int[] {0, 0, 0, 0});
        percentBox.MinimumValue = new decimal(new int[] {0, 0, 0, 0});
        percentBox.UseRange = false;
        percentBox.Name = ResourceStrings.Get(825077845);
        percentBox.Size = new Size(92, 22);
        percentBox.Suffix = ResourceStrings.Get(825077666);
        percentBox.TabIndex = 238;
        percentBox.TextFormat = ResourceStrings.Get(825077689);
        percentBox.ShowThousands = false;
        percentBox.Value = new decimal(new int[] {0, 0, 0, 131072});
        // timeBox
        timeBox.Appearance = LookupComboBox.AppearanceKind.Standard;
        timeBox.ComboDrawMode = DrawMode.Normal;
        timeBox.ComboStyle = ComboBoxStyle.DropDown;
        timeBox.ComboFlatStyle = FlatStyle.Standard;
        timeBox.ComboFont = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        timeBox.ComboItemHeight = 14;
        timeBox.DisplayColumn = ResourceStrings.Get(825077644);
        timeBox.ForeColor = Color.Black;
        timeBox.FillOnLoad = true;
        timeBox.Filter = string.Empty;
        timeBox.Source = LookupComboBox.SourceKind.Table;
        timeBox.KeyColumn = ResourceStrings.Get(825077657);
        timeBox.Location = new Point(618, 274);
        timeBox.DropDownItems = 4;
        timeBox.ColumnCount = 1;
        timeBox.Name = ResourceStrings.Get(825077733);
        timeBox.SortItems = false;
        timeBox.ListFont = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        timeBox.ShowEmptyItem = true;
        timeBox.Size = new Size(110, 27);
        timeBox.TabIndex = 236;
        timeBox.Tag = ResourceStrings.Get(825080002);
        timeBox.SqlText = string.Empty;
        timeBox.ItemIndex = 1;
        timeBox.TableName = ResourceStrings.Get(825077746);
        timeBox.ItemChanged += new LookupComboBox.ItemChangedHandler(this.OnValueChanged);
        // monthBox
        monthBox.Localized = true;
        monthBox.ComboDrawMode = DrawMode.OwnerDrawFixed;
        monthBox.ComboStyle = ComboBoxStyle.DropDownList;
        monthBox.ComboFont = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        monthBox.ComboItemHeight = 16;
        monthBox.Location = new Point(618, 244);
        monthBox.Name = ResourceStrings.Get(825077702);
        monthBox.OwnerDrawn = false;
        monthBox.Size = new Size(110, 30);
        monthBox.TabIndex = 234;
        monthBox.ListKey = ResourceStrings.Get(825077717);
        monthBox.ScrollWithWheel = false;
        monthBox.ItemIndex = 0;
        monthBox.ItemChanged += new EventHandler(this.OnValueChanged);
        // booleanBox
        booleanBox.Appearance = ChoiceComboBox.AppearanceKind.Standard;
        booleanBox.AutoSelect = false;
        booleanBox.ComboDrawMode = DrawMode.Normal;
        booleanBox.ComboFlatStyle = FlatStyle.Standard;
        booleanBox.ComboFont = new Font(ResourceStrings.Get(825007787), 8.25f);
        booleanBox.ComboItemHeight = 14;
        booleanBox.Location = new Point(454, 244);
        booleanBox.Name = ResourceStrings.Get(825077546);
        booleanBox.OwnerDrawn = false;
        booleanBox.ScrollWithWheel = false;
        booleanBox.Size = new Size(145, 27);
        booleanBox.TabIndex = 233;
        booleanBox.ListKey = ResourceStrings.Get(825020242);
        booleanBox.ShowSeparator = false;
        booleanBox.SelectedChoice = ChoiceTypes.Item.None;
        booleanBox.ChoiceChanged += new ChoiceComboBox.ChoiceChangedHandler(this.OnValueChanged);
        // currencyBox
        currencyBox.AllowNegative = false;
        currencyBox.AcceptsTab = true;
        currencyBox.DecimalPlaces = 2;
        currencyBox.Font = new Font(ResourceStrings.Get(825007787), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        currencyBox.Increment = new decimal(new int[] {1, 0, 0, 0});
        currencyBox.Location = new Point(22, 194);
        currencyBox.MaximumValue = new decimal(new int[] {0, 0, 0, 0});
        currencyBox.MinimumValue = new decimal(new int[] {0, 0, 0, 0});
        currencyBox.UseRange = false;
        currencyBox.Name = ResourceStrings.Get(825077562);
        currencyBox.Size = new Size(92, 22);
        currencyBox.Suffix = string.Empty;
        currencyBox.TabIndex = 147;
        currencyBox.TextFormat = ResourceStrings.Get(825077510);
        currencyBox.ShowThousands = false;
        currencyBox.Value = new decimal(new int[] {0, 0, 0, 131072});
        currencyBox.TextChanged += new EventHandler(this.OnValueChanged);
        // memoEditor
        memoEditor.BackColor = Color.Transparent;
        memoEditor.Value = string.Empty;
        memoEditor.SelectedIndex = -1;
        memoEditor.Location = new Point(129, 196);
        memoEditor.Name = ResourceStrings.Get(825077531);
        memoEditor.Size = new Size(130, 20);
        memoEditor.TabIndex = 232;
        memoEditor.Label = ResourceStrings.Get(825077607);
        memoEditor.LabelVisible = false;
        memoEditor.ValueChanged += new ValueEditor.ValueChangedHandler(this.OnValueChanged);
        // selectionPicker
        selectionPicker.BackColor = Color.Transparent;
        selectionPicker.SetCurrentValue(string.Empty);
        selectionPicker.SetSelectedIndex(-1);
        selectionPicker.Location = new Point(275, 196);
        selectionPicker.Name = ResourceStrings.Get(825077620);
        selectionPicker.Size = new Size(125, 20);
        selectionPicker.TabIndex = 231;
        selectionPicker.SetLabelText(ResourceStrings.Get(825077568));
        selectionPicker.SetLabelVisible(false);
        selectionPicker.AddPickedHandler(new ValuePicker.PickEventHandler(this.OnValueChanged));
        // decimalBox
        decimalBox.AllowNegative = false;
        decimalBox.AcceptsTab = true;
        decimalBox.DecimalPlaces = 2;
        decimalBox.Font = new Font(ResourceStrings.Get(825007787), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        decimalBox.Increment = new decimal(new int[] {1, 0, 0, 0});
        decimalBox.Location = new Point(22, 239);
        decimalBox.MaximumValue = new decimal(new int[] {0, 0, 0, 0});
        decimalBox.MinimumValue = new decimal(new int[] {0, 0, 0, 0});
        decimalBox.UseRange = false;
        decimalBox.Name = ResourceStrings.Get(825077584);
        decimalBox.Size = new Size(92, 22);
        decimalBox.Suffix = string.Empty;
        decimalBox.TabIndex = 139;
        decimalBox.TextFormat = ResourceStrings.Get(825077510);
        decimalBox.ShowThousands = false;
        decimalBox.Value = new decimal(new int[] {0, 0, 0, 131072});
        decimalBox.TextChanged += new EventHandler(this.OnValueChanged);
        // EntryEditor
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = SystemColors.Control;
        this.Controls.Add(this.updateButton);
        this.Controls.Add(this.removeButton);
        this.Controls.Add(this.addButton);
        this.Controls.Add(this.percentBox);
        this.Controls.Add(this.listValueBox);
        this.Controls.Add(this.timeBox);
        this.Controls.Add(this.yearBox);
        this.Controls.Add(this.monthBox);
        this.Controls.Add(this.booleanBox);
        this.Controls.Add(this.joinBox);
        this.Controls.Add(this.valueLabel);
        this.Controls.Add(this.operatorBox);
        this.Controls.Add(this.fieldLabel);
        this.Controls.Add(this.fieldBox);
        this.Controls.Add(this.currencyBox);
        this.Controls.Add(this.memoEditor);
        this.Controls.Add(this.selectionPicker);
        this.Controls.Add(this.decimalBox);
        this.Controls.Add(this.textValueBox);
        this.Controls.Add(this.numberBox);
        this.Controls.Add(this.datePicker);
        this.Controls.Add(this.conditionList);
        this.Name = ResourceStrings.Get(825016942);
        this.Size = new Size(745, 341);
        this.Load += new EventHandler(this.EntryEditor_Load);
        this.Resize += new EventHandler(this.EntryEditor_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.numberBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.yearBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private NumericUpDown numberBox;
    private DateTimePicker datePicker;
    private DecimalTextBox decimalBox;
    private ComboBox joinBox;
    private Label valueLabel;
    private ComboBox textValueBox;
    private ComboBox operatorBox;
    private Label fieldLabel;
    /// <summary>
    /// Holds EditorField items once LoadFilter has run.
    /// </summary>
    private ComboBox fieldBox;
    /// <summary>
    /// Holds FilterRow items and is drawn by ConditionList_DrawItem.
    /// </summary>
    private ListBox conditionList;
    private DecimalTextBox currencyBox;
    private ValueEditor memoEditor;
    private ValuePicker selectionPicker;
    private ToolTip toolTip;
    private ChoiceComboBox booleanBox;
    private OwnerDrawComboBox monthBox;
    private NumericUpDown yearBox;
    private LookupComboBox timeBox;
    private ComboBox listValueBox;
    private DecimalTextBox percentBox;
    private ImageButton addButton;
    private ImageButton removeButton;
    private ImageButton updateButton;
#endregion
}
