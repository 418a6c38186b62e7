using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Threading;
using System.Windows.Forms;

public sealed class CaptionedTextBox2 : UserControl
{
    private InputChangedHandler inputChanged;
    private RequestHandler browseRequested;
    private RequestHandler clearRequested;
    private TextBox txtValue;
    private ImageButton2 btnBrowse;
    private ImageButton2 btnClear;
    private Label lblTittel;
    private IContainer components = null;

    public CaptionedTextBox2()
    {
        InitializeComponent();
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
    }

    //Egenskap for å kunne sette og hente tekst i tekstboksen utenifra.
    string txt = string.Empty;
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Browsable(true)]
    [Bindable(true)]
    public override string Text
    {
        set
        {
            txt = value;
            txtValue.Text = txt;
        }
        get
        {
            txt = txtValue.Text;
            return txt;
        }
    }

    string caption = ResourceStrings.kzw(825085701);
    public string Caption()
    {
        return caption;
    }
    public void Caption(string value)
    {
        caption = value;
        lblTittel.Text = caption;
    }

    bool labelHidden = true;
    public bool IsLabelHidden()
    {
        return labelHidden;
    }
    public void IsLabelHidden(bool value)
    {
        labelHidden = value;
        lblTittel.Visible = !value;
    }

    private void CaptionedTextBox2_Load(object sender, EventArgs e)
    {
        lblTittel.Visible = !IsLabelHidden();
        UpdateButtonState();
        if (this.BackColor != System.Drawing.Color.Transparent)
        {
            lblTittel.BackColor = this.BackColor;
        }
    }

    private void UpdateButtonState()
    {
        if (txtValue.Text == string.Empty)
        {
            btnBrowse.Enabled = false;
        }
        else
        {
            btnBrowse.Enabled = true;
        }
    }

    public void AddInputChanged(InputChangedHandler value)
    {
        InputChangedHandler handler = inputChanged;
        InputChangedHandler previous;
        InputChangedHandler newEvent;
        bool update;
        do
        {
            previous = handler;
            newEvent = (InputChangedHandler)System.Delegate.Combine(previous, value);
            handler = Interlocked.CompareExchange(ref inputChanged, newEvent, previous);
            update = !ReferenceEquals(handler, previous);
        }
        while (update);
    }
    public void RemoveInputChanged(InputChangedHandler value)
    {
        InputChangedHandler handler = inputChanged;
        InputChangedHandler previous;
        InputChangedHandler newEvent;
        bool update;
        do
        {
            previous = handler;
            newEvent = (InputChangedHandler)System.Delegate.Remove(previous, value);
            handler = Interlocked.CompareExchange(ref inputChanged, newEvent, previous);
            update = !ReferenceEquals(handler, previous);
        }
        while (update);
    }
    protected void OnInputChanged(EventArgs e)
    {
        if (inputChanged != null)
            inputChanged(this, e);
    }
    private void txtValue_TextChanged(object sender, EventArgs e)
    {
        UpdateButtonState();
        OnInputChanged(e);
    }

    public void AddBrowseRequested(RequestHandler value)
    {
        RequestHandler handler = browseRequested;
        RequestHandler previous;
        RequestHandler newEvent;
        bool update;
        do
        {
            previous = handler;
            newEvent = (RequestHandler)System.Delegate.Combine(previous, value);
            handler = Interlocked.CompareExchange(ref browseRequested, newEvent, previous);
            update = !ReferenceEquals(handler, previous);
        }
        while (update);
    }

    public void RemoveBrowseRequested(RequestHandler value)
    {
        RequestHandler handler = browseRequested;
        RequestHandler previous;
        RequestHandler newEvent;
        bool update;
        do
        {
            previous = handler;
            newEvent = (RequestHandler)System.Delegate.Remove(previous, value);
            handler = Interlocked.CompareExchange(ref browseRequested, newEvent, previous);
            update = !ReferenceEquals(handler, previous);
        }
        while (update);
    }
    protected void OnBrowseRequested(EventArgs e)
    {
        if (browseRequested != null)
            browseRequested(this, e);
    }
    private void btnBrowse_Click(object sender, EventArgs e)
    {
        OnBrowseRequested(e);
    }

    public void AddClearRequested(RequestHandler value)
    {
        RequestHandler handler = clearRequested;
        RequestHandler previous;
        RequestHandler newEvent;
        bool update;
        do
        {
            previous = handler;
            newEvent = (RequestHandler)System.Delegate.Combine(previous, value);
            handler = Interlocked.CompareExchange(ref clearRequested, newEvent, previous);
            update = !ReferenceEquals(handler, previous);
        }
        while (update);
    }
    public void RemoveClearRequested(RequestHandler value)
    {
        RequestHandler handler = clearRequested;
        RequestHandler previous;
        RequestHandler newEvent;
        bool update;
        do
        {
            previous = handler;
            newEvent = (RequestHandler)System.Delegate.Remove(previous, value);
            handler = Interlocked.CompareExchange(ref clearRequested, newEvent, previous);
            update = !ReferenceEquals(handler, previous);
        }
        while (update);
    }
    protected void OnClearRequested(EventArgs e)
    {
        if (clearRequested != null)
            clearRequested(this, e);
    }
    private void btnClear_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(ResourceStrings.kzw(825085947), ResourceStrings.kzw(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            Text = string.Empty;
            OnClearRequested(e);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(CaptionedTextBox2));
        this.txtValue = new TextBox();
        this.btnBrowse = new ImageButton2();
        this.btnClear = new ImageButton2();
        this.lblTittel = new Label();
        this.SuspendLayout();
        // 
        // txtValue
        // 
        this.txtValue.Dock = DockStyle.Fill;
        this.txtValue.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtValue.Location = new Point(0, 15);
        this.txtValue.Margin = new Padding(0);
        this.txtValue.Name = ResourceStrings.kzw(825078847);
        this.txtValue.Size = new Size(317, 20);
        this.txtValue.TabIndex = 89;
        this.txtValue.TextChanged += new EventHandler(this.txtValue_TextChanged);
        // 
        // btnBrowse
        // 
        this.btnBrowse.bvf(ButtonShape.RoundRect);
        this.btnBrowse.BackColor = Color.Transparent;
        this.btnBrowse.bvj(Color.FromArgb(100, 255, 255, 255));
        this.btnBrowse.bvk(Color.FromArgb(100, 255, 255, 255));
        this.btnBrowse.bvh(0);
        this.btnBrowse.bvi(5);
        this.btnBrowse.bvl(Color.White);
        this.btnBrowse.bvm(Color.Silver);
        this.btnBrowse.bvg(1);
        this.btnBrowse.bvh(Color.Silver);
        this.btnBrowse.bvi(Color.Gainsboro);
        this.btnBrowse.bvi(true);
        this.btnBrowse.bvj(true);
        this.btnBrowse.bvg(string.Empty);
        this.btnBrowse.bvf(CompositingQuality.HighQuality);
        this.btnBrowse.bvf(2);
        this.btnBrowse.Cursor = Cursors.Hand;
        this.btnBrowse.bvf(ButtonState.Normal);
        this.btnBrowse.bvg((Bitmap)null);
        this.btnBrowse.Dock = DockStyle.Right;
        this.btnBrowse.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.btnBrowse.bvn(Color.AliceBlue);
        this.btnBrowse.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825087725)));
        this.btnBrowse.bvj(0);
        this.btnBrowse.bvg(false);
        this.btnBrowse.bvn(700);
        this.btnBrowse.Location = new Point(317, 15);
        this.btnBrowse.Margin = new Padding(0);
        this.btnBrowse.Name = ResourceStrings.kzw(825087734);
        this.btnBrowse.bvf(ImageLayout2.Center);
        this.btnBrowse.bvf(ButtonFlatStyle.Flat);
        this.btnBrowse.Size = new Size(30, 20);
        this.btnBrowse.bvf(SmoothingMode.AntiAlias);
        this.btnBrowse.bvf(TextAlignmentMode.Center);
        this.btnBrowse.bvf(string.Empty);
        this.btnBrowse.bvo(Color.Black);
        this.btnBrowse.bvf(new Font(ResourceStrings.kzw(825007787), 10F));
        this.btnBrowse.bvp(Color.FromArgb(50, 0, 0, 0));
        this.btnBrowse.bvk(0);
        this.btnBrowse.TabIndex = 93;
        this.btnBrowse.TabStop = false;
        this.btnBrowse.Tag = ResourceStrings.kzw(825005025);
        this.btnBrowse.bvl(0);
        this.btnBrowse.bvf(false);
        this.btnBrowse.bvm(700);
        this.btnBrowse.bvf(TextImageRelation.ImageBeforeText);
        this.btnBrowse.bvf(TextRenderingHint.ClearTypeGridFit);
        this.btnBrowse.bvq(Color.FromArgb(50, 0, 0, 0));
        this.btnBrowse.bvo(0);
        this.btnBrowse.bvf(Color.WhiteSmoke);
        this.btnBrowse.bvg(Color.LightGray);
        this.btnBrowse.bvh(true);
        this.btnBrowse.bvh(string.Empty);
        this.btnBrowse.bvh((Bitmap)null);
        this.btnBrowse.Visible = false;
        this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
        // 
        // btnClear
        // 
        this.btnClear.bvf(ButtonShape.RoundRect);
        this.btnClear.BackColor = Color.Transparent;
        this.btnClear.bvj(Color.FromArgb(100, 255, 255, 255));
        this.btnClear.bvk(Color.FromArgb(100, 255, 255, 255));
        this.btnClear.bvh(0);
        this.btnClear.bvi(5);
        this.btnClear.bvl(Color.White);
        this.btnClear.bvm(Color.Silver);
        this.btnClear.bvg(1);
        this.btnClear.bvh(Color.Silver);
        this.btnClear.bvi(Color.Gainsboro);
        this.btnClear.bvi(true);
        this.btnClear.bvj(true);
        this.btnClear.bvg(string.Empty);
        this.btnClear.bvf(CompositingQuality.HighQuality);
        this.btnClear.bvf(2);
        this.btnClear.Cursor = Cursors.Hand;
        this.btnClear.bvf(ButtonState.Normal);
        this.btnClear.bvg((Bitmap)null);
        this.btnClear.Dock = DockStyle.Right;
        this.btnClear.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.btnClear.bvn(Color.AliceBlue);
        this.btnClear.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825022379)));
        this.btnClear.bvj(0);
        this.btnClear.bvg(false);
        this.btnClear.bvn(700);
        this.btnClear.Location = new Point(347, 15);
        this.btnClear.Margin = new Padding(0);
        this.btnClear.Name = ResourceStrings.kzw(825022388);
        this.btnClear.bvf(ImageLayout2.Center);
        this.btnClear.bvf(ButtonFlatStyle.Flat);
        this.btnClear.Size = new Size(20, 20);
        this.btnClear.bvf(SmoothingMode.AntiAlias);
        this.btnClear.bvf(TextAlignmentMode.Center);
        this.btnClear.bvf(string.Empty);
        this.btnClear.bvo(Color.Black);
        this.btnClear.bvf(new Font(ResourceStrings.kzw(825007787), 10F));
        this.btnClear.bvp(Color.FromArgb(50, 0, 0, 0));
        this.btnClear.bvk(0);
        this.btnClear.TabIndex = 92;
        this.btnClear.TabStop = false;
        this.btnClear.Tag = ResourceStrings.kzw(825005025);
        this.btnClear.bvl(0);
        this.btnClear.bvf(false);
        this.btnClear.bvm(700);
        this.btnClear.bvf(TextImageRelation.ImageAboveText);
        this.btnClear.bvf(TextRenderingHint.ClearTypeGridFit);
        this.btnClear.bvq(Color.FromArgb(50, 0, 0, 0));
        this.btnClear.bvo(0);
        this.btnClear.bvf(Color.WhiteSmoke);
        this.btnClear.bvg(Color.LightGray);
        this.btnClear.bvh(true);
        this.btnClear.bvh(string.Empty);
        this.btnClear.bvh((Bitmap)null);
        this.btnClear.Visible = false;
        this.btnClear.Click += new EventHandler(this.btnClear_Click);
        // 
        // lblTittel
        // 
        this.lblTittel.Dock = DockStyle.Top;
        this.lblTittel.FlatStyle = FlatStyle.System;
        this.lblTittel.Font = new Font(ResourceStrings.kzw(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblTittel.Location = new Point(0, 0);
        this.lblTittel.Margin = new Padding(0);
        this.lblTittel.Name = ResourceStrings.kzw(825020743);
        this.lblTittel.Size = new Size(367, 15);
        this.lblTittel.TabIndex = 123;
        this.lblTittel.Text = ResourceStrings.kzw(825085701);
        this.lblTittel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // CaptionedTextBox2
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.Transparent;
        this.Controls.Add(this.txtValue);
        this.Controls.Add(this.btnBrowse);
        this.Controls.Add(this.btnClear);
        this.Controls.Add(this.lblTittel);
        this.Name = ResourceStrings.kzw(825085717);
        this.Size = new Size(367, 35);
        this.Load += new EventHandler(this.CaptionedTextBox2_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    public delegate void NotifyHandler(object sender, EventArgs e);
    public delegate void RequestHandler(object sender, EventArgs e);
    public delegate void InputChangedHandler(object sender, EventArgs e);
}
