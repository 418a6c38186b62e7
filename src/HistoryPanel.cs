/*
 * Shows the records for one item and month in a read-only, single-row-select grid, and lets the
 * user add, edit or delete them through the bottom buttons, the grid's double-click and its
 * context menu. Each action opens PromptEntry or a confirmation box, writes to the SQLite
 * connection held by DatabaseInitializer, calls RefreshGrid to reload and reselect, and then
 * raises its own Added, Edited or Deleted callback. The fields itemId and month are shared by
 * loading and inserting. They must be set before the first RefreshGrid, because the select text is
 * built only once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using calendar;

public sealed partial class HistoryPanel : UserControl
{
    #region Переменные
    /// <summary>
    /// A value of -1 disables the add button and its menu item. Otherwise the value is concatenated
    /// into the select and insert SQL.
    /// </summary>
    public int itemId = -1;
    /// <summary>
    /// Read by LoadGrid only while its statement list is still empty, so a change after the first
    /// load does not alter the stored select text.
    /// </summary>
    public int month = -1;
    /// <summary>
    /// Holds both the statement list and the loaded DataSet. RefreshGrid checks whether that
    /// DataSet has tables to decide between a first load and a reload.
    /// </summary>
    DatabaseInitializer.SqliteTable adp = new DatabaseInitializer.SqliteTable();
    #endregion

    #region Конструктор
    public HistoryPanel()
    {
        InitializeComponent();

        // Double buffering with all painting in WM_PAINT cuts flicker while the grid is hidden and
        // shown during a refresh.
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
    }
    #endregion

    #region Общие события формы
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // At load time the grid may still have no rows, so edit and delete start disabled until a
        // refresh fills it.
        Form_Enable();
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);

        // Each size change asks the helper to refit the named text column, overriding the fixed
        // 1000 width set in LoadGrid.
        DataGridViewHelper.FitColumnWidth(dgv_Zap, ResourceStrings.kzw(825008223));
    }
    #endregion

    #region Активность элементов с учётом наличия даты
    private void Form_Enable()
    {
        // Add needs an item id. Edit and delete need at least one row, and with MultiSelect off a
        // selection is assumed to exist.
        if (itemId == -1) { toolStripButton_Noday.Enabled = false; }
        else { toolStripButton_Noday.Enabled = true; }

        if (dgv_Zap.Rows.Count > 0)
        {
            toolStripButton_Del.Enabled = true;
            toolStripButton_Edit.Enabled = true;
        }
        else
        {
            toolStripButton_Del.Enabled = false;
            toolStripButton_Edit.Enabled = false;
        }
    }

    /// <summary>
    /// Runs as the context menu opens, so each menu item copies the current enabled state of its
    /// matching button.
    /// </summary>
    private void EditContext_Enable(object s, System.ComponentModel.CancelEventArgs e)
    {
        редактироватьToolStripMenuItem.Enabled = toolStripButton_Noday.Enabled;
        изменитьToolStripMenuItem.Enabled = toolStripButton_Edit.Enabled;
        удалитьToolStripMenuItem.Enabled = toolStripButton_Del.Enabled;
    }
    #endregion

    #region Загрузка элементов формы
    public int GetSelectedId() { return Convert.ToInt32(DataGridViewHelper.GetCellValue(dgv_Zap, ResourceStrings.kzw(825008235))); }

    public void LoadGrid()
    {
        // Guarded so the three statements are added once. A second call with statements present
        // does nothing, even if month or itemId changed.
        if (adp.Statements.hdm.Count == 0)
        {
            adp.Statements.hdm.Add(ResourceStrings.kzw(825077114));
            adp.Statements.hdm.Add(ResourceStrings.kzw(825076924));
            adp.Statements.hdm.Add(ResourceStrings.kzw(825076873) + month.ToString() + ResourceStrings.kzw(825076970) + itemId.ToString());
            adp.Open();

            // Binds to the first table that Open filled. The column captions, widths, ascending
            // sort and visible column list are applied only on this first binding.
            dgv_Zap.DataSource = adp.Data.Tables[0];

            dgv_Zap.Columns[ResourceStrings.kzw(825076983)].HeaderText = ResourceStrings.kzw(825008098); dgv_Zap.Columns[ResourceStrings.kzw(825076983)].Width = 100;
            dgv_Zap.Columns[ResourceStrings.kzw(825008223)].HeaderText = ResourceStrings.kzw(825008223); dgv_Zap.Columns[ResourceStrings.kzw(825008223)].Width = 1000;

            dgv_Zap.Sort(dgv_Zap.Columns[ResourceStrings.kzw(825076983)], System.ComponentModel.ListSortDirection.Ascending);
            DataGridViewHelper.SetHeaderFontDefault(dgv_Zap, new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, System.Drawing.FontStyle.Regular));

            DataGridViewHelper.ShowColumns(dgv_Zap, new String[] { ResourceStrings.kzw(825076983), ResourceStrings.kzw(825008223) });
        }
    }

    public void RefreshGrid(int selectedrow)
    {
        //В случае, если мы работаем не в среде дизайнера, и происходит первая загрузка элементов, то происходит
        //обращение к базе данных, если данные уже загружены, то их необходимо перезагрузить
        if ((!this.DesignMode) && (DatabaseInitializer.ConnectionHolder.IsConnected()))
        {
            // The first call loads through LoadGrid. The next check then reloads through kaw on
            // that same call and on every later one.
            if (adp.Data.Tables.Count == 0) { LoadGrid(); }
            if (adp.Data.Tables.Count > 0)
            {
                // The grid is hidden during the reload, and the row whose key equals selectedrow
                // is reselected. A key of -1 is passed when no particular row is wanted.
                dgv_Zap.Visible = false;
                adp.kaw();
                DataGridViewHelper.SelectRowByKey(dgv_Zap, selectedrow);
                dgv_Zap.Visible = true;
            }
        }

        // Runs even in the designer or without a connection, so the button states always match the
        // current row count.
        Form_Enable();
    }
    #endregion

    #region Добавление записи
    /// <summary>
    /// Prefills the dialog from the ref arguments and overwrites them only on OK, returning true in
    /// that case. The dialog is disposed on every path.
    /// </summary>
    public static bool PromptEntry(ref DateTime curdate, ref String meetname)
    {
        bool result = false;
        DateNotesDialog DZA_Form = new DateNotesDialog();

        DZA_Form.DatePicker.Value = curdate;
        DZA_Form.NotesBox.Text = meetname;

        if (DZA_Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            curdate = DZA_Form.DatePicker.Value;
            meetname = DZA_Form.NotesBox.Text;
            result = true;
        }

        DZA_Form.Dispose();
        return result;
    }

    public delegate void AddedHandler(object sender, EventArgs e);

    /// <summary>
    /// Multicast list filled through AddAddedHandler. It is null when no handler is attached, which
    /// OnAdded checks.
    /// </summary>
    private AddedHandler newZapInsert;

    public void AddAddedHandler(AddedHandler handler) { newZapInsert += handler; }

    public void RemoveAddedHandler(AddedHandler handler) { newZapInsert -= handler; }

    protected void OnAdded(EventArgs e)
    {
        if (newZapInsert != null) { newZapInsert(this, e); }
    }

    private void NewZap(object sender, System.EventArgs e)
    {
        int selrow = -1;
        DateTime newdate = DateTime.Now;
        String newmeetname = string.Empty;

        if (PromptEntry(ref newdate, ref newmeetname))
        {
            try
            {
                // The note text goes into the SQL with single quotes doubled, and the date is
                // bound as a parameter. For example, O'Neil becomes O''Neil.
                SQLiteCommand sqco = new SQLiteCommand(ResourceStrings.kzw(825076930) + newmeetname.Replace("'", "''") + ResourceStrings.kzw(825076839) + itemId.ToString() + ResourceStrings.kzw(825020383) + month.ToString() + ResourceStrings.kzw(825002488), DatabaseInitializer.ConnectionHolder.Connection);
                sqco.Parameters.Add(ResourceStrings.kzw(825076983), DbType.Date).Value = newdate;
                sqco.ExecuteNonQuery();
                sqco.Dispose();

                // Looks up a key under the same month and itemId condition so the refresh can
                // select it. If the insert throws, selrow stays -1, the refresh still runs and the
                // exception propagates, skipping OnAdded.
                selrow = DatabaseInitializer.SqliteExecutor.jzx(ResourceStrings.kzw(825076861), ResourceStrings.kzw(824984887) + month.ToString() + ResourceStrings.kzw(825076970) + itemId.ToString());
            }
            finally
            {
                RefreshGrid(selrow);
            }
        }

        //Вызываем обработчик события не зависимо от того добавили новую запись или нет, это нужно для
        //перерисовки ячеек календаря
        OnAdded(e);
    }
    #endregion

    #region Редактирование записи
    public delegate void EditedHandler(object sender, EventArgs e);

    private EditedHandler newZapEdit;

    public void AddEditedHandler(EditedHandler handler) { newZapEdit += handler; }

    public void RemoveEditedHandler(EditedHandler handler) { newZapEdit -= handler; }

    protected void OnEdited(EventArgs e)
    {
        if (newZapEdit != null) { newZapEdit(this, e); }
    }

    private void EditZap(object sender, System.EventArgs e)
    {
        DateTime curdate;
        String curmeetname;

        // Double-click and the menu reach this handler too, so the button's enabled state is what
        // blocks editing an empty grid.
        if (toolStripButton_Edit.Enabled)
        {
            // The casts require the cells to hold a DateTime and a string.
            curdate = (DateTime)DataGridViewHelper.GetCellValue(dgv_Zap, ResourceStrings.kzw(825076983));
            curmeetname = (String)DataGridViewHelper.GetCellValue(dgv_Zap, ResourceStrings.kzw(825008223));

            if (PromptEntry(ref curdate, ref curmeetname))
            {
                try
                {
                    SQLiteCommand sqco = new SQLiteCommand(ResourceStrings.kzw(825076849) + curmeetname.Replace("'", "''") + ResourceStrings.kzw(825076666) + GetSelectedId(), DatabaseInitializer.ConnectionHolder.Connection);
                    sqco.Parameters.Add(ResourceStrings.kzw(825076983), DbType.Date).Value = curdate;
                    sqco.ExecuteNonQuery();
                    sqco.Dispose();
                }
                finally
                {
                    // Reselects the same record by its key once the reload has run.
                    RefreshGrid(GetSelectedId());
                }
            }

            //Вызываем обработчик события не зависимо от того изменили запись или нет, это нужно для
            //перерисовки ячеек календаря
            OnEdited(e);
        }
    }
    #endregion

    #region Удаление записи
    public delegate void DeletedHandler(object sender, EventArgs e);

    private DeletedHandler newZapDelete;

    public void AddDeletedHandler(DeletedHandler handler) { newZapDelete += handler; }

    public void RemoveDeletedHandler(DeletedHandler handler) { newZapDelete -= handler; }

    protected void OnDeleted(EventArgs e)
    {
        if (newZapDelete != null) { newZapDelete(this, e); }
    }

    private void DelZap(object sender, System.EventArgs e)
    {
        // Only a Yes answer deletes the record by the current row's key. The refresh then passes
        // -1, so no particular row is reselected.
        if (MessageBox.Show(ResourceStrings.kzw(825076616), ResourceStrings.kzw(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            DatabaseInitializer.SqliteExecutor.DeleteById(ResourceStrings.kzw(825076861), GetSelectedId());
            RefreshGrid(-1);
        }

        //Вызов обработчика не зависимо от того было подтверждено удаление записи или нет
        OnDeleted(e);
    }
    #endregion
}
