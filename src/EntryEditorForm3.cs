/*
 * Lets the user edit the rows of one store table in a modal dialog: a tree lists the entries, and
 * a details group shows the name, note and optional fore and back colors of the selected one. On
 * Load the tree is set up and filled, and the chosen id is shown. After that, edits raise
 * OnValueChanged to mark the entry dirty, except while ShowEntry is filling the fields. SaveEntry
 * writes the fields back and creates a new row when SelectedId is -1. Switching entries, New,
 * Save, OK and Close each save the current entry first, and Delete handles dependent rows in
 * DataFile according to ExportMode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class EntryEditorForm3 : Form
{
    private Label noteLabel;
    private TextBox noteTextBox;
    private ToolTip toolTip;
    private EntryTree entryTree;
    private Label titleLabel;
    private TextBox nameTextBox;
    private Label nameLabel;
    private ImageBox lockedImage;
    private GradientLabel infoLabel;
    internal GroupBox DetailsGroup;
    internal GroupBox TreeGroup;
    private ColorPickerControl backColorPicker;
    internal Panel NamePanel;
    internal Panel NotePanel;
    internal Panel BackColorPanel;
    internal Panel ForeColorPanel;
    private ColorPickerControl foreColorPicker;
    private FooterPanel footerPanel;
    private ImageButton2 okButton;
    private SpacerPanel spacerPanel;
    private ImageButton2 cancelButton;
    private ImageButton2 closeButton;
    private ImageButton actionButton;
    private ImageButton deleteButton;
    private ImageButton saveButton;
    private ImageButton newButton;

    /// <summary>
    /// -1 means no stored entry is selected, and the next successful SaveEntry inserts a new row.
    /// Callers set it before showing the form to pick the first entry.
    /// </summary>
    public int SelectedId = -1;
    /// <summary>
    /// Table name used by every read, write and delete in this form.
    /// </summary>
    public string StoreName = string.Empty;
    /// <summary>
    /// Together with KeyPrefix, identifies the rows in another store that OnDeleteClick checks,
    /// nulls out or deletes for the selected id.
    /// </summary>
    public string DataFile = string.Empty;
    public string KeyPrefix = string.Empty;
    /// <summary>
    /// Restrict blocks deletion while dependent rows exist, Nullify runs a statement on DataFile
    /// after deletion, Cascade deletes the dependent rows, and None skips the extra step.
    /// </summary>
    public EmptyHost.EmptyHostChild.EntryFieldKind ExportMode = EmptyHost.EmptyHostChild.EntryFieldKind.None;
    public string WarningText = ResourceStrings.GetString(824972864);

    /// <summary>
    /// isDirty covers unsaved edits to the current entry and is cleared by SaveEntry. hasChanges is
    /// set by any edit and is never cleared, so OnCloseClick uses it to choose the dialog result.
    /// </summary>
    private bool isDirty = false;
    private bool hasChanges = false;
    /// <summary>
    /// Stays true until HandleFormLoad ends, so events raised during setup neither mark the entry
    /// dirty nor save it.
    /// </summary>
    private bool isLoading = true;
    /// <summary>
    /// Set only while ShowEntry fills the fields, so its own Text and color changes are not counted
    /// as edits.
    /// </summary>
    private bool isShowing = false;

    private System.ComponentModel.IContainer components = null;

    public EntryEditorForm3()
    {
        InitializeComponent();
    }

    private void HandleFormLoad(object sender, System.EventArgs e)
    {
        // Callers must set the color panels' visibility before Load, since the panels start hidden
        // and the tree reads these flags before LoadEntries.
        entryTree.SetShowBackColor(BackColorPanel.Visible);
        entryTree.SetShowForeColor(ForeColorPanel.Visible);
        entryTree.SetTableName(StoreName);
        entryTree.LoadEntries();
        entryTree.SelectEntry(SelectedId);

        // Read back from the tree, so SelectedId matches what the tree actually selected, in case
        // the requested id was not found.
        SelectedId = entryTree.GetSelectedId();
        ShowEntry(SelectedId);

        UpdateControls();
        isLoading = false;
    }

    private void HandleFormActivated(object sender, System.EventArgs e)
    {
        nameTextBox.Focus();
    }

    private void HandleFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {

    }

    private void OnCancelClick(object sender, System.EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void OnOkClick(object sender, System.EventArgs e)
    {
        ((Control)sender).Focus();
        SaveEntry(SelectedId);
        DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    /// <summary>
    /// Saves the current entry, then ends with OK if anything was edited during the dialog's life;
    /// otherwise it just calls Close.
    /// </summary>
    private void OnCloseClick(object sender, System.EventArgs e)
    {
        ((Control)sender).Focus();
        SaveEntry(SelectedId);
        if(hasChanges)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        else
        {
            Close();
        }
    }

    /// <summary>
    /// Save needs unsaved edits and a non-empty name. Delete needs a stored entry. A locked entry
    /// also disables name editing and Delete, and shows the lock image.
    /// </summary>
    private void UpdateControls()
    {
        if(isDirty && nameTextBox.Text != string.Empty)
        {
            saveButton.Enabled = true;
        }
        else
        {
            saveButton.Enabled = false;
        }

        if(SelectedId == -1)
        {
            deleteButton.Enabled = false;
        }
        else
        {
            deleteButton.Enabled = true;
        }

        var isLocked = false;

        if(entryTree.GetSelectedId() != -1)
        {
            // The stored lock value goes through Convert.ToBoolean, so the 0 that SaveEntry writes
            // for new rows reads as unlocked.
            isLocked = Convert.ToBoolean(DatabaseInitializer.ReaderHelper.GetValue(StoreName, ResourceStrings.GetString(824972775), entryTree.GetSelectedId()));
        }

        if(isLocked && SelectedId != -1)
        {
            nameTextBox.Enabled = false;
            deleteButton.Enabled = false;
            lockedImage.Visible = true;
        }
        else
        {
            nameTextBox.Enabled = true;
            lockedImage.Visible = false;
        }
    }

    /// <summary>
    /// Wired to both text boxes and both color pickers.
    /// </summary>
    private void OnValueChanged(object sender, System.EventArgs e)
    {
        if(!isLoading && !isShowing)
        {
            isDirty = true;
            hasChanges = true;
            UpdateControls();
        }
    }

    private void ShowEntry(int entryId)
    {
        isShowing = true;

        if(entryId != -1)
        {
            // Color fields are read only when their panel is visible, because SaveEntry writes
            // them only in that case.
            nameTextBox.Text = DatabaseInitializer.ReaderHelper.GetValue(StoreName, ResourceStrings.GetString(825020242), entryId).ToString();

            if(ForeColorPanel.Visible)
            {
                foreColorPicker.SetColor(ColorHelper.ParseColor(DatabaseInitializer.ReaderHelper.GetValue(StoreName, ResourceStrings.GetString(824972794), entryId).ToString()));
            }

            if(BackColorPanel.Visible)
            {
                backColorPicker.SetColor(ColorHelper.ParseColor(DatabaseInitializer.ReaderHelper.GetValue(StoreName, ResourceStrings.GetString(824972746), entryId).ToString()));
            }

            noteTextBox.Text = DatabaseInitializer.ReaderHelper.GetValue(StoreName, ResourceStrings.GetString(825024978), entryId).ToString();
        }
        else
        {
            ClearFields();
        }

        isShowing = false;
        UpdateControls();
    }

    /// <summary>
    /// Does nothing during load, when there are no edits to an existing entry, or when the name is
    /// empty. So a blank new entry is never created.
    /// </summary>
    private void SaveEntry(int entryId)
    {
        int id;

        if(!isLoading && (isDirty == true || entryId == -1))
        {
            if(nameTextBox.Text != string.Empty)
            {
                id = entryId;

                if(id == -1)
                {
                    // A new row gets its id from this call. The columns below get initial values:
                    // a timestamp, AppConfig.FirstIndex, an unlocked flag of 0, and default
                    // colors. The common writes that follow then overwrite the colors with the
                    // picker values.
                    id = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.GetString(824972756) + StoreName + ResourceStrings.GetString(825031104));
                    DatabaseInitializer.ReaderHelper.SetValue(StoreName, ResourceStrings.GetString(824972588), id, System.DateTime.Now);

                    DatabaseInitializer.ReaderHelper.SetValue(StoreName, ResourceStrings.GetString(825023387), id, AppConfig.FirstIndex);
                    DatabaseInitializer.ReaderHelper.SetValue(StoreName, ResourceStrings.GetString(824972775), id, 0);

                    if(ForeColorPanel.Visible)
                    {
                        DatabaseInitializer.ReaderHelper.SetValue(StoreName, ResourceStrings.GetString(824972794), id, ColorHelper.ToColorString(Color.Black));
                    }

                    if(BackColorPanel.Visible)
                    {
                        DatabaseInitializer.ReaderHelper.SetValue(StoreName, ResourceStrings.GetString(824972746), id, ColorHelper.ToColorString(Color.LightSteelBlue));
                    }
                }

                DatabaseInitializer.ReaderHelper.SetValue(StoreName, ResourceStrings.GetString(825020242), id, nameTextBox.Text);

                if(ForeColorPanel.Visible)
                {
                    DatabaseInitializer.ReaderHelper.SetValue(StoreName, ResourceStrings.GetString(824972794), id, ColorHelper.ToColorString(foreColorPicker.GetColor()));
                }

                if(BackColorPanel.Visible)
                {
                    DatabaseInitializer.ReaderHelper.SetValue(StoreName, ResourceStrings.GetString(824972746), id, ColorHelper.ToColorString(backColorPicker.GetColor()));
                }

                DatabaseInitializer.ReaderHelper.SetValue(StoreName, ResourceStrings.GetString(825024978), id, noteTextBox.Text);
                // Every save also writes the current time into this column, for new and existing
                // rows alike.
                DatabaseInitializer.ReaderHelper.SetValue(StoreName, ResourceStrings.GetString(824972605), id, System.DateTime.Now);

                SelectedId = id;
                isDirty = false;

                // Both events are wired to OnEntrySelected. Detaching them while reselecting the
                // saved id keeps OnEntrySelected from running again, saving a second time and
                // reloading the fields.
                entryTree.RemoveSelectionHandler(OnEntrySelected);
                entryTree.RemoveNodeChangeHandler(OnEntrySelected);
                entryTree.SelectEntry(id);
                entryTree.AddSelectionHandler(OnEntrySelected);
                entryTree.AddNodeChangeHandler(OnEntrySelected);

                UpdateControls();
            }
        }
    }

    /// <summary>
    /// Leaves foreColorPicker as it was; only the name, note and back color are reset.
    /// </summary>
    private void ClearFields()
    {
        nameTextBox.Text = string.Empty;
        noteTextBox.Text = string.Empty;
        backColorPicker.SetColor(Color.White);

        UpdateControls();
        nameTextBox.Focus();
    }

    private void OnNewClick(object sender, System.EventArgs e)
    {
        // The current entry is saved before SelectedId becomes -1, so the next SaveEntry inserts a
        // new row instead of overwriting it.
        SaveEntry(SelectedId);
        SelectedId = -1;
        ClearFields();
    }

    private void OnSaveClick(object sender, System.EventArgs e)
    {
        SaveEntry(SelectedId);
    }

    private void OnDeleteClick(object sender, System.EventArgs e)
    {
        bool canDelete = true;

        // With Restrict, any matching row in DataFile (count above 0) shows WarningText and
        // cancels the delete before the confirmation prompt.
        if(DataFile != string.Empty && KeyPrefix != string.Empty && ExportMode == EmptyHost.EmptyHostChild.EntryFieldKind.Restrict)
        {
            if(DatabaseInitializer.SqliteExecutor.CountRows(DataFile, KeyPrefix + ResourceStrings.GetString(825020962) + SelectedId.ToString()) > 0)
            {
                System.Windows.Forms.MessageBox.Show(WarningText, ResourceStrings.GetString(824972558),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);

                canDelete = false;
            }
        }

        if(canDelete)
        {
            if(DialogHelper2.ConfirmAction(ResourceStrings.GetString(825002560), ResourceStrings.GetString(824972571)))
            {
                DatabaseInitializer.SqliteExecutor.DeleteById(StoreName, SelectedId);

                switch(ExportMode)
                {
                    case EmptyHost.EmptyHostChild.EntryFieldKind.Nullify:
                        DatabaseInitializer.SqliteExecutor.Execute(ResourceStrings.GetString(824972661) + DataFile + ResourceStrings.GetString(824972614)
                            + KeyPrefix + ResourceStrings.GetString(824972632) + KeyPrefix + ResourceStrings.GetString(824972453)
                            + SelectedId.ToString());

                        break;

                    case EmptyHost.EmptyHostChild.EntryFieldKind.Cascade:
                        DatabaseInitializer.SqliteExecutor.DeleteWhere(DataFile, KeyPrefix + ResourceStrings.GetString(825020962) + SelectedId.ToString());

                        break;
                }

                // The handlers stay attached here, unlike in SaveEntry, so the tree's selection
                // change reaches OnEntrySelected.
                entryTree.SelectEntry(-1);
            }
        }
    }

    /// <summary>
    /// SelectedId still holds the previous entry at this point, so SaveEntry stores the old entry
    /// before the new id replaces it. A -1 id skips the save and only clears the fields.
    /// </summary>
    private void OnEntrySelected(object sender, EntryTree.EntryTreeEventArgs e)
    {
        if(!isLoading)
        {
            if(e.GetEntryId() != -1)
            {
                if(!isLoading || SelectedId == -1)
                {
                    SaveEntry(SelectedId);
                    entryTree.SetCurrentId(e.GetEntryId());
                }
            }

            SelectedId = e.GetEntryId();
            ShowEntry(SelectedId);
            UpdateControls();
        }
    }

    private void OnActionClick(object sender, System.EventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        if(disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. The color panels, OK, Cancel, the action button and the info label all
    /// start hidden, so only Close is visible in the footer by default. All four value-change
    /// events and both tree events are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditorForm3));
        toolTip = new System.Windows.Forms.ToolTip(components);
        noteTextBox = new System.Windows.Forms.TextBox();
        noteLabel = new System.Windows.Forms.Label();
        TreeGroup = new System.Windows.Forms.GroupBox();
        DetailsGroup = new System.Windows.Forms.GroupBox();
        NotePanel = new System.Windows.Forms.Panel();
        BackColorPanel = new System.Windows.Forms.Panel();
        ForeColorPanel = new System.Windows.Forms.Panel();
        NamePanel = new System.Windows.Forms.Panel();
        nameTextBox = new System.Windows.Forms.TextBox();
        nameLabel = new System.Windows.Forms.Label();
        deleteButton = new ImageButton();
        saveButton = new ImageButton();
        newButton = new ImageButton();
        footerPanel = new FooterPanel();
        okButton = new ImageButton2();
        spacerPanel = new SpacerPanel();
        cancelButton = new ImageButton2();
        closeButton = new ImageButton2();
        actionButton = new ImageButton();
        infoLabel = new GradientLabel();
        backColorPicker = new ColorPickerControl();
        foreColorPicker = new ColorPickerControl();
        lockedImage = new ImageBox();
        entryTree = new EntryTree();
        TreeGroup.SuspendLayout();
        DetailsGroup.SuspendLayout();
        NotePanel.SuspendLayout();
        BackColorPanel.SuspendLayout();
        ForeColorPanel.SuspendLayout();
        NamePanel.SuspendLayout();
        footerPanel.SuspendLayout();
        this.SuspendLayout();
        noteTextBox.Dock = DockStyle.Fill;
        noteTextBox.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        noteTextBox.Location = new Point(20, 15);
        noteTextBox.Margin = new Padding(0);
        noteTextBox.Multiline = true;
        noteTextBox.Name = ResourceStrings.GetString(825024893);
        noteTextBox.ScrollBars = ScrollBars.Vertical;
        noteTextBox.Size = new Size(306, 39);
        noteTextBox.TabIndex = 9;
        noteTextBox.TextChanged += new System.EventHandler(OnValueChanged);
        noteLabel.Dock = DockStyle.Top;
        noteLabel.FlatStyle = FlatStyle.System;
        noteLabel.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        noteLabel.ForeColor = Color.Black;
        noteLabel.Location = new Point(20, 0);
        noteLabel.Margin = new Padding(0);
        noteLabel.Name = ResourceStrings.GetString(825030493);
        noteLabel.Size = new Size(306, 15);
        noteLabel.TabIndex = 123;
        noteLabel.Text = ResourceStrings.GetString(824972435);
        noteLabel.TextAlign = ContentAlignment.MiddleLeft;
        TreeGroup.Controls.Add(this.entryTree);
        TreeGroup.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        TreeGroup.ForeColor = Color.SteelBlue;
        TreeGroup.Location = new Point(10, 10);
        TreeGroup.Name = ResourceStrings.GetString(824972513);
        TreeGroup.Padding = new Padding(10, 8, 10, 10);
        TreeGroup.Size = new Size(304, 205);
        TreeGroup.TabIndex = 1;
        TreeGroup.TabStop = false;
        TreeGroup.Text = ResourceStrings.GetString(824972493);
        DetailsGroup.BackColor = Color.WhiteSmoke;
        DetailsGroup.Controls.Add(this.NotePanel);
        DetailsGroup.Controls.Add(this.BackColorPanel);
        DetailsGroup.Controls.Add(this.ForeColorPanel);
        DetailsGroup.Controls.Add(this.NamePanel);
        DetailsGroup.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        DetailsGroup.ForeColor = Color.SteelBlue;
        DetailsGroup.Location = new Point(330, 10);
        DetailsGroup.Name = ResourceStrings.GetString(824972334);
        DetailsGroup.Padding = new Padding(2, 8, 2, 10);
        DetailsGroup.Size = new Size(350, 205);
        DetailsGroup.TabIndex = 0;
        DetailsGroup.TabStop = false;
        DetailsGroup.Text = ResourceStrings.GetString(824972344);
        NotePanel.Controls.Add(this.noteTextBox);
        NotePanel.Controls.Add(this.noteLabel);
        NotePanel.Dock = DockStyle.Fill;
        NotePanel.Location = new Point(2, 141);
        NotePanel.Name = ResourceStrings.GetString(824972395);
        NotePanel.Padding = new Padding(20, 0, 20, 0);
        NotePanel.Size = new Size(346, 54);
        NotePanel.TabIndex = 225;
        BackColorPanel.Controls.Add(backColorPicker);
        BackColorPanel.Dock = DockStyle.Top;
        BackColorPanel.Location = new Point(2, 101);
        BackColorPanel.Name = ResourceStrings.GetString(824972407);
        BackColorPanel.Padding = new Padding(20, 0, 20, 0);
        BackColorPanel.Size = new Size(346, 40);
        BackColorPanel.TabIndex = 226;
        BackColorPanel.Visible = false;
        ForeColorPanel.Controls.Add(foreColorPicker);
        ForeColorPanel.Dock = DockStyle.Top;
        ForeColorPanel.Location = new Point(2, 61);
        ForeColorPanel.Name = ResourceStrings.GetString(824972381);
        ForeColorPanel.Padding = new Padding(20, 0, 20, 0);
        ForeColorPanel.Size = new Size(346, 40);
        ForeColorPanel.TabIndex = 227;
        ForeColorPanel.Visible = false;
        NamePanel.Controls.Add(this.nameTextBox);
        NamePanel.Controls.Add(this.lockedImage);
        NamePanel.Controls.Add(this.nameLabel);
        NamePanel.Dock = DockStyle.Top;
        NamePanel.Location = new Point(2, 21);
        NamePanel.Name = ResourceStrings.GetString(825030292);
        NamePanel.Padding = new Padding(20, 0, 20, 0);
        NamePanel.Size = new Size(346, 40);
        NamePanel.TabIndex = 224;
        nameTextBox.AcceptsReturn = true;
        nameTextBox.Dock = DockStyle.Top;
        nameTextBox.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        nameTextBox.Location = new Point(20, 15);
        nameTextBox.Margin = new Padding(0);
        nameTextBox.Name = ResourceStrings.GetString(825024162);
        nameTextBox.Size = new Size(306, 20);
        nameTextBox.TabIndex = 201;
        nameTextBox.TextChanged += new System.EventHandler(OnValueChanged);
        nameLabel.Dock = DockStyle.Top;
        nameLabel.FlatStyle = FlatStyle.System;
        nameLabel.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        nameLabel.ForeColor = Color.Black;
        nameLabel.Location = new Point(20, 0);
        nameLabel.Margin = new Padding(0);
        nameLabel.Name = ResourceStrings.GetString(825024179);
        nameLabel.Size = new Size(306, 15);
        nameLabel.TabIndex = 202;
        nameLabel.Text = ResourceStrings.GetString(825024134);
        nameLabel.TextAlign = ContentAlignment.MiddleLeft;
        deleteButton.BackColor = Color.Transparent;
        deleteButton.SetBackImage(null);
        deleteButton.SetBorderVisible(false);
        deleteButton.SetCheckedImage(null);
        deleteButton.Cursor = Cursors.Hand;
        deleteButton.SetDisabledBrightness(-100);
        deleteButton.SetDisabledGrayed(false);
        deleteButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        deleteButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825022379)));
        deleteButton.SetImageBrightness(-20);
        deleteButton.SetImageFade(false);
        deleteButton.SetImageFadeTime(700);
        deleteButton.SetImageGlow(false);
        deleteButton.SetImageGlowLevel(-80);
        deleteButton.SetImageOffset(new Point(1, 3));
        deleteButton.SetImageShadowLevel(-150);
        deleteButton.SetImageShadowDepth(1);
        deleteButton.SetImageSize(new Size(-1, -1));
        deleteButton.Location = new Point(35, 218);
        deleteButton.Margin = new Padding(0);
        deleteButton.Name = ResourceStrings.GetString(825022388);
        deleteButton.SetPressedImage(null);
        deleteButton.SetPressedBrightness(0);
        deleteButton.SetPressedFade(false);
        deleteButton.SetPressedGlowLevel(-80);
        deleteButton.SetPressedOffset(new Point(0, 2));
        deleteButton.SetPressedShadowLevel(-150);
        deleteButton.SetPressedShadowDepth(1);
        deleteButton.SetPressedSize(new Size(-1, -1));
        deleteButton.SetHoverImage(null);
        deleteButton.SetHoverBrightness(0);
        deleteButton.SetHoverFade(false);
        deleteButton.SetHoverGlowLevel(-80);
        deleteButton.SetHoverOffset(new Point(1, 3));
        deleteButton.SetHoverShadowLevel(-150);
        deleteButton.SetHoverShadowDepth(0);
        deleteButton.SetHoverSize(new Size(-1, -1));
        deleteButton.SetSelectedImage(null);
        deleteButton.SetSelectedFade(false);
        deleteButton.SetSelectedFadeTime(700);
        deleteButton.SetImageBounds(new Rectangle(26, 3, 48, 48));
        deleteButton.SetShowImage(true);
        deleteButton.Size = new Size(25, 20);
        deleteButton.SetStretchImage(false);
        deleteButton.TabIndex = 224;
        deleteButton.TabStop = false;
        deleteButton.SetTextAlignment(ContentAlignment.MiddleLeft);
        deleteButton.SetTextFade(false);
        deleteButton.SetTextFadeTime(700);
        deleteButton.SetTextColor(Color.Black);
        deleteButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 8f, FontStyle.Bold));
        deleteButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        deleteButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        deleteButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        deleteButton.SetTextShadowDepth(1);
        deleteButton.SetTextShadowVisible(true);
        deleteButton.SetTextHoverColor(Color.Red);
        deleteButton.SetTextHoverShadowColor(Color.FromArgb(40, 0, 0, 0));
        deleteButton.SetTextHoverShadowDepth(1);
        deleteButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(deleteButton, ResourceStrings.GetString(825022339));
        deleteButton.Click += new System.EventHandler(OnDeleteClick);
        saveButton.BackColor = Color.Transparent;
        saveButton.SetBackImage(null);
        saveButton.SetBorderVisible(false);
        saveButton.SetCheckedImage(null);
        saveButton.Cursor = Cursors.Hand;
        saveButton.SetDisabledBrightness(-100);
        saveButton.SetDisabledGrayed(false);
        saveButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        saveButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825019735)));
        saveButton.SetImageBrightness(-20);
        saveButton.SetImageFade(false);
        saveButton.SetImageFadeTime(700);
        saveButton.SetImageGlow(false);
        saveButton.SetImageGlowLevel(-80);
        saveButton.SetImageOffset(new Point(1, 3));
        saveButton.SetImageShadowLevel(-150);
        saveButton.SetImageShadowDepth(1);
        saveButton.SetImageSize(new Size(-1, -1));
        saveButton.Location = new Point(65, 218);
        saveButton.Margin = new Padding(0);
        saveButton.Name = ResourceStrings.GetString(825019554);
        saveButton.SetPressedImage(null);
        saveButton.SetPressedBrightness(0);
        saveButton.SetPressedFade(false);
        saveButton.SetPressedGlowLevel(-80);
        saveButton.SetPressedOffset(new Point(0, 2));
        saveButton.SetPressedShadowLevel(-150);
        saveButton.SetPressedShadowDepth(1);
        saveButton.SetPressedSize(new Size(-1, -1));
        saveButton.SetHoverImage(null);
        saveButton.SetHoverBrightness(0);
        saveButton.SetHoverFade(false);
        saveButton.SetHoverGlowLevel(-80);
        saveButton.SetHoverOffset(new Point(1, 3));
        saveButton.SetHoverShadowLevel(-150);
        saveButton.SetHoverShadowDepth(0);
        saveButton.SetHoverSize(new Size(-1, -1));
        saveButton.SetSelectedImage(null);
        saveButton.SetSelectedFade(false);
        saveButton.SetSelectedFadeTime(700);
        saveButton.SetImageBounds(new Rectangle(26, 3, 48, 48));
        saveButton.SetShowImage(true);
        saveButton.Size = new Size(25, 20);
        saveButton.SetStretchImage(false);
        saveButton.TabIndex = 225;
        saveButton.TabStop = false;
        saveButton.SetTextAlignment(ContentAlignment.MiddleLeft);
        saveButton.SetTextFade(false);
        saveButton.SetTextFadeTime(700);
        saveButton.SetTextColor(Color.Black);
        saveButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 8f, FontStyle.Bold));
        saveButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        saveButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        saveButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        saveButton.SetTextShadowDepth(1);
        saveButton.SetTextShadowVisible(true);
        saveButton.SetTextHoverColor(Color.Red);
        saveButton.SetTextHoverShadowColor(Color.FromArgb(40, 0, 0, 0));
        saveButton.SetTextHoverShadowDepth(1);
        saveButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(saveButton, ResourceStrings.GetString(824972201));
        saveButton.Click += new System.EventHandler(OnSaveClick);
        newButton.BackColor = Color.Transparent;
        newButton.SetBackImage(null);
        newButton.SetBorderVisible(false);
        newButton.SetCheckedImage(null);
        newButton.Cursor = Cursors.Hand;
        newButton.SetDisabledBrightness(-100);
        newButton.SetDisabledGrayed(false);
        newButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        newButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825022400)));
        newButton.SetImageBrightness(-20);
        newButton.SetImageFade(false);
        newButton.SetImageFadeTime(700);
        newButton.SetImageGlow(false);
        newButton.SetImageGlowLevel(-80);
        newButton.SetImageOffset(new Point(1, 3));
        newButton.SetImageShadowLevel(-150);
        newButton.SetImageShadowDepth(1);
        newButton.SetImageSize(new Size(-1, -1));
        newButton.Location = new Point(10, 218);
        newButton.Margin = new Padding(0);
        newButton.Name = ResourceStrings.GetString(825022252);
        newButton.SetPressedImage(null);
        newButton.SetPressedBrightness(0);
        newButton.SetPressedFade(false);
        newButton.SetPressedGlowLevel(-80);
        newButton.SetPressedOffset(new Point(0, 2));
        newButton.SetPressedShadowLevel(-150);
        newButton.SetPressedShadowDepth(1);
        newButton.SetPressedSize(new Size(-1, -1));
        newButton.SetHoverImage(null);
        newButton.SetHoverBrightness(0);
        newButton.SetHoverFade(false);
        newButton.SetHoverGlowLevel(-80);
        newButton.SetHoverOffset(new Point(1, 3));
        newButton.SetHoverShadowLevel(-150);
        newButton.SetHoverShadowDepth(0);
        newButton.SetHoverSize(new Size(-1, -1));
        newButton.SetSelectedImage(null);
        newButton.SetSelectedFade(false);
        newButton.SetSelectedFadeTime(700);
        newButton.SetImageBounds(new Rectangle(26, 3, 48, 48));
        newButton.SetShowImage(true);
        newButton.Size = new Size(25, 20);
        newButton.SetStretchImage(false);
        newButton.TabIndex = 226;
        newButton.TabStop = false;
        newButton.SetTextAlignment(ContentAlignment.MiddleLeft);
        newButton.SetTextFade(false);
        newButton.SetTextFadeTime(700);
        newButton.SetTextColor(Color.Black);
        newButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 8f, FontStyle.Bold));
        newButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        newButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        newButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        newButton.SetTextShadowDepth(1);
        newButton.SetTextShadowVisible(true);
        newButton.SetTextHoverColor(Color.Red);
        newButton.SetTextHoverShadowColor(Color.FromArgb(40, 0, 0, 0));
        newButton.SetTextHoverShadowDepth(1);
        newButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(newButton, ResourceStrings.GetString(825022270));
        newButton.Click += new System.EventHandler(OnNewClick);
        footerPanel.SetAlignment(FooterPanel.FooterAlignment.Bottom);
        footerPanel.SetRoundCorners(false);
        footerPanel.BackColor = Color.FromArgb(235, 235, 235);
        footerPanel.GetBorder().SetBottomColor(Color.Gray);
        footerPanel.GetBorder().SetBottomVisible(false);
        footerPanel.GetBorder().SetBottomWidth(1);
        footerPanel.GetBorder().SetLeftColor(Color.Gray);
        footerPanel.GetBorder().SetLeftVisible(false);
        footerPanel.GetBorder().SetLeftWidth(1);
        footerPanel.GetBorder().SetRightColor(Color.Gray);
        footerPanel.GetBorder().SetRightVisible(false);
        footerPanel.GetBorder().SetRightWidth(1);
        footerPanel.GetBorder().SetTopColor(Color.Gray);
        footerPanel.GetBorder().SetTopVisible(false);
        footerPanel.GetBorder().SetTopWidth(1);
        footerPanel.SetBorderColor(Color.Silver);
        footerPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        footerPanel.Controls.Add(okButton);
        footerPanel.Controls.Add(spacerPanel);
        footerPanel.Controls.Add(cancelButton);
        footerPanel.Controls.Add(closeButton);
        footerPanel.Controls.Add(actionButton);
        footerPanel.Dock = DockStyle.Bottom;
        footerPanel.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        footerPanel.GetGradient().SetColor1(Color.Blue);
        footerPanel.GetGradient().SetColor2(Color.White);
        footerPanel.GetGradient().SetEnabled(false);
        footerPanel.GetGradient().SetMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        footerPanel.GetGradient().SetRectangle(new Rectangle(-1, -1, 2, 2));
        footerPanel.Location = new Point(0, 254);
        footerPanel.Name = ResourceStrings.GetString(825004933);
        footerPanel.Padding = new Padding(10, 5, 10, 5);
        footerPanel.SetSkinBottom(null);
        footerPanel.SetSkinBottomHeight(0);
        footerPanel.SetSkinBottomLeft(null);
        footerPanel.SetSkinBottomRight(null);
        footerPanel.SetSkinCenter(null);
        footerPanel.SetSkinLeft(null);
        footerPanel.SetSkinLeftWidth(0);
        footerPanel.SetSkinRight(null);
        footerPanel.SetSkinOverlay(null);
        footerPanel.SetSkinRightCap(null);
        footerPanel.SetSkinRightWidth(0);
        footerPanel.SetSkinTop(null);
        footerPanel.SetSkinTopCap(null);
        footerPanel.SetSkinTopHeight(0);
        footerPanel.SetSkinTopLeft(null);
        footerPanel.SetSkinTopRight(null);
        footerPanel.SetGlowColor(Color.White);
        footerPanel.SetGlowEnabled(false);
        footerPanel.SetHighlightColor(Color.White);
        footerPanel.SetHighlightWidth(1);
        footerPanel.SetMode(FooterPanel.FooterMode.Normal);
        footerPanel.Size = new Size(692, 30);
        footerPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        footerPanel.TabIndex = 223;
        footerPanel.SetLineColor(Color.White);
        okButton.SetShape(ButtonShape.Rounded);
        okButton.SetButtonMode(ImageButton2.ButtonMode.Standard);
        okButton.BackColor = Color.Transparent;
        okButton.SetBackGlowTop(Color.FromArgb(100, 255, 255, 255));
        okButton.SetBackGlowBottom(Color.FromArgb(100, 255, 255, 255));
        okButton.SetBorderOffset(0);
        okButton.SetBorderRadius(5);
        okButton.SetBorderInnerColor(Color.White);
        okButton.SetBorderColor(Color.Silver);
        okButton.SetBorderWidth(1);
        okButton.SetBottomColor(Color.Silver);
        okButton.SetBottomHoverColor(Color.Gainsboro);
        okButton.SetGlowEnabled(true);
        okButton.SetGradientEnabled(true);
        okButton.SetBadgeText(string.Empty);
        okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        okButton.SetCornerRadius(8);
        okButton.Cursor = Cursors.Hand;
        okButton.SetState(ButtonState.Normal);
        okButton.SetDisabledImage(null);
        okButton.Dock = DockStyle.Right;
        okButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        okButton.SetFocusColor(Color.AliceBlue);
        okButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825004861)));
        okButton.SetImageSpacing(2);
        okButton.SetImageGrayscale(false);
        okButton.SetImageFadeTime(700);
        okButton.Location = new Point(414, 5);
        okButton.Margin = new Padding(10, 0, 10, 0);
        okButton.Name = ResourceStrings.GetString(825004810);
        okButton.SetImageLayout(ImageLayout2.Left);
        okButton.SetFlatStyle(ButtonFlatStyle.Flat);
        okButton.Padding = new Padding(10, 0, 10, 0);
        okButton.Size = new Size(86, 20);
        okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        okButton.SetTextAlignmentMode(TextAlignmentMode.Center);
        okButton.SetSubText(string.Empty);
        okButton.SetTextColor(Color.Black);
        okButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 10f));
        okButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        okButton.SetTextShadowDepth(0);
        okButton.TabIndex = 35;
        okButton.TabStop = false;
        okButton.Tag = ResourceStrings.GetString(825005025);
        okButton.Text = ResourceStrings.GetString(825004829);
        okButton.SetTextOffset(0);
        okButton.SetTextFade(false);
        okButton.SetTextFadeTime(700);
        okButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        okButton.SetHoverShadowColor(Color.FromArgb(50, 0, 0, 0));
        okButton.SetHoverShadowDepth(0);
        okButton.SetTopColor(Color.WhiteSmoke);
        okButton.SetTopHoverColor(Color.LightGray);
        okButton.SetUseThemeColors(true);
        okButton.SetUserText(string.Empty);
        okButton.SetWatermarkImage(null);
        okButton.Visible = false;
        okButton.Click += new System.EventHandler(OnOkClick);
        spacerPanel.BackColor = Color.Transparent;
        spacerPanel.Dock = DockStyle.Right;
        spacerPanel.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        spacerPanel.Location = new Point(500, 5);
        spacerPanel.Name = ResourceStrings.GetString(825024263);
        spacerPanel.Size = new Size(10, 20);
        spacerPanel.TabIndex = 36;
        spacerPanel.Visible = false;
        cancelButton.SetShape(ButtonShape.Rounded);
        cancelButton.SetButtonMode(ImageButton2.ButtonMode.Standard);
        cancelButton.BackColor = Color.Transparent;
        cancelButton.SetBackGlowTop(Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetBackGlowBottom(Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetBorderOffset(0);
        cancelButton.SetBorderRadius(5);
        cancelButton.SetBorderInnerColor(Color.White);
        cancelButton.SetBorderColor(Color.Silver);
        cancelButton.SetBorderWidth(1);
        cancelButton.SetBottomColor(Color.Silver);
        cancelButton.SetBottomHoverColor(Color.Gainsboro);
        cancelButton.SetGlowEnabled(true);
        cancelButton.SetGradientEnabled(true);
        cancelButton.SetBadgeText(string.Empty);
        cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        cancelButton.SetCornerRadius(8);
        cancelButton.Cursor = Cursors.Hand;
        cancelButton.SetState(ButtonState.Normal);
        cancelButton.SetDisabledImage(null);
        cancelButton.Dock = DockStyle.Right;
        cancelButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        cancelButton.SetFocusColor(Color.AliceBlue);
        cancelButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825004820)));
        cancelButton.SetImageSpacing(2);
        cancelButton.SetImageGrayscale(false);
        cancelButton.SetImageFadeTime(700);
        cancelButton.Location = new Point(510, 5);
        cancelButton.Margin = new Padding(0);
        cancelButton.Name = ResourceStrings.GetString(825004925);
        cancelButton.SetImageLayout(ImageLayout2.Left);
        cancelButton.SetFlatStyle(ButtonFlatStyle.Flat);
        cancelButton.Size = new Size(86, 20);
        cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        cancelButton.SetTextAlignmentMode(TextAlignmentMode.Center);
        cancelButton.SetSubText(string.Empty);
        cancelButton.SetTextColor(Color.Black);
        cancelButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 10f));
        cancelButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetTextShadowDepth(0);
        cancelButton.TabIndex = 34;
        cancelButton.TabStop = false;
        cancelButton.Tag = ResourceStrings.GetString(825005025);
        cancelButton.Text = ResourceStrings.GetString(825004876);
        cancelButton.SetTextOffset(0);
        cancelButton.SetTextFade(false);
        cancelButton.SetTextFadeTime(700);
        cancelButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        cancelButton.SetHoverShadowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetHoverShadowDepth(0);
        cancelButton.SetTopColor(Color.WhiteSmoke);
        cancelButton.SetTopHoverColor(Color.LightGray);
        cancelButton.SetUseThemeColors(true);
        cancelButton.SetUserText(string.Empty);
        cancelButton.SetWatermarkImage(null);
        cancelButton.Visible = false;
        cancelButton.Click += new System.EventHandler(OnCancelClick);
        closeButton.SetShape(ButtonShape.Rounded);
        closeButton.SetButtonMode(ImageButton2.ButtonMode.Standard);
        closeButton.BackColor = Color.Transparent;
        closeButton.SetBackGlowTop(Color.FromArgb(100, 255, 255, 255));
        closeButton.SetBackGlowBottom(Color.FromArgb(100, 255, 255, 255));
        closeButton.SetBorderOffset(0);
        closeButton.SetBorderRadius(5);
        closeButton.SetBorderInnerColor(Color.White);
        closeButton.SetBorderColor(Color.Silver);
        closeButton.SetBorderWidth(1);
        closeButton.SetBottomColor(Color.Silver);
        closeButton.SetBottomHoverColor(Color.Gainsboro);
        closeButton.SetGlowEnabled(true);
        closeButton.SetGradientEnabled(true);
        closeButton.SetBadgeText(string.Empty);
        closeButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        closeButton.SetCornerRadius(8);
        closeButton.Cursor = Cursors.Hand;
        closeButton.SetState(ButtonState.Normal);
        closeButton.SetDisabledImage(null);
        closeButton.Dock = DockStyle.Right;
        closeButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        closeButton.SetFocusColor(Color.AliceBlue);
        closeButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825005040)));
        closeButton.SetImageSpacing(2);
        closeButton.SetImageGrayscale(false);
        closeButton.SetImageFadeTime(700);
        closeButton.Location = new Point(596, 5);
        closeButton.Margin = new Padding(0);
        closeButton.Name = ResourceStrings.GetString(825005018);
        closeButton.SetImageLayout(ImageLayout2.Left);
        closeButton.SetFlatStyle(ButtonFlatStyle.Flat);
        closeButton.Size = new Size(86, 20);
        closeButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        closeButton.SetTextAlignmentMode(TextAlignmentMode.Center);
        closeButton.SetSubText(string.Empty);
        closeButton.SetTextColor(Color.Black);
        closeButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 10f));
        closeButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        closeButton.SetTextShadowDepth(0);
        closeButton.TabIndex = 35;
        closeButton.TabStop = false;
        closeButton.Tag = ResourceStrings.GetString(825005025);
        closeButton.Text = ResourceStrings.GetString(825004842);
        closeButton.SetTextOffset(0);
        closeButton.SetTextFade(false);
        closeButton.SetTextFadeTime(700);
        closeButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        closeButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        closeButton.SetHoverShadowColor(Color.FromArgb(50, 0, 0, 0));
        closeButton.SetHoverShadowDepth(0);
        closeButton.SetTopColor(Color.WhiteSmoke);
        closeButton.SetTopHoverColor(Color.LightGray);
        closeButton.SetUseThemeColors(true);
        closeButton.SetUserText(string.Empty);
        closeButton.SetWatermarkImage(null);
        closeButton.Click += new System.EventHandler(OnCloseClick);
        actionButton.BackColor = Color.Transparent;
        actionButton.SetBackImage(null);
        actionButton.SetBorderVisible(false);
        actionButton.SetCheckedImage(null);
        actionButton.Cursor = Cursors.Hand;
        actionButton.SetDisabledBrightness(-100);
        actionButton.Dock = DockStyle.Left;
        actionButton.SetDisabledGrayed(false);
        actionButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        actionButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825028814)));
        actionButton.SetImageBrightness(-20);
        actionButton.SetImageFade(false);
        actionButton.SetImageFadeTime(700);
        actionButton.SetImageGlow(false);
        actionButton.SetImageGlowLevel(-80);
        actionButton.SetImageOffset(new Point(1, 3));
        actionButton.SetImageShadowLevel(-150);
        actionButton.SetImageShadowDepth(1);
        actionButton.SetImageSize(new Size(-1, -1));
        actionButton.Location = new Point(10, 5);
        actionButton.Margin = new Padding(0);
        actionButton.Name = ResourceStrings.GetString(825028824);
        actionButton.SetPressedImage(null);
        actionButton.SetPressedBrightness(0);
        actionButton.SetPressedFade(false);
        actionButton.SetPressedGlowLevel(-80);
        actionButton.SetPressedOffset(new Point(0, 2));
        actionButton.SetPressedShadowLevel(-150);
        actionButton.SetPressedShadowDepth(1);
        actionButton.SetPressedSize(new Size(-1, -1));
        actionButton.SetHoverImage(null);
        actionButton.SetHoverBrightness(0);
        actionButton.SetHoverFade(false);
        actionButton.SetHoverGlowLevel(-80);
        actionButton.SetHoverOffset(new Point(1, 3));
        actionButton.SetHoverShadowLevel(-150);
        actionButton.SetHoverShadowDepth(0);
        actionButton.SetHoverSize(new Size(-1, -1));
        actionButton.SetSelectedImage(null);
        actionButton.SetSelectedFade(false);
        actionButton.SetSelectedFadeTime(700);
        actionButton.SetImageBounds(new Rectangle(26, 3, 48, 48));
        actionButton.SetShowImage(true);
        actionButton.Size = new Size(25, 20);
        actionButton.SetStretchImage(false);
        actionButton.TabIndex = 204;
        actionButton.TabStop = false;
        actionButton.SetTextAlignment(ContentAlignment.MiddleLeft);
        actionButton.SetTextFade(false);
        actionButton.SetTextFadeTime(700);
        actionButton.SetTextColor(Color.Black);
        actionButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 8f, FontStyle.Bold));
        actionButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        actionButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        actionButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        actionButton.SetTextShadowDepth(1);
        actionButton.SetTextShadowVisible(true);
        actionButton.SetTextHoverColor(Color.Red);
        actionButton.SetTextHoverShadowColor(Color.FromArgb(40, 0, 0, 0));
        actionButton.SetTextHoverShadowDepth(1);
        actionButton.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        toolTip.SetToolTip(actionButton, ResourceStrings.GetString(825028648));
        actionButton.Visible = false;
        actionButton.Click += new System.EventHandler(OnActionClick);
        infoLabel.SetAnimate(false);
        infoLabel.SetAnimationInterval(200);
        infoLabel.SetAnimationStep(10);
        infoLabel.BackColor = Color.Transparent;
        infoLabel.SetBorderColor(Color.Gray);
        infoLabel.GetBorder().SetBottomColor(Color.Gray);
        infoLabel.GetBorder().SetBottomVisible(false);
        infoLabel.GetBorder().SetBottomWidth(1);
        infoLabel.GetBorder().SetLeftColor(Color.Gray);
        infoLabel.GetBorder().SetLeftVisible(false);
        infoLabel.GetBorder().SetLeftWidth(1);
        infoLabel.GetBorder().SetRightColor(Color.Gray);
        infoLabel.GetBorder().SetRightVisible(false);
        infoLabel.GetBorder().SetRightWidth(1);
        infoLabel.GetBorder().SetTopColor(Color.Gray);
        infoLabel.GetBorder().SetTopVisible(false);
        infoLabel.GetBorder().SetTopWidth(1);
        infoLabel.SetBorderWidth(1);
        infoLabel.SetBorderVisible(false);
        infoLabel.SetClickable(false);
        infoLabel.SetCaption(string.Empty);
        infoLabel.SetDescription(string.Empty);
        infoLabel.Font = new Font(ResourceStrings.GetString(825007787), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        infoLabel.ForeColor = Color.SteelBlue;
        infoLabel.GetGradient().SetColor1(Color.Blue);
        infoLabel.GetGradient().SetColor2(Color.White);
        infoLabel.GetGradient().SetEnabled(false);
        infoLabel.GetGradient().SetMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        infoLabel.GetGradient().SetRectangle(new Rectangle(-1, -1, 2, 2));
        infoLabel.SetImage(null);
        infoLabel.SetImageBrightness(0);
        infoLabel.SetImageGrayscale(false);
        infoLabel.SetImageFadeTime(700);
        infoLabel.SetImageFade(false);
        infoLabel.SetLinkFont(new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        infoLabel.SetLinkColor(Color.Gold);
        infoLabel.Location = new Point(330, 218);
        infoLabel.Margin = new Padding(0);
        infoLabel.SetMultiline(false);
        infoLabel.Name = ResourceStrings.GetString(824972215);
        infoLabel.SetShowGradient(false);
        infoLabel.SetShowImage(false);
        infoLabel.SetShowLink(false);
        infoLabel.SetShowShadow(false);
        infoLabel.Size = new Size(362, 27);
        infoLabel.TabIndex = 222;
        infoLabel.Text = ResourceStrings.GetString(824972166);
        infoLabel.SetTextAlignment(ContentAlignment.TopLeft);
        infoLabel.SetTextFade(false);
        infoLabel.SetTextFadeTime(700);
        infoLabel.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        infoLabel.SetTextPadding(new System.Windows.Forms.Padding(0));
        infoLabel.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        infoLabel.SetTextShadowColor(Color.FromArgb(20, 0, 0, 0));
        infoLabel.SetTextShadowDepth(1);
        infoLabel.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        infoLabel.SetTooltipText(string.Empty);
        infoLabel.Visible = false;
        backColorPicker.SetButtonImage(null);
        backColorPicker.SetButtonText(ResourceStrings.GetString(824972075));
        backColorPicker.SetButtonWidth(90);
        backColorPicker.SetSwatchesEnabled(true);
        backColorPicker.SetColor(Color.Black);
        backColorPicker.SetSwatchWidth(10);
        backColorPicker.Dock = DockStyle.Top;
        backColorPicker.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        backColorPicker.ForeColor = Color.Black;
        backColorPicker.Location = new Point(20, 0);
        backColorPicker.Name = ResourceStrings.GetString(824972084);
        backColorPicker.SetCaptionVisible(true);
        backColorPicker.Size = new Size(306, 37);
        backColorPicker.TabIndex = 221;
        backColorPicker.SetCaption(ResourceStrings.GetString(824972050));
        backColorPicker.AddColorChangedHandler(OnValueChanged);
        foreColorPicker.SetButtonImage(null);
        foreColorPicker.SetButtonText(ResourceStrings.GetString(824972075));
        foreColorPicker.SetButtonWidth(90);
        foreColorPicker.SetSwatchesEnabled(true);
        foreColorPicker.SetColor(Color.Black);
        foreColorPicker.SetSwatchWidth(10);
        foreColorPicker.Dock = DockStyle.Top;
        foreColorPicker.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        foreColorPicker.ForeColor = Color.Black;
        foreColorPicker.Location = new Point(20, 0);
        foreColorPicker.Name = ResourceStrings.GetString(824972156);
        foreColorPicker.SetCaptionVisible(true);
        foreColorPicker.Size = new Size(306, 37);
        foreColorPicker.TabIndex = 221;
        foreColorPicker.SetCaption(ResourceStrings.GetString(824972096));
        foreColorPicker.AddColorChangedHandler(OnValueChanged);
        lockedImage.BackColor = Color.Transparent;
        lockedImage.SetGlowLevel(-180);
        lockedImage.SetShadowLevel(-150);
        lockedImage.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        lockedImage.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(824971945)));
        lockedImage.SetFade(true);
        lockedImage.SetFadeTime(700);
        lockedImage.Location = new Point(3, 16);
        lockedImage.Name = ResourceStrings.GetString(824971954);
        lockedImage.SetOpacity(100);
        lockedImage.Size = new Size(16, 16);
        lockedImage.TabIndex = 223;
        toolTip.SetToolTip(lockedImage, ResourceStrings.GetString(824971905));
        lockedImage.Visible = false;
        entryTree.SetSortColumn(ResourceStrings.GetString(824972024));
        entryTree.SetShowBackColor(false);
        entryTree.SetAddButton(null);
        entryTree.SetDeleteButton(null);
        entryTree.SetEditButton(null);
        entryTree.SetEditMenuItem(null);
        entryTree.SetAddMenuItem(null);
        entryTree.Dock = DockStyle.Fill;
        entryTree.SetCheckBoxes(false);
        entryTree.SetAllowDrag(false);
        entryTree.ForeColor = Color.Black;
        entryTree.SetItemFont(new Font(ResourceStrings.GetString(825007787), 8f));
        entryTree.SetGroupFont(new Font(ResourceStrings.GetString(825007787), 9f, FontStyle.Bold));
        entryTree.SetItemHeight(24);
        entryTree.SetRootId(-1);
        entryTree.Location = new Point(10, 21);
        entryTree.Name = ResourceStrings.GetString(824971978);
        entryTree.SetIndent(20);
        entryTree.SetShowLines(false);
        entryTree.SetShowRoot(false);
        entryTree.SetShowForeColor(true);
        entryTree.Size = new Size(284, 174);
        entryTree.TabIndex = 0;
        entryTree.SetTableName(string.Empty);
        entryTree.SetDisplayColumns(new string[] { ResourceStrings.GetString(824972024) });
        entryTree.AddNodeChangeHandler(OnEntrySelected);
        entryTree.AddSelectionHandler(OnEntrySelected);
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.WhiteSmoke;
        ClientSize = new Size(692, 284);
        this.Controls.Add(deleteButton);
        this.Controls.Add(saveButton);
        this.Controls.Add(newButton);
        this.Controls.Add(footerPanel);
        this.Controls.Add(infoLabel);
        this.Controls.Add(DetailsGroup);
        this.Controls.Add(TreeGroup);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = ResourceStrings.GetString(824971823);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Activated += new System.EventHandler(HandleFormActivated);
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(HandleFormClosing);
        Load += new System.EventHandler(HandleFormLoad);
        TreeGroup.ResumeLayout(false);
        DetailsGroup.ResumeLayout(false);
        NotePanel.ResumeLayout(false);
        NotePanel.PerformLayout();
        BackColorPanel.ResumeLayout(false);
        ForeColorPanel.ResumeLayout(false);
        NamePanel.ResumeLayout(false);
        NamePanel.PerformLayout();
        footerPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
