/*
 * Drives a wizard-style dialog for importing a delimited text file: OnFormLoad reads FilePath into
 * sourceFile, and selecting a separator makes OnSeparatorChanged rebuild the preview grid and the
 * three mapping lists. The user pairs source columns with target fields by moving entries between
 * those lists, and each mapping is stored as a "source, marker, target" string in mappingList.
 * UpdateControls is rerun after every change to enable the buttons for the current tab and list
 * state. On confirmation, OnOkClick copies the lines, mapping strings and separator into public
 * fields for the caller.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

public sealed partial class DelimitedImportForm : Form
{
    public string[] Lines;
    public string[] Mappings;
    public string SelectedSeparator;
    private Panel bottomPanel;
    private StyledPanel bottomFillPanel;
    private ImageButton2 okButton;
    private ImageButton2 cancelButton;
    private ComboBox separatorComboBox;
    private Label separatorLabel;
    private SaveFileDialog saveFileDialog;
    private SmartTabsControls.TabsPanels tabsPanels;
    private TabPanel previewTab;
    private TabPanel mappingTab;
    private Button removeMappingButton;
    private Label sourceColumnsLabel;
    private Button clearMappingsButton;
    private ListBox sourceColumnsList;
    private ListBox targetFieldsList;
    private Button addMappingButton;
    private Label targetFieldsLabel;
    private ListBox fileLinesList;
    private Label fileLabel;
    private Label previewLabel;
    private DataGridView previewGrid;
    private Button backButton;
    private Button nextButton;
    private Label mappingsLabel;
    private ToolTip toolTip;
    internal ListBox mappingList;
    internal CheckBox firstRowIsHeader;
    /// <summary>
    /// Read by OnFormLoad, so it must be set before the form is shown.
    /// </summary>
    public string FilePath = string.Empty;
    private LineFile sourceFile = new LineFile();
    /// <summary>
    /// Supplies the target field names in OnSeparatorChanged; nothing in this class fills it, and
    /// OnFormClosing disposes it.
    /// </summary>
    public LineFile mappingData = new LineFile();
    private System.ComponentModel.IContainer components = null;
    public DelimitedImportForm()
    {
        InitializeComponent();
    }
    private void OnFormLoad(object sender, EventArgs e)
    {
        // UpdateControls runs before and after loading, so the buttons are consistent while the
        // file is read.
        UpdateControls();
        fileLabel.Text = fileLabel.Text + ResourceStrings.kzw(825019590) + FilePath + ResourceStrings.kzw(825002488);
        sourceFile.ReadFileWithEncoding(FilePath, Encoding.Default);
        fileLinesList.Items.AddRange(sourceFile.StripComments());
        // Setting the index raises TextChanged, which runs OnSeparatorChanged and builds the
        // preview before the row count is read below.
        separatorComboBox.SelectedIndex = 2;
        tabsPanels.lsw(0);
        previewLabel.Text = previewLabel.Text + ResourceStrings.kzw(825019590) + previewGrid.RowCount.ToString() + ResourceStrings.kzw(825019613);
        UpdateControls();
    }
    private void OnFormActivated(object sender, EventArgs e)
    {
    }
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        // mappingData is disposed here, when the form closes, rather than in Dispose.
        mappingData.Dispose();
    }
    private void OnCancelClick(object sender, EventArgs e)
    {
        ((Control)sender).Focus();
        DialogResult = DialogResult.Cancel;
    }
    private void OnOkClick(object sender, EventArgs e)
    {
        // Nothing is copied out and the dialog stays open unless the user answers Yes.
        if (MessageBox.Show(ResourceStrings.kzw(825019438), ResourceStrings.kzw(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            ((Control)sender).Focus();
            Lines = new string[sourceFile.Lines.Count];
            Lines = sourceFile.GetLines();
            Mappings = new string[mappingList.Items.Count];
            mappingList.Items.CopyTo(Mappings, 0);
            // The marker string, not the combo box text, is handed back to the caller.
            SelectedSeparator = ValueExtractor.SegmentMarkers.GetMarker(separatorComboBox.Text);
            // Setting DialogResult closes a form shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
    private void UpdateControls()
    {
        if (sourceColumnsList.SelectedIndex > -1 && targetFieldsList.SelectedIndex > -1)
        {
            addMappingButton.Enabled = true;
        }
        else
        {
            addMappingButton.Enabled = false;
        }
        // Back and Next are always opposite: on the tab where lsx() returns 0 only Next is
        // enabled, and on any other only Back.
        if (tabsPanels.lsx() == 0)
        {
            backButton.Enabled = false;
        }
        else
        {
            backButton.Enabled = true;
        }
        nextButton.Enabled = !backButton.Enabled;
        // OK, Remove and Clear stay disabled while Next is enabled or while no mapping exists;
        // Remove also needs a selected mapping.
        if (mappingList.Items.Count == 0 || nextButton.Enabled)
        {
            okButton.Enabled = false;
            removeMappingButton.Enabled = false;
            clearMappingsButton.Enabled = false;
        }
        else
        {
            okButton.Enabled = true;
            if (mappingList.SelectedIndex > -1)
            {
                removeMappingButton.Enabled = true;
            }
            else
            {
                removeMappingButton.Enabled = false;
            }
            clearMappingsButton.Enabled = true;
        }
        firstRowIsHeader.Visible = !nextButton.Enabled;
    }
    private void OnSeparatorChanged(object sender, EventArgs e)
    {
        DataSet preview = new DataSet();
        preview.Tables.Add(new DataTable());
        // Split takes the marker as a char array, so each of its characters separates fields; the
        // first line gives the column names.
        string[] columns = sourceFile.Lines.Count > 0 ? sourceFile.Lines[0].Split(ValueExtractor.SegmentMarkers.GetMarker(separatorComboBox.Text).ToCharArray()) : new string[0];
        foreach (string column in columns)
        {
            preview.Tables[0].Columns.Add(new DataColumn(column));
        }
        for (int index = 1; index < sourceFile.Lines.Count; index++)
        {
            string[] values = sourceFile.Lines[index].Split(ValueExtractor.SegmentMarkers.GetMarker(separatorComboBox.Text).ToCharArray());
            // A line with more fields than there are columns is skipped; with three columns, a
            // four-field line is dropped and a two-field line is added with its last cell left
            // empty.
            if (!(preview.Tables[0].Columns.Count < values.Length))
            {
                preview.Tables[0].Rows.Add(values);
            }
        }
        previewGrid.DataSource = preview.Tables[0];
        targetFieldsList.Items.Clear();
        // Every separator change resets all three lists, so any manual mappings are lost.
        targetFieldsList.Items.AddRange(mappingData.StripComments());
        if (targetFieldsList.Items.Count > 0)
        {
            targetFieldsList.SelectedIndex = 0;
        }
        mappingList.Items.Clear();
        sourceColumnsList.Items.Clear();
        // A column whose name matches a target field is mapped at once and that field leaves the
        // target list; the rest wait in sourceColumnsList.
        foreach (string column in columns)
        {
            int targetIndex = targetFieldsList.Items.IndexOf(column);
            if (targetIndex > -1)
            {
                mappingList.Items.Add(column + ResourceStrings.kzw(825020962) + targetFieldsList.Items[targetIndex]);
                targetFieldsList.Items.RemoveAt(targetIndex);
            }
            else
            {
                sourceColumnsList.Items.Add(column);
            }
        }
        if (sourceColumnsList.Items.Count > 0)
        {
            sourceColumnsList.SelectedIndex = 0;
        }
        UpdateControls();
    }
    private void OnBackClick(object sender, EventArgs e)
    {
        tabsPanels.lsw(0);
        UpdateControls();
    }
    private void OnNextClick(object sender, EventArgs e)
    {
        tabsPanels.lsw(1);
        UpdateControls();
    }
    private void OnAddMappingClick(object sender, EventArgs e)
    {
        // The indexes are saved first so the selection can move to the neighbouring entry after
        // removal.
        int sourceIndex = sourceColumnsList.SelectedIndex, targetIndex = targetFieldsList.SelectedIndex;
        mappingList.Items.Add(sourceColumnsList.Items[sourceIndex] + ResourceStrings.kzw(825020962) + targetFieldsList.Items[targetIndex]);
        sourceColumnsList.Items.RemoveAt(sourceColumnsList.SelectedIndex);
        if (sourceColumnsList.Items.Count > 0)
        {
            // With three sources and index 2 selected, the list shrinks to two, so 2 > 1 and index
            // 1 is selected instead.
            if (sourceIndex > sourceColumnsList.Items.Count - 1)
            {
                sourceColumnsList.SelectedIndex = sourceColumnsList.Items.Count - 1;
            }
            else
            {
                sourceColumnsList.SelectedIndex = sourceIndex;
            }
        }
        targetFieldsList.Items.RemoveAt(targetFieldsList.SelectedIndex);
        if (targetFieldsList.Items.Count > 0)
        {
            if (targetIndex > targetFieldsList.Items.Count - 1)
            {
                targetFieldsList.SelectedIndex = targetFieldsList.Items.Count - 1;
            }
            else
            {
                targetFieldsList.SelectedIndex = targetIndex;
            }
        }
        UpdateControls();
    }
    private void OnListClick(object sender, EventArgs e)
    {
        UpdateControls();
    }
    private void RemoveMappingAt(int index)
    {
        // Splits the stored string at the first marker, returns both halves to their lists and
        // selects them, so a removed mapping can be added again.
        string mapping = mappingList.Items[index].ToString();
        string source = mapping.Substring(0, mapping.IndexOf(ResourceStrings.kzw(825020962)));
        sourceColumnsList.Items.Add(source);
        sourceColumnsList.SelectedIndex = sourceColumnsList.Items.IndexOf(source);
        // The target starts one character after the marker and runs to the end of the string.
        string target = mapping.Substring(mapping.IndexOf(ResourceStrings.kzw(825020962)) + 1, mapping.Length - mapping.IndexOf(ResourceStrings.kzw(825020962)) - 1);
        targetFieldsList.Items.Add(target);
        targetFieldsList.SelectedIndex = targetFieldsList.Items.IndexOf(target);
        mappingList.Items.RemoveAt(index);
    }
    private void OnRemoveMappingClick(object sender, EventArgs e)
    {
        // RemoveMappingAt clears the selection by removing the item, so the old index is used to
        // choose the next selection, falling back to the last item.
        int selectedIndex = mappingList.SelectedIndex;
        RemoveMappingAt(selectedIndex);
        if (mappingList.Items.Count > 0)
        {
            if (selectedIndex > mappingList.Items.Count - 1)
            {
                mappingList.SelectedIndex = mappingList.Items.Count - 1;
            }
            else
            {
                mappingList.SelectedIndex = selectedIndex;
            }
        }
        UpdateControls();
    }
    private void OnClearMappingsClick(object sender, EventArgs e)
    {
        if (MessageBox.Show(ResourceStrings.kzw(825019175), ResourceStrings.kzw(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // Always removes index 0 until the list is empty, so every pair returns to the source
            // and target lists.
            while (mappingList.Items.Count > 0)
            {
                RemoveMappingAt(0);
            }
            sourceColumnsList.SelectedIndex = 0;
            targetFieldsList.SelectedIndex = 0;
        }
        // Runs whether the user answered Yes or No, so the buttons reflect the current lists.
        UpdateControls();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
