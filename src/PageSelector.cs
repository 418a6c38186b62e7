using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Text;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// A page picker that shows a drop-down of pages while editable and switches to a read-only text
/// box with a colored marker label when read-only is set.
/// </summary>
public sealed class PageSelector : UserControl
{
    #region Instance Members

    #region Nested Type: ReadOnlyChangedHandler

    public delegate void ReadOnlyChangedHandler(object p0, EventArgs p1);

    #endregion

    #region Nested Type: SelectionChangedHandler

    public delegate void SelectionChangedHandler(object p0, EventArgs p1);

    #endregion

    #region Fields

    private SelectionChangedHandler selectionChanged;
    private ReadOnlyChangedHandler readOnlyChanged;

    private Label lblTitle;
    private TextBox txtSelected;
    private ToolTip ttTooltip;
    private ColorComboBox2 cboPages;
    private Panel pnlSelected;
    private GradientLabel lblColor;

    private bool isReadOnly = false;
    private string title = string.Empty;
    private string key = string.Empty;
    private bool titleHidden = false;
    private Font textFont = new Font(ResourceStrings.kzw(825007787), 8.25f);
    private bool showPlaceholder = false;

    private IContainer components = null;

    #endregion

    #region Constructor

    /// <summary>
    /// Default constructor for the control. Initializes the component and sets the control styles.
    /// </summary>
    public PageSelector()
    {
        InitializeComponent();
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.Selectable, true);
        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        SetStyle(ControlStyles.UserPaint, true);
        TabStop = true;
    }

    #endregion

    #region Class Methods

    #region Public

    /// <summary>
    /// Gets the readonly state of the control.
    /// </summary>
    /// <returns>The readonly state of the control.</returns>
    public bool GetReadOnly()
    {
        return isReadOnly;
    }

    /// <summary>
    /// Sets the readonly state of the control.
    /// </summary>
    /// <param name="value">The readonly state value of the control.</param>
    public void SetReadOnly(bool value)
    {
        // ReadOnlyChanged fires only on a real change. A repeated call with the same value still
        // reapplies visibility but raises nothing.
        bool somethingChanged = false;

        if (isReadOnly != value)
        {
            somethingChanged = true;
        }

        isReadOnly = value;

        if (value)
        {
            cboPages.Visible = false;
            txtSelected.Visible = true;
            lblColor.Visible = true;
            // The text box only shows what UpdateDisplay last wrote, so it is refreshed before it
            // becomes visible.
            UpdateDisplay();
        }
        else
        {
            cboPages.Visible = true;
            txtSelected.Visible = false;
            // The marker label stays hidden while editable. UpdateDisplay also only shows it when
            // read-only.
            lblColor.Visible = false;
        }

        if (somethingChanged)
        {
            OnReadOnlyChanged(new EventArgs());
        }
    }

    /// <summary>
    /// Gets the title for the control.
    /// </summary>
    /// <returns>The value of the title for the control.</returns>
    public string GetTitle()
    {
        return title;
    }

    /// <summary>
    /// Sets the title for the control.
    /// </summary>
    /// <param name="value">The value representing the title's text for the control.</param>
    public void SetTitle(string value)
    {
        title = value;
        lblTitle.Text = value;
    }

    /// <summary>
    /// Gets the key used to load the pages.
    /// </summary>
    /// <returns>The key of the control.</returns>
    public string GetKey()
    {
        return key;
    }

    /// <summary>
    /// Sets the key used to load the pages.
    /// </summary>
    /// <param name="value">The key of the control.</param>
    public void SetKey(string value)
    {
        key = value;
    }

    /// <summary>
    /// Gets whether the title is hidden.
    /// </summary>
    /// <returns>True when the title is hidden.</returns>
    public bool GetTitleHidden()
    {
        return titleHidden;
    }

    /// <summary>
    /// Sets whether the title is hidden.
    /// </summary>
    /// <param name="value">True to hide the title.</param>
    public void SetTitleHidden(bool value)
    {
        titleHidden = value;
        lblTitle.Visible = !value;
    }

    /// <summary>
    /// Gets the Font for the text.
    /// </summary>
    /// <returns>The value of the Font for the text.</returns>
    public Font GetTextFont()
    {
        return textFont;
    }

    /// <summary>
    /// Sets the Font for the text.
    /// </summary>
    /// <param name="value">The value representing the Font for the text.</param>
    public void SetTextFont(Font value)
    {
        // Only the combo box and the text box take this font; the title and the marker label keep
        // their own.
        textFont = value;
        cboPages.Font = value;
        txtSelected.Font = value;
    }

    /// <summary>
    /// Gets whether an empty entry is shown at the top of the list.
    /// </summary>
    /// <returns>True when the empty entry is shown.</returns>
    public bool GetShowPlaceholder()
    {
        return showPlaceholder;
    }

    /// <summary>
    /// Sets whether an empty entry is shown at the top of the list.
    /// </summary>
    /// <param name="value">True to show the empty entry.</param>
    public void SetShowPlaceholder(bool value)
    {
        showPlaceholder = value;
    }

    /// <summary>
    /// Gets the id of the selected page.
    /// </summary>
    /// <returns>The id of the selected page, or -1.</returns>
    public int GetSelectedPage()
    {
        return GetSelectedId();
    }

    /// <summary>
    /// Selects the page with the given id.
    /// </summary>
    /// <param name="value">The id of the page.</param>
    public void SetSelectedPage(int value)
    {
        SelectPageById(value);
        UpdateDisplay();
    }

    /// <summary>
    /// Loads the pages from the database into the list.
    /// </summary>
    public void LoadPages()
    {
        // Nothing is loaded in the designer or without a connection, and the list then keeps
        // whatever it held before.
        if (!DesignMode && DatabaseInitializer.ConnectionHolder.IsConnected())
        {
            // The list is cleared first so repeated loads don't duplicate entries. Clearing also
            // drops the current selection, so callers must reselect afterwards with
            // SetSelectedPage.
            cboPages.Items.Clear();

            if (GetShowPlaceholder())
            {
                // The placeholder uses id -1, the same value GetSelectedPage returns when nothing
                // is selected. Its white back color makes UpdateDisplay treat it as having no
                // color marker.
                cboPages.gsf(-1, ResourceStrings.kzw(825080105), Color.Black, Color.White);
            }

            SQLiteCommand command = new SQLiteCommand(DatabaseInitializer.ConnectionHolder.Connection);
            // The query text is built from the key, so SetKey must run before LoadPages. Load
            // calls LoadPages, so the key has to be set before the control loads.
            command.CommandText = ResourceStrings.kzw(825080124) + GetKey() + ResourceStrings.kzw(825080186) + AppConfig.FirstIndex.ToString();
            SQLiteDataReader reader = command.ExecuteReader();

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // Rows with a null id are skipped, since Convert.ToInt32 would give 0 for them
                    // rather than a usable id.
                    if (reader[ResourceStrings.kzw(825008235)] != DBNull.Value)
                    {
                        cboPages.gsf(Convert.ToInt32(reader[ResourceStrings.kzw(825008235)]),
                            reader[ResourceStrings.kzw(825020242)].ToString(),
                            ColorHelper.ParseColor(reader[ResourceStrings.kzw(824972794)].ToString()),
                            ColorHelper.ParseColor(reader[ResourceStrings.kzw(824972746)].ToString()));
                    }
                }
            }

            reader.Close();
            command.Dispose();
        }
    }

    #endregion

    #region Private

    private void PageSelector_Load(object sender, EventArgs e)
    {
        LoadPages();
    }

    private void SelectPageById(int id)
    {
        // An id that isn't in the list leaves the current selection unchanged.
        int index = cboPages.nkn(id);
        if (index > -1)
        {
            cboPages.SelectedIndex = index;
        }
    }

    private int GetSelectedId()
    {
        int id = -1;
        if (cboPages.SelectedIndex > -1)
        {
            id = cboPages.nkm().gsz();
        }
        return id;
    }

    private void cboPages_SelectedValueChanged(object sender, EventArgs e)
    {
        // A user selection only forwards the event; the read-only text is refreshed by SetReadOnly
        // and SetSelectedPage, not here.
        OnSelectionChanged(e);
    }

    /// <summary>
    /// With nothing selected, the text and marker keep their previous values. A white back color
    /// means no marker; any other color prefixes the text and colors the label.
    /// </summary>
    private void UpdateDisplay()
    {
        if (cboPages.SelectedIndex > -1)
        {
            txtSelected.Text = cboPages.nkm().nkq();

            if (cboPages.nkm().gta() != Color.White)
            {
                txtSelected.Text = ResourceStrings.kzw(825080129) + txtSelected.Text;
                lblColor.ForeColor = cboPages.nkm().nkr();
                lblColor.BackColor = cboPages.nkm().gta();
                lblColor.Visible = isReadOnly;
            }
            else
            {
                lblColor.Visible = false;
            }
        }
    }

    #endregion

    #endregion

    #region Custom Events

    #region SelectionChanged

    /// <summary>
    /// Registers a handler of the SelectionChanged event.
    /// </summary>
    /// <param name="value">The delegate that has the signature of the SelectionChanged event.</param>
    public void AddSelectionChanged(SelectionChangedHandler value)
    {
        // Delegates are immutable, so the combined list is built and swapped in with
        // CompareExchange, retrying until no other thread replaced the field in between.
        SelectionChangedHandler eventDelegate = selectionChanged;
        SelectionChangedHandler previous;

        do
        {
            previous = eventDelegate;
            SelectionChangedHandler newEventDelegate = (SelectionChangedHandler)Delegate.Combine(previous, value);
            eventDelegate = Interlocked.CompareExchange(ref selectionChanged, newEventDelegate, previous);

        } while (eventDelegate != previous);
    }

    /// <summary>
    /// Unregisters a handler of the SelectionChanged event.
    /// </summary>
    /// <param name="value">The delegate that has the signature of the SelectionChanged event.</param>
    public void RemoveSelectionChanged(SelectionChangedHandler value)
    {
        SelectionChangedHandler eventDelegate = selectionChanged;
        SelectionChangedHandler previous;

        do
        {
            previous = eventDelegate;
            SelectionChangedHandler newEventDelegate = (SelectionChangedHandler)Delegate.Remove(previous, value);
            eventDelegate = Interlocked.CompareExchange(ref selectionChanged, newEventDelegate, previous);

        } while (eventDelegate != previous);
    }

    /// <summary>
    /// Raises the SelectionChanged event.
    /// </summary>
    /// <param name="e">Contains the event data.</param>
    protected void OnSelectionChanged(EventArgs e)
    {
        if (selectionChanged != null)
        {
            selectionChanged(this, e);
        }
    }

    #endregion

    #region ReadOnlyChanged

    /// <summary>
    /// Registers a handler of the ReadOnlyChanged event.
    /// </summary>
    /// <param name="value">The delegate that has the signature of the ReadOnlyChanged event.</param>
    public void AddReadOnlyChanged(ReadOnlyChangedHandler value)
    {
        ReadOnlyChangedHandler eventDelegate = readOnlyChanged;
        ReadOnlyChangedHandler previous;

        do
        {
            previous = eventDelegate;
            ReadOnlyChangedHandler newEventDelegate = (ReadOnlyChangedHandler)Delegate.Combine(previous, value);
            eventDelegate = Interlocked.CompareExchange(ref readOnlyChanged, newEventDelegate, previous);

        } while (eventDelegate != previous);
    }

    /// <summary>
    /// Unregisters a handler of the ReadOnlyChanged event.
    /// </summary>
    /// <param name="value">The delegate that has the signature of the ReadOnlyChanged event.</param>
    public void RemoveReadOnlyChanged(ReadOnlyChangedHandler value)
    {
        ReadOnlyChangedHandler eventDelegate = readOnlyChanged;
        ReadOnlyChangedHandler previous;

        do
        {
            previous = eventDelegate;
            ReadOnlyChangedHandler newEventDelegate = (ReadOnlyChangedHandler)Delegate.Remove(previous, value);
            eventDelegate = Interlocked.CompareExchange(ref readOnlyChanged, newEventDelegate, previous);

        } while (eventDelegate != previous);
    }

    /// <summary>
    /// Raises the ReadOnlyChanged event.
    /// </summary>
    /// <param name="e">Contains the event data.</param>
    protected void OnReadOnlyChanged(EventArgs e)
    {
        if (readOnlyChanged != null)
        {
            readOnlyChanged(this, e);
        }
    }

    #endregion

    #endregion

    #region Protected

    /// <summary>
    /// Disposes the object.
    /// </summary>
    /// <param name="disposing">Dispose if the object is disposing from the base.</param>
    protected override void Dispose(bool disposing)
    {
        // components owns the tooltip, so disposing it releases the tooltip too.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Controls docked Top are laid out from the last one added, so lblTitle sits at y=0, cboPages
    /// at 15 and pnlSelected at 36.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        lblTitle = new Label();
        txtSelected = new TextBox();
        ttTooltip = new ToolTip(components);
        pnlSelected = new Panel();
        lblColor = new GradientLabel();
        cboPages = new ColorComboBox2();
        pnlSelected.SuspendLayout();
        SuspendLayout();
        // 
        // lblTitle
        // 
        lblTitle.Dock = DockStyle.Top;
        lblTitle.FlatStyle = FlatStyle.System;
        lblTitle.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblTitle.Location = new Point(0, 0);
        lblTitle.Margin = new Padding(0);
        lblTitle.Name = ResourceStrings.kzw(825020743);
        lblTitle.Size = new Size(300, 15);
        lblTitle.TabIndex = 144;
        lblTitle.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txtSelected
        // 
        txtSelected.BackColor = Color.WhiteSmoke;
        txtSelected.Dock = DockStyle.Top;
        txtSelected.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtSelected.ForeColor = Color.Black;
        txtSelected.Location = new Point(0, 0);
        txtSelected.Margin = new Padding(0);
        txtSelected.Name = ResourceStrings.kzw(825080146);
        txtSelected.ReadOnly = true;
        txtSelected.Size = new Size(300, 20);
        txtSelected.TabIndex = 181;
        txtSelected.TabStop = false;
        txtSelected.Tag = string.Empty;
        txtSelected.Visible = false;
        // 
        // pnlSelected
        // 
        pnlSelected.Controls.Add(lblColor);
        pnlSelected.Controls.Add(txtSelected);
        pnlSelected.Dock = DockStyle.Top;
        pnlSelected.Location = new Point(0, 36);
        pnlSelected.Name = ResourceStrings.kzw(825079995);
        pnlSelected.Size = new Size(300, 30);
        pnlSelected.TabIndex = 221;
        // 
        // lblColor
        // 
        lblColor.BackColor = Color.YellowGreen;
        lblColor.api(Color.White);
        lblColor.api(1);
        lblColor.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblColor.apn(false);
        lblColor.aph(new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        lblColor.apj(Color.Gold);
        lblColor.Location = new Point(4, 2);
        lblColor.Name = ResourceStrings.kzw(825079944);
        lblColor.apk(true);
        lblColor.aph(true);
        lblColor.api(true);
        lblColor.apj(true);
        lblColor.Size = new Size(18, 16);
        lblColor.TabIndex = 182;
        lblColor.Text = ResourceStrings.kzw(825080846);
        lblColor.aph(ContentAlignment.MiddleCenter);
        lblColor.apm(false);
        lblColor.apl(700);
        lblColor.aph(TextRenderingHint.ClearTypeGridFit);
        lblColor.aph(Color.FromArgb(50, 0, 0, 0));
        lblColor.aph(1);
        lblColor.aph(StringTrimming.EllipsisCharacter);
        lblColor.Visible = false;
        // 
        // cboPages
        // 
        cboPages.gsf(Color.White);
        cboPages.Dock = DockStyle.Top;
        cboPages.DrawMode = DrawMode.OwnerDrawFixed;
        cboPages.DropDownStyle = ComboBoxStyle.DropDownList;
        cboPages.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        cboPages.FormattingEnabled = true;
        cboPages.Location = new Point(0, 15);
        cboPages.Name = ResourceStrings.kzw(825004622);
        cboPages.gsf(true);
        cboPages.Size = new Size(300, 21);
        cboPages.TabIndex = 220;
        cboPages.SelectedValueChanged += new EventHandler(cboPages_SelectedValueChanged);
        // 
        // PageSelector
        // 
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(pnlSelected);
        Controls.Add(cboPages);
        Controls.Add(lblTitle);
        Name = ResourceStrings.kzw(825079952);
        Size = new Size(300, 125);
        Load += new EventHandler(PageSelector_Load);
        pnlSelected.ResumeLayout(false);
        pnlSelected.PerformLayout();
        ResumeLayout(false);
    }

    #endregion

    #endregion
}
