using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// -Search textbox control with a heading label.
/// -Search button and a clear button that asks for confirmation.
/// </summary>
public sealed class SearchTextBox : UserControl
{
    private string _text = string.Empty;


    private string _heading = "TextBox";


    private bool _messageEnable = true;


    private TextChangedHandler _textChangedMethods;

    private ActionHandler _helpClickMethods;

    private ActionHandler _clearedMethods;


    private IContainer components = null;

    private TextBox textBox;

    private ImageButton2 searchButton;

    private ImageButton2 crossXButton;

    private Label lblHeading;


    public SearchTextBox()
    {
        Initializer();

        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
    }


    [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
    public override string Text
    {
        get
        {
            _text = textBox.Text;
            return _text;
        }

        set
        {
            _text = value;
            textBox.Text = _text;
        }
    }


    public string GetHint()
    {
        return _heading;
    }
    public void SetHint(string heading)
    {
        _heading = heading;
        lblHeading.Text = _heading;
    }


    public bool GetShowHint()
    {
        return _messageEnable;
    }
    public void SetShowHint(bool showMessage)
    {
        _messageEnable = showMessage;
        lblHeading.Visible = !showMessage;
    }

    private void TCustomTextBox_Load(object sender, EventArgs e)
    {
        lblHeading.Visible = !this.GetShowHint();
        this.TCustomTextBox_TextChanged();

        if (this.BackColor != Color.Transparent)
        {
            lblHeading.BackColor = this.BackColor;
        }
    }

    private void TCustomTextBox_TextChanged()
    {
        bool textBoxTextIsEmpty = (textBox.Text == string.Empty);
        if (textBoxTextIsEmpty)
        {
            searchButton.Enabled = false;
        }
        else
        {
            searchButton.Enabled = true;
        }
    }


    public void AddValueChanged(TextChangedHandler method)
    {
        TextChangedHandler currentMethodHolder = _textChangedMethods;
        TextChangedHandler oldMethodHolder;
        TextChangedHandler newMethodHolder;
        bool areMethodsChanged;

        do
        {
            oldMethodHolder = currentMethodHolder;
            newMethodHolder = (TextChangedHandler)Delegate.Combine(oldMethodHolder, method);
            currentMethodHolder = Interlocked.CompareExchange(ref _textChangedMethods, newMethodHolder, oldMethodHolder);
            areMethodsChanged = !ReferenceEquals(currentMethodHolder, oldMethodHolder);
        }
        while (areMethodsChanged);
    }

    public void RemoveValueChanged(TextChangedHandler method)
    {
        TextChangedHandler currentMethodHolder = _textChangedMethods;
        TextChangedHandler oldMethodHolder;
        TextChangedHandler newMethodHolder;
        bool areMethodsChanged;

        do
        {
            oldMethodHolder = currentMethodHolder;
            newMethodHolder = (TextChangedHandler)Delegate.Remove(oldMethodHolder, method);
            currentMethodHolder = Interlocked.CompareExchange(ref _textChangedMethods, newMethodHolder, oldMethodHolder);
            areMethodsChanged = !ReferenceEquals(currentMethodHolder, oldMethodHolder);
        }
        while (areMethodsChanged);
    }


    protected void OnValueChanged(EventArgs e)
    {
        if (_textChangedMethods != null)
        {
            _textChangedMethods(this, e);
        }
    }


    private void TMaterialTextBox_TextChanged(object sender, EventArgs e)
    {
        this.TCustomTextBox_TextChanged();

        this.OnValueChanged(e);
    }


    public void AddSearchRequested(ActionHandler method)
    {
        ActionHandler currentMethodHolder = _helpClickMethods;
        ActionHandler oldMethodHolder;
        ActionHandler newMethodHolder;
        bool notChanged;

        do
        {
            oldMethodHolder = currentMethodHolder;
            newMethodHolder = (ActionHandler)Delegate.Combine(oldMethodHolder, method);
            currentMethodHolder = Interlocked.CompareExchange(ref _helpClickMethods, newMethodHolder, oldMethodHolder);
            notChanged = !ReferenceEquals(currentMethodHolder, oldMethodHolder);
        }
        while (notChanged);
    }

    public void RemoveSearchRequested(ActionHandler method)
    {
        ActionHandler currentMethodHolder = _helpClickMethods;
        ActionHandler oldMethodHolder;
        ActionHandler newMethodHolder;
        bool notChanged;

        do
        {
            oldMethodHolder = currentMethodHolder;
            newMethodHolder = (ActionHandler)Delegate.Remove(oldMethodHolder, method);
            currentMethodHolder = Interlocked.CompareExchange(ref _helpClickMethods, newMethodHolder, oldMethodHolder);
            notChanged = !ReferenceEquals(currentMethodHolder, oldMethodHolder);
        }
        while (notChanged);
    }


    protected void OnSearchRequested(EventArgs e)
    {
        if (_helpClickMethods != null)
        {
            _helpClickMethods(this, e);
        }
    }


    private void SearchButtonClick(object sender, EventArgs e)
    {
        this.OnSearchRequested(e);
    }


    public void AddCleared(ActionHandler method)
    {
        ActionHandler currentMethodHolder = _clearedMethods;
        ActionHandler oldMethodHolder;
        ActionHandler newMethodHolder;
        bool notChanged;

        do
        {
            oldMethodHolder = currentMethodHolder;
            newMethodHolder = (ActionHandler)Delegate.Combine(oldMethodHolder, method);
            currentMethodHolder = Interlocked.CompareExchange(ref _clearedMethods, newMethodHolder, oldMethodHolder);
            notChanged = !ReferenceEquals(currentMethodHolder, oldMethodHolder);
        }
        while (notChanged);
    }

    public void RemoveCleared(ActionHandler method)
    {
        ActionHandler currentMethodHolder = _clearedMethods;
        ActionHandler oldMethodHolder;
        ActionHandler newMethodHolder;
        bool notChanged;

        do
        {
            oldMethodHolder = currentMethodHolder;
            newMethodHolder = (ActionHandler)Delegate.Remove(oldMethodHolder, method);
            currentMethodHolder = Interlocked.CompareExchange(ref _clearedMethods, newMethodHolder, oldMethodHolder);
            notChanged = !ReferenceEquals(currentMethodHolder, oldMethodHolder);
        }
        while (notChanged);
    }


    protected void OnCleared(EventArgs e)
    {
        if (_clearedMethods != null)
        {
            _clearedMethods(this, e);
        }
    }


    private void CrossXButtonClick(object sender, EventArgs e)
    {
        bool isMessageNo = MessageBox.Show("You want to clear entire text?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        if (isMessageNo)
        {
            return;
        }

        this.Text = string.Empty;
        this.OnCleared(e);
    }

    protected override void Dispose(bool disposing)
    {
        bool disposed = disposing && components != null;
        if (disposed)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }


    private void Initializer()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SearchTextBox));
        textBox = new TextBox();
        searchButton = new ImageButton2();
        crossXButton = new ImageButton2();
        lblHeading = new Label();
        SuspendLayout();
        // 
        // textBox
        // 
        textBox.Dock = DockStyle.Fill;
        textBox.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        textBox.Location = new Point(0, 15);
        textBox.Margin = new Padding(0);
        textBox.Name = ResourceStrings.GetString(825078847);
        textBox.Size = new Size(317, 20);
        textBox.TabIndex = 89;
        textBox.TextChanged += new EventHandler(TMaterialTextBox_TextChanged);
        // 
        // searchButton
        // 
        searchButton.SetShape(ButtonShape.RoundedRectangle);
        searchButton.BackColor = Color.Transparent;
        searchButton.SetBackColorGlossTop(Color.FromArgb(100, 255, 255, 255));
        searchButton.SetBackColorGlossBottom(Color.FromArgb(100, 255, 255, 255));
        searchButton.SetBackGradientAngle(0);
        searchButton.SetBevelDepth(5);
        searchButton.SetBorderColorInner(Color.White);
        searchButton.SetBorderColorOuter(Color.Silver);
        searchButton.SetBorderWidth(1);
        searchButton.SetBorderColor(Color.Silver);
        searchButton.SetBorderHoverColor(Color.Gainsboro);
        searchButton.SetBorderVisible(true);
        searchButton.SetBackColorVisible(true);
        searchButton.SetCaption(string.Empty);
        searchButton.SetCompositingQuality(CompositingQuality.HighQuality);
        searchButton.SetCornerRadius(2);
        searchButton.Cursor = Cursors.Hand;
        searchButton.SetInitialState(ButtonState.Normal);
        searchButton.SetDisabledImage(null);
        searchButton.Dock = DockStyle.Right;
        searchButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        searchButton.SetHoverColor(Color.AliceBlue);
        searchButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825087725)));
        searchButton.SetImageIndex(0);
        searchButton.SetImageGrayscale(false);
        searchButton.SetFadeDuration(700);
        searchButton.Location = new Point(317, 15);
        searchButton.Margin = new Padding(0);
        searchButton.Name = ResourceStrings.GetString(825087734);
        searchButton.SetImageLayout(ImageLayout2.Center);
        searchButton.SetFlatStyle(ButtonFlatStyle.Flat);
        searchButton.Size = new Size(30, 20);
        searchButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        searchButton.SetTextAlignmentMode(TextAlignmentMode.Default);
        searchButton.SetSubText(string.Empty);
        searchButton.SetTextColor(Color.Black);
        searchButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 10f));
        searchButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        searchButton.SetTextShadowDepth(0);
        searchButton.TabIndex = 93;
        searchButton.TabStop = false;
        searchButton.Tag = ResourceStrings.GetString(825005025);
        searchButton.SetTextPadding(0);
        searchButton.SetTextShadow(false);
        searchButton.SetTextFadeTime(700);
        searchButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        searchButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        searchButton.SetTextGlowColor(Color.FromArgb(50, 0, 0, 0));
        searchButton.SetTextGlowDepth(0);
        searchButton.SetPressedColorTop(Color.WhiteSmoke);
        searchButton.SetPressedColorBottom(Color.LightGray);
        searchButton.SetUseGradient(true);
        searchButton.SetToolTipText(string.Empty);
        searchButton.SetPressedImage(null);
        searchButton.Visible = false;
        searchButton.Click += new EventHandler(SearchButtonClick);
        // 
        // crossXButton
        // 
        crossXButton.SetShape(ButtonShape.RoundedRectangle);
        crossXButton.BackColor = Color.Transparent;
        crossXButton.SetBackColorGlossTop(Color.FromArgb(100, 255, 255, 255));
        crossXButton.SetBackColorGlossBottom(Color.FromArgb(100, 255, 255, 255));
        crossXButton.SetBackGradientAngle(0);
        crossXButton.SetBevelDepth(5);
        crossXButton.SetBorderColorInner(Color.White);
        crossXButton.SetBorderColorOuter(Color.Silver);
        crossXButton.SetBorderWidth(1);
        crossXButton.SetBorderColor(Color.Silver);
        crossXButton.SetBorderHoverColor(Color.Gainsboro);
        crossXButton.SetBorderVisible(true);
        crossXButton.SetBackColorVisible(true);
        crossXButton.SetCaption(string.Empty);
        crossXButton.SetCompositingQuality(CompositingQuality.HighQuality);
        crossXButton.SetCornerRadius(2);
        crossXButton.Cursor = Cursors.Hand;
        crossXButton.SetInitialState(ButtonState.Normal);
        crossXButton.SetDisabledImage(null);
        crossXButton.Dock = DockStyle.Right;
        crossXButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        crossXButton.SetHoverColor(Color.AliceBlue);
        crossXButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825022379)));
        crossXButton.SetImageIndex(0);
        crossXButton.SetImageGrayscale(false);
        crossXButton.SetFadeDuration(700);
        crossXButton.Location = new Point(347, 15);
        crossXButton.Margin = new Padding(0);
        crossXButton.Name = ResourceStrings.GetString(825022388);
        crossXButton.SetImageLayout(ImageLayout2.Center);
        crossXButton.SetFlatStyle(ButtonFlatStyle.Flat);
        crossXButton.Size = new Size(20, 20);
        crossXButton.SetSmoothingMode(SmoothingMode.AntiAlias);
        crossXButton.SetTextAlignmentMode(TextAlignmentMode.Default);
        crossXButton.SetSubText(string.Empty);
        crossXButton.SetTextColor(Color.Black);
        crossXButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 10f));
        crossXButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        crossXButton.SetTextShadowDepth(0);
        crossXButton.TabIndex = 92;
        crossXButton.TabStop = false;
        crossXButton.Tag = ResourceStrings.GetString(825005025);
        crossXButton.SetTextPadding(0);
        crossXButton.SetTextShadow(false);
        crossXButton.SetTextFadeTime(700);
        crossXButton.SetTextImageRelation(TextImageRelation.ImageAboveText);
        crossXButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        crossXButton.SetTextGlowColor(Color.FromArgb(50, 0, 0, 0));
        crossXButton.SetTextGlowDepth(0);
        crossXButton.SetPressedColorTop(Color.WhiteSmoke);
        crossXButton.SetPressedColorBottom(Color.LightGray);
        crossXButton.SetUseGradient(true);
        crossXButton.SetToolTipText(string.Empty);
        crossXButton.SetPressedImage(null);
        crossXButton.Visible = false;
        crossXButton.Click += new EventHandler(CrossXButtonClick);
        // 
        // lblHeading
        // 
        lblHeading.Dock = DockStyle.Top;
        lblHeading.FlatStyle = FlatStyle.System;
        lblHeading.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblHeading.Location = new Point(0, 0);
        lblHeading.Margin = new Padding(0);
        lblHeading.Name = ResourceStrings.GetString(825020743);
        lblHeading.Size = new Size(367, 15);
        lblHeading.TabIndex = 124;
        lblHeading.Text = "TextBox";
        lblHeading.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // SearchTextBox
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Transparent;
        Controls.Add(textBox);
        Controls.Add(searchButton);
        Controls.Add(crossXButton);
        Controls.Add(lblHeading);
        Name = ResourceStrings.GetString(825085742);
        Size = new Size(367, 35);
        Load += new EventHandler(TCustomTextBox_Load);
        ResumeLayout(false);
        PerformLayout();
    }


    public delegate void ActionHandler(object sender, EventArgs e);

    public delegate void TextChangedHandler(object sender, EventArgs e);
}
