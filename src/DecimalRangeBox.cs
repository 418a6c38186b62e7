/*
 * Implements a control for editing a decimal range as two DecimalTextBox fields, a lower and an
 * upper limit, joined by a "to" label under a caption. When the text of either box changes, its
 * handler keeps lower <= upper by moving the other box onto the new value. It then raises
 * RangeChanged, followed by MinimumChanged or MaximumChanged. Public properties mostly pass values
 * straight through to the child boxes and labels, so the boxes hold the actual limits.
 */
using System;

using System.Drawing;

using System.Windows.Forms;

/// Control for upper and lower limit.
public sealed class DecimalRangeBox : UserControl
{
    /// A delegate type for hooking up change notifications.
    /// The source of the event.
    /// An object that contains the event data.
    public delegate void ReadOnlyChangedHandler(object sender, EventArgs e);

    /// A delegate type for hooking up change notifications.
    /// The source of the event.
    /// An object that contains the event data.
    public delegate void RangeChangedHandler(object sender, EventArgs e);

    /// A delegate type for hooking up change notifications.
    /// The source of the event.
    /// An object that contains the event data.
    public delegate void MaximumChangedHandler(object sender, EventArgs e);

    /// A delegate type for hooking up change notifications.
    /// The source of the event.
    /// An object that contains the event data.
    public delegate void MinimumChangedHandler(object sender, EventArgs e);

    /// union of control delegates.
    public event RangeChangedHandler RangeChanged;

    /// <summary>
    /// Raised by lowerLimit_TextChanged, always after RangeChanged.
    /// </summary>
    public event MinimumChangedHandler MinimumChanged;

    /// <summary>
    /// Raised by upperLimit_TextChanged, always after RangeChanged.
    /// </summary>
    public event MaximumChangedHandler MaximumChanged;

    /// <summary>
    /// Raised only when ReadOnly actually flips, not on every assignment.
    /// </summary>
    public event ReadOnlyChangedHandler ReadOnlyChanged;

    /// True if read-only else False.
    private bool readOnly = false;

    private string caption = string.Empty;

    private bool captionVisible = false;

    /// <summary>
    /// Kept so the Format getter can return it; the setter pushes it into both boxes.
    /// </summary>
    private string format = ResourceStrings.kzw(825067571);

    /// Control default value.
    private System.Drawing.Font editorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);

    private Label captionLabel;

    private System.Windows.Forms.ToolTip toolTip;

    private System.Windows.Forms.Panel limitsPanel;

    private Label separatorLabel;

    /// <summary>
    /// Holds the Maximum value; it is read and written through axu.
    /// </summary>
    private DecimalTextBox upperLimit;

    /// <summary>
    /// Holds the Minimum value; the TextChanged handlers compare it against upperLimit.
    /// </summary>
    private DecimalTextBox lowerLimit;

    /// Required designer variable.
    private System.ComponentModel.IContainer components = null;

    public DecimalRangeBox()
    {
        // Runs before the styles are set, so the child controls exist before the control is
        // configured.
        InitializeComponent();
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.TabStop = true;
    }

    public bool ReadOnly
    {
        get
        {
            return readOnly;
        }

        set
        {
            // Compared before the assignment, because afterwards the old value is lost. Both boxes
            // are updated on every assignment, but the event is raised only on a change.
            bool changed = readOnly != value;
            readOnly = value;
            lowerLimit.ReadOnly = readOnly;
            upperLimit.ReadOnly = readOnly;
            if (changed)
            {
                OnReadOnlyChanged(new EventArgs());
            }
        }
    }

    public string Caption
    {
        get
        {
            return caption;
        }

        set
        {
            caption = value;
            captionLabel.Text = value;
        }
    }

    public bool CaptionVisible
    {
        get
        {
            return captionVisible;
        }

        set
        {
            captionVisible = value;
            captionLabel.Visible = !value;
        }
    }

    public string Format
    {
        get
        {
            return format;
        }

        set
        {
            format = value;
            // Passed to both boxes so that the two limits display alike.
            lowerLimit.axr(format);
            upperLimit.axr(format);
        }
    }

    public System.Drawing.Font EditorFont
    {
        get
        {
            return editorFont;
        }

        set
        {
            editorFont = value;
            lowerLimit.Font = editorFont;
            upperLimit.Font = editorFont;
        }
    }

    public decimal Minimum
    {
        get
        {
            // No value is stored here; Minimum and Maximum read the boxes directly.
            return lowerLimit.axu();
        }

        set
        {
            lowerLimit.axu(value);
        }
    }

    public decimal Maximum
    {
        get
        {
            return upperLimit.axu();
        }

        set
        {
            upperLimit.axu(value);
        }
    }

    /// <summary>
    /// The width, left and separator properties let a form line up the two boxes and the label
    /// without any other layout logic.
    /// </summary>
    public int MinimumBoxWidth
    {
        get
        {
            return lowerLimit.Width;
        }

        set
        {
            lowerLimit.Width = value;
        }
    }

    public int MinimumBoxLeft
    {
        get
        {
            return lowerLimit.Left;
        }

        set
        {
            lowerLimit.Left = value;
        }
    }

    public int MaximumBoxWidth
    {
        get
        {
            return upperLimit.Width;
        }

        set
        {
            upperLimit.Width = value;
        }
    }

    public int MaximumBoxLeft
    {
        get
        {
            return upperLimit.Left;
        }

        set
        {
            upperLimit.Left = value;
        }
    }

    public int SeparatorLeft
    {
        get
        {
            return separatorLabel.Left;
        }

        set
        {
            separatorLabel.Left = value;
        }
    }

    private void lowerLimit_TextChanged(object sender, EventArgs e)
    {
        // Moves upper up to match: with upper 20, typing 50 in lower sets upper to 50.
        if (lowerLimit.axu() > upperLimit.axu())
        {
            upperLimit.axu(lowerLimit.axu());
        }

        // Order: RangeChanged first, then the specific Minimum event.
        OnRangeChanged(new EventArgs());
        OnMinimumChanged(new EventArgs());
    }

    private void upperLimit_TextChanged(object sender, EventArgs e)
    {
        // Moves lower down to match: with lower 50, setting upper to 20 sets lower to 20.
        if (upperLimit.axu() < lowerLimit.axu())
        {
            lowerLimit.axu(upperLimit.axu());
        }

        OnRangeChanged(new EventArgs());
        OnMaximumChanged(new EventArgs());
    }

    /// raise events
    protected void OnRangeChanged(EventArgs e)
    {
        // Raisers check for null, so a range with no handlers attached just does nothing.
        if (RangeChanged != null)
        {
            RangeChanged(this, e);
        }
    }

    /// raise events
    protected void OnMinimumChanged(EventArgs e)
    {
        if (MinimumChanged != null)
        {
            MinimumChanged(this, e);
        }
    }

    /// raise events
    protected void OnMaximumChanged(EventArgs e)
    {
        if (MaximumChanged != null)
        {
            MaximumChanged(this, e);
        }
    }

    /// raise events
    protected void OnReadOnlyChanged(EventArgs e)
    {
        if (ReadOnlyChanged != null)
        {
            ReadOnlyChanged(this, e);
        }
    }

    /// Cleaning of used resource.
    protected override void Dispose(bool disposing)
    {
        // Disposes the container that owns the ToolTip; the child controls are disposed by the
        // base call.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// design of form
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        captionLabel = new Label();
        toolTip = new System.Windows.Forms.ToolTip(components);
        limitsPanel = new System.Windows.Forms.Panel();
        separatorLabel = new Label();
        upperLimit = new DecimalTextBox();
        lowerLimit = new DecimalTextBox();
        limitsPanel.SuspendLayout();
        this.SuspendLayout();

        // 
        // lmLbl
        // 
        captionLabel.Dock = System.Windows.Forms.DockStyle.Top;
        captionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        captionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        captionLabel.Location = new System.Drawing.Point(0, 0);
        captionLabel.Margin = new System.Windows.Forms.Padding(0);
        captionLabel.Name = "lmLbl";
        captionLabel.Size = new System.Drawing.Size(321, 15);
        captionLabel.TabIndex = 144;
        captionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

        // 
        // CalendarNativeLimitsPanel
        // 
        limitsPanel.Controls.Add(separatorLabel);
        limitsPanel.Controls.Add(upperLimit);
        limitsPanel.Controls.Add(lowerLimit);
        limitsPanel.Dock = System.Windows.Forms.DockStyle.Top;
        limitsPanel.Location = new System.Drawing.Point(0, 15);
        limitsPanel.Name = "CalendarNativeLimitsPanel";
        limitsPanel.Size = new System.Drawing.Size(321, 20);
        limitsPanel.TabIndex = 145;

        // 
        // lmDash
        // 
        separatorLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        separatorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        separatorLabel.ForeColor = System.Drawing.Color.Black;
        separatorLabel.Location = new System.Drawing.Point(150, 3);
        separatorLabel.Margin = new System.Windows.Forms.Padding(0);
        separatorLabel.Name = "lmDash";
        separatorLabel.Size = new System.Drawing.Size(20, 14);
        separatorLabel.TabIndex = 249;
        separatorLabel.Text = "to";
        separatorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        // 
        // upperLimit
        // 
        upperLimit.axr(true);
        upperLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        upperLimit.ForeColor = System.Drawing.Color.Black;
        upperLimit.Location = new System.Drawing.Point(175, 0);
        upperLimit.axr(0m);
        upperLimit.axs(false);
        upperLimit.Name = "upperLimit";
        upperLimit.Size = new System.Drawing.Size(145, 20);
        upperLimit.axr(ResourceStrings.kzw(825067571));
        upperLimit.TabIndex = 248;
        upperLimit.axs("0");
        upperLimit.axu(new decimal(new int[] { 0, 0, 0, 131072 }));
        upperLimit.TextChanged += new System.EventHandler(this.upperLimit_TextChanged);

        // 
        // lowerLimit
        // 
        lowerLimit.axr(true);
        lowerLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        lowerLimit.ForeColor = System.Drawing.Color.Black;
        lowerLimit.Location = new System.Drawing.Point(0, 0);
        lowerLimit.axr(0m);
        lowerLimit.axs(false);
        lowerLimit.Name = "lowerLimit";
        lowerLimit.Size = new System.Drawing.Size(145, 20);
        lowerLimit.axr(ResourceStrings.kzw(825067571));
        lowerLimit.TabIndex = 247;
        lowerLimit.axs("0");
        lowerLimit.axu(new decimal(new int[] { 0, 0, 0, 131072 }));
        lowerLimit.TextChanged += new System.EventHandler(this.lowerLimit_TextChanged);

        // 
        // CalendarNativeLimitsPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(limitsPanel);
        this.Controls.Add(captionLabel);
        this.Name = "CalendarNativeLimitsPanel";
        this.Size = new System.Drawing.Size(321, 40);
        limitsPanel.ResumeLayout(false);
        limitsPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
