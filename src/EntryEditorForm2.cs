/*
 * Edits a list of criteria rows, each joining a field, a comparison choice and a value, and hands
 * the result back through EntryValues. The caller must set FieldNames and EntryValues before the
 * form loads, because eOnLoad reads both without null checks. eOnLoad turns the incoming lines
 * into list items, and FormOk turns the items back into lines and sets modified when they differ.
 * FieldChanged stores the selected column's type in Fetype, which every later step depends on.
 * That type decides which value editor is visible, which comparison choices are offered and how
 * Criterias reads and writes the value. The add and select handlers use the same item text layout
 * that DrawerExtract splits up for painting.
 */
using System;
using System.Diagnostics;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

public sealed class EntryEditorForm2 : Form
{

    #region " Windows Form cDesigner "

    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        // The container owns the tooltip component, so it is released only on an explicit Dispose
        // and not during finalization.
        if (disposing && !(components is null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls only. Rows and fields are filled in later, when the Load event runs
    /// eOnLoad.
    /// </summary>
    public EntryEditorForm2()
    {
        InitializeComponent();
    }

    #endregion

    # region " Private "

    /// <summary>
    /// Source field names. Each one is shown in cmbfields after passing through
    /// DisplayNameFormatter.hdz. ArrayHelper maps the displayed text back to an entry of this
    /// array.
    /// </summary>
    public string[] FieldNames;
    /// <summary>
    /// Holds the incoming lines when the form loads. FormOk replaces it with the rebuilt lines.
    /// </summary>
    public string[] EntryValues;
    /// <summary>
    /// FormOk sets this to true when the rebuilt lines differ in count or content. Nothing in this
    /// form resets it to false.
    /// </summary>
    public bool modified = false;
    /// <summary>
    /// Holds the column type of the selected field and is string until FieldChanged runs. Only
    /// string, DateTime, int and decimal select an editor.
    /// </summary>
    private Type Fetype = typeof(string);

    private void eOnLoad(object sender, EventArgs e)
    {
        // Clearing drops the four items added in InitializeComponent, so the combo holds only
        // entries derived from FieldNames.
        cmbfields.Items.Clear();
        foreach (string stritem in this.FieldNames)
        {
            cmbfields.Items.Add(TextHelper.DisplayNameFormatter.hdz(stritem));
        }
        // Setting SelectedIndex raises SelectedIndexChanged, which runs FieldChanged. That sets
        // Fetype and the visible editor for the first field before any rows are shown.
        if (cmbfields.Items.Count > 0)
            cmbfields.SelectedIndex = 0;
        if (cmboperator.Items.Count > 0)
            cmboperator.SelectedIndex = 0;
        if (cmbapartment.Items.Count > 0)
            cmbapartment.SelectedIndex = 0;
        listcriterias.Items.Clear();
        if ((EntryValues.Length > 0))
        {
            string op;
            op = string.Empty;
            // Two marker strings are not rows themselves; each one only sets the prefix for the
            // next criterion line. op is cleared after every criterion, so a marker affects just
            // one row. For example, the lines [A, marker, B] become the items "A…" and
            // prefix+"B…".
            foreach (string item in EntryValues)
            {
                if (item != string.Empty)
                {
                    if (item == ResourceStrings.kzw(824969702))
                        op = ResourceStrings.kzw(824969724);
                    else if (item == ResourceStrings.kzw(824969714))
                        op = ResourceStrings.kzw(824969673);
                    else
                    {
                        // A line becomes a row only when ArrayHelper.hda returns a non-empty name
                        // for its field part.
                        if (ArrayHelper.hda(FieldNames, TextHelper.DisplayNameFormatter.hdz(item)) != string.Empty)
                            listcriterias.Items.Add(op + ArrayHelper.hda(FieldNames, TextHelper.DisplayNameFormatter.hdz(item)) + ResourceStrings.kzw(825020962) + TextHelper.DisplayNameFormatter.hea(item));
                        op = string.Empty;
                    }
                }
            }
        }
        if (listcriterias.Items.Count > 0)
            listcriterias.SelectedIndex = 0;
        // Sets the enabled state of the buttons for the freshly loaded list.
        eOnHandle();
    }

    private void eOnActivate(object sender, EventArgs e)
    {
    }

    private void eOnClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void FormCancel(object sender, EventArgs e)
    {
        ((Control)sender).Focus();
        // Only sets the result. EntryValues and modified stay as they were loaded.
        this.DialogResult = DialogResult.Cancel;
    }

    private void FormOk(object sender, EventArgs e)
    {
        ((Control)sender).Focus();
        // This reverses eOnLoad. A row whose first two characters match an operator writes that
        // operator's marker line first. The operator text is then stripped, and the field's
        // display text is mapped back through ArrayHelper.FindValue.
        LineFile util = new LineFile();
        int i = 0;
        for (i = 0; (i <= (listcriterias.Items.Count - 1)); i++)
        {
            string str_operator = listcriterias.Items[i].ToString();
            if (str_operator.Substring(0, 2) == ResourceStrings.kzw(824969695))
                util.Lines.Add(ResourceStrings.kzw(824969702));
            else if (str_operator.Substring(0, 2) == ResourceStrings.kzw(824969686))
                util.Lines.Add(ResourceStrings.kzw(824969714));
            string str_criteria = str_operator.Replace(ResourceStrings.kzw(824969724), string.Empty).Replace(ResourceStrings.kzw(824969673), string.Empty);
            util.Lines.Add(ArrayHelper.FindValue(FieldNames, TextHelper.DisplayNameFormatter.hdz(str_criteria)) + ResourceStrings.kzw(825020962) + TextHelper.DisplayNameFormatter.hea(str_criteria));
        }
        // When the counts differ the result counts as modified without any per-line check. For
        // example, 3 lines loaded and 2 rebuilt gives modified = true. Because the loop below runs
        // only when the counts are equal, EntryValues[i] stays in range there.
        if ((util.Lines.Count - 1) != (EntryValues.Length - 1))
        {
            modified = true;
        }
        if ((!modified))
        {
            for (i = 0; (i <= (util.Lines.Count - 1)); i++)
            {
                if ((util.Lines[i] != EntryValues[i]))
                {
                    modified = true;
                }
            }
        }
        // EntryValues is replaced even when nothing changed. The lines are copied out before the
        // LineFile is disposed.
        EntryValues = util.GetLines();
        util.Dispose();
        this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Adding needs a field to be selected. With no rows, delete, clear, update and the operator
    /// combo are disabled; the operator only matters once a row exists, because the first row gets
    /// no operator. Delete is allowed only when the selected item is not exactly one of the two
    /// operator strings.
    /// </summary>
    private void eOnHandle()
    {
        if ((cmbfields.Text != string.Empty))
        {
            btnassign.Enabled = true;
        }
        else
        {
            btnassign.Enabled = false;
        }
        if ((listcriterias.Items.Count == 0))
        {
            btnvdown.Enabled = false;
            btnstdown.Enabled = false;
            cmboperator.Enabled = false;
            btndassign.Enabled = false;
        }
        else
        {
            if (listcriterias.SelectedItems.Count > 0)
            {
                if (listcriterias.SelectedItems[0].ToString() != ResourceStrings.kzw(824969695) && listcriterias.SelectedItems[0].ToString() != ResourceStrings.kzw(824969686))
                {
                    btnvdown.Enabled = true;
                }
                else
                {
                    btnvdown.Enabled = false;
                }
                btndassign.Enabled = true;
            }
            else
            {
                btnvdown.Enabled = false;
                btndassign.Enabled = false;
            }
            btnstdown.Enabled = true;
            cmboperator.Enabled = true;
        }
    }

    private void eOnfield(object sender, EventArgs e)
    {
    }

    private void eOnCriteria(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Runs on both TextChanged and SelectedIndexChanged of cmbfields. It resets every editor, then
    /// splits the mapped column into a prefix and a suffix to look up its type.
    /// </summary>
    private void FieldChanged(object sender, EventArgs e)
    {
        cmbcriteria.Items.Clear();
        cmbcriteria.Text = string.Empty;
        dtpcriteria.Value = System.DateTime.Now;
        nudecriteria.axu(new decimal(0));
        nudcriteria.Value = new decimal(0);
        string strcolumn = ArrayHelper.FindValue(FieldNames, cmbfields.Text);
        string strfield = ValueExtractor.GetNamePrefix(strcolumn);
        string strbramy = ValueExtractor.GetNameSuffix(strcolumn);
        // Fetype must be set before AppartmentsLoad, because that method reads it to choose the
        // comparison list.
        Fetype = DatabaseInitializer.SqliteQueries.GetColumnType(strfield, strbramy);
        AppartmentsLoad();
        // Types
        if (Fetype == typeof(string))
        {
            lblvariable.Text = ResourceStrings.kzw(824969517);
            cmbcriteria.Visible = true;
            dtpcriteria.Visible = false;
            nudecriteria.Visible = false;
            nudcriteria.Visible = false;
            SQLiteCommand cmd;
            cmd = new SQLiteCommand();
            cmd.Connection = DatabaseInitializer.ConnectionHolder.Connection;
            // The command text joins the column and prefix names with AppConfig.FirstIndex. For
            // each returned row, the first value becomes a suggestion in cmbcriteria unless it is
            // DBNull.
            cmd.CommandText = ResourceStrings.kzw(825020406) + strcolumn 
                + ResourceStrings.kzw(824969578) + strfield 
                + ResourceStrings.kzw(824969597) + strfield 
                + ResourceStrings.kzw(824969551) + AppConfig.FirstIndex.ToString() 
                + ResourceStrings.kzw(824969565) + strcolumn 
                + ResourceStrings.kzw(824969388) + strcolumn;
            // Datareader
            SQLiteDataReader odreader;
            odreader = cmd.ExecuteReader();
            if (odreader.HasRows)
            {
                while (odreader.Read())
                {
                    if (odreader[0] != DBNull.Value)
                    {
                        cmbcriteria.Items.Add(odreader[0].ToString());
                    }
                }
            }
            odreader.Close();
            cmd.Dispose();
        }
        else if (Fetype == typeof(System.DateTime))
        {
            lblvariable.Text = ResourceStrings.kzw(824969403);
            dtpcriteria.Visible = true;
            cmbcriteria.Visible = false;
            nudecriteria.Visible = false;
            nudcriteria.Visible = false;
        }
        else if (Fetype == typeof(int))
        {
            lblvariable.Text = ResourceStrings.kzw(824969350);
            nudcriteria.Visible = true;
            cmbcriteria.Visible = false;
            dtpcriteria.Visible = false;
            nudecriteria.Visible = false;
        }
        else if (Fetype == typeof(decimal))
        {
            lblvariable.Text = ResourceStrings.kzw(824969469);
            nudecriteria.Visible = true;
            cmbcriteria.Visible = false;
            dtpcriteria.Visible = false;
            nudcriteria.Visible = false;
        }
        eOnHandle();
    }

    private void CriteriaChanged(object sender, EventArgs e)
    {
        eOnHandle();
    }

    /// <summary>
    /// Reads and writes the value through whichever editor matches Fetype; for unmatched types the
    /// getter returns an empty string. Dates use ToShortDateString in the current culture, and
    /// decimals use a format string from resources. The setter converts with Convert, so the text
    /// must parse in the current culture.
    /// </summary>
    private string Criterias
    {
        get
        {
            string functionReturnValue = string.Empty;
            if (Fetype == typeof(string))
            {
                functionReturnValue = cmbcriteria.Text;
            }
            else if (Fetype == typeof(System.DateTime))
            {
                functionReturnValue = dtpcriteria.Value.ToShortDateString();
            }
            else if (Fetype == typeof(int))
            {
                functionReturnValue = nudcriteria.Value.ToString();
            }
            else if (Fetype == typeof(decimal))
            {
                functionReturnValue = nudecriteria.axu().ToString(ResourceStrings.kzw(825012773));
            }
            return functionReturnValue;
        }
        set
        {
            if ((Fetype == typeof(string)))
            {
                cmbcriteria.Text = value;
            }
            else if ((Fetype == typeof(System.DateTime)))
            {
                dtpcriteria.Value = Convert.ToDateTime(value);
            }
            else if ((Fetype == typeof(int)))
            {
                nudcriteria.Value = Convert.ToInt32(value);
            }
            else if ((Fetype == typeof(decimal)))
            {
                nudecriteria.axu(Convert.ToDecimal(value));
            }
        }
    }

    /// <summary>
    /// When TextHelper.hdb does not return -1 for the text and the key set, this returns the text
    /// before the first separator with two strings removed. Otherwise it returns the default
    /// choice, which is also the first item of cmbapartment.
    /// </summary>
    private string Appartments(string field)
    {
        string functionReturnValue = ResourceStrings.kzw(825020962);
        if (TextHelper.hdb(field, PathParts.Resources2.ResourceKeys.Keys) != -1)
            functionReturnValue = field.Substring(0, field.IndexOf(ResourceStrings.kzw(825031104))).Replace(ResourceStrings.kzw(824972756), string.Empty).Replace(ResourceStrings.kzw(825031104), string.Empty);
        return functionReturnValue;
    }

    /// <summary>
    /// Two comparison choices are always present. Four more are added only for non-string types.
    /// The selection is then reset to the default.
    /// </summary>
    private void AppartmentsLoad()
    {
        cmbapartment.Items.Clear();
        cmbapartment.Items.Add(ResourceStrings.kzw(825020962));
        cmbapartment.Items.Add(ResourceStrings.kzw(824969427));
        if ((Fetype != typeof(string)))
        {
            cmbapartment.Items.Add(ResourceStrings.kzw(825016479));
            cmbapartment.Items.Add(ResourceStrings.kzw(824969258));
            cmbapartment.Items.Add(ResourceStrings.kzw(825016455));
            cmbapartment.Items.Add(ResourceStrings.kzw(824969249));
        }
        cmbapartment.Text = ResourceStrings.kzw(825020962);
    }

    /// <summary>
    /// The item text is built from the operator plus a connector (only when rows already exist),
    /// then the field text, a separator, the comparison choice, the separator that Appartments
    /// splits on, and the value. Selecting the new row runs eOnSelect.
    /// </summary>
    private void ListerInclude(object sender, EventArgs e)
    {
        listcriterias.Items.Add(((listcriterias.Items.Count > 0 ? cmboperator.Text + ResourceStrings.kzw(825005867) : string.Empty)) + cmbfields.Text + ResourceStrings.kzw(824969272) + cmbapartment.Text + ResourceStrings.kzw(825031104) + Criterias);
        listcriterias.SelectedIndex = listcriterias.Items.Count - 1;
        eOnHandle();
    }

    private void ListerUpdate(object sender, EventArgs e)
    {
        // The operator prefix is kept only when the row is not the first, which matches the rule
        // in ListerInclude. The enabled state is not refreshed here.
        if ((listcriterias.SelectedItems.Count > 0))
            listcriterias.Items[listcriterias.SelectedIndex] = ((listcriterias.SelectedIndex > 0 ? cmboperator.Text + ResourceStrings.kzw(825005867) : string.Empty)) + cmbfields.Text + ResourceStrings.kzw(824969272) + cmbapartment.Text + ResourceStrings.kzw(825031104) + Criterias;
    }

    private void ListerDelete(object sender, EventArgs e)
    {
        if (MessageBox.Show(ResourceStrings.kzw(824969231), ResourceStrings.kzw(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // After removal, the previous row is selected, or the new first row when row 0 was
            // removed. An emptied list is left with no selection.
            int Index = listcriterias.SelectedIndex;
            listcriterias.Items.RemoveAt(Index);
            if ((Index != 0))
            {
                listcriterias.SelectedIndex = Index - 1;
            }
            else if ((listcriterias.Items.Count > 0))
            {
                listcriterias.SelectedIndex = 0;
            }
            eOnHandle();
        }
    }

    private void ListerClear(object sender, EventArgs e)
    {
        if (MessageBox.Show(ResourceStrings.kzw(824969314), ResourceStrings.kzw(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            listcriterias.Items.Clear();
            eOnHandle();
        }
    }

    /// <summary>
    /// Reverses ListerInclude to load the selected row into the editors.
    /// </summary>
    private void eOnSelect(object sender, EventArgs e)
    {
        if (listcriterias.SelectedItems.Count > 0)
        {
            // Swtich selected value here
            int iindex = listcriterias.SelectedIndex;
            string itemvalue = listcriterias.Items[iindex].ToString();
            if (itemvalue.Substring(0, 2) == ResourceStrings.kzw(824969695))
                cmboperator.Text = ResourceStrings.kzw(824969695);
            if (itemvalue.Substring(0, 2) == ResourceStrings.kzw(824969686))
                cmboperator.Text = ResourceStrings.kzw(824969686);
            itemvalue = itemvalue.Replace(ResourceStrings.kzw(824969724), string.Empty).Replace(ResourceStrings.kzw(824969673), string.Empty);
            // Setting the field text first runs FieldChanged, which reloads the comparison choices
            // and Fetype. The comparison choice and the value are therefore applied afterwards,
            // and the value is converted using the selected field's type.
            cmbfields.Text = TextHelper.DisplayNameFormatter.hdz(itemvalue);
            cmbapartment.Text = Appartments(TextHelper.DisplayNameFormatter.hea(itemvalue));
            string Str_Test;
            Str_Test = TextHelper.DisplayNameFormatter.hea(itemvalue);
            Criterias = TextHelper.hdb(Str_Test, PathParts.Resources2.ResourceKeys.Keys, string.Empty);
        }
        eOnHandle();
        // Repainting lets the owner-drawn highlight follow the new selection.
        listcriterias.Refresh();
    }

    /// <summary>
    /// Paints the selected row with a vertical gradient of SteelBlue offset by 100 and by 50, and
    /// other rows in white. It then draws four text parts at fixed x positions: operator at the
    /// row's left, field from 50 to 350, comparison from 350 to 400, and value from 400 to 700.
    /// </summary>
    private void DrawerExtract(object sender, DrawItemEventArgs e)
    {
        // Define Area for Selected
        Rectangle rect;
        rect = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
        if ((e.Index == listcriterias.SelectedIndex))
        {
            e.Graphics.FillRectangle(new LinearGradientBrush(rect, UiHelpers.OffsetColorChannels(Color.SteelBlue, 100), UiHelpers.OffsetColorChannels(Color.SteelBlue, 50), LinearGradientMode.Vertical), rect);
        }
        else
        {
            e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds);
        }
        // With no items there is nothing to look up, so only the background is painted.
        if (listcriterias.Items.Count > 0)
        {
            string stritem;
            stritem = listcriterias.Items[e.Index].ToString();
            // Draw boolean operator if any
            string strconnector;
            strconnector = string.Empty;
            if (stritem.Substring(0, 2) == ResourceStrings.kzw(824969695))
            {
                strconnector = ResourceStrings.kzw(824969695);
            }
            if (stritem.Substring(0, 2) == ResourceStrings.kzw(824969686))
            {
                strconnector = ResourceStrings.kzw(824969686);
            }
            DrawingHelper.DrawContentText(e.Graphics, strconnector, new Font(ResourceStrings.kzw(825007787), 10, FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            // Draw Column
            stritem = stritem.Replace(ResourceStrings.kzw(824969724), string.Empty).Replace(ResourceStrings.kzw(824969673), string.Empty);
            string strcolumn;
            strcolumn = TextHelper.DisplayNameFormatter.hdz(stritem);
            DrawingHelper.DrawContentText(e.Graphics, strcolumn, new Font(ResourceStrings.kzw(825007787), 12, FontStyle.Bold), Color.Navy, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(50, e.Bounds.Top, 300, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            // Draw Apand condition
            string stropt;
            stropt = this.Appartments(TextHelper.DisplayNameFormatter.hea(stritem));
            DrawingHelper.DrawContentText(e.Graphics, stropt, new Font(ResourceStrings.kzw(825007787), 12, FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(350, e.Bounds.Top, 50, e.Bounds.Height), ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            // Draw criteria
            string strcrit;
            // The value is the text left after TextHelper.hdb is applied with the key set, which
            // is the same extraction eOnSelect uses.
            strcrit = TextHelper.hdb(TextHelper.DisplayNameFormatter.hea(stritem), PathParts.Resources2.ResourceKeys.Keys, string.Empty);
            DrawingHelper.DrawContentText(e.Graphics, strcrit, new Font(ResourceStrings.kzw(825007787), 12, FontStyle.Italic), Color.Green, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(400, e.Bounds.Top, 300, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
        }
    }
    #endregion

    #region " Component "
    private System.Windows.Forms.Panel tMainframe;
    private StyledPanel cfButtonOk;
    private ImageButton2 cfButtonCancel;
    private ImageButton2 btnadd;
    private ImageButton2 btnupdate;
    private ImageButton2 btndelete;
    /// <summary>
    /// Owner-drawn with a fixed item height of 22, so DrawerExtract paints every row.
    /// </summary>
    private ListBox listcriterias;
    private ComboBox cmbfields;
    private Label lblcriterion;
    private Button btnassign;
    private ToolTip tltiptoolbar;
    private ComboBox cmbapartment;
    private Label lblvariable;
    private ComboBox cmbcriteria;
    private ComboBox cmboperator;
    private Button btndassign;
    private Button btnvdown;
    private Button btnstdown;
    /// <summary>
    /// The decimal editor is used when Fetype is decimal. nudcriteria is used for int and accepts
    /// values from -99999999 to 99999999.
    /// </summary>
    private DecimalTextBox nudecriteria;
    private DateTimePicker dtpcriteria;
    private NumericUpDown nudcriteria;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Wires the handlers. btnassign adds a row, btndassign updates one, btnvdown deletes and
    /// btnstdown clears. btnupdate runs FormOk and btndelete runs FormCancel. cfButtonCancel and
    /// btnadd are hidden and have empty handlers.
    /// </summary>
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditorForm2));
        tMainframe = new System.Windows.Forms.Panel();
        listcriterias = new ListBox();
        cmbfields = new ComboBox();
        lblcriterion = new Label();
        btnassign = new Button();
        tltiptoolbar = new System.Windows.Forms.ToolTip(components);
        btndassign = new Button();
        btnvdown = new Button();
        btnstdown = new Button();
        cmbapartment = new ComboBox();
        lblvariable = new Label();
        cmbcriteria = new ComboBox();
        cmboperator = new ComboBox();
        dtpcriteria = new DateTimePicker();
        nudcriteria = new NumericUpDown();
        nudecriteria = new DecimalTextBox();
        cfButtonOk = new StyledPanel();
        cfButtonCancel = new ImageButton2();
        btnadd = new ImageButton2();
        btnupdate = new ImageButton2();
        btndelete = new ImageButton2();
        tMainframe.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)nudcriteria).BeginInit();
        this.SuspendLayout();
        // 
        // MainFrame
        // 
        tMainframe.Controls.Add(cfButtonOk);
        tMainframe.Controls.Add(cfButtonCancel);
        tMainframe.Controls.Add(btnadd);
        tMainframe.Controls.Add(btnupdate);
        tMainframe.Controls.Add(btndelete);
        tMainframe.Dock = System.Windows.Forms.DockStyle.Bottom;
        tMainframe.Location = new System.Drawing.Point(0, 362);
        tMainframe.Name = ResourceStrings.kzw(825004933);
        tMainframe.Size = new System.Drawing.Size(768, 20);
        tMainframe.TabIndex = 15;
        // 
        // listcriterias
        // 
        listcriterias.BackColor = System.Drawing.Color.White;
        listcriterias.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        listcriterias.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        listcriterias.FormattingEnabled = true;
        listcriterias.IntegralHeight = false;
        listcriterias.ItemHeight = 22;
        listcriterias.Location = new System.Drawing.Point(10, 62);
        listcriterias.Name = ResourceStrings.kzw(824969135);
        listcriterias.Size = new System.Drawing.Size(711, 285);
        listcriterias.TabIndex = 16;
        listcriterias.DrawItem += new DrawItemEventHandler(DrawerExtract);
        listcriterias.SelectedIndexChanged += new EventHandler(eOnSelect);
        // 
        // cmbfields
        // 
        cmbfields.BackColor = System.Drawing.Color.White;
        cmbfields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbfields.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        cmbfields.ForeColor = System.Drawing.Color.Black;
        cmbfields.FormattingEnabled = true;
        cmbfields.IntegralHeight = false;
        cmbfields.ItemHeight = 14;
        cmbfields.Items.AddRange(new object[] { ResourceStrings.kzw(825019802), ResourceStrings.kzw(825019885), ResourceStrings.kzw(825019897), ResourceStrings.kzw(825019848) });
        cmbfields.Location = new System.Drawing.Point(62, 25);
        cmbfields.Margin = new System.Windows.Forms.Padding(0);
        cmbfields.Name = ResourceStrings.kzw(824969120);
        cmbfields.Size = new System.Drawing.Size(300, 22);
        cmbfields.TabIndex = 1;
        cmbfields.TextChanged += new EventHandler(FieldChanged);
        cmbfields.SelectedIndexChanged += new EventHandler(FieldChanged);
        // 
        // lblcriterion
        // 
        lblcriterion.AutoSize = true;
        lblcriterion.FlatStyle = System.Windows.Forms.FlatStyle.System;
        lblcriterion.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        lblcriterion.Location = new System.Drawing.Point(62, 10);
        lblcriterion.Margin = new System.Windows.Forms.Padding(0);
        lblcriterion.Name = ResourceStrings.kzw(825019687);
        lblcriterion.Size = new System.Drawing.Size(40, 14);
        lblcriterion.TabIndex = 98;
        lblcriterion.Text = ResourceStrings.kzw(824969136);
        lblcriterion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // btnassign
        // 
        btnassign.Image = (System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825022400)));
        btnassign.Location = new System.Drawing.Point(727, 74);
        btnassign.Name = ResourceStrings.kzw(825022252);
        btnassign.Size = new System.Drawing.Size(30, 22);
        btnassign.TabIndex = 100;
        tltiptoolbar.SetToolTip(btnassign, ResourceStrings.kzw(824969092));
        btnassign.UseVisualStyleBackColor = true;
        btnassign.Click += new EventHandler(ListerInclude);
        // 
        // btndassign
        // 
        btndassign.Image = (System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824969194)));
        btndassign.Location = new System.Drawing.Point(727, 102);
        btndassign.Name = ResourceStrings.kzw(824969206);
        btndassign.Size = new System.Drawing.Size(30, 22);
        btndassign.TabIndex = 130;
        tltiptoolbar.SetToolTip(btndassign, ResourceStrings.kzw(824969160));
        btndassign.UseVisualStyleBackColor = true;
        btndassign.Click += new EventHandler(ListerUpdate);
        // 
        // btnvdown
        // 
        btnvdown.Image = (System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(825022379)));
        btnvdown.Location = new System.Drawing.Point(727, 177);
        btnvdown.Name = ResourceStrings.kzw(825022388);
        btnvdown.Size = new System.Drawing.Size(30, 22);
        btnvdown.TabIndex = 131;
        tltiptoolbar.SetToolTip(btnvdown, ResourceStrings.kzw(824969005));
        btnvdown.UseVisualStyleBackColor = true;
        btnvdown.Click += new EventHandler(ListerDelete);
        // 
        // btnstdown
        // 
        btnstdown.Image = (System.Drawing.Image)(resources.GetObject(ResourceStrings.kzw(824969012)));
        btnstdown.Location = new System.Drawing.Point(727, 205);
        btnstdown.Name = ResourceStrings.kzw(824968986);
        btnstdown.Size = new System.Drawing.Size(30, 22);
        btnstdown.TabIndex = 132;
        tltiptoolbar.SetToolTip(btnstdown, ResourceStrings.kzw(824969062));
        btnstdown.UseVisualStyleBackColor = true;
        btnstdown.Click += new EventHandler(ListerClear);
        // 
        // cmbapartment
        // 
        cmbapartment.BackColor = System.Drawing.Color.White;
        cmbapartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbapartment.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        cmbapartment.ForeColor = System.Drawing.Color.Black;
        cmbapartment.FormattingEnabled = true;
        cmbapartment.IntegralHeight = false;
        cmbapartment.ItemHeight = 14;
        cmbapartment.Items.AddRange(new object[] { ResourceStrings.kzw(825020962), ResourceStrings.kzw(824969427) });
        cmbapartment.Location = new System.Drawing.Point(372, 25);
        cmbapartment.Margin = new System.Windows.Forms.Padding(0);
        cmbapartment.Name = ResourceStrings.kzw(824969073);
        cmbapartment.Size = new System.Drawing.Size(40, 22);
        cmbapartment.TabIndex = 2;
        // 
        // lblvariable
        // 
        lblvariable.AutoSize = true;
        lblvariable.FlatStyle = System.Windows.Forms.FlatStyle.System;
        lblvariable.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        lblvariable.Location = new System.Drawing.Point(421, 10);
        lblvariable.Margin = new System.Windows.Forms.Padding(0);
        lblvariable.Name = ResourceStrings.kzw(824969054);
        lblvariable.Size = new System.Drawing.Size(300, 14);
        lblvariable.TabIndex = 107;
        lblvariable.Text = ResourceStrings.kzw(824969517);
        lblvariable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // cmbcriteria
        // 
        cmbcriteria.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        cmbcriteria.BackColor = System.Drawing.Color.White;
        cmbcriteria.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        cmbcriteria.ForeColor = System.Drawing.Color.Black;
        cmbcriteria.FormattingEnabled = true;
        cmbcriteria.IntegralHeight = false;
        cmbcriteria.ItemHeight = 14;
        cmbcriteria.Location = new System.Drawing.Point(421, 25);
        cmbcriteria.Margin = new System.Windows.Forms.Padding(0);
        cmbcriteria.Name = ResourceStrings.kzw(824968879);
        cmbcriteria.Size = new System.Drawing.Size(300, 22);
        cmbcriteria.TabIndex = 3;
        cmbcriteria.TextChanged += new EventHandler(CriteriaChanged);
        // 
        // cmboperator
        // 
        cmboperator.BackColor = System.Drawing.Color.White;
        cmboperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmboperator.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        cmboperator.ForeColor = System.Drawing.Color.Black;
        cmboperator.FormattingEnabled = true;
        cmboperator.IntegralHeight = false;
        cmboperator.ItemHeight = 14;
        cmboperator.Items.AddRange(new object[] { ResourceStrings.kzw(824969695), ResourceStrings.kzw(824969686) });
        cmboperator.Location = new System.Drawing.Point(10, 25);
        cmboperator.Margin = new System.Windows.Forms.Padding(0);
        cmboperator.Name = ResourceStrings.kzw(824968890);
        cmboperator.Size = new System.Drawing.Size(40, 22);
        cmboperator.TabIndex = 0;
        // 
        // dtpcriteria
        // 
        dtpcriteria.CalendarForeColor = System.Drawing.Color.Maroon;
        dtpcriteria.CustomFormat = ResourceStrings.kzw(825025448);
        dtpcriteria.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dtpcriteria.Location = new System.Drawing.Point(421, 25);
        dtpcriteria.Margin = new System.Windows.Forms.Padding(0);
        dtpcriteria.Name = ResourceStrings.kzw(824968839);
        dtpcriteria.Size = new System.Drawing.Size(300, 22);
        dtpcriteria.TabIndex = 3;
        dtpcriteria.ValueChanged += new EventHandler(CriteriaChanged);
        // 
        // nudcriteria
        // 
        nudcriteria.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        nudcriteria.Location = new System.Drawing.Point(421, 25);
        nudcriteria.Margin = new System.Windows.Forms.Padding(0);
        nudcriteria.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
        nudcriteria.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
        nudcriteria.Name = ResourceStrings.kzw(824968851);
        nudcriteria.Size = new System.Drawing.Size(300, 22);
        nudcriteria.TabIndex = 3;
        nudcriteria.Value = new decimal(new int[] { 1, 0, 0, 0 });
        nudcriteria.ValueChanged += new EventHandler(CriteriaChanged);
        // 
        // nudecriteria
        // 
        nudecriteria.axr(false);
        nudecriteria.AcceptsTab = true;
        nudecriteria.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        nudecriteria.Location = new System.Drawing.Point(421, 25);
        nudecriteria.axr(new decimal(new int[] { 0, 0, 0, 0 }));
        nudecriteria.Name = ResourceStrings.kzw(824968957);
        nudecriteria.Size = new System.Drawing.Size(300, 22);
        nudecriteria.axr(string.Empty);
        nudecriteria.TabIndex = 3;
        nudecriteria.axs(ResourceStrings.kzw(824968903));
        nudecriteria.axu(new decimal(new int[] { 0, 0, 0, 131072 }));
        nudecriteria.TextChanged += new EventHandler(CriteriaChanged);
        // 
        // cfButtonOk
        // 
        cfButtonOk.cae(ButtonShape.RoundedRectangle);
        cfButtonOk.BackColor = System.Drawing.Color.Transparent;
        cfButtonOk.cai(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        cfButtonOk.caj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        cfButtonOk.cag(0);
        cfButtonOk.cah(5);
        cfButtonOk.cak(System.Drawing.Color.White);
        cfButtonOk.cal(System.Drawing.Color.Silver);
        cfButtonOk.caf(1);
        cfButtonOk.cag(System.Drawing.Color.Silver);
        cfButtonOk.cah(System.Drawing.Color.Gainsboro);
        cfButtonOk.cae(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        cfButtonOk.cae(0);
        cfButtonOk.Dock = System.Windows.Forms.DockStyle.Fill;
        cfButtonOk.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        cfButtonOk.cae((System.Drawing.Bitmap)null);
        cfButtonOk.cai(0);
        cfButtonOk.caf(false);
        cfButtonOk.cam(700);
        cfButtonOk.Location = new System.Drawing.Point(60, 0);
        cfButtonOk.Margin = new System.Windows.Forms.Padding(0);
        cfButtonOk.Name = ResourceStrings.kzw(825004945);
        cfButtonOk.cae(ImageLayout2.Center);
        cfButtonOk.Size = new System.Drawing.Size(536, 20);
        cfButtonOk.cae(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        cfButtonOk.cae(TextAlignmentMode.Center);
        cfButtonOk.cae(string.Empty);
        cfButtonOk.cam(System.Drawing.Color.Black);
        cfButtonOk.cae(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        cfButtonOk.TabIndex = 33;
        cfButtonOk.Tag = ResourceStrings.kzw(825005025);
        cfButtonOk.caj(0);
        cfButtonOk.cae(false);
        cfButtonOk.cal(700);
        cfButtonOk.cae(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        cfButtonOk.cae(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        cfButtonOk.can(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        cfButtonOk.cak(0);
        cfButtonOk.cae(System.Drawing.Color.WhiteSmoke);
        cfButtonOk.caf(System.Drawing.Color.LightGray);
        // 
        // cfButtonCancel
        // 
        cfButtonCancel.bvf(ButtonShape.RoundedRectangle);
        cfButtonCancel.BackColor = System.Drawing.Color.Transparent;
        cfButtonCancel.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        cfButtonCancel.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        cfButtonCancel.bvh(0);
        cfButtonCancel.bvi(5);
        cfButtonCancel.bvl(System.Drawing.Color.White);
        cfButtonCancel.bvm(System.Drawing.Color.Silver);
        cfButtonCancel.bvg(1);
        cfButtonCancel.bvh(System.Drawing.Color.Silver);
        cfButtonCancel.bvi(System.Drawing.Color.Gainsboro);
        cfButtonCancel.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        cfButtonCancel.bvf(0);
        cfButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
        cfButtonCancel.bvf(ButtonState.Normal);
        cfButtonCancel.Dock = System.Windows.Forms.DockStyle.Left;
        cfButtonCancel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        cfButtonCancel.bvn(System.Drawing.Color.AliceBlue);
        cfButtonCancel.bvf((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.kzw(825019735))));
        cfButtonCancel.bvj(0);
        cfButtonCancel.bvg(false);
        cfButtonCancel.bvn(700);
        cfButtonCancel.Location = new System.Drawing.Point(30, 0);
        cfButtonCancel.Margin = new System.Windows.Forms.Padding(0);
        cfButtonCancel.Name = ResourceStrings.kzw(825019554);
        cfButtonCancel.bvf(ImageLayout2.Center);
        cfButtonCancel.bvf(ButtonFlatStyle.Flat);
        cfButtonCancel.Size = new System.Drawing.Size(30, 20);
        cfButtonCancel.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        cfButtonCancel.bvf(TextAlignmentMode.Center);
        cfButtonCancel.bvf(string.Empty);
        cfButtonCancel.bvo(System.Drawing.Color.Black);
        cfButtonCancel.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        cfButtonCancel.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        cfButtonCancel.bvk(0);
        cfButtonCancel.TabIndex = 38;
        cfButtonCancel.TabStop = false;
        cfButtonCancel.Tag = ResourceStrings.kzw(825005025);
        cfButtonCancel.bvl(0);
        cfButtonCancel.bvf(false);
        cfButtonCancel.bvm(700);
        cfButtonCancel.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        cfButtonCancel.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        cfButtonCancel.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        cfButtonCancel.bvo(0);
        tltiptoolbar.SetToolTip(cfButtonCancel, ResourceStrings.kzw(824975076));
        cfButtonCancel.bvf(System.Drawing.Color.WhiteSmoke);
        cfButtonCancel.bvg(System.Drawing.Color.LightGray);
        cfButtonCancel.Visible = false;
        cfButtonCancel.Click += new EventHandler(eOnCriteria);
        // 
        // btnadd
        // 
        btnadd.bvf(ButtonShape.RoundedRectangle);
        btnadd.BackColor = System.Drawing.Color.Transparent;
        btnadd.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnadd.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnadd.bvh(0);
        btnadd.bvi(5);
        btnadd.bvl(System.Drawing.Color.White);
        btnadd.bvm(System.Drawing.Color.Silver);
        btnadd.bvg(1);
        btnadd.bvh(System.Drawing.Color.Silver);
        btnadd.bvi(System.Drawing.Color.Gainsboro);
        btnadd.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        btnadd.bvf(0);
        btnadd.Cursor = System.Windows.Forms.Cursors.Hand;
        btnadd.bvf(ButtonState.Normal);
        btnadd.Dock = System.Windows.Forms.DockStyle.Left;
        btnadd.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnadd.bvn(System.Drawing.Color.AliceBlue);
        btnadd.bvf((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.kzw(825019771))));
        btnadd.bvj(0);
        btnadd.bvg(false);
        btnadd.bvn(700);
        btnadd.Location = new System.Drawing.Point(0, 0);
        btnadd.Margin = new System.Windows.Forms.Padding(0);
        btnadd.Name = ResourceStrings.kzw(825019718);
        btnadd.bvf(ImageLayout2.Center);
        btnadd.bvf(ButtonFlatStyle.Flat);
        btnadd.Size = new System.Drawing.Size(30, 20);
        btnadd.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        btnadd.bvf(TextAlignmentMode.Center);
        btnadd.bvf(string.Empty);
        btnadd.bvo(System.Drawing.Color.Black);
        btnadd.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        btnadd.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btnadd.bvk(0);
        btnadd.TabIndex = 36;
        btnadd.TabStop = false;
        btnadd.Tag = ResourceStrings.kzw(825005025);
        btnadd.bvl(0);
        btnadd.bvf(false);
        btnadd.bvm(700);
        btnadd.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        btnadd.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        btnadd.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btnadd.bvo(0);
        tltiptoolbar.SetToolTip(btnadd, ResourceStrings.kzw(824975066));
        btnadd.bvf(System.Drawing.Color.WhiteSmoke);
        btnadd.bvg(System.Drawing.Color.LightGray);
        btnadd.Visible = false;
        btnadd.Click += new EventHandler(eOnfield);
        // 
        // btnupdate
        // 
        btnupdate.bvf(ButtonShape.RoundedRectangle);
        btnupdate.BackColor = System.Drawing.Color.Transparent;
        btnupdate.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnupdate.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btnupdate.bvh(0);
        btnupdate.bvi(5);
        btnupdate.bvl(System.Drawing.Color.White);
        btnupdate.bvm(System.Drawing.Color.Silver);
        btnupdate.bvg(1);
        btnupdate.bvh(System.Drawing.Color.Silver);
        btnupdate.bvi(System.Drawing.Color.Gainsboro);
        btnupdate.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        btnupdate.bvf(0);
        btnupdate.Cursor = System.Windows.Forms.Cursors.Hand;
        btnupdate.bvf(ButtonState.Normal);
        btnupdate.Dock = System.Windows.Forms.DockStyle.Right;
        btnupdate.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnupdate.bvn(System.Drawing.Color.AliceBlue);
        btnupdate.bvf((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.kzw(825004861))));
        btnupdate.bvj(2);
        btnupdate.bvg(false);
        btnupdate.bvn(700);
        btnupdate.Location = new System.Drawing.Point(596, 0);
        btnupdate.Margin = new System.Windows.Forms.Padding(0);
        btnupdate.Name = ResourceStrings.kzw(825004810);
        btnupdate.bvf(ImageLayout2.Center);
        btnupdate.bvf(ButtonFlatStyle.Flat);
        btnupdate.Size = new System.Drawing.Size(86, 20);
        btnupdate.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        btnupdate.bvf(TextAlignmentMode.Center);
        btnupdate.bvf(string.Empty);
        btnupdate.bvo(System.Drawing.Color.Black);
        btnupdate.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        btnupdate.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btnupdate.bvk(0);
        btnupdate.TabIndex = 35;
        btnupdate.TabStop = false;
        btnupdate.Tag = ResourceStrings.kzw(825005025);
        btnupdate.Text = ResourceStrings.kzw(825004829);
        btnupdate.bvl(0);
        btnupdate.bvf(false);
        btnupdate.bvm(700);
        btnupdate.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        btnupdate.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        btnupdate.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btnupdate.bvo(0);
        btnupdate.bvf(System.Drawing.Color.WhiteSmoke);
        btnupdate.bvg(System.Drawing.Color.LightGray);
        btnupdate.Click += new EventHandler(FormOk);
        // 
        // btndelete
        // 
        btndelete.bvf(ButtonShape.RoundedRectangle);
        btndelete.BackColor = System.Drawing.Color.Transparent;
        btndelete.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btndelete.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        btndelete.bvh(0);
        btndelete.bvi(5);
        btndelete.bvl(System.Drawing.Color.White);
        btndelete.bvm(System.Drawing.Color.Silver);
        btndelete.bvg(1);
        btndelete.bvh(System.Drawing.Color.Silver);
        btndelete.bvi(System.Drawing.Color.Gainsboro);
        btndelete.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        btndelete.bvf(0);
        btndelete.Cursor = System.Windows.Forms.Cursors.Hand;
        btndelete.bvf(ButtonState.Normal);
        btndelete.Dock = System.Windows.Forms.DockStyle.Right;
        btndelete.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btndelete.bvn(System.Drawing.Color.AliceBlue);
        btndelete.bvf((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.kzw(825004820))));
        btndelete.bvj(2);
        btndelete.bvg(false);
        btndelete.bvn(700);
        btndelete.Location = new System.Drawing.Point(682, 0);
        btndelete.Margin = new System.Windows.Forms.Padding(0);
        btndelete.Name = ResourceStrings.kzw(825004925);
        btndelete.bvf(ImageLayout2.Center);
        btndelete.bvf(ButtonFlatStyle.Flat);
        btndelete.Size = new System.Drawing.Size(86, 20);
        btndelete.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        btndelete.bvf(TextAlignmentMode.Center);
        btndelete.bvf(string.Empty);
        btndelete.bvo(System.Drawing.Color.Black);
        btndelete.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10f));
        btndelete.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btndelete.bvk(0);
        btndelete.TabIndex = 34;
        btndelete.TabStop = false;
        btndelete.Tag = ResourceStrings.kzw(825005025);
        btndelete.Text = ResourceStrings.kzw(825004876);
        btndelete.bvl(0);
        btndelete.bvf(false);
        btndelete.bvm(700);
        btndelete.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        btndelete.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        btndelete.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        btndelete.bvo(0);
        btndelete.bvf(System.Drawing.Color.WhiteSmoke);
        btndelete.bvg(System.Drawing.Color.LightGray);
        btndelete.Click += new EventHandler(FormCancel);
        // 
        // EntryEditorForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(768, 382);
        this.Controls.Add(nudcriteria);
        this.Controls.Add(dtpcriteria);
        this.Controls.Add(nudecriteria);
        this.Controls.Add(btnstdown);
        this.Controls.Add(btnvdown);
        this.Controls.Add(btndassign);
        this.Controls.Add(cmboperator);
        this.Controls.Add(lblvariable);
        this.Controls.Add(cmbcriteria);
        this.Controls.Add(cmbapartment);
        this.Controls.Add(btnassign);
        this.Controls.Add(lblcriterion);
        this.Controls.Add(cmbfields);
        this.Controls.Add(listcriterias);
        this.Controls.Add(tMainframe);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.kzw(824968923);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.kzw(824968737);
        this.Load += new EventHandler(eOnLoad);
        this.Activated += new EventHandler(eOnActivate);
        this.FormClosing += new FormClosingEventHandler(eOnClosing);
        tMainframe.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)nudcriteria).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
