/*
 * A user control that shows one text either as a GradientLabel or, in edit mode, as a borderless
 * multiline TextBox, with a one-pixel panel docked at the bottom as an underline. SetIsEditing
 * swaps which child is visible and raises the edit-mode event only when the mode actually changes.
 * Text typed in the box is copied to displayText and the label and raises the value event. Setting
 * Text or calling SetDisplayText writes all three, and writing the box can run that same handler.
 * Handlers are added and removed through methods that update the delegate fields without a lock.
 */
#region . Librarys .
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion

sealed public class InlineTextEditor : UserControl
{
    #region . Delegate .
    /// <summary>
    /// Both delegates have the EventHandler shape but are exposed through Add and Remove methods
    /// instead of C# events.
    /// </summary>
    public delegate void EditModeChangedHandler(object sender, EventArgs e);
    public delegate void ValueChangedHandler(object sender, EventArgs e);
    #endregion

    #region . Variables .
    /// <summary>
    /// Starts false, but InitializeComponent sets no visibility, so both children are visible until
    /// the first SetIsEditing call.
    /// </summary>
    private bool isEditing = false;
    /// <summary>
    /// Only read by GetLabelFont and replaced by SetLabelFont; this initial font is never applied
    /// to the children.
    /// </summary>
    private System.Drawing.Font labelFont = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f);
    /// <summary>
    /// Stays empty until text is set or typed, even though the box starts with resource text,
    /// because that text is assigned before TextChanged is hooked up.
    /// </summary>
    private String displayText = String.Empty;
    private System.Drawing.Color lineColor = Color.Black;

    //-- Designer .
    private ValueChangedHandler valueChanged;
    private EditModeChangedHandler editModeChanged;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Panel linePanel;
    private GradientLabel titleLabel;
    private System.Windows.Forms.TextBox titleTextBox;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region Constructor .
    public InlineTextEditor()
    {
        InitializeComponent();

        // Double buffering and user painting reduce flicker on resize redraws; Selectable together
        // with TabStop lets the control itself take focus by tab.
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);

        this.TabStop = true;
    }
    #endregion

    #region . Properties .
    /// <summary>
    /// Indica si el control es editabe o no.
    /// </summary>
    public bool GetIsEditing()
    {
        return isEditing;
    }
    public void SetIsEditing(bool value)
    {
        bool changed = false;
        // changed is captured before the field is overwritten, so EditModeChanged fires once per
        // real switch, while the visibility swap runs on every call.
        bool check = isEditing != value;
        if (check)
        {
            changed = true;
        }

        isEditing = value;

        check = value == false;
        if (check)
        {
            this.titleTextBox.Visible = false;
            this.titleLabel.Visible = true;
        }
        else
        {
            this.titleTextBox.Visible = true;
            this.titleLabel.Visible = false;
        }

        check = changed;
        if (check)
        {
            // Raised after the swap, so handlers already see the new child shown.
            OnEditModeChanged(new EventArgs());
        }
    }

    /// <summary>
    /// Gets the current font
    /// </summary>
    public System.Drawing.Font GetLabelFont()
    {
        return labelFont;
    }

    /// <summary>
    /// Sets the current font
    /// </summary>
    public void SetLabelFont(System.Drawing.Font value)
    {
        labelFont = value;
        titleTextBox.Font = value;
        titleLabel.Font = value;
    }

    /// <summary>
    /// Gets the text associated with this control.
    /// </summary>
    public String GetDisplayText()
    {
        return displayText;
    }

    /// <summary>
    /// Sets the text associated with this control.
    /// </summary>
    public void SetDisplayText(String value)
    {
        displayText = value;
        // Writing the box's Text can fire TitleTextBox_TextChanged, which writes the same value to
        // displayText and the label again and raises ValueChanged.
        titleTextBox.Text = value;
        titleLabel.Text = value;
    }

    /// <summary>
    /// Gets the text associated with this control.
    /// </summary>
    [System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor),
                                  typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    public override string Text
    {
        get
        {
            string rslt;
            rslt = GetDisplayText();
            return rslt;
        }
        set
        {
            // Goes through SetDisplayText, so a Text value set in the designer reaches both the
            // box and the label.
            SetDisplayText(value);
        }
    }

    /// <summary>
    /// Gets the line color associated with this control.
    /// </summary>
    public System.Drawing.Color GetLineColor()
    {
        return lineColor;
    }

    /// <summary>
    /// Sets the line color associated with this control.
    /// </summary>
    public void SetLineColor(System.Drawing.Color value)
    {
        lineColor = value;
        // linePanel is the 1-pixel strip docked at the bottom, so its BackColor is the visible
        // underline.
        linePanel.BackColor = value;
    }
    #endregion

    #region . Events .
    // Load  
    private void InlineTextEditor_Load(object sender, EventArgs e)
    {

    }

    // Standard event text  
    private void TitleTextBox_TextChanged(object sender, EventArgs e)
    {
        // Keeps the field and the label in step with typing; the label only shows this once edit
        // mode ends.
        displayText = titleTextBox.Text;
        titleLabel.Text = titleTextBox.Text;
        OnValueChanged(e);
    }

    /// <summary>  
    /// Manejador de eventos del evento TextChange  
    /// </summary>  
    /// <param name="handler"></param>  
    public void AddValueChanged(ValueChangedHandler handler)
    {
        ValueChangedHandler current = valueChanged;
        bool retry;
        do
        {
            ValueChangedHandler original = current;
            ValueChangedHandler combined = (ValueChangedHandler)System.Delegate.Combine(original, handler);
            // CompareExchange stores the combined delegate only if the field still holds the value
            // read. If another thread changed it in between, the newer delegate comes back and
            // becomes the base for the next attempt.
            current = System.Threading.Interlocked.CompareExchange(ref valueChanged, combined, original);
            retry = (object)current != (object)original;
        } while (retry);
    }

    public void RemoveValueChanged(ValueChangedHandler handler)
    {
        ValueChangedHandler current = valueChanged;
        bool retry;
        do
        {
            ValueChangedHandler original = current;
            // Delegate.Remove leaves the list unchanged when the handler is absent and gives null
            // when it was the only one; the same retry loop applies.
            ValueChangedHandler reduced = (ValueChangedHandler)System.Delegate.Remove(original, handler);
            current = System.Threading.Interlocked.CompareExchange(ref valueChanged, reduced, original);
            retry = (object)current != (object)original;
        } while (retry);
    }

    protected void OnValueChanged(System.EventArgs e)
    {
        // With no subscribers the field is null and nothing is raised; the sender is always this
        // control.
        bool hasHandlers = valueChanged != null;
        if (hasHandlers)
        {
            valueChanged(this, e);
        }
    }

    public void AddEditModeChanged(EditModeChangedHandler handler)
    {
        EditModeChangedHandler current = editModeChanged;
        bool retry;
        do
        {
            EditModeChangedHandler original = current;
            EditModeChangedHandler combined = (EditModeChangedHandler)System.Delegate.Combine(original, handler);
            // Same compare-and-swap loop as AddValueChanged, applied to editModeChanged.
            current = System.Threading.Interlocked.CompareExchange(ref editModeChanged, combined, original);
            retry = (object)current != (object)original;
        } while (retry);
    }

    public void RemoveEditModeChanged(EditModeChangedHandler handler)
    {
        EditModeChangedHandler current = editModeChanged;
        bool retry;
        do
        {
            EditModeChangedHandler original = current;
            EditModeChangedHandler reduced = (EditModeChangedHandler)System.Delegate.Remove(original, handler);
            current = System.Threading.Interlocked.CompareExchange(ref editModeChanged, reduced, original);
            retry = (object)current != (object)original;
        } while (retry);
    }

    protected void OnEditModeChanged(System.EventArgs e)
    {
        bool hasHandlers = editModeChanged != null;
        if (hasHandlers)
        {
            editModeChanged(this, e);
        }
    }
    #endregion

    #region . Finalize .
    protected override void Dispose(bool disposing)
    {
        // components holds the ToolTip; the child controls are disposed by base.Dispose.
        bool check = disposing && components != null;
        if (check)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        toolTip = new System.Windows.Forms.ToolTip(components);
        linePanel = new System.Windows.Forms.Panel();
        titleLabel = new GradientLabel();
        titleTextBox = new System.Windows.Forms.TextBox();
        this.SuspendLayout();
        //
        // linePanel
        //
        linePanel.BackColor = System.Drawing.Color.Black;
        linePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        linePanel.Location = new System.Drawing.Point(0, 99);
        linePanel.Name = ResourceStrings.kzw(825076590);
        linePanel.Size = new System.Drawing.Size(300, 1);
        linePanel.TabIndex = 193;
        //
        // titleLabel
        //
        titleLabel.AutoSize = true;
        titleLabel.BackColor = System.Drawing.Color.Transparent;
        titleLabel.api(System.Drawing.Color.Transparent);
        titleLabel.api(1);
        titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        titleLabel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        titleLabel.ForeColor = System.Drawing.Color.Black;
        titleLabel.apn(false);
        titleLabel.aph(new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
        titleLabel.apj(System.Drawing.Color.Gold);
        titleLabel.Location = new System.Drawing.Point(0, 0);
        titleLabel.Margin = new System.Windows.Forms.Padding(0);
        titleLabel.Name = ResourceStrings.kzw(825076274);
        titleLabel.apk(true);
        titleLabel.aph(true);
        titleLabel.api(true);
        titleLabel.apj(true);
        titleLabel.Size = new System.Drawing.Size(300, 100);
        titleLabel.TabIndex = 205;
        titleLabel.Tag = ResourceStrings.kzw(825007328);
        titleLabel.aph(System.Drawing.ContentAlignment.MiddleLeft);
        titleLabel.apm(false);
        titleLabel.apl(700);
        titleLabel.aph(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
        titleLabel.aph(System.Drawing.Color.FromArgb(30, 0, 0, 0));
        titleLabel.aph(1);
        titleLabel.aph(System.Drawing.StringTrimming.None);
        //
        // titleTextBox
        //
        titleTextBox.AcceptsReturn = true;
        titleTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        titleTextBox.Dock = System.Windows.Forms.DockStyle.Top;
        titleTextBox.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        titleTextBox.Location = new System.Drawing.Point(0, 0);
        titleTextBox.Margin = new System.Windows.Forms.Padding(0);
        titleTextBox.Multiline = true;
        titleTextBox.Name = ResourceStrings.kzw(825076530);
        titleTextBox.Size = new System.Drawing.Size(300, 16);
        titleTextBox.TabIndex = 206;
        titleTextBox.Text = ResourceStrings.kzw(825076313);
        titleTextBox.WordWrap = false;
        titleTextBox.TextChanged += new System.EventHandler(this.TitleTextBox_TextChanged);
        //
        // InlineTextEditor
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(titleTextBox);
        this.Controls.Add(linePanel);
        this.Controls.Add(titleLabel);
        this.Name = ResourceStrings.kzw(825076139);
        this.Size = new System.Drawing.Size(300, 100);
        this.Load += new System.EventHandler(this.InlineTextEditor_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
