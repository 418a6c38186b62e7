/*
 * Modal dialog that lets the user pick one thumbnail from a grid backed by the shared SQLite
 * connection, and returns the choice in SelectedIndex. The caller may set SelectedIndex before
 * showing it; Load passes it to the grid, and each grid selection change copies it back and
 * re-checks the OK button. OK stays disabled while the index is -1, and double-clicking only
 * confirms when OK is enabled.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using FastReport;
using FastReport.Data;
using FastReport.Utils;
using System.Data.SQLite;
using FastReport.Format;
public  sealed partial class ImagePickerForm : Form
{
  /// <summary>
  /// -1 means no thumbnail chosen and keeps OK disabled.
  /// </summary>
  public int SelectedIndex = -1;
  private bool isClientEditing = false;
  private string displayFormat = string.Empty;
  private DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable();

  public ImagePickerForm()
  {
    InitializeComponent();
  }

  private void Form1_Load(object sender, EventArgs e)
  {
    SetStyle(ControlStyles.DoubleBuffer, true);

    thumbnailGrid.Connection = DatabaseInitializer.ConnectionHolder.Connection;
    thumbnailGrid.SelectedIndex = SelectedIndex;
    SetControlsState();
  }

  private void Form1_Activated(object sender, System.EventArgs e)
  {
  }

  private void Form1_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
  {
  }

  private void btnCancel_Click(object sender, EventArgs e)
  {
    DialogResult = DialogResult.Cancel;
  }

  private void btnOK_Click(object sender, EventArgs e)
  {
    Control ctrl = (Control) sender;
    // On a double-click the sender is the grid, not a button, so the cast is only to Control.
    ctrl.Focus();
    DialogResult = DialogResult.OK;
  }

  private void SetControlsState()
  {
    if (SelectedIndex == -1)
    {
      btnOK.Enabled = false;
    }
    else
    {
      btnOK.Enabled = true;
    }
  }
  private void thumbnailGrid_DoubleClick(object sender, EventArgs e)
  {
    if (btnOK.Enabled == true)
    {
      btnOK_Click(sender, e);
    }
  }

  private void thumbnailGrid_SelectionChanged(object sender, ThumbnailGrid.SelectionChangedEventArgs e)
  {
    SelectedIndex = e.Index;
    SetControlsState();
  }
}
