/*
 * Hosts a form panel with ten labelled combo boxes in two columns plus two multiline text boxes,
 * and exposes their texts as string properties. Any edit in any of these controls is sent through
 * Field_Changed to one ValueChanged event, whose handlers are added and removed without locks. The
 * read-only, field-prefix and file-id settings are pushed to the child controls. Several of these
 * loops find children by their designer Name ("DataComboBox1".."10", "TextBox1".."12"), so those
 * names must stay in step with InitializeComponent. OnResize sizes and places every child from the
 * panel's current width and height.
 */
#region using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using MiscCtrl;

#endregion

#region FileFieldsPanel class

public sealed class FileFieldsPanel : UserControl
{
    #region Parameters

    private bool _bReadOnly = false;

    private string _sFieldNamePrefix = string.Empty;

    private bool _bUseFileId = false;

    #endregion

    #region Delegates

    public delegate void ValueChangedHandler(object sender, EventArgs e);

    #endregion

    #region Events

    /// <summary>
    /// Private handler chain; outside code reaches it only through AddValueChangedHandler and
    /// RemoveValueChangedHandler.
    /// </summary>
    private ValueChangedHandler ValueChanged;

    /// <summary>
    /// Adds a handler with a compare-and-swap loop instead of a lock, so concurrent adds and
    /// removes cannot overwrite each other.
    /// </summary>
    public void AddValueChangedHandler(ValueChangedHandler e)
    {
        ValueChangedHandler current = ValueChanged;
        ValueChangedHandler comparand;
        ValueChangedHandler eventAdd;
        do
        {
            comparand = current;
            eventAdd = (ValueChangedHandler)Delegate.Combine(comparand, e);
            // The swap succeeds only if the field still holds the chain read as comparand;
            // otherwise the newer chain comes back in current and the combine is retried on it.
            current = Interlocked.CompareExchange(ref ValueChanged, eventAdd, comparand);
        } while (current != comparand);
    }

    public void RemoveValueChangedHandler(ValueChangedHandler e)
    {
        ValueChangedHandler current = ValueChanged;
        ValueChangedHandler comparand;
        ValueChangedHandler eventRemove;
        do
        {
            comparand = current;
            // Delegate.Remove returns null once the last handler is gone, so the field goes back
            // to null and OnValueChanged then raises nothing.
            eventRemove = (ValueChangedHandler)Delegate.Remove(comparand, e);
            current = Interlocked.CompareExchange(ref ValueChanged, eventRemove, comparand);
        } while (current != comparand);
    }

    protected void OnValueChanged(EventArgs e)
    {
        if (ValueChanged != null)
        {
            ValueChanged(this, e);
        }
    }

    /// <summary>
    /// Shared target for every combo box Change and both text boxes' TextChanged, so all twelve
    /// inputs raise the same event with the child's EventArgs.
    /// </summary>
    private void Field_Changed(object sender, EventArgs e)
    {
        OnValueChanged(e);
    }

    #endregion

    #region Controls

    private IContainer components = null;

    private DataComboBox dcbPage1;
    private DataComboBox dcbPage2;
    private DataComboBox dcbPage3;
    private DataComboBox dcbPage4;
    private DataComboBox dcbPage5;
    private DataComboBox dcbPage6;
    private DataComboBox dcbPage7;
    private DataComboBox dcbPage8;
    private DataComboBox dcbPage9;
    private DataComboBox dcbPage10;

    private FormattedLabel lblPage1;
    private FormattedLabel lblPage2;
    private FormattedLabel lblPage3;
    private FormattedLabel lblPage4;
    private FormattedLabel lblPage5;
    private FormattedLabel lblPage6;
    private FormattedLabel lblPage7;
    private FormattedLabel lblPage8;
    private FormattedLabel lblPage9;
    private FormattedLabel lblPage10;
    private FormattedLabel txtPageLabel;
    private FormattedLabel txtCommentsLabel;

    private TextBox txtComments;
    private TextBox txtPeripheral;

    private ToolTip toolTip;

    #endregion

    #region Variables

    public System.Data.SQLite.SQLiteConnection Connection = new System.Data.SQLite.SQLiteConnection();

    public int SelectedRow = -1;

    public int LastSelectedRow = -1;

    #endregion

    /// <summary>
    /// Double buffering and user painting are turned on after the children are built, to cut
    /// flicker when the panel is resized and redrawn.
    /// </summary>
    public FileFieldsPanel()
    {
        InitializeComponent();
        
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
    }

    public bool IsReadOnly
    {
        get
        {
            return _bReadOnly;
        }
        set
        {
            _bReadOnly = value;

            // Controls.Find searches only direct children; if a name is missing, indexing [0]
            // throws, so a renamed child breaks this loop.
            for (int i = 1; i <= 10; i++)
            {
                ((DataComboBox)Controls.Find("DataComboBox" + i.ToString(), false)[0]).ReadOnly = value;
            }

            // TextBox11 and TextBox12 are the Name values of txtPageLabel and txtCommentsLabel, so
            // all twelve labels get the lock state.
            for (int i = 1; i <= 12; i++)
            {
                ((FormattedLabel)Controls.Find("TextBox" + i.ToString(), false)[0]).SetLocked(value);
            }

            if (value)
            {
                txtComments.TabStop = false;
                // IsReadOnly reads the field already set above, so it equals value here.
                txtComments.ReadOnly = IsReadOnly;
                txtComments.BackColor = Color.WhiteSmoke;

                txtPeripheral.TabStop = false;
                txtPeripheral.ReadOnly = IsReadOnly;
                txtPeripheral.BackColor = Color.WhiteSmoke;
            }
            else
            {
                txtComments.TabStop = true;
                txtComments.ReadOnly = IsReadOnly;
                txtComments.BackColor = Color.White;

                txtPeripheral.TabStop = true;
                txtPeripheral.ReadOnly = IsReadOnly;
                txtPeripheral.BackColor = Color.White;
            }
        }
    }

    /// <summary>
    /// Setting a prefix renames every label and combo data field at once through UpdateFieldNames.
    /// </summary>
    public string FieldNamePrefix
    {
        get
        {
            return _sFieldNamePrefix;
        }
        set
        {
            _sFieldNamePrefix = value;
            UpdateFieldNames();
        }
    }

    /// <summary>
    /// Passes the flag to all twelve labels and all ten combo boxes, so they stay in the same mode.
    /// </summary>
    public bool UseFileIds
    {
        get
        {
            return _bUseFileId;
        }
        set
        {
            _bUseFileId = value;

            lblPage1.SetUseCurrentKey(value);
            lblPage2.SetUseCurrentKey(value);
            lblPage3.SetUseCurrentKey(value);
            lblPage4.SetUseCurrentKey(value);
            lblPage5.SetUseCurrentKey(value);
            lblPage6.SetUseCurrentKey(value);
            lblPage7.SetUseCurrentKey(value);
            lblPage8.SetUseCurrentKey(value);
            lblPage9.SetUseCurrentKey(value);
            lblPage10.SetUseCurrentKey(value);
            txtPageLabel.SetUseCurrentKey(value);
            txtCommentsLabel.SetUseCurrentKey(value);

            dcbPage1.UseFileId = value;
            dcbPage2.UseFileId = value;
            dcbPage3.UseFileId = value;
            dcbPage4.UseFileId = value;
            dcbPage5.UseFileId = value;
            dcbPage6.UseFileId = value;
            dcbPage7.UseFileId = value;
            dcbPage8.UseFileId = value;
            dcbPage9.UseFileId = value;
            dcbPage10.UseFileId = value;
        }
    }

    /// <summary>
    /// FieldValue1 to FieldValue10 each read and write the Text of the combo box with the same
    /// number.
    /// </summary>
    public string FieldValue1
    {
        get
        {
            return dcbPage1.Text;
        }
        set
        {
            dcbPage1.Text = value;
        }
    }

    public string FieldValue2
    {
        get
        {
            return dcbPage2.Text;
        }
        set
        {
            dcbPage2.Text = value;
        }
    }

    public string FieldValue3
    {
        get
        {
            return dcbPage3.Text;
        }
        set
        {
            dcbPage3.Text = value;
        }
    }

    public string FieldValue4
    {
        get
        {
            return dcbPage4.Text;
        }
        set
        {
            dcbPage4.Text = value;
        }
    }

    public string FieldValue5
    {
        get
        {
            return dcbPage5.Text;
        }
        set
        {
            dcbPage5.Text = value;
        }
    }

    public string FieldValue6
    {
        get
        {
            return dcbPage6.Text;
        }
        set
        {
            dcbPage6.Text = value;
        }
    }

    public string FieldValue7
    {
        get
        {
            return dcbPage7.Text;
        }
        set
        {
            dcbPage7.Text = value;
        }
    }

    public string FieldValue8
    {
        get
        {
            return dcbPage8.Text;
        }
        set
        {
            dcbPage8.Text = value;
        }
    }

    public string FieldValue9
    {
        get
        {
            return dcbPage9.Text;
        }
        set
        {
            dcbPage9.Text = value;
        }
    }

    public string FieldValue10
    {
        get
        {
            return dcbPage10.Text;
        }
        set
        {
            dcbPage10.Text = value;
        }
    }

    public string NoteText
    {
        get
        {
            return txtComments.Text;
        }
        set
        {
            txtComments.Text = value;
        }
    }

    public string DetailText
    {
        get
        {
            return txtPeripheral.Text;
        }
        set
        {
            txtPeripheral.Text = value;
        }
    }
    
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        
        Tag = 1;

        OrientControls();
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);

        // Two columns with 10 px margins on both sides and between them; at the default width of
        // 604 each column is (604 - 30) / 2 = 287.
        int iDataComboBoxWidth = (Width - 30) / 2;

        lblPage1.Width = iDataComboBoxWidth;

        // Widths are set through the designer names, which covers every combo box and labels 1 to
        // 10 in both columns.
        for (int i = 1; i <= 10; i++)
        {
            Controls.Find("DataComboBox" + i.ToString(), false)[0].Width = iDataComboBoxWidth;
            Controls.Find("TextBox" + i.ToString(), false)[0].Width = iDataComboBoxWidth;
        }

        // Aligns the right column to the right edge; at width 604, Left = 604 - 287 - 10 = 307,
        // and the even-numbered labels and combos copy it.
        lblPage2.Left = Width - lblPage2.Width - 10;
        dcbPage2.Left = lblPage2.Left;
        lblPage4.Left = lblPage2.Left;
        dcbPage4.Left = lblPage2.Left;
        lblPage6.Left = lblPage2.Left;
        dcbPage6.Left = lblPage2.Left;
        lblPage8.Left = lblPage2.Left;
        dcbPage8.Left = lblPage2.Left;
        lblPage10.Left = lblPage2.Left;
        dcbPage10.Left = lblPage2.Left;

        txtPageLabel.Width = Width - 20;

        txtComments.Width = txtPageLabel.Width;
        txtCommentsLabel.Width = txtPageLabel.Width;
        txtPeripheral.Width = txtPageLabel.Width;

        // Splits the height left below txtPageLabel into two equal boxes after reserving 15 for
        // the label gap, 20 for the second label and gap, and 10 for the bottom margin; at 359
        // high with Top 210 each box is (359 - 210 - 45) / 2 = 52.
        txtComments.Height = (Height - txtPageLabel.Top - 15 - 20 - 10) / 2;
        // The second label goes 5 px below the comments box (225 + 52 + 5 = 282), and the second
        // box 15 px below that (297), so both boxes end 10 px above the bottom.
        txtCommentsLabel.Top = (txtComments.Top + txtComments.Height) + 5;
        txtPeripheral.Top = txtCommentsLabel.Top + 15;
        txtPeripheral.Height = txtComments.Height;
    }

    private void OrientControls()
    {
    }

    /// <summary>
    /// Calls RefreshText on all twelve labels found by name.
    /// </summary>
    public void ResetOptionButtons()
    {
        for (int i = 1; i <= 12; i++)
        {
            ((FormattedLabel)Controls.Find("TextBox" + i.ToString(), false)[0]).RefreshText();
        }
    }

    /// <summary>
    /// With a prefix such as "Foo", labels get raw text "FooPage1" to "FooPage12" and combo boxes
    /// get data fields "FooPage1" to "FooPage10"; an empty prefix leaves both unchanged.
    /// </summary>
    void UpdateFieldNames()
    {
        if (FieldNamePrefix != string.Empty)
        {
            for (int i = 1; i <= 12; i++)
            {
                ((FormattedLabel)Controls.Find("TextBox" + i.ToString(), false)[0]).SetRawText(FieldNamePrefix + "Page" + i.ToString());
            }

            for (int i = 1; i <= 10; i++)
            {
                ((DataComboBox)Controls.Find("DataComboBox" + i.ToString(), false)[0]).DataFieldName = FieldNamePrefix + "Page" + i.ToString();
            }
        }
    }

    /// <summary>
    /// Disposes the container that owns the tooltip; child controls are released by the base
    /// UserControl disposal.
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
    /// Builds and positions every child and wires the change handlers; the Name strings set here
    /// are the keys the property setters and OnResize look up.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.txtComments = new TextBox();
        this.txtPeripheral = new TextBox();
        this.toolTip = new ToolTip(this.components);
        this.txtCommentsLabel = new FormattedLabel();
        this.txtPageLabel = new FormattedLabel();
        this.lblPage10 = new FormattedLabel();
        this.lblPage8 = new FormattedLabel();
        this.lblPage6 = new FormattedLabel();
        this.lblPage4 = new FormattedLabel();
        this.lblPage9 = new FormattedLabel();
        this.lblPage7 = new FormattedLabel();
        this.lblPage5 = new FormattedLabel();
        this.lblPage3 = new FormattedLabel();
        this.lblPage2 = new FormattedLabel();
        this.lblPage1 = new FormattedLabel();
        this.dcbPage10 = new DataComboBox();
        this.dcbPage8 = new DataComboBox();
        this.dcbPage6 = new DataComboBox();
        this.dcbPage4 = new DataComboBox();
        this.dcbPage9 = new DataComboBox();
        this.dcbPage7 = new DataComboBox();
        this.dcbPage5 = new DataComboBox();
        this.dcbPage3 = new DataComboBox();
        this.dcbPage2 = new DataComboBox();
        this.dcbPage1 = new DataComboBox();
        this.SuspendLayout();
        // 
        // txtComments
        // 
        this.txtComments.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtComments.Location = new Point(10, 225);
        this.txtComments.Margin = new Padding(0);
        this.txtComments.Multiline = true;
        this.txtComments.Name = "txtComments";
        this.txtComments.Size = new Size(581, 50);
        this.txtComments.TabIndex = 11;
        this.txtComments.TextChanged += new EventHandler(this.Field_Changed);
        // 
        // txtPeripheral
        // 
        this.txtPeripheral.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtPeripheral.Location = new Point(10, 295);
        this.txtPeripheral.Margin = new Padding(0);
        this.txtPeripheral.Multiline = true;
        this.txtPeripheral.Name = "txtPeripheral";
        this.txtPeripheral.Size = new Size(581, 50);
        this.txtPeripheral.TabIndex = 12;
        this.txtPeripheral.TextChanged += new EventHandler(this.Field_Changed);
        // 
        // txtCommentsLabel
        // 
        this.txtCommentsLabel.SetRawText(string.Empty);
        this.txtCommentsLabel.FlatStyle = FlatStyle.System;
        this.txtCommentsLabel.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtCommentsLabel.Location = new Point(10, 280);
        this.txtCommentsLabel.Margin = new Padding(0);
        this.txtCommentsLabel.Name = "TextBox12";
        this.txtCommentsLabel.SetLocked(false);
        this.txtCommentsLabel.Size = new Size(278, 13);
        this.txtCommentsLabel.TabIndex = 169;
        this.txtCommentsLabel.TabStop = true;
        this.txtCommentsLabel.Text = ResourceStrings.kzw(825080579);
        this.txtCommentsLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.toolTip.SetToolTip(this.txtCommentsLabel, ResourceStrings.kzw(825080684));
        this.txtCommentsLabel.SetUseCurrentKey(false);
        // 
        // txtPageLabel
        // 
        this.txtPageLabel.SetRawText(string.Empty);
        this.txtPageLabel.FlatStyle = FlatStyle.System;
        this.txtPageLabel.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtPageLabel.Location = new Point(10, 210);
        this.txtPageLabel.Margin = new Padding(0);
        this.txtPageLabel.Name = "TextBox11";
        this.txtPageLabel.SetLocked(false);
        this.txtPageLabel.Size = new Size(278, 13);
        this.txtPageLabel.TabIndex = 168;
        this.txtPageLabel.TabStop = true;
        this.txtPageLabel.Text = ResourceStrings.kzw(825080579);
        this.txtPageLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.toolTip.SetToolTip(this.txtPageLabel, ResourceStrings.kzw(825080684));
        this.txtPageLabel.SetUseCurrentKey(false);
        // 
        // lblPage10
        // 
        this.lblPage10.SetRawText(string.Empty);
        this.lblPage10.FlatStyle = FlatStyle.System;
        this.lblPage10.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblPage10.Location = new Point(313, 170);
        this.lblPage10.Margin = new Padding(0);
        this.lblPage10.Name = "TextBox10";
        this.lblPage10.SetLocked(false);
        this.lblPage10.Size = new Size(278, 13);
        this.lblPage10.TabIndex = 167;
        this.lblPage10.TabStop = true;
        this.lblPage10.Text = ResourceStrings.kzw(825080579);
        this.lblPage10.TextAlign = ContentAlignment.MiddleLeft;
        this.toolTip.SetToolTip(this.lblPage10, ResourceStrings.kzw(825080684));
        this.lblPage10.SetUseCurrentKey(false);
        // 
        // lblPage8
        // 
        this.lblPage8.SetRawText(string.Empty);
        this.lblPage8.FlatStyle = FlatStyle.System;
        this.lblPage8.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblPage8.Location = new Point(313, 130);
        this.lblPage8.Margin = new Padding(0);
        this.lblPage8.Name = "TextBox8";
        this.lblPage8.SetLocked(false);
        this.lblPage8.Size = new Size(278, 13);
        this.lblPage8.TabIndex = 165;
        this.lblPage8.TabStop = true;
        this.lblPage8.Text = ResourceStrings.kzw(825080579);
        this.lblPage8.TextAlign = ContentAlignment.MiddleLeft;
        this.toolTip.SetToolTip(this.lblPage8, ResourceStrings.kzw(825080684));
        this.lblPage8.SetUseCurrentKey(false);
        // 
        // lblPage6
        // 
        this.lblPage6.SetRawText(string.Empty);
        this.lblPage6.FlatStyle = FlatStyle.System;
        this.lblPage6.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblPage6.Location = new Point(313, 90);
        this.lblPage6.Margin = new Padding(0);
        this.lblPage6.Name = "TextBox6";
        this.lblPage6.SetLocked(false);
        this.lblPage6.Size = new Size(278, 13);
        this.lblPage6.TabIndex = 163;
        this.lblPage6.TabStop = true;
        this.lblPage6.Text = ResourceStrings.kzw(825080579);
        this.lblPage6.TextAlign = ContentAlignment.MiddleLeft;
        this.toolTip.SetToolTip(this.lblPage6, ResourceStrings.kzw(825080684));
        this.lblPage6.SetUseCurrentKey(false);
        // 
        // lblPage4
        // 
        this.lblPage4.SetRawText(string.Empty);
        this.lblPage4.FlatStyle = FlatStyle.System;
        this.lblPage4.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblPage4.Location = new Point(313, 50);
        this.lblPage4.Margin = new Padding(0);
        this.lblPage4.Name = "TextBox4";
        this.lblPage4.SetLocked(false);
        this.lblPage4.Size = new Size(278, 13);
        this.lblPage4.TabIndex = 161;
        this.lblPage4.TabStop = true;
        this.lblPage4.Text = ResourceStrings.kzw(825080579);
        this.lblPage4.TextAlign = ContentAlignment.MiddleLeft;
        this.toolTip.SetToolTip(this.lblPage4, ResourceStrings.kzw(825080684));
        this.lblPage4.SetUseCurrentKey(false);
        // 
        // lblPage9
        // 
        this.lblPage9.SetRawText(string.Empty);
        this.lblPage9.FlatStyle = FlatStyle.System;
        this.lblPage9.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblPage9.Location = new Point(10, 170);
        this.lblPage9.Margin = new Padding(0);
        this.lblPage9.Name = "TextBox9";
        this.lblPage9.SetLocked(false);
        this.lblPage9.Size = new Size(278, 13);
        this.lblPage9.TabIndex = 159;
        this.lblPage9.TabStop = true;
        this.lblPage9.Text = ResourceStrings.kzw(825080579);
        this.lblPage9.TextAlign = ContentAlignment.MiddleLeft;
        this.toolTip.SetToolTip(this.lblPage9, ResourceStrings.kzw(825080684));
        this.lblPage9.SetUseCurrentKey(false);
        // 
        // lblPage7
        // 
        this.lblPage7.SetRawText(string.Empty);
        this.lblPage7.FlatStyle = FlatStyle.System;
        this.lblPage7.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblPage7.Location = new Point(10, 130);
        this.lblPage7.Margin = new Padding(0);
        this.lblPage7.Name = "TextBox7";
        this.lblPage7.SetLocked(false);
        this.lblPage7.Size = new Size(278, 13);
        this.lblPage7.TabIndex = 157;
        this.lblPage7.TabStop = true;
        this.lblPage7.Text = ResourceStrings.kzw(825080579);
        this.lblPage7.TextAlign = ContentAlignment.MiddleLeft;
        this.toolTip.SetToolTip(this.lblPage7, ResourceStrings.kzw(825080684));
        this.lblPage7.SetUseCurrentKey(false);
        // 
        // lblPage5
        // 
        this.lblPage5.SetRawText(string.Empty);
        this.lblPage5.FlatStyle = FlatStyle.System;
        this.lblPage5.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblPage5.Location = new Point(10, 90);
        this.lblPage5.Margin = new Padding(0);
        this.lblPage5.Name = "TextBox5";
        this.lblPage5.SetLocked(false);
        this.lblPage5.Size = new Size(278, 13);
        this.lblPage5.TabIndex = 155;
        this.lblPage5.TabStop = true;
        this.lblPage5.Text = ResourceStrings.kzw(825080579);
        this.lblPage5.TextAlign = ContentAlignment.MiddleLeft;
        this.toolTip.SetToolTip(this.lblPage5, ResourceStrings.kzw(825080684));
        this.lblPage5.SetUseCurrentKey(false);
        // 
        // lblPage3
        // 
        this.lblPage3.SetRawText(string.Empty);
        this.lblPage3.FlatStyle = FlatStyle.System;
        this.lblPage3.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblPage3.Location = new Point(10, 50);
        this.lblPage3.Margin = new Padding(0);
        this.lblPage3.Name = "TextBox3";
        this.lblPage3.SetLocked(false);
        this.lblPage3.Size = new Size(278, 13);
        this.lblPage3.TabIndex = 153;
        this.lblPage3.TabStop = true;
        this.lblPage3.Text = ResourceStrings.kzw(825080579);
        this.lblPage3.TextAlign = ContentAlignment.MiddleLeft;
        this.toolTip.SetToolTip(this.lblPage3, ResourceStrings.kzw(825080684));
        this.lblPage3.SetUseCurrentKey(false);
        // 
        // lblPage2
        // 
        this.lblPage2.SetRawText(string.Empty);
        this.lblPage2.FlatStyle = FlatStyle.System;
        this.lblPage2.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblPage2.Location = new Point(313, 10);
        this.lblPage2.Margin = new Padding(0);
        this.lblPage2.Name = "TextBox2";
        this.lblPage2.SetLocked(false);
        this.lblPage2.Size = new Size(278, 13);
        this.lblPage2.TabIndex = 151;
        this.lblPage2.TabStop = true;
        this.lblPage2.Text = ResourceStrings.kzw(825080579);
        this.lblPage2.TextAlign = ContentAlignment.MiddleLeft;
        this.toolTip.SetToolTip(this.lblPage2, ResourceStrings.kzw(825080684));
        this.lblPage2.SetUseCurrentKey(false);
        // 
        // lblPage1
        // 
        this.lblPage1.SetRawText(string.Empty);
        this.lblPage1.FlatStyle = FlatStyle.System;
        this.lblPage1.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblPage1.Location = new Point(10, 10);
        this.lblPage1.Margin = new Padding(0);
        this.lblPage1.Name = "TextBox1";
        this.lblPage1.SetLocked(false);
        this.lblPage1.Size = new Size(278, 13);
        this.lblPage1.TabIndex = 149;
        this.lblPage1.TabStop = true;
        this.lblPage1.Text = ResourceStrings.kzw(825080579);
        this.lblPage1.TextAlign = ContentAlignment.MiddleLeft;
        this.toolTip.SetToolTip(this.lblPage1, ResourceStrings.kzw(825080684));
        this.lblPage1.SetUseCurrentKey(false);
        // 
        // dcbPage10
        // 
        this.dcbPage10.ActiveToolTip = true;
        this.dcbPage10.CanEdit = true;
        this.dcbPage10.ComboBoxFlatStyle = FlatStyle.Standard;
        this.dcbPage10.ComboBoxFont = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage10.DataBaseBuildListField = string.Empty;
        this.dcbPage10.DataFieldName = string.Empty;
        this.dcbPage10.Font = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage10.ForeColor = Color.Black;
        this.dcbPage10.HideLabel = true;
        this.dcbPage10.IsFlat = false;
        this.dcbPage10.Location = new Point(313, 185);
        this.dcbPage10.Name = "DataComboBox10";
        this.dcbPage10.ReadOnly = false;
        this.dcbPage10.Size = new Size(278, 23);
        this.dcbPage10.Sorted = true;
        this.dcbPage10.TabIndex = 10;
        this.dcbPage10.Title = ResourceStrings.kzw(825080335);
        this.dcbPage10.UseFileId = false;
        this.dcbPage10.Change += new DataComboBox.ChangeHandler(this.Field_Changed);
        // 
        // dcbPage8
        // 
        this.dcbPage8.ActiveToolTip = true;
        this.dcbPage8.CanEdit = true;
        this.dcbPage8.ComboBoxFlatStyle = FlatStyle.Standard;
        this.dcbPage8.ComboBoxFont = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage8.DataBaseBuildListField = string.Empty;
        this.dcbPage8.DataFieldName = string.Empty;
        this.dcbPage8.Font = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage8.ForeColor = Color.Black;
        this.dcbPage8.HideLabel = true;
        this.dcbPage8.IsFlat = false;
        this.dcbPage8.Location = new Point(313, 145);
        this.dcbPage8.Name = "DataComboBox8";
        this.dcbPage8.ReadOnly = false;
        this.dcbPage8.Size = new Size(278, 23);
        this.dcbPage8.Sorted = true;
        this.dcbPage8.TabIndex = 8;
        this.dcbPage8.Title = ResourceStrings.kzw(825080335);
        this.dcbPage8.UseFileId = false;
        this.dcbPage8.Change += new DataComboBox.ChangeHandler(this.Field_Changed);
        // 
        // dcbPage6
        // 
        this.dcbPage6.ActiveToolTip = true;
        this.dcbPage6.CanEdit = true;
        this.dcbPage6.ComboBoxFlatStyle = FlatStyle.Standard;
        this.dcbPage6.ComboBoxFont = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage6.DataBaseBuildListField = string.Empty;
        this.dcbPage6.DataFieldName = string.Empty;
        this.dcbPage6.Font = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage6.ForeColor = Color.Black;
        this.dcbPage6.HideLabel = true;
        this.dcbPage6.IsFlat = false;
        this.dcbPage6.Location = new Point(313, 105);
        this.dcbPage6.Name = "DataComboBox6";
        this.dcbPage6.ReadOnly = false;
        this.dcbPage6.Size = new Size(278, 23);
        this.dcbPage6.Sorted = true;
        this.dcbPage6.TabIndex = 6;
        this.dcbPage6.Title = ResourceStrings.kzw(825080335);
        this.dcbPage6.UseFileId = false;
        this.dcbPage6.Change += new DataComboBox.ChangeHandler(this.Field_Changed);
        // 
        // dcbPage4
        // 
        this.dcbPage4.ActiveToolTip = true;
        this.dcbPage4.CanEdit = true;
        this.dcbPage4.ComboBoxFlatStyle = FlatStyle.Standard;
        this.dcbPage4.ComboBoxFont = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage4.DataBaseBuildListField = string.Empty;
        this.dcbPage4.DataFieldName = string.Empty;
        this.dcbPage4.Font = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage4.ForeColor = Color.Black;
        this.dcbPage4.HideLabel = true;
        this.dcbPage4.IsFlat = false;
        this.dcbPage4.Location = new Point(313, 65);
        this.dcbPage4.Name = "DataComboBox4";
        this.dcbPage4.ReadOnly = false;
        this.dcbPage4.Size = new Size(278, 23);
        this.dcbPage4.Sorted = true;
        this.dcbPage4.TabIndex = 4;
        this.dcbPage4.Title = ResourceStrings.kzw(825080335);
        this.dcbPage4.UseFileId = false;
        this.dcbPage4.Change += new DataComboBox.ChangeHandler(this.Field_Changed);
        // 
        // dcbPage9
        // 
        this.dcbPage9.ActiveToolTip = true;
        this.dcbPage9.CanEdit = true;
        this.dcbPage9.ComboBoxFlatStyle = FlatStyle.Standard;
        this.dcbPage9.ComboBoxFont = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage9.DataBaseBuildListField = string.Empty;
        this.dcbPage9.DataFieldName = string.Empty;
        this.dcbPage9.Font = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage9.ForeColor = Color.Black;
        this.dcbPage9.HideLabel = true;
        this.dcbPage9.IsFlat = false;
        this.dcbPage9.Location = new Point(10, 185);
        this.dcbPage9.Name = "DataComboBox9";
        this.dcbPage9.ReadOnly = false;
        this.dcbPage9.Size = new Size(278, 23);
        this.dcbPage9.Sorted = true;
        this.dcbPage9.TabIndex = 9;
        this.dcbPage9.Title = ResourceStrings.kzw(825080335);
        this.dcbPage9.UseFileId = false;
        this.dcbPage9.Change += new DataComboBox.ChangeHandler(this.Field_Changed);
        // 
        // dcbPage7
        // 
        this.dcbPage7.ActiveToolTip = true;
        this.dcbPage7.CanEdit = true;
        this.dcbPage7.ComboBoxFlatStyle = FlatStyle.Standard;
        this.dcbPage7.ComboBoxFont = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage7.DataBaseBuildListField = string.Empty;
        this.dcbPage7.DataFieldName = string.Empty;
        this.dcbPage7.Font = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage7.ForeColor = Color.Black;
        this.dcbPage7.HideLabel = true;
        this.dcbPage7.IsFlat = false;
        this.dcbPage7.Location = new Point(10, 145);
        this.dcbPage7.Name = "DataComboBox7";
        this.dcbPage7.ReadOnly = false;
        this.dcbPage7.Size = new Size(278, 23);
        this.dcbPage7.Sorted = true;
        this.dcbPage7.TabIndex = 7;
        this.dcbPage7.Title = ResourceStrings.kzw(825080335);
        this.dcbPage7.UseFileId = false;
        this.dcbPage7.Change += new DataComboBox.ChangeHandler(this.Field_Changed);
        // 
        // dcbPage5
        // 
        this.dcbPage5.ActiveToolTip = true;
        this.dcbPage5.CanEdit = true;
        this.dcbPage5.ComboBoxFlatStyle = FlatStyle.Standard;
        this.dcbPage5.ComboBoxFont = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage5.DataBaseBuildListField = string.Empty;
        this.dcbPage5.DataFieldName = string.Empty;
        this.dcbPage5.Font = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage5.ForeColor = Color.Black;
        this.dcbPage5.HideLabel = true;
        this.dcbPage5.IsFlat = false;
        this.dcbPage5.Location = new Point(10, 105);
        this.dcbPage5.Name = "DataComboBox5";
        this.dcbPage5.ReadOnly = false;
        this.dcbPage5.Size = new Size(278, 23);
        this.dcbPage5.Sorted = true;
        this.dcbPage5.TabIndex = 5;
        this.dcbPage5.Title = ResourceStrings.kzw(825080335);
        this.dcbPage5.UseFileId = false;
        this.dcbPage5.Change += new DataComboBox.ChangeHandler(this.Field_Changed);
        // 
        // dcbPage3
        // 
        this.dcbPage3.ActiveToolTip = true;
        this.dcbPage3.CanEdit = true;
        this.dcbPage3.ComboBoxFlatStyle = FlatStyle.Standard;
        this.dcbPage3.ComboBoxFont = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage3.DataBaseBuildListField = string.Empty;
        this.dcbPage3.DataFieldName = string.Empty;
        this.dcbPage3.Font = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage3.ForeColor = Color.Black;
        this.dcbPage3.HideLabel = true;
        this.dcbPage3.IsFlat = false;
        this.dcbPage3.Location = new Point(10, 65);
        this.dcbPage3.Name = "DataComboBox3";
        this.dcbPage3.ReadOnly = false;
        this.dcbPage3.Size = new Size(278, 23);
        this.dcbPage3.Sorted = true;
        this.dcbPage3.TabIndex = 3;
        this.dcbPage3.Title = ResourceStrings.kzw(825080335);
        this.dcbPage3.UseFileId = false;
        this.dcbPage3.Change += new DataComboBox.ChangeHandler(this.Field_Changed);
        // 
        // dcbPage2
        // 
        this.dcbPage2.ActiveToolTip = true;
        this.dcbPage2.CanEdit = true;
        this.dcbPage2.ComboBoxFlatStyle = FlatStyle.Standard;
        this.dcbPage2.ComboBoxFont = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage2.DataBaseBuildListField = string.Empty;
        this.dcbPage2.DataFieldName = string.Empty;
        this.dcbPage2.Font = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage2.ForeColor = Color.Black;
        this.dcbPage2.HideLabel = true;
        this.dcbPage2.IsFlat = false;
        this.dcbPage2.Location = new Point(313, 25);
        this.dcbPage2.Name = "DataComboBox2";
        this.dcbPage2.ReadOnly = false;
        this.dcbPage2.Size = new Size(278, 23);
        this.dcbPage2.Sorted = true;
        this.dcbPage2.TabIndex = 2;
        this.dcbPage2.Title = ResourceStrings.kzw(825080335);
        this.dcbPage2.UseFileId = false;
        this.dcbPage2.Change += new DataComboBox.ChangeHandler(this.Field_Changed);
        // 
        // dcbPage1
        // 
        this.dcbPage1.ActiveToolTip = true;
        this.dcbPage1.CanEdit = true;
        this.dcbPage1.ComboBoxFlatStyle = FlatStyle.Standard;
        this.dcbPage1.ComboBoxFont = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage1.DataBaseBuildListField = string.Empty;
        this.dcbPage1.DataFieldName = string.Empty;
        this.dcbPage1.Font = new Font(ResourceStrings.kzw(825007787), 8.25F);
        this.dcbPage1.ForeColor = Color.Black;
        this.dcbPage1.HideLabel = true;
        this.dcbPage1.IsFlat = false;
        this.dcbPage1.Location = new Point(10, 25);
        this.dcbPage1.Name = "DataComboBox1";
        this.dcbPage1.ReadOnly = false;
        this.dcbPage1.Size = new Size(278, 23);
        this.dcbPage1.Sorted = true;
        this.dcbPage1.TabIndex = 1;
        this.dcbPage1.Title = ResourceStrings.kzw(825080335);
        this.dcbPage1.UseFileId = false;
        this.dcbPage1.Change += new DataComboBox.ChangeHandler(this.Field_Changed);
        // 
        // FileFieldsPanel
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(this.txtPeripheral);
        this.Controls.Add(this.txtComments);
        this.Controls.Add(this.txtCommentsLabel);
        this.Controls.Add(this.txtPageLabel);
        this.Controls.Add(this.lblPage10);
        this.Controls.Add(this.dcbPage10);
        this.Controls.Add(this.lblPage8);
        this.Controls.Add(this.dcbPage8);
        this.Controls.Add(this.lblPage6);
        this.Controls.Add(this.dcbPage6);
        this.Controls.Add(this.lblPage4);
        this.Controls.Add(this.dcbPage4);
        this.Controls.Add(this.lblPage9);
        this.Controls.Add(this.dcbPage9);
        this.Controls.Add(this.lblPage7);
        this.Controls.Add(this.dcbPage7);
        this.Controls.Add(this.lblPage5);
        this.Controls.Add(this.dcbPage5);
        this.Controls.Add(this.lblPage3);
        this.Controls.Add(this.dcbPage3);
        this.Controls.Add(this.lblPage2);
        this.Controls.Add(this.dcbPage2);
        this.Controls.Add(this.lblPage1);
        this.Controls.Add(this.dcbPage1);
        this.Name = "FileFieldsPanel";
        this.Size = new Size(604, 359);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

#endregion
