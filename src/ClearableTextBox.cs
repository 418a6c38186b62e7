using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// -Text box control with a heading label.
/// -The image button on the text box opens the entered file.
/// </summary>
public sealed class ClearableTextBox : UserControl
{
    private string _text = string.Empty;


    private string _heading = "TextBox";


    private bool _messageEnable = true;


    private ValueChangedHandler _textChangedMethods;

    private RequestHandler _helpClickMethods;

    private RequestHandler _clearedMethods;


    private IContainer components = null;

    private TextBox textBox;

    private Label lblHeading;

    private ImageButton crossXButton;

    private ToolTip toolTip;


    public ClearableTextBox()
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
        lblHeading.Height = 15;
        lblHeading.Visible = !this.GetShowHint();
        this.ShowCrossButtonOnTextBox();

        if (this.BackColor != Color.Transparent)
        {
            lblHeading.BackColor = this.BackColor;
        }
    }

    /// <summary>
    /// This method enables or disables the button depending on textbox have text or not.
    /// </summary>
    private void ShowCrossButtonOnTextBox()
    {
        bool textBoxTextIsEmpty = (textBox.Text == string.Empty);
        if (textBoxTextIsEmpty)
        {
            crossXButton.Enabled = false;
        }
        else
        {
            crossXButton.Enabled = true;
        }
    }

    /// <summary>
    /// for changing layout
    /// </summary>
    /// <param name="e"></param>
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        ChangeLayout();
    }


    /// <summary>
    /// this method change layout
    /// </summary>
    private void ChangeLayout()
    {
        const int genFrameWidth = 15;

        int hotLinkX = textBox.Width - genFrameWidth;

        crossXButton.Top = textBox.Top + (textBox.Height - crossXButton.Height) / 2;
        crossXButton.Left = hotLinkX;
    }


    public void AddValueChanged(ValueChangedHandler method)
    {
        ValueChangedHandler currentMethodHolder = _textChangedMethods;
        ValueChangedHandler oldMethodHolder;
        ValueChangedHandler newMethodHolder;
        bool areMethodsChanged;

        do
        {
            oldMethodHolder = currentMethodHolder;
            newMethodHolder = (ValueChangedHandler)Delegate.Combine(oldMethodHolder, method);
            currentMethodHolder = Interlocked.CompareExchange(ref _textChangedMethods, newMethodHolder, oldMethodHolder);
            areMethodsChanged = !ReferenceEquals(currentMethodHolder, oldMethodHolder);
        }
        while (areMethodsChanged);
    }

    public void RemoveValueChanged(ValueChangedHandler method)
    {
        ValueChangedHandler currentMethodHolder = _textChangedMethods;
        ValueChangedHandler oldMethodHolder;
        ValueChangedHandler newMethodHolder;
        bool areMethodsChanged;

        do
        {
            oldMethodHolder = currentMethodHolder;
            newMethodHolder = (ValueChangedHandler)Delegate.Remove(oldMethodHolder, method);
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
        this.ShowCrossButtonOnTextBox();

        this.OnValueChanged(e);
    }


    public void AddSearchRequested(RequestHandler method)
    {
        RequestHandler currentMethodHolder = _helpClickMethods;
        RequestHandler oldMethodHolder;
        RequestHandler newMethodHolder;
        bool notChanged;

        do
        {
            oldMethodHolder = currentMethodHolder;
            newMethodHolder = (RequestHandler)Delegate.Combine(oldMethodHolder, method);
            currentMethodHolder = Interlocked.CompareExchange(ref _helpClickMethods, newMethodHolder, oldMethodHolder);
            notChanged = !ReferenceEquals(currentMethodHolder, oldMethodHolder);
        }
        while (notChanged);
    }

    public void RemoveSearchRequested(RequestHandler method)
    {
        RequestHandler currentMethodHolder = _helpClickMethods;
        RequestHandler oldMethodHolder;
        RequestHandler newMethodHolder;
        bool notChanged;

        do
        {
            oldMethodHolder = currentMethodHolder;
            newMethodHolder = (RequestHandler)Delegate.Remove(oldMethodHolder, method);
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
        ProcessLauncher.OpenRelativeFile(textBox.Text);
        this.OnSearchRequested(e);
    }


    public void AddCleared(RequestHandler method)
    {
        RequestHandler currentMethodHolder = _clearedMethods;
        RequestHandler oldMethodHolder;
        RequestHandler newMethodHolder;
        bool notChanged;

        do
        {
            oldMethodHolder = currentMethodHolder;
            newMethodHolder = (RequestHandler)Delegate.Combine(oldMethodHolder, method);
            currentMethodHolder = Interlocked.CompareExchange(ref _clearedMethods, newMethodHolder, oldMethodHolder);
            notChanged = !ReferenceEquals(currentMethodHolder, oldMethodHolder);
        }
        while (notChanged);
    }

    public void RemoveCleared(RequestHandler method)
    {
        RequestHandler currentMethodHolder = _clearedMethods;
        RequestHandler oldMethodHolder;
        RequestHandler newMethodHolder;
        bool notChanged;

        do
        {
            oldMethodHolder = currentMethodHolder;
            newMethodHolder = (RequestHandler)Delegate.Remove(oldMethodHolder, method);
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
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ClearableTextBox));
        textBox = new TextBox();
        lblHeading = new Label();
        crossXButton = new ImageButton();
        toolTip = new ToolTip(components);
        SuspendLayout();
        // 
        // textBox
        // 
        textBox.Dock = DockStyle.Fill;
        textBox.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        textBox.Location = new Point(0, 15);
        textBox.Margin = new Padding(0);
        textBox.Name = ResourceStrings.GetString(825078847);
        textBox.Size = new Size(367, 20);
        textBox.TabIndex = 89;
        textBox.TextChanged += new EventHandler(TMaterialTextBox_TextChanged);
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
        // crossXButton
        // 
        crossXButton.BackColor = Color.White;
        crossXButton.SetBackgroundImage(null);
        crossXButton.SetBlink(false);
        crossXButton.SetBlinkImage(null);
        crossXButton.Cursor = Cursors.Hand;
        crossXButton.SetDisabledBrightness(-100);
        crossXButton.SetDisabledGrayscale(true);
        crossXButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        crossXButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825087725)));
        crossXButton.SetImageBrightness(-100);
        crossXButton.SetImageGrayscale(false);
        crossXButton.SetImageFadeTime(700);
        crossXButton.SetImageFlipped(false);
        crossXButton.SetImageContrast(-80);
        crossXButton.SetImageOffset(new Point(0, 0));
        crossXButton.SetImageRotation(0);
        crossXButton.SetImageShadowDepth(0);
        crossXButton.SetImageSize(new Size(-1, -1));
        crossXButton.Location = new Point(281, 18);
        crossXButton.Name = ResourceStrings.GetString(825087734);
        crossXButton.SetHoverImage(null);
        crossXButton.SetHoverImageBrightness(0);
        crossXButton.SetHoverImageGrayscale(false);
        crossXButton.SetHoverImageContrast(-80);
        crossXButton.SetHoverImageOffset(new Point(0, 0));
        crossXButton.SetHoverImageRotation(0);
        crossXButton.SetHoverImageShadowDepth(0);
        crossXButton.SetHoverImageSize(new Size(-1, -1));
        crossXButton.SetPressedImage(null);
        crossXButton.SetPressedImageBrightness(0);
        crossXButton.SetPressedImageGrayscale(false);
        crossXButton.SetPressedImageContrast(-80);
        crossXButton.SetPressedImageOffset(new Point(0, 0));
        crossXButton.SetPressedImageRotation(0);
        crossXButton.SetPressedImageShadowDepth(0);
        crossXButton.SetPressedImageSize(new Size(-1, -1));
        crossXButton.SetShadowImage(null);
        crossXButton.SetShadowEnabled(false);
        crossXButton.SetShadowFadeTime(700);
        crossXButton.SetShadowBounds(new Rectangle(26, 3, 48, 48));
        crossXButton.SetSmoothImage(true);
        crossXButton.Size = new Size(14, 14);
        crossXButton.SetStretchImage(true);
        crossXButton.TabIndex = 208;
        crossXButton.TabStop = false;
        crossXButton.SetTextAlign(ContentAlignment.MiddleLeft);
        crossXButton.SetTextAutoSize(false);
        crossXButton.SetTextFadeTime(700);
        crossXButton.SetTextColor(Color.Black);
        crossXButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 8f, FontStyle.Bold));
        crossXButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        crossXButton.SetTextRenderingHint(TextRenderingHint.ClearTypeGridFit);
        crossXButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        crossXButton.SetTextShadowDepth(1);
        crossXButton.SetTextShadow(true);
        crossXButton.SetTextHoverColor(Color.Red);
        crossXButton.SetTextHoverShadowColor(Color.FromArgb(40, 0, 0, 0));
        crossXButton.SetTextHoverShadowDepth(1);
        crossXButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(crossXButton, ResourceStrings.GetString(825085859));
        crossXButton.Click += new EventHandler(CrossXButtonClick);
        // 
        // ClearableTextBox
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Transparent;
        Controls.Add(crossXButton);
        Controls.Add(textBox);
        Controls.Add(lblHeading);
        Name = ResourceStrings.GetString(825085849);
        Size = new Size(367, 35);
        Load += new EventHandler(TCustomTextBox_Load);
        ResumeLayout(false);
        PerformLayout();
    }


    public delegate void RequestHandler(object sender, EventArgs e);

    public delegate void ValueChangedHandler(object sender, EventArgs e);
}
