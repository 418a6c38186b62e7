/*
 * Composite time-entry control: a caption label above a time text box, a read-only text box that
 * can replace it, and a small button that opens a time picker below it. Hours, minutes and total
 * minutes are read and written straight through to the time text box. Each text change in the time
 * box raises the item-changed event with the current hours and minutes, then copies the text into
 * the read-only box. Both events keep their handler chains in fields updated by compare-and-swap
 * loops.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class DropDownTextBox : UserControl
{
    /// <summary>
    /// Handler chain for the value event; null until a handler is added through AddItemChanged.
    /// </summary>
    private DropDownTextBox.ItemChangedHandler itemChanged;

    private DropDownTextBox.StateChangedHandler stateChanged;
    #region 디자이너

    private Label captionLabel;
    private TextBox readOnlyTextBox;
    private ToolTip toolTip;
    private TimeTextBox timeTextBox;
    private ImageButton dropDownButton;
    #endregion

    private bool editing = false;
    private string caption = string.Empty;
    private bool captionVisible = false;
    private Font textFont = new Font(ResourceStrings.kzw(825007787), 8.25f);
    public DropDownTextBox()
    {
        InitializeComponent();

        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);

        // Puts the control itself in tab order; the designer code takes the read-only box and the
        // drop-down button out of it.
        this.TabStop = true;
    }

    /// <summary>
    /// True shows the read-only box and hides the time box, false does the reverse; visibility is
    /// reapplied on every set, but the state event fires only on a real change.
    /// </summary>
    public bool Editing
    {
        get
        {
            return editing;
        }
        set
        {
            bool bChanged = false;

            if (editing != value)
                bChanged = true;

            editing = value;

            if (value == true)
            {
                timeTextBox.Visible = false;
                readOnlyTextBox.Visible = true;
            }
            else
            {
                timeTextBox.Visible = true;
                readOnlyTextBox.Visible = false;
            }

            if (bChanged == true)
                OnReadOnlyChanged(new EventArgs());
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
            captionLabel.Visible = (value == false ? true : false);
        }
    }

    public Font TextFont
    {
        get
        {
            return textFont;
        }
        // Applied to both text boxes but not to the caption label, which keeps its designer font.
        set
        {
        	textFont = value;

            timeTextBox.Font = value;
            readOnlyTextBox.Font = value;
        }
    }
  
    public int SelectedStart
    {
        get
        {
            return timeTextBox.GetHours();
        }
        set
        {
            timeTextBox.SetHours(value);
        }
    }

    public int SelectedEnd
    {
        get
        {
            return timeTextBox.GetMinutes();
        }
        set
        {
            timeTextBox.SetMinutes(value);
        }
    }
    
    /// <summary>
    /// Maps to the time box's total minutes; the designer value 510 matches its starting 8 hours
    /// and 30 minutes (8 × 60 + 30).
    /// </summary>
    public int MaxLength
    {
        get
        {
            return timeTextBox.GetTotalMinutes();
        }
        set
        {
            timeTextBox.SetTotalMinutes( value );
        }
    }

	#region Events

    private void OnControlResize(object obj, EventArgs e)
    {
        // Keeps the button 20 pixels from the right edge and centred on the time box: with width
        // 300, box top 15, box height 20 and button height 16, it lands at x 280, y 15 + (20 − 16)
        // / 2 = 17.
        this.dropDownButton.Left = this.Width - 20;
        this.dropDownButton.Top = this.timeTextBox.Top + (this.timeTextBox.Height - this.dropDownButton.Height)/2;
    }
    
    private void SyncReadOnlyText()
    {
    	this.readOnlyTextBox.Text = this.timeTextBox.Text;		
    }

    private void OnTimeTextChanged(object obj, EventArgs e)
    {
        // Handlers run before the read-only copy is refreshed, so during the event the read-only
        // box still shows the previous text.
        OnValueChanged(new TimeTextBox.TimeChangedEventArgs(SelectedStart, SelectedEnd));
        SyncReadOnlyText();
    }

    private void OnTimeChanged(object obj, TimeTextBox.TimeChangedEventArgs e)
    {
    }

    private void OnDropDownButtonClick(object obj, EventArgs e)
    {
        var dlg = new TimePickerForm();

        // Sums the form's left edge, an offset from ool, this control's position in form client
        // coordinates and the time box's left; ParentForm and Parent must be set or these accesses
        // throw.
        int x = this.ParentForm.Left + CommonLib.WinForm.ool(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X + this.timeTextBox.Left;
        // Same sum vertically plus the box height, so the picker sits just below the time box.
        int y = this.ParentForm.Top + CommonLib.WinForm.lgr(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y + this.timeTextBox.Top + this.timeTextBox.Height;

        // The requested point and the picker's size go through lgq, whose result becomes the final
        // location.
        dlg.Location = CommonLib.WinForm.lgq( new Point(x, y), new Size(dlg.Width, dlg.Height) );
        dlg.OwnerControl = this;
        dlg.Hour = this.SelectedStart;
        dlg.Minute = this.SelectedEnd;

        // Shown modelessly, so this returns at once.
        dlg.Show();
    }
    #endregion

	#region ValueChanged Event
	/// <summary>
	/// Combines the handler into a snapshot and stores it only if the field still holds that
	/// snapshot, retrying when another thread changed it in between.
	/// </summary>
	public void AddItemChanged( DropDownTextBox.ItemChangedHandler value )
    {
        DropDownTextBox.ItemChangedHandler d1, d2, d3;
        do 
        {
            d1 = this.itemChanged;
            d2 = (DropDownTextBox.ItemChangedHandler)global::System.Delegate.Combine(d1, value);
            d3 = global::System.Threading.Interlocked.CompareExchange(ref this.itemChanged, d2, d1);
        }
        while (!(d3 == d1));
    }

    /// <summary>
    /// Same retry loop with Delegate.Remove; removing a handler that is not in the chain leaves it
    /// unchanged.
    /// </summary>
    public void RemoveItemChanged( DropDownTextBox.ItemChangedHandler value )
    {
        DropDownTextBox.ItemChangedHandler d1, d2, d3;    
        do 
        {
            d1 = this.itemChanged;
            d2 = (DropDownTextBox.ItemChangedHandler)global::System.Delegate.Remove(d1, value);
            d3 = global::System.Threading.Interlocked.CompareExchange(ref this.itemChanged, d2, d1);

        }
        while (!(d3 == d1));
    }

    protected void OnValueChanged( TimeTextBox.TimeChangedEventArgs e ) 
    {
        if (this.itemChanged != null) this.itemChanged( this, e );
    }
    #endregion

	#region OnReadOnlyChanged Event
    public void AddStateChanged( DropDownTextBox.StateChangedHandler value )
    {
        DropDownTextBox.StateChangedHandler d1, d2, d3;
        do 
        {
            d1 = this.stateChanged;
            d2 = (DropDownTextBox.StateChangedHandler)global::System.Delegate.Combine(d1, value);
            d3 = global::System.Threading.Interlocked.CompareExchange(ref this.stateChanged, d2, d1);
        }
        while (!(d3 == d1));
    }
    
    public void RemoveStateChanged( DropDownTextBox.StateChangedHandler value )
    {
        DropDownTextBox.StateChangedHandler d1, d2, d3;    
        do 
        {
            d1 = this.stateChanged;
            d2 = (DropDownTextBox.StateChangedHandler)global::System.Delegate.Remove(d1, value);
            d3 = global::System.Threading.Interlocked.CompareExchange(ref this.stateChanged, d2, d1);

        }
        while (!(d3 == d1));
    }

    protected void OnReadOnlyChanged( EventArgs e )
    {
        if (this.stateChanged != null) this.stateChanged( this, e );
    }
	#endregion


    /// <summary>
    /// Disposes the designer container, which owns the tooltip, only when called with true.
    /// </summary>
    protected override void Dispose(bool aId)
    {
        if (aId && components != null)
            components.Dispose();
        base.Dispose(aId);
    }

	#region 디자이너
    private System.ComponentModel.IContainer components = null;		
	/// <summary>
	/// Builds the child controls; the time box starts at 8:30, and its TextChanged drives the value
	/// event and the read-only copy.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DropDownTextBox));
		this.captionLabel = new System.Windows.Forms.Label();
		this.readOnlyTextBox = new System.Windows.Forms.TextBox();
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.dropDownButton = new ImageButton();
		this.timeTextBox = new TimeTextBox();
		this.SuspendLayout();
		// 
		// captionLabel
		// 
		this.captionLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.captionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.captionLabel.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.captionLabel.Location = new System.Drawing.Point(0, 0);
		this.captionLabel.Margin = new System.Windows.Forms.Padding(0);
		this.captionLabel.Name = ResourceStrings.kzw(825020743);
		this.captionLabel.Size = new System.Drawing.Size(300, 15);
		this.captionLabel.TabIndex = 144;
		this.captionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// readOnlyTextBox
		// 
		this.readOnlyTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
		this.readOnlyTextBox.Dock = System.Windows.Forms.DockStyle.Top;
		this.readOnlyTextBox.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.readOnlyTextBox.ForeColor = System.Drawing.Color.Black;
		this.readOnlyTextBox.Location = new System.Drawing.Point(0, 35);
		this.readOnlyTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.readOnlyTextBox.Name = ResourceStrings.kzw(825076530);
		this.readOnlyTextBox.ReadOnly = true;
		this.readOnlyTextBox.Size = new System.Drawing.Size(300, 20);
		this.readOnlyTextBox.TabIndex = 181;
		this.readOnlyTextBox.TabStop = false;
		this.readOnlyTextBox.Tag = string.Empty;
		this.readOnlyTextBox.Visible = false;
		// dropDownButton
		//
		this.dropDownButton.BackColor = System.Drawing.Color.White;
		this.dropDownButton.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dropDownButton.jmc((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.kzw(825085638))));
		this.dropDownButton.jmd(0);
		this.dropDownButton.jmb(new System.Drawing.Point(0, 0));
		this.dropDownButton.jmc(0);
		this.dropDownButton.jmb(0);
		this.dropDownButton.Location = new System.Drawing.Point(272, 17);
		this.dropDownButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.dropDownButton.Name = ResourceStrings.kzw(825085649);
		this.dropDownButton.jme((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.kzw(825085474))));
		this.dropDownButton.jmi(0);
		this.dropDownButton.jmc(new System.Drawing.Point(0, 0));
		this.dropDownButton.jmh(0);
		this.dropDownButton.jmg(0);
		this.dropDownButton.jmf((System.Drawing.Bitmap)(null));
		this.dropDownButton.jmm(0);
		this.dropDownButton.jmd(new System.Drawing.Point(0, 0));
		this.dropDownButton.jml(0);
		this.dropDownButton.jmk(0);
		this.dropDownButton.jmg((System.Drawing.Bitmap)(null));
		this.dropDownButton.jmh(false);
		this.dropDownButton.jmo(700);
		this.dropDownButton.jmb(new System.Drawing.Rectangle(26, 3, 48, 48));
		this.dropDownButton.jmg(true);
		this.dropDownButton.Size = new System.Drawing.Size(16, 16);
		this.dropDownButton.jmi(true);
		this.dropDownButton.TabIndex = 183;
		this.dropDownButton.TabStop = false;
		this.dropDownButton.jmb(System.Drawing.ContentAlignment.MiddleLeft);
		this.dropDownButton.jmj(false);
		this.dropDownButton.jmr(700);
		this.dropDownButton.jmb(System.Drawing.Color.Black);
		this.dropDownButton.jmb(new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, System.Drawing.FontStyle.Bold));
		this.dropDownButton.jmc(new System.Drawing.Rectangle(0, 0, 10, 10));
		this.dropDownButton.jmb(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
		this.dropDownButton.jmc(System.Drawing.Color.FromArgb(40, 0, 0, 0));
		this.dropDownButton.jmq(1);
		this.dropDownButton.jmb(System.Drawing.StringTrimming.EllipsisCharacter);
		this.dropDownButton.Click += new System.EventHandler(this.OnDropDownButtonClick);
		// 
		// timeTextBox
		// 
		this.timeTextBox.Dock = System.Windows.Forms.DockStyle.Top;
		this.timeTextBox.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f);
		this.timeTextBox.SetHours(8);
		this.timeTextBox.Location = new System.Drawing.Point(0, 15);
		this.timeTextBox.SetMinutes(30);
		this.timeTextBox.Name = ResourceStrings.kzw(825085449);
		this.timeTextBox.Size = new System.Drawing.Size(300, 20);
		this.timeTextBox.TabIndex = 182;
		this.timeTextBox.Tag = ResourceStrings.kzw(825080002);
		this.timeTextBox.Text = ResourceStrings.kzw(825085464);
		this.timeTextBox.SetTotalMinutes(510);
		this.timeTextBox.AddChangedHandler( new TimeTextBox.TimeChangedHandler(this.OnTimeChanged) );
		this.timeTextBox.TextChanged += new System.EventHandler(this.OnTimeTextChanged);
		// 
		// DropDownTextBox
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.Controls.Add(this.dropDownButton);
		this.Controls.Add(this.readOnlyTextBox);
		this.Controls.Add(this.timeTextBox);
		this.Controls.Add(this.captionLabel);
		this.Name = ResourceStrings.kzw(824975651);
		this.Size = new System.Drawing.Size(300, 80);
		this.Resize += new System.EventHandler(this.OnControlResize);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	/// <summary>
	/// The event arguments carry hours and minutes, as built in OnTimeTextChanged.
	/// </summary>
	public delegate void ItemChangedHandler(object sender, TimeTextBox.TimeChangedEventArgs e);
    public delegate void StateChangedHandler(object sender, EventArgs e);
}
