/*
 * Shows a tree of report folders and reports stored in a SQLite node table. The user can add,
 * rename, copy, delete, reorder and drag nodes, then view and export the selected report.
 * OnFormLoad builds the image list and calls LoadTree, and OnFormClosing calls SaveTree, which
 * writes the whole tree back in one pass using deletedIds and the Tag markers set by the editing
 * handlers. A node counts as a report when its ImageIndex is 2, the third image added on load, and
 * that test gates the toolbar, the menus and the display. Selecting a report runs
 * ShowSelectedReport, which fills the grid browser and, in chart mode, the chart and chart-data
 * browser from SQL built by GetChartSql and GetGridSql. The export handlers run that SQL again and
 * turn the result into JPEG, XML or HTML depending on the selected tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using System.Collections.Specialized;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;
using static DatabaseInitializer;

public sealed partial class ReportForm : Form
{
    #region Fields
    /// <summary>
    /// Scratch reference to the node most recently created or looked up by the add, copy and delete
    /// handlers; each use overwrites it and it carries no lasting state.
    /// </summary>
    private TreeNode newNode;
    /// <summary>
    /// Set by OnTreeItemDrag only while DoDragDrop runs and cleared after it; OnTreeDragEnter
    /// allows a move only while it is set, so drags that start outside this tree are refused.
    /// </summary>
    private TreeNode dragNode;
    private Panel bottomPanel;
    private ImageList imageList;
    private FlatTreeView treeView;
    private StyledPanel toolbarPanel;
    private ResizableSplitter splitter;
    private ImageButton2 closeButton;
    private Panel contentPanel;
    private Chart barChart;
    private Chart pieChart;
    private ImageButton2 moveDownButton;
    private ImageButton2 moveUpButton;
    private StyledPanel separatorPanel1;
    private ImageButton2 deleteButton;
    private ImageButton2 renameButton;
    private ImageButton2 addButton;
    private ContextMenuStrip treeMenu;
    private ToolStripMenuItem addMenuItem;
    private ToolStripMenuItem renameMenuItem;
    private ToolStripMenuItem deleteMenuItem;
    private ToolStripSeparator menuSeparator1;
    private ToolStripMenuItem moveUpMenuItem;
    private ToolStripMenuItem moveDownMenuItem;
    private ToolStripSeparator menuSeparator2;
    private ToolStripMenuItem expandMenuItem;
    private ToolStripMenuItem collapseMenuItem;
    private ToolStripSeparator menuSeparator3;
    private ToolStripMenuItem expandAllMenuItem;
    private ToolStripMenuItem collapseAllMenuItem;
    private ToolTip toolTip;
    private ToolStripMenuItem addFolderMenuItem;
    private ToolStripMenuItem addGridMenuItem;
    private SmartTabsControls.TabsPanels tabs;
    private TabPanel chartTab;
    private TabPanel gridTab;
    private TabPanel spareTab;
    private TabPanel htmlTab;
    private WebBrowser gridBrowser;
    private ImageButton2 saveButton;
    private ImageButton2 exportButton;
    private StyledPanel separatorPanel2;
    private ContextMenuStrip saveMenu;
    private ToolStripMenuItem saveMenuItem1;
    private ToolStripMenuItem saveMenuItem2;
    private ToolStripMenuItem saveMenuItem3;
    private ContextMenuStrip exportMenu;
    private ToolStripMenuItem exportGroupItem1;
    private ToolStripMenuItem exportGroupItem2;
    private ToolStripMenuItem exportGroupItem3;
    private ToolStripMenuItem exportGroup1Item1;
    private ToolStripMenuItem exportGroup2Item4;
    private ToolStripMenuItem exportGroup3Item4;
    private ToolStripMenuItem exportGroup2Item2;
    private ToolStripMenuItem exportGroup2Item3;
    private ToolStripMenuItem exportGroup3Item2;
    private ToolStripMenuItem exportGroup3Item3;
    private ToolStripMenuItem exportGroup2Item1;
    private ToolStripMenuItem exportGroup3Item1;
    private WebBrowser chartBrowser;
    private ToolStripMenuItem exportImageMenuItem;
    private ToolStripMenuItem exportXmlFileMenuItem;
    private ToolStripMenuItem exportXmlMenuItem;
    private ToolStripMenuItem exportHtmlMenuItem;
    private GradientLabel titleLabel;
    private ToolStripMenuItem addChartMenuItem;
    private PictureBox loadingPicture;
    private Panel chartPanel;
    private ContextMenuStrip addMenu;
    private ToolStripMenuItem addFolderButtonItem;
    private ToolStripMenuItem addChartButtonItem;
    private ToolStripMenuItem addGridButtonItem;
    private ChartToolbar chartToolbar;
    private StyledPanel separatorPanel3;
    private Chart exportBarChart;
    private Chart exportPieChart;
    private ToolStripSeparator copySeparator;
    private ToolStripMenuItem copyMenuItem;
    /// <summary>
    /// Chooses between the chart and grid node tables, images, captions and add items; OnFormLoad
    /// and LoadTree read it when the form loads, and most handlers pass it on to SlotIndex, so set
    /// it before showing the form.
    /// </summary>
    public EditMode viewMode = EditMode.Chart;
    /// <summary>
    /// Passed unchanged into the SQL builders and into the name prompt.
    /// </summary>
    public string dataFilter = String.Empty;
    /// <summary>
    /// Read only by GetGridSql, which hands it to the grid query builder.
    /// </summary>
    public string reportTitle = string.Empty;
    /// <summary>
    /// When true, label editing is cancelled and the add, rename, delete and move items are hidden
    /// in the tree menu.
    /// </summary>
    public bool hideActions = false;
    /// <summary>
    /// When true, OnFormLoad expands the whole tree after loading it; otherwise only the root is
    /// expanded.
    /// </summary>
    public bool expandOnLoad = false;
    public String pendingName = String.Empty;
    /// <summary>
    /// Grows by one for each node added in this session and is appended to a fixed prefix to form
    /// the new node's Name, so new Names stay distinct; SaveTree and CollectNodeIds parse every
    /// Name with Convert.ToInt32.
    /// </summary>
    private int nodeCounter = 0;
    /// <summary>
    /// Running position of each node in SaveTree's pre-order walk, stored in cO_parent; LoadTree
    /// sorts by that column so parents are rebuilt before their children.
    /// </summary>
    private int nodeOrder = 0;
    /// <summary>
    /// Names of every node removed in this session, including descendants; SaveTree deletes their
    /// rows before writing the rest. The list only grows.
    /// </summary>
    public List<int> deletedIds = new List<int>();
    /// <summary>
    /// Working list for one delete: the selected node plus the descendants CollectNodeIds adds; it
    /// is cleared at the start of each delete.
    /// </summary>
    public List<int> pendingDeleteIds = new List<int>();
    #endregion

    #region Constructor
    public ReportForm()
    {
        // Only builds the controls; the tree is filled later in OnFormLoad, so viewMode and the
        // other public fields can be set between construction and showing the form.
        InitializeComponent();
    }
    #endregion

    #region Queries
    private string GetChartSql()
    {
        // Resolves the selected node's Name and Tag to a report id through SlotIndex; this needs a
        // selected node whose Name parses as an integer.
        int reportId = SlotIndex.GetSlotValue(Convert.ToInt32(this.treeView.SelectedNode.Name), this.treeView.SelectedNode.Tag.ToString(), this.viewMode);
        return ChartSqlBuilder.Build(reportId, AppPaths2.LanguageFile, this.dataFilter);
    }

    private string GetGridSql()
    {
        // Same resolution as GetChartSql, but the grid builder also receives reportTitle and
        // viewMode.
        int reportId = SlotIndex.GetSlotValue(Convert.ToInt32(this.treeView.SelectedNode.Name), this.treeView.SelectedNode.Tag.ToString(), this.viewMode);
        return ReservedEntry.BuildGridSql(reportId, AppPaths2.LanguageFile, this.dataFilter, this.reportTitle, this.viewMode);
    }
    #endregion

    #region Form events
    private void OnFormLoad(object sender, EventArgs e)
    {
        // Clears the images from InitializeComponent and re-adds three in a fixed order, so the
        // root, folder and report images sit at indexes 0, 1 and 2; the handlers test ImageIndex
        // == 2 for reports, so this order must not change.
        this.imageList.Images.Clear();
        this.imageList.Images.Add(ResourceImages.GetImage(ResourceStrings.GetString(825030059)));
        // The key goes on the image just added (Count - 1), so LoadTree and the add handlers can
        // find indexes by key.
        this.imageList.Images.SetKeyName((this.imageList.Images.Count - 1), ResourceStrings.GetString(825024126));
        this.imageList.Images.Add(ResourceImages.GetImage(ResourceStrings.GetString(825030042)));
        this.imageList.Images.SetKeyName((this.imageList.Images.Count - 1), ResourceStrings.GetString(825016794));
        // The report image is chosen by a name that contains the lowercased viewMode, so chart and
        // grid mode show different report icons.
        this.imageList.Images.Add(ResourceImages.GetImage(ResourceStrings.GetString(825030091) + this.viewMode.ToString().ToLower() + ResourceStrings.GetString(825029929)));
        this.imageList.Images.SetKeyName((this.imageList.Images.Count - 1), ResourceStrings.GetString(825016581));

        // Chart mode offers only the chart add items; the else branch offers only the grid add
        // items.
        if (this.viewMode == EditMode.Chart)
        {
            this.Text = ResourceStrings.GetString(825001417);
            this.titleLabel.Text = ResourceStrings.GetString(825029950);
            this.addChartMenuItem.Visible = true;
            this.addGridMenuItem.Visible = false;
            this.addChartButtonItem.Visible = true;
            this.addGridButtonItem.Visible = false;
        }
        else
        {
            this.Text = ResourceStrings.GetString(825001264);
            this.titleLabel.Text = ResourceStrings.GetString(825029906);
            this.addChartMenuItem.Visible = false;
            this.addGridMenuItem.Visible = true;
            this.addChartButtonItem.Visible = false;
            this.addGridButtonItem.Visible = true;
            // Grid mode starts on tab index 2, the grid browser, and sets the tab header height to
            // 0.
            this.tabs.SetStartIndex(2);
            this.tabs.SetHeaderHeight(0);
        }

        // Replaces the sample nodes set up in InitializeComponent with the nodes stored in the
        // database.
        LoadTree();

        if (this.expandOnLoad)
        {
            this.treeView.ExpandAll();
        }

        // LoadTree always adds a root, so the root is selected here; UpdateControls then sets the
        // buttons for it.
        if (this.treeView.Nodes.Count > 0)
        {
            this.treeView.SelectedNode = this.treeView.Nodes[0];
        }
        UpdateControls();
    }

    private void OnFormActivated(object sender, EventArgs e)
    {
        // Keeps keyboard focus on the tree whenever the form is activated.
        this.treeView.Focus();
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        // Every close, by the close button or otherwise, writes the tree structure back; the form
        // has no other save step for it.
        SaveTree();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        // Closing goes through OnFormClosing, which saves the tree.
        this.Close();
    }
    #endregion

    #region Tree editing
    private void UpdateControls()
    {
        // Report nodes are recognised only by ImageIndex 2, the report image added in OnFormLoad.
        bool isReport = treeView.SelectedNode != null && treeView.SelectedNode.ImageIndex == 2;
        // The root has Level 0 and can't be deleted or renamed; OnTreeMenuOpening copies these
        // states onto the menu items.
        if (treeView.SelectedNode != null && treeView.SelectedNode.Level > 0)
        {
            deleteButton.Enabled = true;
            renameButton.Enabled = true;
        }
        else
        {
            deleteButton.Enabled = false;
            renameButton.Enabled = false;
        }
        if (treeView.SelectedNode != null && treeView.SelectedNode.Level > 0)
        {
            // The move buttons are disabled at both ends of the sibling list, which keeps the move
            // handlers inside the parent's range; for example, the last of 3 siblings has Index 2
            // = Count - 1, so move down is off.
            moveUpButton.Enabled = treeView.SelectedNode.Index == 0 ? false : true;
            moveDownButton.Enabled = treeView.SelectedNode.Index == treeView.SelectedNode.Parent.Nodes.Count - 1 ? false : true;
        }
        else
        {
            moveUpButton.Enabled = false;
            moveDownButton.Enabled = false;
        }
        // Tabs, save and export apply only to reports; for folders the tabs are hidden, leaving
        // the title label that shares the content panel.
        if (isReport)
        {
            this.tabs.Visible = true;
            this.separatorPanel2.Visible = true;
            this.exportButton.Visible = true;
            this.saveButton.Visible = true;
        }
        else
        {
            this.tabs.Visible = false;
            this.separatorPanel2.Visible = false;
            this.exportButton.Visible = false;
            this.saveButton.Visible = false;
        }

        // Copy is offered only on reports, because OnCopyClick clones a report row.
        if (isReport)
        {
            this.copySeparator.Visible = true;
            this.copyMenuItem.Visible = true;
        }
        else
        {
            this.copySeparator.Visible = false;
            this.copyMenuItem.Visible = false;
        }

        // The chart type toolbar appears only for a report on tab 0; OnSelectedTabChanged calls
        // this method so the toolbar follows tab switches.
        if (isReport && this.tabs.GetSelectedIndex() == 0)
        {
            this.chartToolbar.Visible = true;
            this.separatorPanel3.Visible = true;
        }
        else
        {
            this.chartToolbar.Visible = false;
            this.separatorPanel3.Visible = false;
        }
    }

    private void OnTreeMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // hideActions hides the editing items; nothing in this handler makes them visible again.
        if (this.hideActions)
        {
            addMenuItem.Visible = false;
            renameMenuItem.Visible = false;
            deleteMenuItem.Visible = false;
            menuSeparator1.Visible = false;
            moveUpMenuItem.Visible = false;
            moveDownMenuItem.Visible = false;
            menuSeparator2.Visible = false;
        }

        // Menu items mirror the button states last set by UpdateControls; rename copies
        // deleteButton, which UpdateControls enables under the same condition as renameButton.
        addMenuItem.Enabled = addButton.Enabled;
        renameMenuItem.Enabled = deleteButton.Enabled;
        deleteMenuItem.Enabled = deleteButton.Enabled;
        moveUpMenuItem.Enabled = moveUpButton.Enabled;
        moveDownMenuItem.Enabled = moveDownButton.Enabled;

        // Expand and collapse only need a selected node.
        if (treeView.SelectedNode == null)
        {
            expandMenuItem.Enabled = false;
            collapseMenuItem.Enabled = false;
        }
        else
        {
            expandMenuItem.Enabled = true;
            collapseMenuItem.Enabled = true;
        }
    }

    private void OnAddFolderClick(object sender, EventArgs e)
    {
        // Adds an empty folder under the selected node and starts label editing at once;
        // OnAfterLabelEdit decides what happens if the name is left empty. A node must be
        // selected.
        String name = String.Empty;
        int imageIndex = this.imageList.Images.IndexOfKey(ResourceStrings.GetString(825016794));
        this.nodeCounter += 1;
        // Nodes.Add(key, text) sets the key and an empty text; the next line replaces the Name.
        this.newNode = this.treeView.SelectedNode.Nodes.Add(ResourceStrings.GetString(825007328), name);
        // SaveTree inserts a row for any node whose Name parses to a negative integer and updates
        // rows by id for the rest.
        this.newNode.Name = ResourceStrings.GetString(825003149) + (this.nodeCounter).ToString();
        // SaveTree stores this Tag as-is in the row it inserts for the node.
        this.newNode.Tag = ResourceStrings.GetString(825001842);
        this.newNode.ImageIndex = imageIndex;
        this.newNode.SelectedImageIndex = imageIndex;
        this.treeView.SelectedNode = this.newNode;
        // OnBeforeLabelEdit still applies, so when hideActions is set this edit is cancelled.
        this.newNode.BeginEdit();
    }

    private void OnAddReportClick(object sender, EventArgs e)
    {
        string name = String.Empty;
        // Starts at -1 and is passed by ref; whatever Prompt leaves here becomes the node's Tag,
        // which SlotIndex reads later to find the report.
        int chartType = -1;
        // Nothing is added when the prompt returns false.
        if (NameValidator.Prompt(ref chartType, ref name, this.viewMode, this.dataFilter))
        {
            int imageIndex = this.imageList.Images.IndexOfKey(ResourceStrings.GetString(825016581));
            this.nodeCounter += 1;
            // When a report is selected, the new report becomes its sibling, so reports never get
            // children this way; otherwise it goes under the selected folder.
            if (this.treeView.SelectedNode.ImageIndex == 2)
            {
                this.newNode = this.treeView.SelectedNode.Parent.Nodes.Add(ResourceStrings.GetString(825007328), name);
            }
            else
            {
                this.newNode = this.treeView.SelectedNode.Nodes.Add(ResourceStrings.GetString(825007328), name);
            }
            this.newNode.Name = ResourceStrings.GetString(825003149) + (this.nodeCounter).ToString();
            this.newNode.Tag = chartType.ToString();
            this.newNode.ImageIndex = imageIndex;
            this.newNode.SelectedImageIndex = imageIndex;
            this.treeView.SelectedNode = this.newNode;
            // Loads the new report into the tabs.
            ShowSelectedReport();
        }
    }

    private void OnRenameClick(object sender, EventArgs e)
    {
        // This handler is also wired to the tree's double-click, so it can run for the root, where
        // the rename button is disabled.
        if (this.treeView.SelectedNode != null)
        {
            if (this.treeView.SelectedNode.ImageIndex == 2)
            {
                string name = this.treeView.SelectedNode.Text;
                // reportId is passed to Prompt by ref, but the value it leaves is not stored back
                // on the node.
                int reportId = SlotIndex.GetSlotValue(Convert.ToInt32(this.treeView.SelectedNode.Name), this.treeView.SelectedNode.Tag.ToString(), this.viewMode);
                if (NameValidator.Prompt(ref reportId, ref name, this.viewMode, this.dataFilter))
                {
                    this.treeView.SelectedNode.Text = name;
                    // Nodes loaded from the database carry a shared marker Tag; switching it to
                    // "v" makes SaveTree rewrite the row's text as well as its position.
                    if (this.treeView.SelectedNode.Tag.ToString() == ResourceStrings.GetString(825003149))
                    {
                        this.treeView.SelectedNode.Tag = "v";
                    }

                    // Redraws so the chart title, which FillBarChart and FillPieChart take from
                    // the node text, shows the new name.
                    ShowSelectedReport();
                }
            }
            else
            {
                String name = this.treeView.SelectedNode.Text;
                // Folders are renamed through a plain text prompt instead of NameValidator.
                if (DialogHelper2.PromptForText(ResourceStrings.GetString(825029962), ref name))
                {
                    this.treeView.SelectedNode.Text = name;
                    if (this.treeView.SelectedNode.Tag.ToString() == ResourceStrings.GetString(825003149))
                    {
                        this.treeView.SelectedNode.Tag = "v";
                    }
                }
            }
        }
    }

    private void OnCopyClick(object sender, EventArgs e)
    {
        // Clones the selected report's row first, then asks for a name for the copy; the new
        // node's Tag holds the clone's id.
        string name = this.treeView.SelectedNode.Text;
        int reportId = SlotIndex.GetSlotValue(Convert.ToInt32(this.treeView.SelectedNode.Name), this.treeView.SelectedNode.Tag.ToString(), this.viewMode);
        // viewMode decides whether the chart or grid table is cloned.
        int copyId = SqliteQueries.CloneTableRow((this.viewMode == EditMode.Chart ? ResourceStrings.GetString(825031361) : ResourceStrings.GetString(825031420)), reportId);
        if (NameValidator.Prompt(ref copyId, ref name, this.viewMode, this.dataFilter))
        {
            int imageIndex = this.imageList.Images.IndexOfKey(ResourceStrings.GetString(825016581));
            this.nodeCounter += 1;
            // Copy is visible only for reports, so the copy normally lands as a sibling of its
            // source.
            if (this.treeView.SelectedNode.ImageIndex == 2)
            {
                this.newNode = this.treeView.SelectedNode.Parent.Nodes.Add(ResourceStrings.GetString(825007328), name);
            }
            else
            {
                this.newNode = this.treeView.SelectedNode.Nodes.Add(ResourceStrings.GetString(825007328), name);
            }
            this.newNode.Name = ResourceStrings.GetString(825003149) + (this.nodeCounter).ToString();
            this.newNode.Tag = copyId.ToString();
            this.newNode.ImageIndex = imageIndex;
            this.newNode.SelectedImageIndex = imageIndex;
            this.treeView.SelectedNode = this.newNode;
            ShowSelectedReport();
        }
    }

    private void OnDeleteClick(object sender, EventArgs e)
    {
        if (this.treeView.SelectedNode != null)
        {
            string message = ResourceStrings.GetString(825029971);
            string type = this.viewMode == EditMode.Chart ? ResourceStrings.GetString(825029760) : ResourceStrings.GetString(825029774);
            // The confirmation text differs between a single report and a folder with its
            // contents.
            if (this.treeView.SelectedNode.ImageIndex == 2)
            {
                message = message + ResourceStrings.GetString(825029870) + type + ResourceStrings.GetString(825029886);
            }
            else
            {
                message = message + ResourceStrings.GetString(825029877) + type + ResourceStrings.GetString(825029675);
            }
            if (DialogHelper2.ConfirmAction(ResourceStrings.GetString(825002560), message))
            {
                // The selected node's own Name goes first, then CollectNodeIds appends descendants
                // in pre-order, skipping nodes with the tag it excludes when includeAll is false.
                this.pendingDeleteIds.Clear();
                this.pendingDeleteIds.Add(Convert.ToInt32(this.treeView.SelectedNode.Name));
                CollectNodeIds(this.treeView.SelectedNode, this.pendingDeleteIds, false);
                for (int i = 0; i <= this.pendingDeleteIds.Count - 1; i++)
                {
                    // Each id is found again by key, searching recursively from the parent's
                    // collection so the node and all its descendants are reachable; the parent
                    // exists because delete is enabled only below the root.
                    this.newNode = this.treeView.SelectedNode.Parent.Nodes.Find(this.pendingDeleteIds[i].ToString(), true)[0];
                    int nodeKey = Convert.ToInt32(this.newNode.Name);
                    int reportId = SlotIndex.GetSlotValue(nodeKey, this.newNode.Tag.ToString(), this.viewMode);
                    // Clears the report slot of every collected node, folders included, through
                    // the same SlotIndex mapping used for display.
                    SlotIndex.ClearSlot(reportId, this.viewMode);
                }
                // Rows are not deleted here; SaveTree deletes these ids when the form closes.
                this.deletedIds.AddRange(this.pendingDeleteIds);
                this.treeView.SelectedNode.Remove();
                UpdateControls();
            }
        }
    }

    private void OnMoveUpClick(object sender, EventArgs e)
    {
        TreeNode clickNode = this.treeView.SelectedNode;
        TreeNode parentNode = clickNode.Parent;
        // Captures the index before Remove, then reinserts one place earlier; for example, a node
        // at Index 2 of 4 is removed, leaving 3, and reinserted at 1. This relies on
        // UpdateControls disabling the button at Index 0 and at the root.
        int nodeIndex = clickNode.Index;

        clickNode.Remove();
        parentNode.Nodes.Insert(nodeIndex - 1, clickNode);
        // Puts the selection back on the moved node.
        this.treeView.SelectedNode = clickNode;
    }

    private void OnMoveDownClick(object sender, EventArgs e)
    {
        TreeNode clickNode = this.treeView.SelectedNode;
        TreeNode parentNode = clickNode.Parent;
        // Mirror of OnMoveUpClick: a node at Index 1 of 4 is removed, leaving 3, and reinserted at
        // 2. This relies on the button being disabled for the last sibling.
        int nodeIndex = clickNode.Index;

        clickNode.Remove();
        parentNode.Nodes.Insert(nodeIndex + 1, clickNode);
        this.treeView.SelectedNode = clickNode;
    }

    private void OnExpandClick(object sender, EventArgs e)
    {
        // Needs a selected node; OnTreeMenuOpening disables this item otherwise.
        this.treeView.SelectedNode.Expand();
    }

    private void OnCollapseClick(object sender, EventArgs e)
    {
        this.treeView.SelectedNode.Collapse();
    }

    private void OnExpandAllClick(object sender, EventArgs e)
    {
        // Finds the root by the tag LoadTree gives it rather than by position.
        TreeNode rootNode = TreeNodeSearchHelper.FindNodeByTagInTree(this.treeView, ResourceStrings.GetString(825024126), false);
        rootNode.ExpandAll();
    }

    private void OnCollapseAllClick(object sender, EventArgs e)
    {
        TreeNode rootNode = TreeNodeSearchHelper.FindNodeByTagInTree(this.treeView, ResourceStrings.GetString(825024126), false);
        rootNode.Collapse();
    }

    private void OnAddButtonMouseClick(object sender, MouseEventArgs e)
    {
        // Both calls pass the add menu, the mouse event and the cursor position converted to form
        // coordinates.
        CommonLib.WinForm.ShowContextMenu(0, -70, this, this.addMenu, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
        CommonLib.WinForm.ShowContextMenu(this, this.addMenu, e, this.PointToClient(Control.MousePosition).Y);
    }
    #endregion

    #region Tree storage
    /// <summary>
    /// Appends the integer Name of every descendant of parentNode in depth-first pre-order, so each
    /// parent comes before its children; parentNode itself is not added. With includeAll false,
    /// nodes with one particular tag are skipped, but their children are still visited.
    /// </summary>
    private void CollectNodeIds(TreeNode parentNode, List<int> nodeIds, bool includeAll)
    {
        foreach (TreeNode node in parentNode.Nodes)
        {
            if (includeAll == true || (node.Tag.ToString() != ResourceStrings.GetString(825024080)))
            {
                nodeIds.Add(Convert.ToInt32(node.Name));
            }

            if (node.Nodes != null)
            {
                this.CollectNodeIds(node, nodeIds, includeAll);
            }
        }
    }

    private TreeNode AddNode(TreeNodeCollection nds, string nodekey, string text, string tag, int image)
    {
        // Gives the node the same image for its normal and selected states.
        TreeNode ohNode = nds.Add(nodekey, text);
        ohNode.Tag = tag;
        ohNode.ImageIndex = image;
        ohNode.SelectedImageIndex = image;
        return ohNode;
    }

    private void LoadTree()
    {
        // Rebuilds the tree for the current viewMode and AppConfig.FirstIndex. Rows come sorted by
        // cO_parent, the pre-order position SaveTree wrote, so each row's parent is already placed
        // and the stored level alone tells where the row goes.
        int level = 0;
        // currentNode starts null, so the walk expects the first row to sit at stored level 0; the
        // root-child branch is the only one that doesn't use currentNode.
        TreeNode currentNode = null;
        this.treeView.Nodes.Clear();
        // The root has no database row; its tag is what OnExpandAllClick and SaveTree search for.
        TreeNode rootNode = this.AddNode(this.treeView.Nodes, ResourceStrings.GetString(825001842), String.Empty, ResourceStrings.GetString(825024126), this.imageList.Images.IndexOfKey(ResourceStrings.GetString(825024126)));

        SQLiteCommand command = new SQLiteCommand();
        // Uses the shared connection held by DatabaseInitializer; only the reader and the command
        // are closed here.
        command.Connection = DatabaseInitializer.ConnectionHolder.Connection;
        command.CommandText =
            " select * from " + (this.viewMode == EditMode.Chart ? "tbChartNode" : "tbGridNode") +
            " where FileID = @type" +
            " order by cO_parent";
        command.Parameters.AddWithValue("@type", AppConfig.FirstIndex);

        SQLiteDataReader reader = command.ExecuteReader();
        if (reader.HasRows)
        {
            while (reader.Read())
            {
                // A null ID leaves key at -1, which is negative, so SaveTree would later insert it
                // as a new row.
                int key = -1;
                if (reader["ID"] != System.DBNull.Value)
                {
                    key = Convert.ToInt32(reader["ID"]);
                }

                string name = String.Empty;
                if (reader[ResourceStrings.GetString(825023688)] != System.DBNull.Value)
                {
                    name = reader[ResourceStrings.GetString(825023688)].ToString();
                }

                int parentLevel = -1;
                if (reader[ResourceStrings.GetString(825023704)] != System.DBNull.Value)
                {
                    // The stored level is one less than the tree Level because the root is Level
                    // 0; for example, a stored 0 gives parentLevel 1, a direct child of the root.
                    parentLevel = Convert.ToInt32(reader[ResourceStrings.GetString(825023704)]) + 1;
                }

                int image = -1;
                if (reader[ResourceStrings.GetString(825029620)] != System.DBNull.Value)
                {
                    image = Convert.ToInt32(reader[ResourceStrings.GetString(825029620)]);
                }

                if (parentLevel == 1)
                {
                    // Every loaded node gets the same marker Tag, which rename, drag and label
                    // editing switch to "v".
                    currentNode = this.AddNode(rootNode.Nodes, key.ToString(), name, ResourceStrings.GetString(825003149), image);
                    level = 1;
                }
                else if (parentLevel == level)
                {
                    // Same level as the last node: add it as that node's sibling.
                    currentNode = this.AddNode(currentNode.Parent.Nodes, key.ToString(), name, ResourceStrings.GetString(825003149), image);
                    level = currentNode.Level;
                }
                else if (parentLevel > level)
                {
                    // Deeper than the last node: add it as that node's child, whatever the size of
                    // the jump.
                    currentNode = this.AddNode(currentNode.Nodes, key.ToString(), name, ResourceStrings.GetString(825003149), image);
                    level = currentNode.Level;
                }
                else if (parentLevel < level)
                {
                    // Shallower: climb until the current node's level is below parentLevel, then
                    // add under it; for example, after levels 1, 2 and 3, a row with parentLevel 2
                    // climbs from 3 to 2 to 1 and is added under the level-1 node.
                    while (parentLevel <= level)
                    {
                        currentNode = currentNode.Parent;
                        level = currentNode.Level;
                    }
                    currentNode = this.AddNode(currentNode.Nodes, key.ToString(), name, ResourceStrings.GetString(825003149), image);
                    level = currentNode.Level;
                }
            }
        }
        reader.Close();
        command.Dispose();
        // Only the root is expanded here; OnFormLoad expands the rest when expandOnLoad is set.
        rootNode.Expand();
    }

    private void SaveTree()
    {
        // Writes the whole tree in one pass: it deletes rows for deletedIds, inserts rows for
        // nodes with negative Names, updates the rest, and commits with SaveChanges.
        if (treeView.SelectedNode != null)
        {
            // EndEdit(false) ends any open label edit without cancelling it, so the typed name is
            // saved.
            treeView.SelectedNode.EndEdit(false);
        }

        List<int> nodeIds = new List<int>();
        // Restarts the pre-order counter; for example, root children A (with child A1) and B get
        // cO_parent 0, 1 and 2, stored levels 0, 1 and 0, and cOrder 0, 0 and 1.
        this.nodeOrder = 0;
        TreeNode rootNode = TreeNodeSearchHelper.FindNodeByTagInTree(this.treeView, ResourceStrings.GetString(825024126), false);
        // includeAll is true here so every node is written, unlike on the delete path.
        CollectNodeIds(rootNode, nodeIds, true);

        SqliteTable table = new SqliteTable();
        StringCollection statements = table.Statements.Lines;
        // Loads the rows of the mode's node table for this FileID so MoveTo can reach them by id.
        statements.Add(
            ResourceStrings.GetString(825029573) +
            (this.viewMode == EditMode.Chart ? "tbChartNode" : "tbGridNode") +
            " where FileID = " + AppConfig.FirstIndex.ToString() +
            ResourceStrings.GetString(825023411));

        table.Execute();
        for (int key = 0; key <= this.deletedIds.Count - 1; key++)
        {
            // Ids that MoveTo can't find, such as nodes added and removed in the same session, are
            // skipped.
            if (table.MoveTo(this.deletedIds[key]))
            {
                table.DeleteRow();
            }
        }

        for (int i = 0; i <= nodeIds.Count - 1; i++)
        {
            // Find(...)[0] takes the first node with that key, searching the whole tree below the
            // root.
            TreeNode node = rootNode.Nodes.Find(nodeIds[i].ToString(), true)[0];
            // New node: every column is filled, including its Tag, both timestamps and its
            // pre-order position.
            if (Convert.ToInt32(node.Name) < 0)
            {
                table.AddRow();
                table.SetValue(ResourceStrings.GetString(825023387), AppConfig.FirstIndex);
                table.SetValue(ResourceStrings.GetString(825029441), (node.Tag).ToString());
                table.SetValue("cCreateDT", DateTime.Now);
                table.SetValue("cUpdateDT", DateTime.Now);
                table.SetValue(ResourceStrings.GetString(825029620), node.ImageIndex);
                table.SetValue(ResourceStrings.GetString(825023688), node.Text);
                table.SetValue(ResourceStrings.GetString(825023704), node.Level - 1);
                table.SetValue("cOrder", node.Index);
                table.SetValue("cO_parent", this.nodeOrder);
            }
            else if ((string)node.Tag == "v")
            {
                // Renamed or moved loaded node: rewrites its text, level, order and pre-order
                // position, and refreshes the update time.
                if (table.MoveTo(Convert.ToInt32(node.Name)))
                {
                    table.SetValue("cUpdateDT", DateTime.Now);
                    table.SetValue(ResourceStrings.GetString(825023688), node.Text);
                    table.SetValue(ResourceStrings.GetString(825023704), node.Level - 1);
                    table.SetValue("cOrder", node.Index);
                    table.SetValue("cO_parent", this.nodeOrder);
                }
            }
            else
            {
                // Unmarked loaded node: only position fields that differ from the row are written,
                // a null image becomes 1, and cUpdateDT is left alone.
                if (table.MoveTo(Convert.ToInt32(node.Name)))
                {
                    if (this.nodeOrder != Convert.ToInt32(table.GetValue("cO_parent")))
                    {
                        table.SetValue("cO_parent", this.nodeOrder);
                    }

                    if (table.GetValue("cOrder") == System.DBNull.Value || node.Index != Convert.ToInt32(table.GetValue("cOrder")))
                    {
                        table.SetValue("cOrder", (node.Index));
                    }

                    if (table.GetValue(ResourceStrings.GetString(825029620)) == System.DBNull.Value)
                    {
                        table.SetValue(ResourceStrings.GetString(825029620), 1);
                    }

                    if (table.GetValue(ResourceStrings.GetString(825023704)) == System.DBNull.Value || node.Level - 1 != Convert.ToInt32(table.GetValue(ResourceStrings.GetString(825023704))))
                    {
                        table.SetValue(ResourceStrings.GetString(825023704), node.Level - 1);
                    }
                }
            }

            // Counts every node, even one whose row wasn't found, so positions stay aligned with
            // nodeIds.
            this.nodeOrder += 1;
        }
        // Nothing reaches the database before this call.
        table.SaveChanges();
        table.Close();
        table.Dispose();
    }
    #endregion

    #region Drag and drop
    private void OnTreeItemDrag(object sender, ItemDragEventArgs e)
    {
        // DoDragDrop blocks until the drop ends, so dragNode is set only during the drag; the data
        // carried is the node's string form, and the drop handler uses dragNode instead.
        this.dragNode = e.Item as TreeNode;
        this.DoDragDrop(e.Item.ToString(), DragDropEffects.Move);
        this.dragNode = null;
    }

    private void OnTreeDragDrop(object sender, DragEventArgs e)
    {
        Point targetPoint = new Point(e.X, e.Y);
        // Drag coordinates are in screen space and are converted to tree client space before the
        // hit test.
        targetPoint = treeView.PointToClient(targetPoint);
        TreeNode targetNode = treeView.GetNodeAt(targetPoint);
        if (targetNode == null)
        {
            return;
        }
        // A drop on a report is moved to that report's parent folder, so reports never receive
        // children.
        if (targetNode.ImageIndex == 2)
        {
            targetNode = targetNode.Parent;
        }

        // Walks up from the target; if dragNode is the target or one of its ancestors, the move
        // would put the node inside itself, so the drop is ignored.
        for (TreeNode checkNode = targetNode; checkNode != null; checkNode = checkNode.Parent)
        {
            if (checkNode == dragNode)
            {
                return;
            }
        }

        dragNode.Remove();
        // The dragged node becomes the last child of the target.
        targetNode.Nodes.Add(dragNode);
        // Marks a loaded node as changed so SaveTree rewrites it.
        if (this.dragNode.Tag.ToString() == ResourceStrings.GetString(825003149))
        {
            this.dragNode.Tag = "v";
        }
    }

    private void OnTreeDragEnter(object sender, DragEventArgs e)
    {
        // Only drags started in this tree are accepted, and only as moves.
        e.Effect = this.dragNode != null ? DragDropEffects.Move : DragDropEffects.None;
    }

    private void OnTreeDragOver(object sender, DragEventArgs e)
    {
        Point targetPoint = new Point(e.X, e.Y);
    }
    #endregion

    #region Label editing
    private void OnAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        // Label is null when the edit is cancelled and empty when it is left blank; both fall to
        // the else branch.
        if (e.Label != null && e.Label != String.Empty)
        {
            // Accepted text on a loaded node marks it "v" for SaveTree.
            if (e.Node.Tag.ToString() == ResourceStrings.GetString(825003149))
            {
                e.Node.Tag = "v";
            }
        }
        else
        {
            // A node still without text that carries the tag CollectNodeIds skips is removed
            // rather than kept blank.
            if (e.Node.Text == string.Empty && e.Node.Tag.ToString() == ResourceStrings.GetString(825024080))
            {
                e.Node.Remove();
            }
            // Cancelling keeps the previous text, so a label can't be cleared to empty.
            e.CancelEdit = true;
        }
    }

    private void OnBeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        // The root (Level 0) is never editable, and no node is when hideActions is set.
        if (this.hideActions || e.Node.Level == 0)
        {
            e.CancelEdit = true;
        }
    }
    #endregion

    #region Display
    private void OnAfterSelect(object sender, TreeViewEventArgs e)
    {
        // UpdateControls runs on every selection; only report nodes trigger a reload.
        UpdateControls();
        if (this.treeView.SelectedNode != null)
        {
            if (this.treeView.SelectedNode.ImageIndex == 2)
            {
                this.ShowSelectedReport();
            }
        }
    }

    private void ShowSelectedReport()
    {
        // Hides the three views, shows a centred loading picture, fills the grid view and, in
        // chart mode, the chart and chart-data views, then shows them again. DoEvents after each
        // step lets the form repaint around the synchronous queries.
        this.chartPanel.Visible = false;
        this.chartBrowser.Visible = false;
        this.gridBrowser.Visible = false;
        System.Windows.Forms.Application.DoEvents();
        // Centres the picture in the content panel; for example, a 721 by 552 panel and a 100 by
        // 100 picture give Left 310 and Top 226.
        this.loadingPicture.Left = (this.contentPanel.Width - this.loadingPicture.Width) / 2;
        this.loadingPicture.Top = (this.contentPanel.Height - this.loadingPicture.Height) / 2;
        this.loadingPicture.Visible = true;
        System.Windows.Forms.Application.DoEvents();
        // Used only to look up the chart type; the fill and render methods resolve the id again
        // themselves.
        int reportId = SlotIndex.GetSlotValue(Convert.ToInt32(this.treeView.SelectedNode.Name), this.treeView.SelectedNode.Tag.ToString(), this.viewMode);
        this.ShowGridHtml();
        System.Windows.Forms.Application.DoEvents();
        if (this.viewMode == EditMode.Chart)
        {
            // The toolbar is set to the report's stored kind before RefreshChart, which switches
            // on it.
            this.chartToolbar.ChartType = ColumnNameMapper.GetChartKind(reportId);
            this.RefreshChart();
            this.ShowChartHtml();
            System.Windows.Forms.Application.DoEvents();
        }

        this.loadingPicture.Visible = false;
        System.Windows.Forms.Application.DoEvents();
        this.chartPanel.Visible = true;
        this.chartBrowser.Visible = true;
        this.gridBrowser.Visible = true;
        System.Windows.Forms.Application.DoEvents();
    }

    private void RefreshChart()
    {
        // Bar and Line both draw on barChart, where FillBarChart styles by the toolbar type; Pie
        // draws on pieChart. One of the two is left visible, and the export handlers pick a chart
        // by that visibility.
        switch (this.chartToolbar.ChartType)
        {
            case ChartKind.Bar:
                this.FillBarChart(this.barChart);
                this.pieChart.Visible = false;
                this.barChart.Visible = true;
                break;
            case ChartKind.Line:
                this.FillBarChart(this.barChart);
                this.pieChart.Visible = false;
                this.barChart.Visible = true;
                break;
            case ChartKind.Pie:
                this.FillPieChart(this.pieChart);
                this.pieChart.Visible = true;
                this.barChart.Visible = false;
                break;
        }
    }

    private void FillBarChart(Chart chart)
    {
        // Runs the chart query and replaces the chart's series with one fresh series of
        // category/value points, styled as a line or as cylinder columns.
        SqliteTable table = new SqliteTable();
        table.Statements.Lines.Add(GetChartSql());
        table.Execute();

        int reportId = SlotIndex.GetSlotValue(Convert.ToInt32(this.treeView.SelectedNode.Name), this.treeView.SelectedNode.Tag.ToString(), this.viewMode);
        string sTitle = ValueFormatter.DetectValueType(AppPaths2.LanguageFile, ColumnNameMapper.GetCategoryType(reportId));
        // sFormat becomes the Y-axis label format below.
        string sFormat = ValueFormatter.DetectValueType(AppPaths2.LanguageFile, ColumnNameMapper.GetValueType(reportId));
        string seriesName = ResourceStrings.GetString(825029459);

        // Series[0] must exist: InitializeComponent adds one, and every call adds one back, so the
        // chart holds one series after this method.
        chart.Series[0].Points.Clear();
        chart.Series.Clear();
        chart.Series.Add(seriesName);

        if (this.chartToolbar.ChartType == ChartKind.Line)
        {
            chart.Series[seriesName].Color = Color.FromArgb(255, Color.OrangeRed);
            chart.Series[seriesName].BorderColor = Color.FromArgb(255, Color.OrangeRed);
            chart.Series[seriesName].BorderWidth = 3;
            chart.Series[seriesName].ShadowColor = Color.FromArgb(30, 0, 0, 0);
            chart.Series[seriesName].ShadowOffset = 2;
            chart.Series[seriesName].MarkerSize = 8;
            chart.Series[seriesName].ChartType = SeriesChartType.Line;
            chart.Series[seriesName].MarkerStyle = MarkerStyle.Circle;
        }
        else
        {
            chart.Series[seriesName].Color = Color.FromArgb(255, Color.Aquamarine);
            chart.Series[seriesName].BorderColor = Color.FromArgb(50, Color.Aquamarine);
            chart.Series[seriesName].BorderWidth = 1;
            chart.Series[seriesName].ShadowColor = Color.FromArgb(30, 0, 0, 0);
            chart.Series[seriesName].ShadowOffset = 4;
            chart.Series[seriesName].MarkerSize = 0;
            chart.Series[seriesName].CustomProperties = "DrawingStyle=Cylinder";
            chart.Series[seriesName].ChartType = SeriesChartType.Column;
            chart.Series[seriesName].MarkerStyle = MarkerStyle.None;
        }
        chart.Series[seriesName].LegendText = String.Empty;
        // A single series needs no legend.
        chart.Legends[0].Enabled = false;
        for (int row = 0; row <= table.Data.Tables[0].Rows.Count - 1; row++)
        {
            String sName = String.Empty;
            // Category text is formatted by the report's category type, and a blank result gets a
            // fixed placeholder so every point has a visible name.
            if (table.Data.Tables[0].Rows[row]["cParm1"] != null)
            {
                sName = ValueFormatter.FormatValue(AppPaths2.LanguageFile, table.Data.Tables[0].Rows[row]["cParm1"], ColumnNameMapper.GetCategoryType(reportId));
            }
            if (sName.Trim() == String.Empty)
            {
                sName = ResourceStrings.GetString(825029369);
            }
            // Y values are taken from cValue unchanged.
            chart.Series[seriesName].Points.AddXY(sName, new object[] {table.Data.Tables[0].Rows[row]["cValue"]});
        }

        // InitializeComponent gives both barChart and exportBarChart an area named ChartArea1 and
        // a title named Title1, so either chart can be passed in.
        chart.Titles["Title1"].Text = this.treeView.SelectedNode.Text;
        chart.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = sFormat;
        table.Dispose();
    }

    private void FillPieChart(Chart chart)
    {
        // Unlike FillBarChart, this keeps the Series2 set up in InitializeComponent and only
        // clears its points, so the pie styling survives; pieChart and exportPieChart both have
        // that series and Title1.
        SqliteTable table = new SqliteTable();
        table.Statements.Lines.Add(GetChartSql());
        table.Execute();

        int reportId = SlotIndex.GetSlotValue(Convert.ToInt32(this.treeView.SelectedNode.Name), this.treeView.SelectedNode.Tag.ToString(), this.viewMode);
        string sTitle = ValueFormatter.DetectValueType(AppPaths2.LanguageFile, ColumnNameMapper.GetCategoryType(reportId));
        string sFormat = ValueFormatter.DetectValueType(AppPaths2.LanguageFile, ColumnNameMapper.GetValueType(reportId));

        chart.Series["Series2"].Points.Clear();
        for (int row = 0; row <= table.Data.Tables[0].Rows.Count - 1; row++)
        {
            String sName = String.Empty;
            if (table.Data.Tables[0].Rows[row]["cParm1"] != null)
            {
                sName = ValueFormatter.FormatValue(AppPaths2.LanguageFile, table.Data.Tables[0].Rows[row]["cParm1"], ColumnNameMapper.GetCategoryType(reportId));
            }
            if (sName.Trim() == String.Empty)
            {
                sName = ResourceStrings.GetString(825029369);
            }
            chart.Series["Series2"].Points.AddXY(sName, new object[] {table.Data.Tables[0].Rows[row]["cValue"]});
        }
        chart.Titles["Title1"].Text = this.treeView.SelectedNode.Text;
        // #PERCENT is a chart keyword replaced for each point by its share of the total, shown
        // with format P0 on the label; the tooltip and legend combine a prefix, the value format
        // and the percentage.
        chart.Series["Series2"].Label = "#PERCENT{P0}";
        chart.Series["Series2"].ToolTip = ResourceStrings.GetString(825029135) + sFormat + " / #PERCENT)";
        chart.Series["Series2"].LegendText = ResourceStrings.GetString(825029223) + sFormat + " / #PERCENT)";
        table.Dispose();
    }

    private void OnChartTypeChanged(object sender, EventArgs e)
    {
        // A type switch in the toolbar re-queries and redraws the chart; the data browsers are not
        // refreshed.
        this.RefreshChart();
    }

    private void ShowChartHtml()
    {
        // Navigating to about:blank first clears the previous report while the query runs.
        this.chartBrowser.Navigate("about:blank");
        System.Windows.Forms.Application.DoEvents();
        SqliteTable table = new SqliteTable();
        table.Statements.Lines.Add(GetChartSql());
        table.Execute();
        int reportId = SlotIndex.GetSlotValue(Convert.ToInt32(this.treeView.SelectedNode.Name), this.treeView.SelectedNode.Tag.ToString(), this.viewMode);
        // cParm1 and cValue are renamed to the report's captions before the table is rendered to
        // HTML.
        table.Data.Tables[0].Columns["cParm1"].ColumnName = ColumnNameMapper.GetCategoryCaption(reportId, "cParm1");
        table.Data.Tables[0].Columns["cValue"].ColumnName = ColumnNameMapper.GetValueCaption(reportId, "cValue");
        LineFile html = new LineFile();
        HtmlRenderer.RenderTable(html, table.Data, ResourceStrings.GetString(825029235), ResourceStrings.GetString(825029185), false);
        System.Windows.Forms.Application.DoEvents();
        this.chartBrowser.DocumentText = html.ToString();
        System.Windows.Forms.Application.DoEvents();
        html.Dispose();
        table.Dispose();
    }

    private void ShowGridHtml()
    {
        // Renders the grid query into gridBrowser as an HTML table.
        this.gridBrowser.Navigate("about:blank");
        System.Windows.Forms.Application.DoEvents();
        SqliteTable table = new SqliteTable();
        table.Statements.Lines.Add(GetGridSql());
        table.Execute();
        // The language file is read on every call; each column name is looked up as a key in its
        // Strings/text entries to get the display caption.
        string tableXml = File.ReadAllText(AppPaths2.LanguageFile);
        if (table.Data.Tables.Count > 0)
        {
            if (table.Data.Tables[0].Columns.Count > 0)
            {
                for (int i = 0; i <= table.Data.Tables[0].Columns.Count - 1; i++)
                {
                    table.Data.Tables[0].Columns[i].ColumnName = PathStore.GetText(tableXml, "Strings", "text", table.Data.Tables[0].Columns[i].ColumnName);
                }
            }
        }
        LineFile html = new LineFile();
        HtmlRenderer.RenderTable(html, table.Data, ResourceStrings.GetString(825029207), string.Empty, false);
        System.Windows.Forms.Application.DoEvents();
        this.gridBrowser.DocumentText = html.ToString();
        System.Windows.Forms.Application.DoEvents();
        html.Dispose();
        table.Dispose();
    }
    #endregion

    #region Export
    private void OnSaveButtonMouseClick(object sender, MouseEventArgs e)
    {
        // Tab indexes follow the page order set in InitializeComponent: 0 is the chart, 1 the
        // chart data, 2 the grid. Any other index does nothing.
        switch (this.tabs.GetSelectedIndex())
        {
            case 0:
                PreviewChartImage();
                break;
            case 1:
                PreviewChartXml();
                break;
            case 2:
                PreviewGridXml();
                break;
        }
    }

    private void PreviewChartImage()
    {
        // Renders into the hidden 1800 by 1260 export charts rather than the 721 by 529 on-screen
        // ones, so the preview image is larger; pie or bar is chosen by which on-screen chart is
        // visible.
        MemoryStream stream = new MemoryStream();

        if (this.pieChart.Visible)
        {
            FillPieChart(this.exportPieChart);
            this.exportPieChart.SaveImage(stream, ImageFormat.Jpeg);
        }
        else
        {
            FillBarChart(this.exportBarChart);
            this.exportBarChart.SaveImage(stream, ImageFormat.Jpeg);
        }
        // The stream must be rewound before Image.FromStream reads it.
        stream.Position = 0;
        ReportDialogs.ShowImagePreview(Image.FromStream(stream), true, TextHelper.ToFileName(this.treeView.SelectedNode.Text));
    }

    private void PreviewChartXml()
    {
        // Builds XML of the chart data plus a small settings XML naming the file, the sheet and
        // the data path, and passes both to a text preview.
        SqliteTable table = new SqliteTable();
        table.Statements.Lines.Add(GetChartSql());
        table.Execute();

        int reportId = SlotIndex.GetSlotValue(Convert.ToInt32(this.treeView.SelectedNode.Name), this.treeView.SelectedNode.Tag.ToString(), this.viewMode);
        // Columns are renamed before ToXml so the captions appear in the output.
        table.Data.Tables[0].Columns["cParm1"].ColumnName = ColumnNameMapper.GetCategoryCaption(reportId, "cParm1");
        table.Data.Tables[0].Columns["cValue"].ColumnName = ColumnNameMapper.GetValueCaption(reportId, "cValue");
        string fData = table.ToXml("Excel", "Book1", XmlWriteMode.WriteSchema);
        table.Close();
        table.Dispose();

        string fFileName = TextHelper.ToFileName(this.treeView.SelectedNode.Text);
        string entryName = ResourceStrings.GetString(825029020);

        XmlBuilder builder = new XmlBuilder();
        builder.AddEntry(entryName);
        builder.AppendValue(entryName, ResourceStrings.GetString(825029092), fFileName, string.Empty);
        builder.AppendValue(entryName, ResourceStrings.GetString(825029107), "Book1", string.Empty);
        builder.AppendValue(entryName, ResourceStrings.GetString(825029058), ResourceStrings.GetString(825029074), PathConstants.DataPath);
        builder.AppendValue(entryName, ResourceStrings.GetString(825029058), "text", fFileName);
        string settings = builder.GetXml();
        builder.Dispose();

        ReportDialogs.ShowTextPreview(entryName, settings, fData);
    }

    private void PreviewGridXml()
    {
        // Grid counterpart of PreviewChartXml, with column names translated as in ShowGridHtml.
        SqliteTable table = new SqliteTable();
        table.Statements.Lines.Add(GetGridSql());
        table.Execute();

        string tableXml = File.ReadAllText(AppPaths2.LanguageFile);
        if (table.Data.Tables.Count > 0)
        {
            if (table.Data.Tables[0].Columns.Count > 0)
            {
                for (int i = 0; i <= table.Data.Tables[0].Columns.Count - 1; i++)
                {
                    table.Data.Tables[0].Columns[i].ColumnName = PathStore.GetText(tableXml, "Strings", "text", table.Data.Tables[0].Columns[i].ColumnName);
                }
            }
        }
        string fData = table.ToXml("Excel", "Book1", XmlWriteMode.WriteSchema);
        table.Close();
        table.Dispose();

        string fFileName = TextHelper.ToFileName(this.treeView.SelectedNode.Text);
        string entryName = ResourceStrings.GetString(825028927);

        XmlBuilder builder = new XmlBuilder();
        builder.AddEntry(entryName);
        builder.AppendValue(entryName, ResourceStrings.GetString(825029092), fFileName, string.Empty);
        builder.AppendValue(entryName, ResourceStrings.GetString(825029107), "Book1", string.Empty);
        builder.AppendValue(entryName, ResourceStrings.GetString(825029058), ResourceStrings.GetString(825029074), PathConstants.DataPath);
        builder.AppendValue(entryName, ResourceStrings.GetString(825029058), "text", fFileName);
        string settings = builder.GetXml();
        builder.Dispose();

        ReportDialogs.ShowTextPreview(entryName, settings, fData);
    }

    private void OnExportButtonMouseClick(object sender, MouseEventArgs e)
    {
        string fFileName;

        // Tabs above 0 open the export menu; tab 0 saves the visible on-screen chart as JPEG at
        // its screen size.
        if (this.tabs.GetSelectedIndex() > 0)
        {
            CommonLib.WinForm.ShowContextMenu(0, -70, this, this.exportMenu, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
            CommonLib.WinForm.ShowContextMenu(this, this.exportMenu, e, this.PointToClient(Control.MousePosition).Y);
        }
        else
        {
            fFileName = DialogHelper2.ShowSaveFileDialog(ResourceStrings.GetString(825028870), ResourceStrings.GetString(825028960), System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), TextHelper.ToFileName(this.treeView.SelectedNode.Text) + ".jpg");
            // Nothing is written when the dialog returns an empty path.
            if (fFileName != string.Empty)
            {
                if (this.pieChart.Visible)
                {
                    this.pieChart.SaveImage(fFileName, ImageFormat.Jpeg);
                }
                else
                {
                    this.barChart.SaveImage(fFileName, ImageFormat.Jpeg);
                }
            }
        }
    }

    private void OnExportXmlFileClick(object sender, EventArgs e)
    {
        // The export menu opens only on tabs above 0, so index 1 exports chart data and any other
        // index exports the grid.
        if (this.tabs.GetSelectedIndex() == 1)
        {
            this.SaveChartXmlFile();
        }
        else
        {
            this.SaveGridXmlFile();
        }
    }

    private void OnExportXmlClick(object sender, EventArgs e)
    {
        // Same tab split as OnExportXmlFileClick.
        if (this.tabs.GetSelectedIndex() == 1)
        {
            this.SaveChartXml();
        }
        else
        {
            this.SaveGridXml();
        }
    }

    private void OnExportHtmlClick(object sender, EventArgs e)
    {
        // Same tab split as OnExportXmlFileClick.
        if (this.tabs.GetSelectedIndex() == 1)
        {
            this.SaveChartHtml();
        }
        else
        {
            this.SaveGridHtml();
        }
    }

    private void SaveChartHtml()
    {
        // Saves the HTML already shown in chartBrowser instead of running the query again.
        HtmlFileWriter.Save(this.chartBrowser.DocumentText, TextHelper.ToFileName(this.treeView.SelectedNode.Text) + ".html");
    }

    private void SaveChartXml()
    {
        // Writes the chart data as XML with schema, then lets the user pick where to save it.
        SqliteTable table = new SqliteTable();
        table.Statements.Lines.Add(GetChartSql());
        table.Execute();

        int reportId = SlotIndex.GetSlotValue(Convert.ToInt32(this.treeView.SelectedNode.Name), this.treeView.SelectedNode.Tag.ToString(), this.viewMode);
        table.Data.Tables[0].Columns["cParm1"].ColumnName = ColumnNameMapper.GetCategoryCaption(reportId, "cParm1");
        table.Data.Tables[0].Columns["cValue"].ColumnName = ColumnNameMapper.GetValueCaption(reportId, "cValue");

        string sData = table.ToXml(ResourceStrings.GetString(825028948), ResourceStrings.GetString(825013292), XmlWriteMode.WriteSchema);
        table.Close();
        table.Dispose();
        FileSaveHelper.PromptSaveText(sData, TextHelper.ToFileName(this.treeView.SelectedNode.Text) + ".xml");
    }

    private void SaveChartXmlFile()
    {
        // Same data as SaveChartXml, serialised with a third format argument and written as UTF-8
        // to a .xls file chosen in a save dialog.
        SqliteTable table = new SqliteTable();
        table.Statements.Lines.Add(GetChartSql());
        table.Execute();

        int reportId = SlotIndex.GetSlotValue(Convert.ToInt32(this.treeView.SelectedNode.Name), this.treeView.SelectedNode.Tag.ToString(), this.viewMode);
        table.Data.Tables[0].Columns["cParm1"].ColumnName = ColumnNameMapper.GetCategoryCaption(reportId, "cParm1");
        table.Data.Tables[0].Columns["cValue"].ColumnName = ColumnNameMapper.GetValueCaption(reportId, "cValue");

        string sData = table.ToXml(ResourceStrings.GetString(825028948), ResourceStrings.GetString(825013292), ResourceStrings.GetString(825028794));
        table.Close();
        table.Dispose();

        string fFileName = DialogHelper2.ShowSaveFileDialog(ResourceStrings.GetString(825028870), ResourceStrings.GetString(825028786), System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), TextHelper.ToFileName(this.treeView.SelectedNode.Text) + ".xls");
        if (fFileName != string.Empty)
        {
            File.WriteAllText(fFileName, sData, System.Text.Encoding.UTF8);
        }
    }

    private void SaveGridHtml()
    {
        // Saves the HTML currently shown in gridBrowser.
        HtmlFileWriter.Save(this.gridBrowser.DocumentText, TextHelper.ToFileName(this.treeView.SelectedNode.Text) + ".html");
    }

    private void SaveGridXml()
    {
        // Grid counterpart of SaveChartXml, with column names translated through the language
        // file.
        SqliteTable table = new SqliteTable();
        table.Statements.Lines.Add(this.GetGridSql());
        table.Execute();

        string tableXml = File.ReadAllText(AppPaths2.LanguageFile);
        if (table.Data.Tables.Count > 0)
        {
            if (table.Data.Tables[0].Columns.Count > 0)
            {
                for (int i = 0; i <= table.Data.Tables[0].Columns.Count - 1; i++)
                {
                    table.Data.Tables[0].Columns[i].ColumnName = PathStore.GetText(tableXml, "Strings", "text", table.Data.Tables[0].Columns[i].ColumnName);
                }
            }
        }

        string sData = table.ToXml(ResourceStrings.GetString(825028948), ResourceStrings.GetString(825013292), XmlWriteMode.WriteSchema);
        table.Close();
        table.Dispose();
        FileSaveHelper.PromptSaveText(sData, TextHelper.ToFileName(this.treeView.SelectedNode.Text) + ".xml");
    }

    private void SaveGridXmlFile()
    {
        // Grid counterpart of SaveChartXmlFile.
        SqliteTable table = new SqliteTable();
        table.Statements.Lines.Add(this.GetGridSql());
        table.Execute();

        string tableXml = File.ReadAllText(AppPaths2.LanguageFile);
        if (table.Data.Tables.Count > 0)
        {
            if (table.Data.Tables[0].Columns.Count > 0)
            {
                for (int i = 0; i <= table.Data.Tables[0].Columns.Count - 1; i++)
                {
                    table.Data.Tables[0].Columns[i].ColumnName = PathStore.GetText(tableXml, "Strings", "text", table.Data.Tables[0].Columns[i].ColumnName);
                }
            }
        }

        string sData = table.ToXml(ResourceStrings.GetString(825028948), ResourceStrings.GetString(825013292), ResourceStrings.GetString(825028794));
        table.Close();
        table.Dispose();

        string fFileName = DialogHelper2.ShowSaveFileDialog(ResourceStrings.GetString(825028870), ResourceStrings.GetString(825028786), System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), TextHelper.ToFileName(this.treeView.SelectedNode.Text) + ".xls");
        if (fFileName != string.Empty)
        {
            File.WriteAllText(fFileName, sData, System.Text.Encoding.UTF8);
        }
    }
    #endregion

    #region Tabs
    private void OnSelectedTabChanged(object sender, SmartTabsControls.TabsPanels.SelectedTabChangedEventArgs e)
    {
        // Keeps the chart toolbar in step with the active tab.
        this.UpdateControls();
    }
    #endregion
}
