/*
 * Dialog that edits one database row holding a date and a description, and shows its created and
 * modified dates read-only. On load it uses the given EntryId, or, when EntryId is -1, takes a new
 * id and seeds default values. It then queues statements into the table object, loads it and
 * copies its fields into the controls. OK copies the controls back, stamps the modified time and
 * saves; any other close deletes the row of a new entry.
 */
using System;

public sealed class EntryEditorForm : System.Windows.Forms.Form
{
    /// <summary>
    /// -1 means no entry was given, which makes OnFormLoad treat the dialog as creating a new
    /// entry.
    /// </summary>
    public int EntryId = -1;
    /// <summary>
    /// Written only into new entries, as one of the seeded fields.
    /// </summary>
    public int RowIndex = -1;
    private bool isNew = false;
    /// <summary>
    /// Owned by this form and disposed in OnFormClosing, so the form cannot reload after closing.
    /// </summary>
    private DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable();

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.TextBox descriptionTextBox;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.TextBox modifiedTextBox;
    private System.Windows.Forms.TextBox createdTextBox;
    private System.Windows.Forms.Label modifiedLabel;
    private System.Windows.Forms.Label createdLabel;
    private DateBox dateBox;
    private FooterPanel footerPanel;
    private ImageButton2 okButton;
    private SpacerPanel spacerPanel;
    private ImageButton2 cancelButton;

    public EntryEditorForm()
    {
        InitializeComponent();
    }

    private void OnFormLoad(object sender, System.EventArgs args)
    {
        // EntryId must be set before Show, because Load reads it once and the new-entry path
        // replaces it.
        if (EntryId == -1)
        {
            isNew = true;
            EntryId = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(825025956));
        }

        // All statements must be queued before Load; the third one appends EntryId, so an id of 42
        // ends the text with "42".
        this.table.Statements.Items.Add(ResourceStrings.Get(825025969));
        this.table.Statements.Items.Add(ResourceStrings.Get(825025797));
        this.table.Statements.Items.Add(ResourceStrings.Get(825025899) + EntryId.ToString());
        this.table.Load();

        // Defaults are written after Load so they overwrite what was loaded; the three timestamps
        // share the same load moment only to within a few ticks, since Now is read three times.
        if (isNew == true)
        {
            this.table.SetField(ResourceStrings.Get(825023387), AppConfig.FirstIndex.ToString());
            this.table.SetField(ResourceStrings.Get(825025866), (object)RowIndex);
            this.table.SetField(ResourceStrings.Get(825030972), (object)System.DateTime.Now);
            this.table.SetField(ResourceStrings.Get(825030925), (object)System.DateTime.Now);
            this.table.SetField(ResourceStrings.Get(825025885), (object)System.DateTime.Now);
            this.table.SetField(ResourceStrings.Get(825025709), String.Empty);
        }

        LoadFields();
        UpdateOkButton();
    }

    private void OnFormActivated(object sender, System.EventArgs args)
    {
        this.dateBox.Focus();
    }

    private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs args)
    {
        // Only a new entry is deleted on Cancel or on closing the window; an edited existing row
        // stays unchanged because nothing was saved.
        if (this.DialogResult != System.Windows.Forms.DialogResult.OK)
        {
            if (isNew == true)
            {
                DatabaseInitializer.SqliteExecutor.DeleteById(ResourceStrings.Get(825025956), EntryId);
            }
        }
        this.table.Dispose();
    }

    private void OnCancelClick(object sender, System.EventArgs args)
    {
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void OnOkClick(object sender, System.EventArgs args)
    {
        ((System.Windows.Forms.Control)sender).Focus();
        StoreFields();
        table.Save();
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void UpdateOkButton()
    {
        // Whitespace-only text such as "   " trims to empty and keeps OK disabled.
        if (descriptionTextBox.Text.Trim() != String.Empty)
        {
            okButton.Enabled = true;
        }
        else
        {
            okButton.Enabled = false;
        }
    }

    private void OnDescriptionChanged(object sender, System.EventArgs args)
    {
        UpdateOkButton();
    }

    /// <summary>
    /// A DBNull date falls back to the current time. A DBNull description becomes an empty string
    /// through ToString.
    /// </summary>
    private void LoadFields()
    {
        if (this.table.GetField(ResourceStrings.Get(825025885)) != (object)System.DBNull.Value)
        {
            dateBox.SetValue((object)System.Convert.ToDateTime(this.table.GetField(ResourceStrings.Get(825025885))));
        }
        else
        {
            dateBox.SetValue((object)System.DateTime.Now);
        }

        descriptionTextBox.Text = this.table.GetField(ResourceStrings.Get(825025709)).ToString();

        if (this.table.GetField(ResourceStrings.Get(825030972)) != (object)System.DBNull.Value)
        {
            createdTextBox.Text = System.Convert.ToDateTime(this.table.GetField(ResourceStrings.Get(825030972))).ToShortDateString();
        }
        else
        {
            createdTextBox.Text = System.DateTime.Now.ToShortDateString();
        }

        if (this.table.GetField(ResourceStrings.Get(825030925)) != (object)System.DBNull.Value)
        {
            modifiedTextBox.Text = System.Convert.ToDateTime(this.table.GetField(ResourceStrings.Get(825030925))).ToShortDateString();
        }
        else
        {
            modifiedTextBox.Text = System.DateTime.Now.ToShortDateString();
        }
    }

    private void StoreFields()
    {
        this.table.SetField(ResourceStrings.Get(825025885), dateBox.GetValue());
        this.table.SetField(ResourceStrings.Get(825025709), this.descriptionTextBox.Text);
        // Only the modified time is restamped; the created time keeps its loaded value.
        this.table.SetField(ResourceStrings.Get(825030925), (object)System.DateTime.Now);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides layout, this wires the date box's change event to OnDescriptionChanged, so date
    /// edits also recheck the OK button.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditorForm));
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.modifiedTextBox = new System.Windows.Forms.TextBox();
        this.createdTextBox = new System.Windows.Forms.TextBox();
        this.modifiedLabel = new System.Windows.Forms.Label();
        this.createdLabel = new System.Windows.Forms.Label();
        this.descriptionLabel = new System.Windows.Forms.Label();
        this.descriptionTextBox = new System.Windows.Forms.TextBox();
        this.footerPanel = new FooterPanel();
        this.okButton = new ImageButton2();
        this.spacerPanel = new SpacerPanel();
        this.cancelButton = new ImageButton2();
        this.dateBox = new DateBox();
        this.footerPanel.SuspendLayout();
        this.SuspendLayout();
        this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
        this.toolTip.ToolTipTitle = ResourceStrings.Get(825031474);
        this.modifiedTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.modifiedTextBox.Location = new System.Drawing.Point(126, 106);
        this.modifiedTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.modifiedTextBox.Name = ResourceStrings.Get(825025725);
        this.modifiedTextBox.ReadOnly = true;
        this.modifiedTextBox.Size = new System.Drawing.Size(60, 20);
        this.modifiedTextBox.TabIndex = 176;
        this.modifiedTextBox.Text = ResourceStrings.Get(825025675);
        this.createdTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.createdTextBox.Location = new System.Drawing.Point(61, 105);
        this.createdTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.createdTextBox.Name = ResourceStrings.Get(825025690);
        this.createdTextBox.ReadOnly = true;
        this.createdTextBox.Size = new System.Drawing.Size(60, 20);
        this.createdTextBox.TabIndex = 175;
        this.createdTextBox.Text = ResourceStrings.Get(825025675);
        this.modifiedLabel.AutoSize = true;
        this.modifiedLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.modifiedLabel.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.modifiedLabel.Location = new System.Drawing.Point(126, 90);
        this.modifiedLabel.Margin = new System.Windows.Forms.Padding(0);
        this.modifiedLabel.Name = ResourceStrings.Get(825030384);
        this.modifiedLabel.Size = new System.Drawing.Size(52, 14);
        this.modifiedLabel.TabIndex = 174;
        this.modifiedLabel.Text = ResourceStrings.Get(825025768);
        this.modifiedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.createdLabel.AutoSize = true;
        this.createdLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.createdLabel.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.createdLabel.Location = new System.Drawing.Point(61, 90);
        this.createdLabel.Margin = new System.Windows.Forms.Padding(0);
        this.createdLabel.Name = ResourceStrings.Get(825025783);
        this.createdLabel.Size = new System.Drawing.Size(41, 14);
        this.createdLabel.TabIndex = 173;
        this.createdLabel.Text = ResourceStrings.Get(825025738);
        this.createdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.descriptionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.descriptionLabel.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.descriptionLabel.Location = new System.Drawing.Point(10, 50);
        this.descriptionLabel.Margin = new System.Windows.Forms.Padding(0);
        this.descriptionLabel.Name = ResourceStrings.Get(825030493);
        this.descriptionLabel.Size = new System.Drawing.Size(121, 13);
        this.descriptionLabel.TabIndex = 43;
        this.descriptionLabel.Text = ResourceStrings.Get(825008223);
        this.descriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.descriptionTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.descriptionTextBox.Location = new System.Drawing.Point(10, 65);
        this.descriptionTextBox.Margin = new System.Windows.Forms.Padding(0);
        this.descriptionTextBox.Multiline = true;
        this.descriptionTextBox.Name = ResourceStrings.Get(825025756);
        this.descriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.descriptionTextBox.Size = new System.Drawing.Size(700, 75);
        this.descriptionTextBox.TabIndex = 18;
        this.descriptionTextBox.TextChanged += new System.EventHandler(OnDescriptionChanged);
        this.footerPanel.SetFooterAlignment(FooterPanel.FooterAlignment.Right);
        this.footerPanel.SetShowShadow(false);
        this.footerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
        this.footerPanel.GetBorders().SetLeftColor(System.Drawing.Color.Gray);
        this.footerPanel.GetBorders().SetLeftVisible(false);
        this.footerPanel.GetBorders().SetLeftWidth(1);
        this.footerPanel.GetBorders().SetTopColor(System.Drawing.Color.Gray);
        this.footerPanel.GetBorders().SetTopVisible(false);
        this.footerPanel.GetBorders().SetTopWidth(1);
        this.footerPanel.GetBorders().SetRightColor(System.Drawing.Color.Gray);
        this.footerPanel.GetBorders().SetRightVisible(false);
        this.footerPanel.GetBorders().SetRightWidth(1);
        this.footerPanel.GetBorders().SetBottomColor(System.Drawing.Color.Gray);
        this.footerPanel.GetBorders().SetBottomVisible(false);
        this.footerPanel.GetBorders().SetBottomWidth(1);
        this.footerPanel.SetBorderColor(System.Drawing.Color.Silver);
        this.footerPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.footerPanel.Controls.Add(this.okButton);
        this.footerPanel.Controls.Add(this.spacerPanel);
        this.footerPanel.Controls.Add(this.cancelButton);
        this.footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.footerPanel.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.footerPanel.GetGradient().SetStartColor(System.Drawing.Color.Blue);
        this.footerPanel.GetGradient().SetEndColor(System.Drawing.Color.White);
        this.footerPanel.GetGradient().SetEnabled(false);
        this.footerPanel.GetGradient().SetMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.footerPanel.GetGradient().SetArea(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.footerPanel.Location = new System.Drawing.Point(0, 156);
        this.footerPanel.Name = ResourceStrings.Get(825004933);
        this.footerPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
        this.footerPanel.SetBottomImage(null);
        this.footerPanel.SetBottomImageHeight(0);
        this.footerPanel.SetBottomLeftImage(null);
        this.footerPanel.SetBottomRightImage(null);
        this.footerPanel.SetCenterImage(null);
        this.footerPanel.SetLeftImage(null);
        this.footerPanel.SetLeftImageWidth(0);
        this.footerPanel.SetRightImage(null);
        this.footerPanel.SetTopImage(null);
        this.footerPanel.SetTopLeftImage(null);
        this.footerPanel.SetRightImageWidth(0);
        this.footerPanel.SetTopRightImage(null);
        this.footerPanel.SetBackgroundImage(null);
        this.footerPanel.SetTopImageHeight(0);
        this.footerPanel.SetHoverImage(null);
        this.footerPanel.SetPressedImage(null);
        this.footerPanel.SetInnerBorderColor(System.Drawing.Color.White);
        this.footerPanel.SetShowHighlight(false);
        this.footerPanel.SetHighlightColor(System.Drawing.Color.White);
        this.footerPanel.SetShadowDepth(1);
        this.footerPanel.SetFooterMode(FooterPanel.FooterMode.Normal);
        this.footerPanel.Size = new System.Drawing.Size(719, 30);
        this.footerPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.footerPanel.TabIndex = 210;
        this.footerPanel.SetTextShadowColor(System.Drawing.Color.White);
        this.okButton.SetShape(ButtonShape.RoundedRectangle);
        this.okButton.SetMode(ImageButton2.ButtonMode.Glass);
        this.okButton.BackColor = System.Drawing.Color.Transparent;
        this.okButton.SetGlossColor1(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.okButton.SetGlossColor2(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.okButton.SetBorderOffset(0);
        this.okButton.SetCornerRadius(5);
        this.okButton.SetBorderHighlightColor(System.Drawing.Color.White);
        this.okButton.SetBorderShadowColor(System.Drawing.Color.Silver);
        this.okButton.SetBorderWidth(1);
        this.okButton.SetBorderColor(System.Drawing.Color.Silver);
        this.okButton.SetDisabledBorderColor(System.Drawing.Color.Gainsboro);
        this.okButton.SetShowBorder(true);
        this.okButton.SetShowGloss(true);
        this.okButton.SetDescription(String.Empty);
        this.okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.okButton.SetImagePadding(8);
        this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.okButton.SetButtonState(ButtonState.Normal);
        this.okButton.SetDisabledImage(null);
        this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.okButton.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.okButton.SetFocusColor(System.Drawing.Color.AliceBlue);
        this.okButton.SetImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825004861)))));
        this.okButton.SetTextPadding(2);
        this.okButton.SetIsToggle(false);
        this.okButton.SetFontWeight(700);
        this.okButton.Location = new System.Drawing.Point(527, 5);
        this.okButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.okButton.Name = ResourceStrings.Get(825004810);
        this.okButton.SetImageLayout(ImageLayout2.Center);
        this.okButton.SetFlatStyle(ButtonFlatStyle.Standard);
        this.okButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.okButton.Size = new System.Drawing.Size(86, 20);
        this.okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.okButton.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.okButton.SetSubText(String.Empty);
        this.okButton.SetTextColor(System.Drawing.Color.Black);
        this.okButton.SetTextFont(new System.Drawing.Font(ResourceStrings.Get(825007787), 10));
        this.okButton.SetTextShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.okButton.SetShadowOffset(0);
        this.okButton.TabIndex = 35;
        this.okButton.TabStop = false;
        this.okButton.Tag = ResourceStrings.Get(825005025);
        this.okButton.Text = ResourceStrings.Get(825004829);
        this.okButton.SetTextOffsetX(0);
        this.okButton.SetTextShadowEnabled(false);
        this.okButton.SetHoverFontWeight(700);
        this.okButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.okButton.SetHoverShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.okButton.SetTextOffsetY(0);
        this.okButton.SetTopColor(System.Drawing.Color.WhiteSmoke);
        this.okButton.SetBottomColor(System.Drawing.Color.LightGray);
        this.okButton.SetUseGradient(true);
        this.okButton.SetValueText(String.Empty);
        this.okButton.SetHoverImage(null);
        this.okButton.Click += new System.EventHandler(OnOkClick);
        this.spacerPanel.BackColor = System.Drawing.Color.Transparent;
        this.spacerPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.spacerPanel.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.spacerPanel.Location = new System.Drawing.Point(613, 5);
        this.spacerPanel.Name = ResourceStrings.Get(825024263);
        this.spacerPanel.Size = new System.Drawing.Size(10, 20);
        this.spacerPanel.TabIndex = 36;
        this.cancelButton.SetShape(ButtonShape.RoundedRectangle);
        this.cancelButton.SetMode(ImageButton2.ButtonMode.Glass);
        this.cancelButton.BackColor = System.Drawing.Color.Transparent;
        this.cancelButton.SetGlossColor1(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.cancelButton.SetGlossColor2(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.cancelButton.SetBorderOffset(0);
        this.cancelButton.SetCornerRadius(5);
        this.cancelButton.SetBorderHighlightColor(System.Drawing.Color.White);
        this.cancelButton.SetBorderShadowColor(System.Drawing.Color.Silver);
        this.cancelButton.SetBorderWidth(1);
        this.cancelButton.SetBorderColor(System.Drawing.Color.Silver);
        this.cancelButton.SetDisabledBorderColor(System.Drawing.Color.Gainsboro);
        this.cancelButton.SetShowBorder(true);
        this.cancelButton.SetShowGloss(true);
        this.cancelButton.SetDescription(String.Empty);
        this.cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.cancelButton.SetImagePadding(8);
        this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cancelButton.SetButtonState(ButtonState.Normal);
        this.cancelButton.SetDisabledImage(null);
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.cancelButton.Font = new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.SetFocusColor(System.Drawing.Color.AliceBlue);
        this.cancelButton.SetImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.Get(825004820)))));
        this.cancelButton.SetTextPadding(2);
        this.cancelButton.SetIsToggle(false);
        this.cancelButton.SetFontWeight(700);
        this.cancelButton.Location = new System.Drawing.Point(623, 5);
        this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
        this.cancelButton.Name = ResourceStrings.Get(825004925);
        this.cancelButton.SetImageLayout(ImageLayout2.Center);
        this.cancelButton.SetFlatStyle(ButtonFlatStyle.Standard);
        this.cancelButton.Size = new System.Drawing.Size(86, 20);
        this.cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.cancelButton.SetTextAlignmentMode(TextAlignmentMode.Default);
        this.cancelButton.SetSubText(String.Empty);
        this.cancelButton.SetTextColor(System.Drawing.Color.Black);
        this.cancelButton.SetTextFont(new System.Drawing.Font(ResourceStrings.Get(825007787), 10));
        this.cancelButton.SetTextShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.cancelButton.SetShadowOffset(0);
        this.cancelButton.TabIndex = 34;
        this.cancelButton.TabStop = false;
        this.cancelButton.Tag = ResourceStrings.Get(825005025);
        this.cancelButton.Text = ResourceStrings.Get(825004876);
        this.cancelButton.SetTextOffsetX(0);
        this.cancelButton.SetTextShadowEnabled(false);
        this.cancelButton.SetHoverFontWeight(700);
        this.cancelButton.SetTextImageRelation(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.cancelButton.SetHoverShadowColor(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.cancelButton.SetTextOffsetY(0);
        this.cancelButton.SetTopColor(System.Drawing.Color.WhiteSmoke);
        this.cancelButton.SetBottomColor(System.Drawing.Color.LightGray);
        this.cancelButton.SetUseGradient(true);
        this.cancelButton.SetValueText(String.Empty);
        this.cancelButton.SetHoverImage(null);
        this.cancelButton.Click += new System.EventHandler(OnCancelClick);
        this.dateBox.SetCustomFormat(ResourceStrings.Get(825025577));
        this.dateBox.SetCalendarFont(new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.dateBox.ForeColor = System.Drawing.Color.Black;
        this.dateBox.SetFormat(System.Windows.Forms.DateTimePickerFormat.Custom);
        this.dateBox.SetShowUpDown(false);
        this.dateBox.Location = new System.Drawing.Point(10, 10);
        this.dateBox.Name = ResourceStrings.Get(825025592);
        this.dateBox.SetShowCheckBox(false);
        this.dateBox.SetReadOnly(false);
        this.dateBox.SetTitleFont(new System.Drawing.Font(ResourceStrings.Get(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.dateBox.Size = new System.Drawing.Size(120, 36);
        this.dateBox.TabIndex = 209;
        this.dateBox.SetTitle(ResourceStrings.Get(825025567));
        this.dateBox.SetValue((object)new System.DateTime(2010, 9, 10, 0, 0, 0, 0));
        this.dateBox.AddDateChangedHandler(new DateBox.DateChangedHandler(OnDescriptionChanged));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(719, 186);
        this.Controls.Add(this.footerPanel);
        this.Controls.Add(this.descriptionTextBox);
        this.Controls.Add(this.dateBox);
        this.Controls.Add(this.modifiedTextBox);
        this.Controls.Add(this.createdTextBox);
        this.Controls.Add(this.modifiedLabel);
        this.Controls.Add(this.createdLabel);
        this.Controls.Add(this.descriptionLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.Get(825025637);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.Get(825025613);
        this.Activated += new System.EventHandler(OnFormActivated);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(OnFormClosing);
        this.Load += new System.EventHandler(OnFormLoad);
        this.footerPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
