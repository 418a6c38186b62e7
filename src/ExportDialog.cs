/*
 * A modal dialog where the user picks columns in a transfer panel and exports the rows of an
 * SQLite table object to a UTF-8 text file, one line per row. On load the panel is filled from
 * SourceKey and SourceText, and every selection change runs UpdateButtons. OK calls ExportToFile
 * only when SkipExport is true. ExportToFile builds statements from HeaderLine, the three field
 * strings and the selected columns, runs them, and writes a header line plus one line per row. The
 * selected-column list can also be saved to a file and loaded back.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

public sealed class ExportDialog : Form
{
    public string[] ExtraLines;

    public string ExtraText;
    private ComboBox formatComboBox;
    private Label formatLabel;
    private SaveFileDialog saveFileDialog;
    private ToolTip toolTip;
    private ListTransferPanel transferPanel;
    private FooterPanel footerPanel;
    private ImageButton saveListButton;
    private ImageButton loadListButton;
    private ImageButton2 okButton;
    private SpacerPanel spacerPanel;
    private ImageButton2 cancelButton;
    private ImageButton2 extraButton;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Passed to the transfer panel as its source at load, and used as the first key in every
    /// PathStore lookup for column text.
    /// </summary>
    public string SourceKey = String.Empty;

    /// <summary>
    /// Initial selection handed to the transfer panel at load, before LoadLists.
    /// </summary>
    public string SourceText = String.Empty;
    public string Prefix = String.Empty;
    public string DefaultKey = ResourceStrings.GetString(825020311);
    /// <summary>
    /// First statement line; ExportToFile appends the selected columns to it and adds the field
    /// strings below as further lines.
    /// </summary>
    public string HeaderLine = String.Empty;
    public string FirstField = String.Empty;
    public string SecondField = String.Empty;
    public string ThirdField = String.Empty;
    /// <summary>
    /// Despite the name, true means OK runs the export; false closes with OK and writes nothing.
    /// </summary>
    public bool SkipExport = true;
    public string Note = String.Empty;
    /// <summary>
    /// Disposed when the form closes.
    /// </summary>
    public LineFile Output = new LineFile();

    public ExportDialog()
    {
        InitializeComponent();
    }

    private void ExportDialog_Load(object sender, EventArgs e)
    {
        // Runs once before the lists are filled and again after, so the buttons match the loaded
        // selection.
        UpdateButtons();
        transferPanel.SourceXml(SourceKey);
        transferPanel.SelectedItemsXml(SourceText);
        transferPanel.LoadLists();
        // Picks the third of the four format entries; the matching marker separates columns in the
        // exported lines.
        formatComboBox.SelectedIndex = 2;
        UpdateButtons();
    }

    private void ExportDialog_Activated(object sender, EventArgs e)
    {
    }

    #region Методы

    private void ExportDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
        Output.Dispose();
    }

    // **событие нажатия на кнопку отмены
    private void CancelButton_Click(object sender, EventArgs e)
    {
        ((Control)sender).Focus();
        DialogResult = DialogResult.Cancel;
    }

    // **событие нажатия на кнопку подтверждения
    private void OkButton_Click(object sender, EventArgs e)
    {
        ((Control)sender).Focus();
        // SkipExport true gives skip false, so the export runs before the dialog result is set.
        bool skip = !SkipExport;
        if (!skip)
        {
            ExportToFile();
        }
        DialogResult = DialogResult.OK;
    }

    private void TransferPanel_Changed(object sender, EventArgs e)
    {
        UpdateButtons();
    }

    // *Проверка
    private void UpdateButtons()
    {
        // OK and save-list are enabled only while at least one item is selected, so ExportToFile
        // and SaveListButton_Click never start with an empty selection.
        bool hasItems = !(transferPanel.SelectedCount() == 0);
        if (!hasItems)
        {
            okButton.Enabled = false;
            saveListButton.Enabled = false;
        }
        else
        {
            okButton.Enabled = true;
            saveListButton.Enabled = true;
        }
    }

    // -Сохранение нового файла
    private void ExportToFile()
    {
        // Refreshes the selection string first; SelectedItemsXml() read without this call would
        // not reflect the current selection.
        transferPanel.BuildSelectedXml();
        var columns = ArrayFormatter.EmptyMarkerTwo.SplitItems(transferPanel.SelectedItemsXml());
        string line = string.Empty;
        DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable();

        string fileName = string.Empty;
        fileName = DialogHelper2.ShowSaveFileAs(fileName);
        bool skip;

        // An empty name from the save dialog skips the export and shows the error message in the
        // else branch.
        skip = !(fileName != string.Empty);
        if (!skip)
        {
            int rowCount = 0;
            // A fixed prefix is added unless HeaderLine already starts with it; HeaderLine needs
            // at least 15 characters for Substring.
            string query = ((HeaderLine.Substring(0, 15) != ResourceStrings.GetString(825020396)) ? ResourceStrings.GetString(825020406) : string.Empty) + HeaderLine;
            string[] items = columns;
            for (int index = 0; index < items.Length; index++)
            {
                string column = items[index];
                // IndexOf matches substrings, so a column is skipped when its name appears
                // anywhere in the query, e.g. "Id" when the text already holds "ParentId".
                skip = !(query.IndexOf(column) == -1);
                if (!skip)
                {
                    string current = query;

                    query = current + ResourceStrings.GetString(825020383) + PathStore.GetValue(SourceKey, ResourceStrings.GetString(825011843), ResourceStrings.GetString(825020374), column) + ResourceStrings.GetString(825020204) + column;
                }
            }
            table.Statements.Lines.Add(query);
            // Same prefix rule as HeaderLine, checking 4, 5 and 8 leading characters for the three
            // fields; ThirdField is added only when non-empty.
            table.Statements.Lines.Add(((FirstField.Substring(0, 4) != ResourceStrings.GetString(825020193)) ? ResourceStrings.GetString(825020214) : string.Empty) + FirstField);
            table.Statements.Lines.Add(((SecondField.Substring(0, 5) != ResourceStrings.GetString(825020170)) ? ResourceStrings.GetString(825020190) : string.Empty) + SecondField);
            skip = !(ThirdField != string.Empty);
            if (!skip)
            {
                table.Statements.Lines.Add(((ThirdField.Substring(0, 8) != ResourceStrings.GetString(825020177)) ? ResourceStrings.GetString(825020258) : string.Empty) + ThirdField);
            }
            table.Execute();

            ProgressForm progress = new ProgressForm();
            progress.Text = ResourceStrings.GetString(825020274);
            progress.ProgressPanel.Visible = true;
            progress.StatusLabel.Visible = true;
            progress.DetailLabel.Visible = false;
            progress.InfoLabel.Visible = true;
            progress.AbortButton.Visible = false;
            progress.TitleLabel.Visible = false;
            progress.CountLabel.Visible = true;
            progress.SpeedLabel.Visible = false;
            progress.ProgressBar.Minimum = 0;
            // The bar's range is the row count of the executed table.
            progress.ProgressBar.Maximum = table.RowCount();
            progress.ProgressBar.Value = 0;
            progress.Show();
            progress.Refresh();
            // Lets the progress form paint before the long loop starts.
            Application.DoEvents();
            var output = new LineFile();
            line = string.Empty;
            var headerColumns = columns;

            for (int index = 0; index < headerColumns.Length; index++)
            {
                string column = headerColumns[index];
                // Every column except the first is preceded by the format marker, so A, B, C gives
                // A, marker B, marker C.
                skip = !(column != columns[0]);
                if (!skip)
                {
                    line += ValueExtractor.SegmentMarkers.GetMarker(formatComboBox.Text);
                }
                // Header cells come from a PathStore lookup per column, not the raw column names.
                line += PathParts.Resources2.Format(PathStore.GetValue(SourceKey, ResourceStrings.GetString(825011843), ResourceStrings.GetString(825020242), column));
            }
            output.Lines.Add(line);
            // An empty result writes only the header line and reports zero rows.
            skip = table.IsEmpty();

            if (!skip)
            {
                do
                {
                    rowCount++;
                    // Setting a ProgressBar value above Maximum throws, so the increment stops at
                    // the maximum.
                    skip = !(progress.ProgressBar.Value < progress.ProgressBar.Maximum);
                    if (!skip)
                    {
                        progress.ProgressBar.Value += 1;
                    }
                    Application.DoEvents();
                    line = string.Empty;
                    var rowColumns = columns;
                    for (int index = 0; index < rowColumns.Length; index++)
                    {
                        string column = rowColumns[index];
                        skip = !(column != columns[0]);
                        if (!skip)
                        {
                            line += ValueExtractor.SegmentMarkers.GetMarker(formatComboBox.Text);
                        }
                        // Each value is converted with ToString and one resource string is
                        // replaced by another before it joins the line.
                        line += table.GetValue(column).ToString().Replace(ResourceStrings.GetString(825007758), ResourceStrings.GetString(825005867));
                    }
                    output.Lines.Add(line);
                    table.MoveNext();
                    // After MoveNext the loop repeats while IsLoaded is false; rowCount counts one
                    // per pass.
                    skip = !table.IsLoaded;
                } while (skip);
            }
            progress.Dispose();
            // The file is written only after all rows are collected, then the row count is shown.
            output.WriteFileWithEncoding(fileName, System.Text.Encoding.UTF8);
            MessageBox.Show(ResourceStrings.GetString(825020070) + rowCount + ResourceStrings.GetString(825020040), ResourceStrings.GetString(825020136), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            output.Dispose();
            table.Close();
        }
        else
        {
            MessageBox.Show(ResourceStrings.GetString(825020150), ResourceStrings.GetString(825020136), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        // Runs on both branches, after Close on the export path.
        table.Dispose();
    }

    // # Загрузка списка
    private void LoadListButton_Click(object sender, EventArgs e)
    {
        var dialog = new OpenFileDialog();
        dialog.Title = ResourceStrings.GetString(825020124);
        dialog.CheckFileExists = true;
        dialog.CheckPathExists = false;
        dialog.InitialDirectory = PathHelper.GetLogFile();
        dialog.Filter = ResourceStrings.GetString(825019935);
        dialog.FilterIndex = 1;
        dialog.RestoreDirectory = true;
        dialog.FileName = ResourceStrings.GetString(825019979);
        // Anything other than OK, including closing the dialog, leaves the current selection
        // untouched.
        bool cancelled = !(dialog.ShowDialog() == DialogResult.OK);
        if (!cancelled)
        {
            // Reads the same UTF-8 format that SaveListButton_Click writes, then rebuilds both
            // lists.
            transferPanel.SelectedItemsXml(System.IO.File.ReadAllText(dialog.FileName, System.Text.Encoding.UTF8));
            transferPanel.LoadLists();
        }
        dialog.Dispose();
        // Runs even on cancel, so the buttons match whatever selection is now loaded.
        UpdateButtons();
    }

    // # Сохранение списка
    private void SaveListButton_Click(object sender, EventArgs e)
    {
        var dialog = new SaveFileDialog();
        dialog.Title = ResourceStrings.GetString(825019999);
        dialog.Filter = ResourceStrings.GetString(825019935);
        dialog.InitialDirectory = PathHelper.GetLogFile();
        dialog.FilterIndex = 1;
        dialog.RestoreDirectory = true;
        dialog.FileName = ResourceStrings.GetString(825019979);
        bool cancelled = !(dialog.ShowDialog() == DialogResult.OK);
        if (!cancelled)
        {
            // Rebuilds the selection string before writing it, as in ExportToFile.
            transferPanel.BuildSelectedXml();
            System.IO.File.WriteAllText(dialog.FileName, transferPanel.SelectedItemsXml(), System.Text.Encoding.UTF8);
        }
        dialog.Dispose();
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        // Designer-held components are disposed only on an explicit Dispose call, not from the
        // finalizer path.
        bool skip = !disposing || (components == null);
        if (!skip)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Дизайнер формы

    /// <summary>
    /// Creates and styles the controls between SuspendLayout and ResumeLayout, wires the Click,
    /// Changed, Load, Activated and FormClosing handlers, and leaves extraButton hidden with no
    /// Click handler.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportDialog));
        formatComboBox = new ComboBox();
        formatLabel = new Label();
        saveFileDialog = new SaveFileDialog();
        toolTip = new ToolTip(components);
        transferPanel = new ListTransferPanel();
        footerPanel = new FooterPanel();
        loadListButton = new ImageButton();
        okButton = new ImageButton2();
        spacerPanel = new SpacerPanel();
        cancelButton = new ImageButton2();
        extraButton = new ImageButton2();
        saveListButton = new ImageButton();
        footerPanel.SuspendLayout();
        SuspendLayout();

        formatComboBox.BackColor = Color.White;
        formatComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        formatComboBox.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        formatComboBox.ForeColor = Color.Black;
        formatComboBox.FormattingEnabled = true;
        formatComboBox.IntegralHeight = false;
        formatComboBox.ItemHeight = 14;
        formatComboBox.Items.AddRange(new object[] { ResourceStrings.GetString(825019802), ResourceStrings.GetString(825019885), ResourceStrings.GetString(825019897), ResourceStrings.GetString(825019848) });
        formatComboBox.Location = new Point(10, 295);
        formatComboBox.Margin = new Padding(0);
        formatComboBox.Name = ResourceStrings.GetString(825019866);
        formatComboBox.Size = new Size(220, 22);
        formatComboBox.TabIndex = 95;

        formatLabel.FlatStyle = FlatStyle.System;
        formatLabel.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        formatLabel.Location = new Point(10, 280);
        formatLabel.Margin = new Padding(0);
        formatLabel.Name = ResourceStrings.GetString(825019687);
        formatLabel.Size = new Size(210, 13);
        formatLabel.TabIndex = 98;
        formatLabel.Text = ResourceStrings.GetString(825019706);
        formatLabel.TextAlign = ContentAlignment.MiddleLeft;

        transferPanel.AvailableFlagColumn(ResourceStrings.GetString(825019657));
        transferPanel.BackColor = Color.WhiteSmoke;
        transferPanel.SelectedFlagColumn(string.Empty);
        transferPanel.Location = new Point(10, 10);
        transferPanel.Name = ResourceStrings.GetString(825019676);
        transferPanel.Size = new Size(555, 265);
        transferPanel.TabIndex = 115;
        transferPanel.SourceXml(string.Empty);
        transferPanel.SelectedItemsXml(string.Empty);
        transferPanel.AddChangedHandler(TransferPanel_Changed);

        footerPanel.SetAlignment(FooterPanel.FooterAlignment.Scope);
        footerPanel.SetAutoFit(false);
        footerPanel.BackColor = Color.FromArgb(235, 235, 235);
        footerPanel.GetBorder().SetBottom(Color.Gray);
        footerPanel.GetBorder().SetBottom(false);
        footerPanel.GetBorder().SetBottom(1);
        footerPanel.GetBorder().SetLeft(Color.Gray);
        footerPanel.GetBorder().SetLeft(false);
        footerPanel.GetBorder().SetLeft(1);
        footerPanel.GetBorder().SetRight(Color.Gray);
        footerPanel.GetBorder().SetRight(false);
        footerPanel.GetBorder().SetRight(1);
        footerPanel.GetBorder().SetTop(Color.Gray);
        footerPanel.GetBorder().SetTop(false);
        footerPanel.GetBorder().SetTop(1);
        footerPanel.SetBorderColor(Color.Silver);
        footerPanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        footerPanel.Controls.Add(saveListButton);
        footerPanel.Controls.Add(loadListButton);
        footerPanel.Controls.Add(okButton);
        footerPanel.Controls.Add(spacerPanel);
        footerPanel.Controls.Add(cancelButton);
        footerPanel.Controls.Add(extraButton);
        footerPanel.Dock = DockStyle.Bottom;
        footerPanel.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        footerPanel.GetGradient().SetStartColor(Color.Blue);
        footerPanel.GetGradient().SetEndColor(Color.White);
        footerPanel.GetGradient().SetEnabled(false);
        footerPanel.GetGradient().SetMode(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        footerPanel.GetGradient().SetRectangle(new Rectangle(-1, -1, 2, 2));
        footerPanel.Location = new Point(0, 337);
        footerPanel.Name = ResourceStrings.GetString(825004933);
        footerPanel.Padding = new Padding(10, 5, 10, 5);
        footerPanel.SetBottomImage(null);
        footerPanel.SetBottomImageHeight(0);
        footerPanel.SetBottomLeftImage(null);
        footerPanel.SetBottomRightImage(null);
        footerPanel.SetCenterImage(null);
        footerPanel.SetLeftImage(null);
        footerPanel.SetLeftImageWidth(0);
        footerPanel.SetRightImage(null);
        footerPanel.SetTopImage(null);
        footerPanel.SetTopLeftImage(null);
        footerPanel.SetRightImageWidth(0);
        footerPanel.SetTopRightImage(null);
        footerPanel.SetOverlayImage(null);
        footerPanel.SetTopImageHeight(0);
        footerPanel.SetHoverImage(null);
        footerPanel.SetDisabledImage(null);
        footerPanel.SetShadowColor(Color.White);
        footerPanel.SetShadowVisible(false);
        footerPanel.SetShineColor(Color.White);
        footerPanel.SetShadowDepth(1);
        footerPanel.SetMode(FooterPanel.FooterMode.Layout);
        footerPanel.Size = new Size(575, 30);
        footerPanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        footerPanel.TabIndex = 194;
        footerPanel.SetTextColor(Color.White);

        loadListButton.BackColor = Color.Transparent;
        loadListButton.SetBadgeImage(null);
        loadListButton.SetBadgeVisible(false);
        loadListButton.SetBackImage(null);
        loadListButton.Cursor = Cursors.Hand;
        loadListButton.SetContrast(-100);
        loadListButton.Dock = DockStyle.Left;
        loadListButton.SetDisabledGrayscale(false);
        loadListButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        loadListButton.SetHoverImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825019771)));
        loadListButton.SetHoverBrightness(-20);
        loadListButton.SetHoverEnabled(false);
        loadListButton.SetHoverDuration(700);
        loadListButton.SetHoverGrayscale(false);
        loadListButton.SetHoverContrast(-80);
        loadListButton.SetHoverOffset(new Point(1, 3));
        loadListButton.SetHoverSaturation(-150);
        loadListButton.SetHoverScale(1);
        loadListButton.SetHoverSize(new Size(-1, -1));
        loadListButton.Location = new Point(10, 5);
        loadListButton.Margin = new Padding(0);
        loadListButton.Name = ResourceStrings.GetString(825019718);
        loadListButton.SetNormalImage(null);
        loadListButton.SetNormalBrightness(0);
        loadListButton.SetNormalGrayscale(false);
        loadListButton.SetNormalContrast(-80);
        loadListButton.SetNormalOffset(new Point(0, 2));
        loadListButton.SetNormalSaturation(-150);
        loadListButton.SetNormalScale(1);
        loadListButton.SetNormalSize(new Size(-1, -1));
        loadListButton.SetPressedImage(null);
        loadListButton.SetPressedBrightness(0);
        loadListButton.SetPressedGrayscale(false);
        loadListButton.SetPressedContrast(-80);
        loadListButton.SetPressedOffset(new Point(1, 3));
        loadListButton.SetPressedSaturation(-150);
        loadListButton.SetPressedScale(0);
        loadListButton.SetPressedSize(new Size(-1, -1));
        loadListButton.SetShadowImage(null);
        loadListButton.SetShadowVisible(false);
        loadListButton.SetShadowDuration(700);
        loadListButton.SetShadowBounds(new Rectangle(26, 3, 48, 48));
        loadListButton.SetSmoothImage(true);
        loadListButton.Size = new Size(25, 20);
        loadListButton.SetStretch(false);
        loadListButton.TabIndex = 204;
        loadListButton.TabStop = false;
        loadListButton.SetTextAlign(ContentAlignment.MiddleLeft);
        loadListButton.SetTextAnimate(false);
        loadListButton.SetTextDuration(700);
        loadListButton.SetTextColor(Color.Black);
        loadListButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 8F, FontStyle.Bold));
        loadListButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        loadListButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        loadListButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        loadListButton.SetTextShadowDepth(1);
        loadListButton.SetTextShadowVisible(true);
        loadListButton.SetTextHoverColor(Color.Red);
        loadListButton.SetTextGlowColor(Color.FromArgb(40, 0, 0, 0));
        loadListButton.SetTextGlowDepth(1);
        loadListButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
        loadListButton.Click += LoadListButton_Click;

        okButton.SetShape(ButtonShape.Rectangle);
        okButton.SetMode(ImageButton2.ButtonMode.Color);
        okButton.BackColor = Color.Transparent;
        okButton.SetBorderHighlightColor(Color.FromArgb(100, 255, 255, 255));
        okButton.SetBorderShadeColor(Color.FromArgb(100, 255, 255, 255));
        okButton.SetBorderOffset(0);
        okButton.SetBorderPadding(5);
        okButton.SetBackTopColor(Color.White);
        okButton.SetBackBottomColor(Color.Silver);
        okButton.SetBorderWidth(1);
        okButton.SetBorderColor(Color.Silver);
        okButton.SetBorderInnerColor(Color.Gainsboro);
        okButton.SetBorderVisible(true);
        okButton.SetBorderInnerVisible(true);
        okButton.SetCaption(string.Empty);
        okButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        okButton.SetCornerRadius(8);
        okButton.Cursor = Cursors.Hand;
        okButton.SetState(ButtonState.Context);
        okButton.SetDisabledImage(null);
        okButton.Dock = DockStyle.Right;
        okButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        okButton.SetGlowColor(Color.AliceBlue);
        okButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825004861)));
        okButton.SetImagePadding(2);
        okButton.SetImageGrayscale(false);
        okButton.SetHoverDuration(700);
        okButton.Location = new Point(297, 5);
        okButton.Margin = new Padding(10, 0, 10, 0);
        okButton.Name = ResourceStrings.GetString(825004810);
        okButton.SetImageLayout(ImageLayout2.Center);
        okButton.SetFlatStyle(ButtonFlatStyle.CenterLeft);
        okButton.Padding = new Padding(10, 0, 10, 0);
        okButton.Size = new Size(86, 20);
        okButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        okButton.SetTextAlignmentMode(TextAlignmentMode.DisabledImage);
        okButton.SetShortcutText(string.Empty);
        okButton.SetTextColor(Color.Black);
        okButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 10F));
        okButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        okButton.SetTextShadowDepth(0);
        okButton.TabIndex = 35;
        okButton.TabStop = false;
        okButton.Tag = ResourceStrings.GetString(825005025);
        okButton.Text = ResourceStrings.GetString(825004829);
        okButton.SetTextOffset(0);
        okButton.SetTextAnimate(false);
        okButton.SetTextDuration(700);
        okButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        okButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        okButton.SetTextGlowColor(Color.FromArgb(50, 0, 0, 0));
        okButton.SetTextGlowDepth(0);
        okButton.SetToggleColor(Color.WhiteSmoke);
        okButton.SetToggleBorderColor(Color.LightGray);
        okButton.SetUseTheme(true);
        okButton.SetToolTipText(string.Empty);
        okButton.SetToggleImage(null);
        okButton.Click += OkButton_Click;

        spacerPanel.BackColor = Color.Transparent;
        spacerPanel.Dock = DockStyle.Right;
        spacerPanel.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        spacerPanel.Location = new Point(383, 5);
        spacerPanel.Name = ResourceStrings.GetString(825024263);
        spacerPanel.Size = new Size(10, 20);
        spacerPanel.TabIndex = 36;

        cancelButton.SetShape(ButtonShape.Rectangle);
        cancelButton.SetMode(ImageButton2.ButtonMode.Color);
        cancelButton.BackColor = Color.Transparent;
        cancelButton.SetBorderHighlightColor(Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetBorderShadeColor(Color.FromArgb(100, 255, 255, 255));
        cancelButton.SetBorderOffset(0);
        cancelButton.SetBorderPadding(5);
        cancelButton.SetBackTopColor(Color.White);
        cancelButton.SetBackBottomColor(Color.Silver);
        cancelButton.SetBorderWidth(1);
        cancelButton.SetBorderColor(Color.Silver);
        cancelButton.SetBorderInnerColor(Color.Gainsboro);
        cancelButton.SetBorderVisible(true);
        cancelButton.SetBorderInnerVisible(true);
        cancelButton.SetCaption(string.Empty);
        cancelButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        cancelButton.SetCornerRadius(8);
        cancelButton.Cursor = Cursors.Hand;
        cancelButton.SetState(ButtonState.Context);
        cancelButton.SetDisabledImage(null);
        cancelButton.Dock = DockStyle.Right;
        cancelButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        cancelButton.SetGlowColor(Color.AliceBlue);
        cancelButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825004820)));
        cancelButton.SetImagePadding(2);
        cancelButton.SetImageGrayscale(false);
        cancelButton.SetHoverDuration(700);
        cancelButton.Location = new Point(393, 5);
        cancelButton.Margin = new Padding(0);
        cancelButton.Name = ResourceStrings.GetString(825004925);
        cancelButton.SetImageLayout(ImageLayout2.Center);
        cancelButton.SetFlatStyle(ButtonFlatStyle.CenterLeft);
        cancelButton.Size = new Size(86, 20);
        cancelButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        cancelButton.SetTextAlignmentMode(TextAlignmentMode.DisabledImage);
        cancelButton.SetShortcutText(string.Empty);
        cancelButton.SetTextColor(Color.Black);
        cancelButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 10F));
        cancelButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetTextShadowDepth(0);
        cancelButton.TabIndex = 34;
        cancelButton.TabStop = false;
        cancelButton.Tag = ResourceStrings.GetString(825005025);
        cancelButton.Text = ResourceStrings.GetString(825004876);
        cancelButton.SetTextOffset(0);
        cancelButton.SetTextAnimate(false);
        cancelButton.SetTextDuration(700);
        cancelButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        cancelButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        cancelButton.SetTextGlowColor(Color.FromArgb(50, 0, 0, 0));
        cancelButton.SetTextGlowDepth(0);
        cancelButton.SetToggleColor(Color.WhiteSmoke);
        cancelButton.SetToggleBorderColor(Color.LightGray);
        cancelButton.SetUseTheme(true);
        cancelButton.SetToolTipText(string.Empty);
        cancelButton.SetToggleImage(null);
        cancelButton.Click += CancelButton_Click;

        extraButton.SetShape(ButtonShape.Rectangle);
        extraButton.SetMode(ImageButton2.ButtonMode.Color);
        extraButton.BackColor = Color.Transparent;
        extraButton.SetBorderHighlightColor(Color.FromArgb(100, 255, 255, 255));
        extraButton.SetBorderShadeColor(Color.FromArgb(100, 255, 255, 255));
        extraButton.SetBorderOffset(0);
        extraButton.SetBorderPadding(5);
        extraButton.SetBackTopColor(Color.White);
        extraButton.SetBackBottomColor(Color.Silver);
        extraButton.SetBorderWidth(1);
        extraButton.SetBorderColor(Color.Silver);
        extraButton.SetBorderInnerColor(Color.Gainsboro);
        extraButton.SetBorderVisible(true);
        extraButton.SetBorderInnerVisible(true);
        extraButton.SetCaption(string.Empty);
        extraButton.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        extraButton.SetCornerRadius(8);
        extraButton.Cursor = Cursors.Hand;
        extraButton.SetState(ButtonState.Context);
        extraButton.SetDisabledImage(null);
        extraButton.Dock = DockStyle.Right;
        extraButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        extraButton.SetGlowColor(Color.AliceBlue);
        extraButton.SetImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825005040)));
        extraButton.SetImagePadding(2);
        extraButton.SetImageGrayscale(false);
        extraButton.SetHoverDuration(700);
        extraButton.Location = new Point(479, 5);
        extraButton.Margin = new Padding(0);
        extraButton.Name = ResourceStrings.GetString(825005018);
        extraButton.SetImageLayout(ImageLayout2.Center);
        extraButton.SetFlatStyle(ButtonFlatStyle.CenterLeft);
        extraButton.Size = new Size(86, 20);
        extraButton.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        extraButton.SetTextAlignmentMode(TextAlignmentMode.DisabledImage);
        extraButton.SetShortcutText(string.Empty);
        extraButton.SetTextColor(Color.Black);
        extraButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 10F));
        extraButton.SetTextShadowColor(Color.FromArgb(50, 0, 0, 0));
        extraButton.SetTextShadowDepth(0);
        extraButton.TabIndex = 35;
        extraButton.TabStop = false;
        extraButton.Tag = ResourceStrings.GetString(825005025);
        extraButton.Text = ResourceStrings.GetString(825004842);
        extraButton.SetTextOffset(0);
        extraButton.SetTextAnimate(false);
        extraButton.SetTextDuration(700);
        extraButton.SetTextImageRelation(TextImageRelation.ImageBeforeText);
        extraButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        extraButton.SetTextGlowColor(Color.FromArgb(50, 0, 0, 0));
        extraButton.SetTextGlowDepth(0);
        extraButton.SetToggleColor(Color.WhiteSmoke);
        extraButton.SetToggleBorderColor(Color.LightGray);
        extraButton.SetUseTheme(true);
        extraButton.SetToolTipText(string.Empty);
        extraButton.SetToggleImage(null);
        extraButton.Visible = false;

        saveListButton.BackColor = Color.Transparent;
        saveListButton.SetBadgeImage(null);
        saveListButton.SetBadgeVisible(false);
        saveListButton.SetBackImage(null);
        saveListButton.Cursor = Cursors.Hand;
        saveListButton.SetContrast(-100);
        saveListButton.Dock = DockStyle.Left;
        saveListButton.SetDisabledGrayscale(false);
        saveListButton.Font = new Font(ResourceStrings.GetString(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        saveListButton.SetHoverImage((Bitmap)resources.GetObject(ResourceStrings.GetString(825019735)));
        saveListButton.SetHoverBrightness(-20);
        saveListButton.SetHoverEnabled(false);
        saveListButton.SetHoverDuration(700);
        saveListButton.SetHoverGrayscale(false);
        saveListButton.SetHoverContrast(-80);
        saveListButton.SetHoverOffset(new Point(1, 3));
        saveListButton.SetHoverSaturation(-150);
        saveListButton.SetHoverScale(1);
        saveListButton.SetHoverSize(new Size(-1, -1));
        saveListButton.Location = new Point(35, 5);
        saveListButton.Margin = new Padding(0);
        saveListButton.Name = ResourceStrings.GetString(825019554);
        saveListButton.SetNormalImage(null);
        saveListButton.SetNormalBrightness(0);
        saveListButton.SetNormalGrayscale(false);
        saveListButton.SetNormalContrast(-80);
        saveListButton.SetNormalOffset(new Point(0, 2));
        saveListButton.SetNormalSaturation(-150);
        saveListButton.SetNormalScale(1);
        saveListButton.SetNormalSize(new Size(-1, -1));
        saveListButton.SetPressedImage(null);
        saveListButton.SetPressedBrightness(0);
        saveListButton.SetPressedGrayscale(false);
        saveListButton.SetPressedContrast(-80);
        saveListButton.SetPressedOffset(new Point(1, 3));
        saveListButton.SetPressedSaturation(-150);
        saveListButton.SetPressedScale(0);
        saveListButton.SetPressedSize(new Size(-1, -1));
        saveListButton.SetShadowImage(null);
        saveListButton.SetShadowVisible(false);
        saveListButton.SetShadowDuration(700);
        saveListButton.SetShadowBounds(new Rectangle(26, 3, 48, 48));
        saveListButton.SetSmoothImage(true);
        saveListButton.Size = new Size(25, 20);
        saveListButton.SetStretch(false);
        saveListButton.TabIndex = 205;
        saveListButton.TabStop = false;
        saveListButton.SetTextAlign(ContentAlignment.MiddleLeft);
        saveListButton.SetTextAnimate(false);
        saveListButton.SetTextDuration(700);
        saveListButton.SetTextColor(Color.Black);
        saveListButton.SetTextFont(new Font(ResourceStrings.GetString(825007787), 8F, FontStyle.Bold));
        saveListButton.SetTextBounds(new Rectangle(0, 0, 10, 10));
        saveListButton.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        saveListButton.SetTextShadowColor(Color.FromArgb(40, 0, 0, 0));
        saveListButton.SetTextShadowDepth(1);
        saveListButton.SetTextShadowVisible(true);
        saveListButton.SetTextHoverColor(Color.Red);
        saveListButton.SetTextGlowColor(Color.FromArgb(40, 0, 0, 0));
        saveListButton.SetTextGlowDepth(1);
        saveListButton.SetTextTrimming(StringTrimming.EllipsisCharacter);
        saveListButton.Click += SaveListButton_Click;
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.WhiteSmoke;
        ClientSize = new Size(575, 367);
        Controls.Add(footerPanel);
        Controls.Add(transferPanel);
        Controls.Add(formatLabel);
        Controls.Add(formatComboBox);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = ResourceStrings.GetString(825019571);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = ResourceStrings.GetString(825019538);
        Activated += ExportDialog_Activated;
        FormClosing += ExportDialog_FormClosing;
        Load += ExportDialog_Load;
        footerPanel.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
