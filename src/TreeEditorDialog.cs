/*
 * Shows a modal dialog that edits a hierarchy of named nodes kept in a SQLite table, and writes
 * the edited tree back when OK is pressed. On load, SetTreeViewNodes rebuilds the tree from rows
 * that carry an id, a name and a depth, and hangs them under one root node; the caller's
 * selectedId or selectedPath then picks the starting node. Add, rename, delete, move, sort and
 * drag-and-drop change only the tree. Each node's Tag marks it as new, as loaded, or as loaded and
 * changed, and the ids of deleted saved nodes are collected in deletedIds. btnOK_Click calls
 * CheckNode, which walks the tree in pre-order to delete, insert or update rows, and then hands
 * the chosen node's path and id back through the public fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SqliteTable = DatabaseInitializer.SqliteTable;

/// <summary>
/// The caller sets readOnly, expandOnLoad and selectedId or selectedPath before showing the dialog,
/// and reads selectedPath, selectedId and deletedIds after it closes with OK.
/// </summary>
public sealed class TreeEditorDialog : Form
{
    #region 変数

    /// <summary>
    /// The node most recently created by btnCopy_Click; it is not read anywhere else in this class.
    /// </summary>
    TreeNode treeNodeCopyFrom = null;
    /// <summary>
    /// The node being dragged; it is non-null only while DoDragDrop runs in tvwProget_ItemDrag, so
    /// drops from other sources are refused.
    /// </summary>
    TreeNode treeNodeAddNode = null;
    Panel pnlDetail;
    ImageList imglstProget;
    ContextMenuStrip conMenu;
    ToolStripMenuItem itemAdd;
    ToolStripSeparator itemSep1;
    ToolStripMenuItem itemRename;
    ToolStripMenuItem itemDel;
    FlatTreeView tvwProget;
    ToolTip tipNormal;
    ToolStripMenuItem itemMoveUp;
    ToolStripMenuItem itemMoveDn;
    ToolStripSeparator itemSep4;
    ToolStripMenuItem itemExpand;
    ToolStripMenuItem itemCollapse;
    ToolStripSeparator itemSep5;
    ToolStripMenuItem itemAllExpand;
    ToolStripMenuItem itemAllCollapse;
    FooterPanel pnlButton;
    ImageButton btnMoveDn;
    ImageButton btnMoveUp;
    ImageButton2 btnOK;
    SpacerPanel pnlSpace;
    ImageButton2 btnCancel;
    LineDivider picDivider;
    ImageButton btnDel;
    ImageButton btnRename;
    ImageButton btnAdd;
    ToolStripSeparator itemSep6;
    ToolStripMenuItem itemSortAsc;

    /// <summary>
    /// 開始位置(TreeView) 0:空 1～:Id
    /// </summary>
    public int selectedId = -1;

    /// <summary>
    /// 表示のみ true/ false
    /// </summary>
    public bool readOnly = false;
    /// <summary>
    /// 読込時に全展開 true/ false
    /// </summary>
    public bool expandOnLoad = false;

    /// <summary>
    /// 開始位置(TreeView)
    /// </summary>
    public string selectedPath = string.Empty;

    /// <summary>
    /// 削除した工程体系ノードのIdリスト
    /// </summary>
    public List<int> deletedIds = new List<int>();

    /// <summary>
    /// 登録順カウンタ
    /// </summary>
    private int miniCnt = 0;

    /// <summary>
    /// 名前生成用
    /// </summary>
    private int nodeNum = 0;

    /// <summary>
    /// Holds the context menu, image list and tooltip created in InitializeComponent so that
    /// Dispose can release them together.
    /// </summary>
    System.ComponentModel.IContainer components = null;

    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public TreeEditorDialog()
    {
        // Builds the controls and wires every event handler; the placeholder nodes it adds are
        // cleared by SetTreeViewNodes at load.
        InitializeComponent();
    }

    #endregion

    #region イベントハンドラ

    /// <summary>
    /// Runs once when the form loads, after the caller has set the public fields, so readOnly and
    /// the start position can take effect here.
    /// </summary>
    private void frmStructureEdit_Load(object sender, EventArgs e)
    {
        // Read-only mode hides the editing buttons and turns off dropping; label edits are blocked
        // separately in tvwProget_BeforeLabelEdit.
        if (readOnly)
        {
            btnAdd.Visible = false;
            btnDel.Visible = false;
            btnRename.Visible = false;
            picDivider.Visible = false;
            btnMoveUp.Visible = false;
            btnMoveDn.Visible = false;
            tvwProget.AllowDrop = false;
        }

        //工程一覧
        imglstProget.Images.Clear();
        // The image list is filled before SetTreeViewNodes because that method looks up icon
        // indexes by key; both entries use the same image but have different keys, one for the
        // root and one for ordinary nodes.
        imglstProget.Images.Add(ResourceImages.GetImage(ResourceStrings.GetString(825024007)));
        imglstProget.Images.SetKeyName(imglstProget.Images.Count - 1, ResourceStrings.GetString(825024126));
        imglstProget.Images.Add(ResourceImages.GetImage(ResourceStrings.GetString(825024007)));
        imglstProget.Images.SetKeyName(imglstProget.Images.Count - 1, ResourceStrings.GetString(825024115));
        SetTreeViewNodes();

        if (expandOnLoad)
        {
            tvwProget.ExpandAll();
        }

        // An id is turned into a path only when no path was given, so an explicit selectedPath
        // takes precedence over selectedId.
        if (selectedPath == string.Empty && selectedId != -1)
        {
            selectedPath = TreeNodeSearchHelper.ResolveFullName(AppConfig.FirstIndex, ResourceStrings.GetString(825024068), selectedId);
        }

        // Stored paths leave out the root node, while TreeNode.FullPath includes it, so the root's
        // text and the separator are put in front before the search.
        selectedPath = TreeNodeSearchHelper.FindNodeByTagInTree(tvwProget, ResourceStrings.GetString(825024126), false).Text + ResourceStrings.GetString(825006963) + selectedPath;
        // If no node matches the path, the first top-level node, which is the root, is selected
        // instead.
        TreeNode node = TreeNodeSearchHelper.FindTopNodeByFullPath(tvwProget, selectedPath);
        if (node != null)
        {
            tvwProget.SelectedNode = node;
        }
        else if (tvwProget.Nodes.Count > 0)
        {
            tvwProget.SelectedNode = tvwProget.Nodes[0];
        }

        SetMenuStatus();
    }

    private void frmStructureEdit_Activated(object sender, EventArgs e)
    {
        tvwProget.Focus();
    }

    /// <summary>
    /// Saves first and then reports the selection, so the table holds the current tree before the
    /// selected path is turned back into an id.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
        if (!readOnly)
        {
            CheckNode();
        }

        if (tvwProget.SelectedNode != null)
        {
            // This is the reverse of the prefix added in the Load handler: the root text and
            // separator are removed, giving the path in the stored form.
            selectedPath = tvwProget.SelectedNode.FullPath.Replace(TreeNodeSearchHelper.FindNodeByTagInTree(tvwProget, ResourceStrings.GetString(825024126), false).Text + ResourceStrings.GetString(825006963), string.Empty);
            selectedId = TreeNodeSearchHelper.LookupIdByPath(AppConfig.FirstIndex, ResourceStrings.GetString(825024068), selectedPath);

        }

        DialogResult = DialogResult.OK;
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Adds an unnamed child under the selected node and starts label editing on it. If the edit
    /// ends empty, tvwProget_AfterLabelEdit removes the node again.
    /// </summary>
    private void btnCopy_Click(object sender, EventArgs e)
    {
        string name = string.Empty;
        int iconIdxPlanet = this.imglstProget.Images.IndexOfKey(ResourceStrings.GetString(825024115));

        // nodeNum only increases, so each node added in this session gets a distinct Name built
        // from the prefix plus this counter.
        nodeNum++;
        treeNodeCopyFrom = tvwProget.SelectedNode.Nodes.Add(ResourceStrings.GetString(825007328), name);
        treeNodeCopyFrom.Name = ResourceStrings.GetString(825003149) + nodeNum.ToString();
        // This tag marks a node that has no row yet; CheckNode inserts it, while GetTree and
        // btnDel_Click skip it when collecting ids to delete.
        treeNodeCopyFrom.Tag = ResourceStrings.GetString(825024080);
        treeNodeCopyFrom.ImageIndex = iconIdxPlanet;
        treeNodeCopyFrom.SelectedImageIndex = iconIdxPlanet;

        tvwProget.SelectedNode = treeNodeCopyFrom;
        treeNodeCopyFrom.BeginEdit();
    }

    private void btnRename_Click(object sender, EventArgs e)
    {
        if (tvwProget.SelectedNode != null)
        {
            string Text = tvwProget.SelectedNode.Text;
            if (PromptForName(ref Text))
            {
                tvwProget.SelectedNode.Text = Text;
                // A loaded node is re-tagged as changed so that CheckNode overwrites all of its
                // columns. A new node keeps its new tag and is still inserted.
                if (tvwProget.SelectedNode.Tag.ToString() == ResourceStrings.GetString(825003149))
                {
                    tvwProget.SelectedNode.Tag = ResourceStrings.GetString(825023910);
                }
            }
        }
    }

    private void btnDel_Click(object sender, EventArgs e)
    {
        if (tvwProget.SelectedNode != null)
        {
            if (DialogHelper2.ConfirmWithPath(ResourceStrings.GetString(825002560), ResourceStrings.GetString(825023931), ResourceStrings.GetString(825023970)))
            {
                // Only nodes that already have a row need deleting from the table: the node's own
                // id is recorded, then GetTree adds its saved descendants. Removing the node from
                // the tree drops the whole subtree from view.
                if (tvwProget.SelectedNode.Tag.ToString() != ResourceStrings.GetString(825024080))
                {
                    deletedIds.Add(System.Convert.ToInt32(tvwProget.SelectedNode.Name));
                    GetTree(tvwProget.SelectedNode, deletedIds, false);
                }

                tvwProget.SelectedNode.Remove();
                SetMenuStatus();
            }
        }
    }

    /// <summary>
    /// Remove shrinks the sibling list, so re-inserting at CurIndex - 1 places the node before its
    /// former predecessor. For example, siblings A,B,C with B moved up become A,C and then B,A,C.
    /// SetMenuStatus disables this button for the first child.
    /// </summary>
    private void btnMoveUp_Click(object sender, EventArgs e)
    {
        TreeNode SelectedNode = tvwProget.SelectedNode;
        TreeNode ParentNode = SelectedNode.Parent;
        int CurIndex = SelectedNode.Index;

        SelectedNode.Remove();
        ParentNode.Nodes.Insert(CurIndex - 1, SelectedNode);

        tvwProget.SelectedNode = SelectedNode;
    }

    /// <summary>
    /// With siblings A,B,C and B at index 1, removing B gives A,C, and inserting at index 2 gives
    /// A,C,B. SetMenuStatus disables this button for the last child, where the insert index would
    /// be past the end.
    /// </summary>
    private void btnMoveDn_Click(object sender, EventArgs e)
    {
        TreeNode SelectedNode = tvwProget.SelectedNode;
        TreeNode ParentNode = SelectedNode.Parent;
        int CurIndex = SelectedNode.Index;

        SelectedNode.Remove();
        ParentNode.Nodes.Insert(CurIndex + 1, SelectedNode);

        tvwProget.SelectedNode = SelectedNode;
    }

    private void mnuExpand_Click(object sender, EventArgs e)
    {
        tvwProget.SelectedNode.Expand();
    }

    private void mnuCollapse_Click(object sender, EventArgs e)
    {
        tvwProget.SelectedNode.Collapse();
    }

    /// <summary>
    /// The root is found by its tag, so expanding or collapsing all works whichever node is
    /// selected.
    /// </summary>
    private void mnuAllExpand_Click(object sender, EventArgs e)
    {
        TreeNodeSearchHelper.FindNodeByTagInTree(tvwProget, ResourceStrings.GetString(825024126), false).ExpandAll();
    }

    private void mnuAllCollapse_Click(object sender, EventArgs e)
    {
        TreeNodeSearchHelper.FindNodeByTagInTree(tvwProget, ResourceStrings.GetString(825024126), false).Collapse();
    }

    /// <summary>
    /// TreeView.Sort reorders every level by node text. The new order reaches the table only
    /// through the sibling index that CheckNode writes on OK.
    /// </summary>
    private void mnuSortAsc_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(ResourceStrings.GetString(825023948), ResourceStrings.GetString(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            tvwProget.Sort();
            SetMenuStatus();
        }
    }

    /// <summary>
    /// Adds a child whose Name is the key used later for Find and for id conversion, and gives it
    /// the same icon in the normal and selected states.
    /// </summary>
    private TreeNode addTreeNodesForName(TreeNodeCollection parentNode, string itemName, string itemText, string itemTag, int itemIndex)
    {
        TreeNode currentNode = parentNode.Add(itemName, itemText);
        currentNode.Tag = itemTag;
        currentNode.ImageIndex = itemIndex;
        currentNode.SelectedImageIndex = itemIndex;
        return currentNode;   
    }

    /// <summary>
    /// ツリーの情報を listId にセットする。
    /// </summary>
    /// <param name="treeNode">再帰を開始するノード</param>
    /// <param name="listId">追加するリストオブジェクト</param>
    /// <param name="AllNodeAdd">すべてのノードを追加する場合は True、データ登録していないものは除外する場合は False</param>
    private void GetTree(TreeNode treeNode, List<int> listId, bool AllNodeAdd)
    {
        // Walks the subtree in pre-order, visiting a parent before its children and siblings in
        // display order; recursion ends at leaves because their Nodes collection is empty.
        foreach (TreeNode node in treeNode.Nodes)
        {
            if (AllNodeAdd || node.Tag.ToString() != ResourceStrings.GetString(825024080))
            {
                listId.Add(System.Convert.ToInt32(node.Name));
            }
            if (node.Nodes != null)
            {
                GetTree(node, listId, AllNodeAdd);
            }
        }
    }

    /// <summary>
    /// Rebuilds the tree from the reader's rows in the order they are returned. Each row's stored
    /// depth plus one equals its TreeNode.Level under the root, and its position is decided by
    /// comparing that level with adjestLv, the level of the node added last.
    /// </summary>
    private void SetTreeViewNodes()
    {
        int adjestLv = 0;
        TreeNode currentTreeNode = null;
        tvwProget.Nodes.Clear();
        TreeNode _ProjStructureData = addTreeNodesForName(tvwProget.Nodes, ResourceStrings.GetString(825001842), ResourceStrings.GetString(825023770), ResourceStrings.GetString(825024126), this.imglstProget.Images.IndexOfKey(ResourceStrings.GetString(825024126)));
        SQLiteCommand proStr = new SQLiteCommand();
        proStr.Connection = DatabaseInitializer.ConnectionHolder.Connection;
        proStr.CommandText = ResourceStrings.GetString(825023849) + AppConfig.FirstIndex.ToString() + ResourceStrings.GetString(825023714);
        SQLiteDataReader sqliteDataReader = proStr.ExecuteReader();
        if (sqliteDataReader.HasRows)
        {
            while (sqliteDataReader.Read())
            {
                int id = -1;
                if (sqliteDataReader[ResourceStrings.GetString(825008235)] != System.DBNull.Value)
                {
                    id = System.Convert.ToInt32(sqliteDataReader[ResourceStrings.GetString(825008235)]);
                }
                string name = string.Empty;
                if (sqliteDataReader[ResourceStrings.GetString(825023688)] != System.DBNull.Value)
                {
                    name = sqliteDataReader[ResourceStrings.GetString(825023688)].ToString();
                }
                int lv = -1;
                if (sqliteDataReader[ResourceStrings.GetString(825023704)] != System.DBNull.Value)
                {
                    // A missing depth leaves lv at -1; such a row matches no branch below and is
                    // skipped.
                    lv = System.Convert.ToInt32(sqliteDataReader[ResourceStrings.GetString(825023704)]) + 1;
                }

                int iconIdxPlanet = this.imglstProget.Images.IndexOfKey(ResourceStrings.GetString(825024115));

                // Depth 0 always goes directly under the root. A row whose level equals the
                // previous node's level becomes its sibling, and a deeper row becomes its child.
                if (lv == 1)
                {
                    currentTreeNode = addTreeNodesForName(_ProjStructureData.Nodes, id.ToString(), name, ResourceStrings.GetString(825003149), iconIdxPlanet);
                    adjestLv = 1;
                }
                else if (lv == adjestLv)
                {
                    currentTreeNode = addTreeNodesForName(currentTreeNode.Parent.Nodes, id.ToString(), name, ResourceStrings.GetString(825003149), iconIdxPlanet);
                    adjestLv = currentTreeNode.Level;
                }
                else if (lv > adjestLv)
                {
                    currentTreeNode = addTreeNodesForName(currentTreeNode.Nodes, id.ToString(), name, ResourceStrings.GetString(825003149), iconIdxPlanet);
                    adjestLv = currentTreeNode.Level;
                }
                else if (lv < adjestLv)
                {
                    // For a shallower row, the loop climbs until it reaches a node above the
                    // target level and adds the row as its child. For example, with levels 1,2,3
                    // then 2: from level 3 it climbs to 2, then to 1, and adds the new node at
                    // level 2.
                    while (lv <= adjestLv)
                    {
                        currentTreeNode = currentTreeNode.Parent;
                        adjestLv = currentTreeNode.Level;
                    }
                    currentTreeNode = addTreeNodesForName(currentTreeNode.Nodes, id.ToString(), name, ResourceStrings.GetString(825003149), iconIdxPlanet);
                    adjestLv = currentTreeNode.Level;
                }
            }
        }
        sqliteDataReader.Close();
        proStr.Dispose();
        _ProjStructureData.Expand();
    }

    /// <summary>
    /// ツリービューの編集終了処理
    /// </summary>
    private void CheckNode()
    {
        if (tvwProget.SelectedNode != null)
        {
            // EndEdit(false) commits a label edit still in progress, so its text is saved instead
            // of being lost.
            tvwProget.SelectedNode.EndEdit(false);
        }

        List<int> arrayNodeId = new List<int>();
        // miniCnt is reset so that each node saved in this pass gets its pre-order position,
        // starting at 0.
        miniCnt = 0;

        TreeNode rootTreeNode = TreeNodeSearchHelper.FindNodeByTagInTree(tvwProget, ResourceStrings.GetString(825024126), false);
        GetTree(rootTreeNode, arrayNodeId, true);

        SqliteTable table = new SqliteTable();
        table.Statements.Lines.Add(ResourceStrings.GetString(825023528) + AppConfig.FirstIndex.ToString() + ResourceStrings.GetString(825023411));
        table.Open();

        // Deletions are applied before the insert and update loop. MoveTo returning false, for
        // example for an id that has no row, is skipped silently.
        for (int i = 0; i <= deletedIds.Count - 1; i++)
        {
            if (table.MoveTo(deletedIds[i]))
            {
                table.Delete();
            }
        }

        // Example: root with children A (which has child A1) and B gives the visit order A, A1, B,
        // with counters 0, 1, 2, stored depths 0, 1, 0 and sibling indexes 0, 0, 1.
        for (int i = 0; i <= arrayNodeId.Count - 1; i++)
        {
            // Find with searchAllChildren true matches on Name; the first match is taken.
            TreeNode SearchNode = rootTreeNode.Nodes.Find(arrayNodeId[i].ToString(), true)[0];

            if ((string)SearchNode.Tag == ResourceStrings.GetString(825024080))
            {
                //新規データは Insert。
                table.AddNew();
                table.SetValue(ResourceStrings.GetString(825023387), AppConfig.FirstIndex);
                table.SetValue(ResourceStrings.GetString(825023688), SearchNode.Text);
                // Level - 1 undoes the +1 applied in SetTreeViewNodes, so direct children of the
                // root are saved with depth 0.
                table.SetValue(ResourceStrings.GetString(825023704), SearchNode.Level - 1);
                table.SetValue(ResourceStrings.GetString(825023469), SearchNode.Index);
                table.SetValue(ResourceStrings.GetString(825023485), miniCnt);
                table.SetValue(ResourceStrings.GetString(825023439), -1);
                // The saved path is FullPath without the root text and its separator, which is the
                // form the Load handler and btnOK_Click expect.
                table.SetValue(ResourceStrings.GetString(825023450), SearchNode.FullPath.Replace(TreeNodeSearchHelper.GetRootNode(SearchNode).Text + ResourceStrings.GetString(825006963), string.Empty));
            }
            else if ((string)SearchNode.Tag == ResourceStrings.GetString(825023910))
            {
                if (table.MoveTo(System.Convert.ToInt32(SearchNode.Name)))
                {
                    //miniCnt は登録順を制御するカウンタ
                    table.SetValue(ResourceStrings.GetString(825023688), SearchNode.Text);
                    table.SetValue(ResourceStrings.GetString(825023704), SearchNode.Level - 1);
                    table.SetValue(ResourceStrings.GetString(825023469), SearchNode.Index);
                    table.SetValue(ResourceStrings.GetString(825023485), miniCnt);
                    table.SetValue(ResourceStrings.GetString(825023439), -1);
                    table.SetValue(ResourceStrings.GetString(825023450), SearchNode.FullPath.Replace(TreeNodeSearchHelper.GetRootNode(SearchNode).Text + ResourceStrings.GetString(825006963), string.Empty));
                }
            }
            else //既存のデータを表示中の順序、階層を元にUpdate
            {
                // Nodes that were loaded but not changed only get columns rewritten where they
                // differ from the tree, and a null column is replaced with -1; the path is always
                // rewritten because a parent may have been renamed or moved.
                if (table.MoveTo(System.Convert.ToInt32(SearchNode.Name)))
                {
                    if (miniCnt != System.Convert.ToInt32(table.GetValue(ResourceStrings.GetString(825023485))))
                    {
                        table.SetValue(ResourceStrings.GetString(825023485), miniCnt);
                    }

                    if (table.GetValue(ResourceStrings.GetString(825023469)) == System.DBNull.Value || SearchNode.Index != System.Convert.ToInt32(table.GetValue(ResourceStrings.GetString(825023469))))
                    {
                        table.SetValue(ResourceStrings.GetString(825023469), SearchNode.Index);
                    }

                    if (table.GetValue(ResourceStrings.GetString(825023439)) == System.DBNull.Value)
                    {
                        table.SetValue(ResourceStrings.GetString(825023439), -1);
                    }

                    if (System.Convert.ToInt32(table.GetValue(ResourceStrings.GetString(825023704))) != SearchNode.Level - 1)
                    {
                        table.SetValue(ResourceStrings.GetString(825023704), SearchNode.Level - 1);
                    }

                    table.SetValue(ResourceStrings.GetString(825023450), SearchNode.FullPath.Replace(TreeNodeSearchHelper.GetRootNode(SearchNode).Text + ResourceStrings.GetString(825006963), string.Empty));
                }
            }
            // The counter advances for every node visited, including those whose MoveTo found no
            // row.
            ++miniCnt;
        }

        // Update commits the deletes, inserts and field changes to the database; the table is then
        // closed and released.
        table.Update();
        table.Close();
        table.Dispose();
    }

    private void tvwProget_ItemDrag(object sender, ItemDragEventArgs e)
    {
        // start drag and drop
        treeNodeAddNode = e.Item as TreeNode;
        // DoDragDrop blocks until the drop finishes, so treeNodeAddNode is valid in the DragEnter
        // and DragDrop handlers and is cleared right afterwards.
        DoDragDrop(e.Item.ToString(), DragDropEffects.Move);
        treeNodeAddNode = null;
    }

    private void tvwProget_DragDrop(object sender, DragEventArgs e)
    {
        // drop target node
        Point pt = new Point(e.X, e.Y);
        // The event reports screen coordinates; GetNodeAt needs coordinates relative to the tree's
        // client area.
        pt = tvwProget.PointToClient(pt);
        TreeNode toNode = tvwProget.GetNodeAt(pt);

        if (toNode != null && treeNodeAddNode != toNode)
        {
            // not itself
            if (!TreeNodeSearchHelper.ContainsNode(treeNodeAddNode, toNode, true))
            {
                // not children
                // remove drag node
                treeNodeAddNode.Remove();

                // The dropped node becomes the target's last child, and its descendants move with
                // it.
                toNode.Nodes.Add(treeNodeAddNode);

                // A loaded node gets the changed tag, so CheckNode rewrites its depth, index and
                // path under the new parent.
                if (treeNodeAddNode.Tag.ToString() == ResourceStrings.GetString(825003149))
                {
                    treeNodeAddNode.Tag = ResourceStrings.GetString(825023910);
                }
            }
        }
    }

    private void tvwProget_DragEnter(object sender, DragEventArgs e)
    {
        // set drag effect
        e.Effect = treeNodeAddNode != null ? DragDropEffects.Move : DragDropEffects.None;
    }

    private void tvwProget_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        // Level 0 is the root, which is never renamed, and no label can be edited in read-only
        // mode.
        if (readOnly || (e.Node.Level == 0))
        {
            e.CancelEdit = true;
        }
    }

    private void tvwProget_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        // e.Label is null when the edit ends without a change and empty when the text was cleared;
        // only a non-empty label is accepted.
        if (e.Label != null && e.Label != string.Empty)
        {
            if (e.Node.Tag.ToString() == ResourceStrings.GetString(825003149))
            {
                e.Node.Tag = ResourceStrings.GetString(825023910);
            }
        }
        else
        {
            // A new node that is still unnamed is discarded here, which is how an add that was
            // abandoned is undone. A loaded node keeps its old text because the edit is cancelled.
            if (e.Node.Text == string.Empty && e.Node.Tag.ToString() == ResourceStrings.GetString(825024080))
            {
                e.Node.Remove();
            }
            e.CancelEdit = true;
        }
    }

    private void tvwProget_AfterSelect(object sender, TreeViewEventArgs e)
    {
        SetMenuStatus();
    }

    #endregion

    #region メソッド

    /// <summary>
    /// Shows NameInputDialog modally. strWord is replaced and true is returned only when the user
    /// confirms with OK; the dialog is disposed in both cases.
    /// </summary>
    public static bool PromptForName(ref string strWord)
    {
        bool ret = false;
        NameInputDialog form = new NameInputDialog();
        form.strWord = strWord;
        if (form.ShowDialog() == DialogResult.OK)
        {
            strWord = form.strWord;
            ret = true;
        }
        form.Dispose();
        return ret;
    }

    /// <summary>
    /// 選択ノードに応じてボタンの有効状態を設定する
    /// </summary>
    private void SetMenuStatus()
    {
        //選択ノードがなければ削除・名前変更は不可
        if (tvwProget.SelectedNode == null)
        {
            btnDel.Enabled = false;
            btnRename.Enabled = false;
        }
        else
        {
            //ルートノード以外
            if (tvwProget.SelectedNode.Level > 0)
            {
                btnDel.Enabled = true;
                btnRename.Enabled = true;
            }
            else
            {
                btnDel.Enabled = false;
                btnRename.Enabled = false;
            }
        }

        //選択ノードがなければ移動は不可
        if (tvwProget.SelectedNode == null)
        {
            btnMoveUp.Enabled = false;
            btnMoveDn.Enabled = false;
        }
        else
        {
            //ルート以外
            if (tvwProget.SelectedNode != null && tvwProget.SelectedNode.Level > 0)
            {
                // A node can move up only if it is not its parent's first child, and down only if
                // it is not the last, which keeps the insert indexes in the move handlers within
                // range.
                btnMoveUp.Enabled = (tvwProget.SelectedNode.Index == 0 ? false : true);
                btnMoveDn.Enabled = (tvwProget.SelectedNode.Index == tvwProget.SelectedNode.Parent.Nodes.Count - 1 ? false : true);
            }
            else
            {
                btnMoveUp.Enabled = false;
                btnMoveDn.Enabled = false;
            }
        }

    }

    /// <summary>
    /// コンテキストメニュー表示時
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void conMenu_Opening(object sender, CancelEventArgs e)
    {
        if (readOnly)
        {
            itemAdd.Visible = false;
            itemRename.Visible = false;
            itemDel.Visible = false;
            itemSep1.Visible = false;
            itemMoveUp.Visible = false;
            itemMoveDn.Visible = false;
            itemSep4.Visible = false;
        }
        itemAdd.Enabled = btnAdd.Enabled;
        itemRename.Enabled = btnDel.Enabled;
        itemDel.Enabled = btnDel.Enabled;
        itemMoveUp.Enabled = btnMoveUp.Enabled;
        itemMoveDn.Enabled = btnMoveDn.Enabled;

        if (tvwProget.SelectedNode != null)
        {
            itemExpand.Enabled = true;
            itemCollapse.Enabled = true;
        }
        else
        {
            itemExpand.Enabled = false;
            itemCollapse.Enabled = false;
        }
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Releases the components container created in InitializeComponent before the base form cleans
    /// up its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Both the add button and the add menu item call btnCopy_Click; the other buttons and their
    /// matching menu items share handlers in the same way.
    /// </summary>
    void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeEditorDialog));
        System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode(ResourceStrings.GetString(825023271));
        System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode(ResourceStrings.GetString(825023290));
        System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode(ResourceStrings.GetString(825023245), new System.Windows.Forms.TreeNode[] {
        treeNode1,
        treeNode2});
        System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode(ResourceStrings.GetString(825023232));
        System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode(ResourceStrings.GetString(825023251));
        System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode(ResourceStrings.GetString(825023334), new System.Windows.Forms.TreeNode[] {
        treeNode4,
        treeNode5});
        this.conMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.itemAdd = new System.Windows.Forms.ToolStripMenuItem();
        this.itemRename = new System.Windows.Forms.ToolStripMenuItem();
        this.itemDel = new System.Windows.Forms.ToolStripMenuItem();
        this.itemSep1 = new System.Windows.Forms.ToolStripSeparator();
        this.itemMoveUp = new System.Windows.Forms.ToolStripMenuItem();
        this.itemMoveDn = new System.Windows.Forms.ToolStripMenuItem();
        this.itemSep4 = new System.Windows.Forms.ToolStripSeparator();
        this.itemExpand = new System.Windows.Forms.ToolStripMenuItem();
        this.itemCollapse = new System.Windows.Forms.ToolStripMenuItem();
        this.itemSep5 = new System.Windows.Forms.ToolStripSeparator();
        this.itemAllExpand = new System.Windows.Forms.ToolStripMenuItem();
        this.itemAllCollapse = new System.Windows.Forms.ToolStripMenuItem();
        this.itemSep6 = new System.Windows.Forms.ToolStripSeparator();
        this.imglstProget = new System.Windows.Forms.ImageList(this.components);
        this.pnlDetail = new System.Windows.Forms.Panel();
        this.tvwProget = new FlatTreeView();
        this.pnlButton = new FooterPanel();
        this.btnMoveDn = new ImageButton();
        this.btnMoveUp = new ImageButton();
        this.btnOK = new ImageButton2();
        this.pnlSpace = new SpacerPanel();
        this.btnCancel = new ImageButton2();
        this.picDivider = new LineDivider();
        this.btnDel = new ImageButton();
        this.btnRename = new ImageButton();
        this.btnAdd = new ImageButton();
        this.tipNormal = new System.Windows.Forms.ToolTip(this.components);
        this.itemSortAsc = new System.Windows.Forms.ToolStripMenuItem();
        this.conMenu.SuspendLayout();
        this.pnlDetail.SuspendLayout();
        this.pnlButton.SuspendLayout();
        this.SuspendLayout();
        // 
        // conMenu
        // 
        this.conMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.itemAdd,
        this.itemRename,
        this.itemDel,
        this.itemSep1,
        this.itemMoveUp,
        this.itemMoveDn,
        this.itemSep4,
        this.itemExpand,
        this.itemCollapse,
        this.itemSep5,
        this.itemAllExpand,
        this.itemAllCollapse,
        this.itemSep6,
        this.itemSortAsc});
        this.conMenu.Name = ResourceStrings.GetString(825001760);
        this.conMenu.Size = new System.Drawing.Size(226, 270);
        this.conMenu.Opening += new System.ComponentModel.CancelEventHandler(this.conMenu_Opening);
        // 
        // itemAdd
        // 
        this.itemAdd.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825023353))));
        this.itemAdd.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.itemAdd.Name = ResourceStrings.GetString(825023327);
        this.itemAdd.Size = new System.Drawing.Size(225, 22);
        this.itemAdd.Text = ResourceStrings.GetString(825023147);
        this.itemAdd.Click += new System.EventHandler(this.btnCopy_Click);
        // 
        // itemRename
        // 
        this.itemRename.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825023164))));
        this.itemRename.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.itemRename.Name = ResourceStrings.GetString(825023105);
        this.itemRename.Size = new System.Drawing.Size(225, 22);
        this.itemRename.Text = ResourceStrings.GetString(825023212);
        this.itemRename.Click += new System.EventHandler(this.btnRename_Click);
        // 
        // itemDel
        // 
        this.itemDel.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825023228))));
        this.itemDel.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.itemDel.Name = ResourceStrings.GetString(825023199);
        this.itemDel.Size = new System.Drawing.Size(225, 22);
        this.itemDel.Text = ResourceStrings.GetString(825023016);
        this.itemDel.Click += new System.EventHandler(this.btnDel_Click);
        // 
        // itemSep1
        // 
        this.itemSep1.Name = ResourceStrings.GetString(825023031);
        this.itemSep1.Size = new System.Drawing.Size(222, 6);
        // 
        // itemMoveUp
        // 
        this.itemMoveUp.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825022978))));
        this.itemMoveUp.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.itemMoveUp.Name = ResourceStrings.GetString(825023081);
        this.itemMoveUp.Size = new System.Drawing.Size(225, 22);
        this.itemMoveUp.Text = ResourceStrings.GetString(825023094);
        this.itemMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
        // 
        // itemMoveDn
        // 
        this.itemMoveDn.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825023049))));
        this.itemMoveDn.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.itemMoveDn.Name = ResourceStrings.GetString(825022894);
        this.itemMoveDn.Size = new System.Drawing.Size(225, 22);
        this.itemMoveDn.Text = ResourceStrings.GetString(825022905);
        this.itemMoveDn.Click += new System.EventHandler(this.btnMoveDn_Click);
        // 
        // itemSep4
        // 
        this.itemSep4.Name = ResourceStrings.GetString(825022857);
        this.itemSep4.Size = new System.Drawing.Size(222, 6);
        // 
        // itemExpand
        // 
        this.itemExpand.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825022868))));
        this.itemExpand.Name = ResourceStrings.GetString(825022967);
        this.itemExpand.Size = new System.Drawing.Size(225, 22);
        this.itemExpand.Text = ResourceStrings.GetString(825022912);
        this.itemExpand.Click += new System.EventHandler(this.mnuExpand_Click);
        // 
        // itemCollapse
        // 
        this.itemCollapse.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825022758))));
        this.itemCollapse.Name = ResourceStrings.GetString(825022727);
        this.itemCollapse.Size = new System.Drawing.Size(225, 22);
        this.itemCollapse.Text = ResourceStrings.GetString(825022830);
        this.itemCollapse.Click += new System.EventHandler(this.mnuCollapse_Click);
        // 
        // itemSep5
        // 
        this.itemSep5.Name = ResourceStrings.GetString(825022835);
        this.itemSep5.Size = new System.Drawing.Size(222, 6);
        // 
        // itemAllExpand
        // 
        this.itemAllExpand.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825022814))));
        this.itemAllExpand.Name = ResourceStrings.GetString(825022654);
        this.itemAllExpand.Size = new System.Drawing.Size(225, 22);
        this.itemAllExpand.Text = ResourceStrings.GetString(825022596);
        this.itemAllExpand.Click += new System.EventHandler(this.mnuAllExpand_Click);
        // 
        // itemAllCollapse
        // 
        this.itemAllCollapse.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825022696))));
        this.itemAllCollapse.Name = ResourceStrings.GetString(825022662);
        this.itemAllCollapse.Size = new System.Drawing.Size(225, 22);
        this.itemAllCollapse.Text = ResourceStrings.GetString(825022506);
        this.itemAllCollapse.Click += new System.EventHandler(this.mnuAllCollapse_Click);
        // 
        // itemSep6
        // 
        this.itemSep6.Name = ResourceStrings.GetString(825014466);
        this.itemSep6.Size = new System.Drawing.Size(222, 6);
        // 
        // imglstProget
        // 
        this.imglstProget.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imglstProget.ImageSize = new System.Drawing.Size(16, 16);
        this.imglstProget.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // pnlDetail
        // 
        this.pnlDetail.Controls.Add(this.tvwProget);
        this.pnlDetail.Controls.Add(this.pnlButton);
        this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlDetail.Location = new System.Drawing.Point(0, 0);
        this.pnlDetail.Margin = new System.Windows.Forms.Padding(10);
        this.pnlDetail.Name = ResourceStrings.GetString(825010679);
        this.pnlDetail.Padding = new System.Windows.Forms.Padding(2);
        this.pnlDetail.Size = new System.Drawing.Size(594, 422);
        this.pnlDetail.TabIndex = 21;
        // 
        // tvwProget
        // 
        this.tvwProget.AllowDrop = true;
        this.tvwProget.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.tvwProget.ContextMenuStrip = this.conMenu;
        this.tvwProget.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tvwProget.FullRowSelect = true;
        this.tvwProget.ImageIndex = 0;
        this.tvwProget.ImageList = this.imglstProget;
        this.tvwProget.ItemHeight = 20;
        this.tvwProget.LabelEdit = true;
        this.tvwProget.LineColor = System.Drawing.Color.LightSteelBlue;
        this.tvwProget.Location = new System.Drawing.Point(2, 2);
        this.tvwProget.Name = ResourceStrings.GetString(825022477);
        treeNode1.Name = ResourceStrings.GetString(825023271);
        treeNode1.Text = ResourceStrings.GetString(825023271);
        treeNode2.Name = ResourceStrings.GetString(825023290);
        treeNode2.Text = ResourceStrings.GetString(825023290);
        treeNode3.Name = ResourceStrings.GetString(825023245);
        treeNode3.Text = ResourceStrings.GetString(825023245);
        treeNode4.Name = ResourceStrings.GetString(825023232);
        treeNode4.Text = ResourceStrings.GetString(825023232);
        treeNode5.Name = ResourceStrings.GetString(825023251);
        treeNode5.Text = ResourceStrings.GetString(825023251);
        treeNode6.Name = ResourceStrings.GetString(825023334);
        treeNode6.Text = ResourceStrings.GetString(825023334);
        this.tvwProget.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
        treeNode3,
        treeNode6});
        this.tvwProget.SelectedImageIndex = 0;
        this.tvwProget.ShowLines = false;
        this.tvwProget.Size = new System.Drawing.Size(590, 388);
        this.tvwProget.TabIndex = 21;
        this.tvwProget.SetFlatStyle(true);
        this.tvwProget.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvwProget_BeforeLabelEdit);
        this.tvwProget.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvwProget_AfterLabelEdit);
        this.tvwProget.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvwProget_ItemDrag);
        this.tvwProget.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwProget_AfterSelect);
        this.tvwProget.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvwProget_DragDrop);
        this.tvwProget.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvwProget_DragEnter);
        // 
        // pnlButton
        // 
        this.pnlButton.Alignment = FooterPanel.FooterAlignment.Bottom;
        this.pnlButton.UseStandardBackColor = false;
        this.pnlButton.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
        this.pnlButton.Frame.ShadowColor = System.Drawing.Color.Gray;
        this.pnlButton.Frame.ShadowVisible = false;
        this.pnlButton.Frame.ShadowSize = 1;
        this.pnlButton.Frame.BorderColor = System.Drawing.Color.Gray;
        this.pnlButton.Frame.BorderVisible = false;
        this.pnlButton.Frame.BorderSize = 1;
        this.pnlButton.Frame.FooterColor = System.Drawing.Color.Gray;
        this.pnlButton.Frame.FooterVisible = false;
        this.pnlButton.Frame.FooterSize = 1;
        this.pnlButton.Frame.HeaderColor = System.Drawing.Color.Gray;
        this.pnlButton.Frame.HeaderVisible = false;
        this.pnlButton.Frame.HeaderSize = 1;
        this.pnlButton.MenuButtonColor = System.Drawing.Color.Silver;
        this.pnlButton.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.pnlButton.Controls.Add(this.btnMoveDn);
        this.pnlButton.Controls.Add(this.btnMoveUp);
        this.pnlButton.Controls.Add(this.btnOK);
        this.pnlButton.Controls.Add(this.pnlSpace);
        this.pnlButton.Controls.Add(this.btnCancel);
        this.pnlButton.Controls.Add(this.picDivider);
        this.pnlButton.Controls.Add(this.btnDel);
        this.pnlButton.Controls.Add(this.btnRename);
        this.pnlButton.Controls.Add(this.btnAdd);
        this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlButton.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pnlButton.Gradient.BrushBackgroundColor = System.Drawing.Color.Blue;
        this.pnlButton.Gradient.BrushBackgroundColorTo = System.Drawing.Color.White;
        this.pnlButton.Gradient.BrushBackgroundVisible = false;
        this.pnlButton.Gradient.BrushBackgroundMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
        this.pnlButton.Gradient.BrushBackgroundBlendPosition = new System.Drawing.Rectangle(-1, -1, 2, 2);
        this.pnlButton.Location = new System.Drawing.Point(2, 390);
        this.pnlButton.Name = ResourceStrings.GetString(825004933);
        this.pnlButton.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
        this.pnlButton.PanelImage = null;
        this.pnlButton.PanelImageAlpha = 0;
        this.pnlButton.PanelImageBottom = null;
        this.pnlButton.PanelImageBottomLeft = null;
        this.pnlButton.PanelImageBottomRight = null;
        this.pnlButton.PanelImageLeft = null;
        this.pnlButton.PanelImageMargin = 0;
        this.pnlButton.PanelImageRight = null;
        this.pnlButton.PanelImageTop = null;
        this.pnlButton.PanelImageTopLeft = null;
        this.pnlButton.PanelImageTopMargin = 0;
        this.pnlButton.PanelImageTopRight = null;
        this.pnlButton.PressedImage = null;
        this.pnlButton.PressedImageAlpha = 0;
        this.pnlButton.PressedImageLeft = null;
        this.pnlButton.PressedImageRight = null;
        this.pnlButton.ShadeColor = System.Drawing.Color.White;
        this.pnlButton.ShadeVisible = false;
        this.pnlButton.ShadowColor = System.Drawing.Color.White;
        this.pnlButton.ShadowDepth = 1;
        this.pnlButton.Mode = FooterPanel.FooterMode.None;
        this.pnlButton.Size = new System.Drawing.Size(590, 30);
        this.pnlButton.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.pnlButton.TabIndex = 196;
        this.pnlButton.TopLineColor = System.Drawing.Color.White;
        // 
        // btnMoveDn
        // 
        this.btnMoveDn.BackColor = System.Drawing.Color.Transparent;
        this.btnMoveDn.BackImageOver = null;
        this.btnMoveDn.BackImageStretch = false;
        this.btnMoveDn.BackImage = null;
        this.btnMoveDn.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnMoveDn.DisabledBrightness = -100;
        this.btnMoveDn.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnMoveDn.EffectVisible = false;
        this.btnMoveDn.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnMoveDn.Image = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825022494))));
        this.btnMoveDn.ImageBrightness = -20;
        this.btnMoveDn.ImageGlow = false;
        this.btnMoveDn.ImageGlowSize = 700;
        this.btnMoveDn.ImageGray = false;
        this.btnMoveDn.ImageHue = -80;
        this.btnMoveDn.ImageOffset = new System.Drawing.Point(1, 3);
        this.btnMoveDn.ImageSaturation = -150;
        this.btnMoveDn.ImageScale = 1;
        this.btnMoveDn.ImageSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnMoveDn.Location = new System.Drawing.Point(113, 5);
        this.btnMoveDn.Margin = new System.Windows.Forms.Padding(0);
        this.btnMoveDn.Name = ResourceStrings.GetString(825022569);
        this.btnMoveDn.OverImage = null;
        this.btnMoveDn.OverBrightness = 0;
        this.btnMoveDn.OverGlow = false;
        this.btnMoveDn.OverHue = -80;
        this.btnMoveDn.OverOffset = new System.Drawing.Point(0, 2);
        this.btnMoveDn.OverSaturation = -150;
        this.btnMoveDn.OverScale = 1;
        this.btnMoveDn.OverSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnMoveDn.PressedImage = null;
        this.btnMoveDn.PressedBrightness = 0;
        this.btnMoveDn.PressedGlow = false;
        this.btnMoveDn.PressedHue = -80;
        this.btnMoveDn.PressedOffset = new System.Drawing.Point(1, 3);
        this.btnMoveDn.PressedSaturation = -150;
        this.btnMoveDn.PressedScale = 0;
        this.btnMoveDn.PressedSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnMoveDn.SelectedImage = null;
        this.btnMoveDn.SelectedGlow = false;
        this.btnMoveDn.SelectedGlowSize = 700;
        this.btnMoveDn.ShadowBounds = new System.Drawing.Rectangle(26, 3, 48, 48);
        this.btnMoveDn.ShowFocusCue = true;
        this.btnMoveDn.Size = new System.Drawing.Size(20, 20);
        this.btnMoveDn.StretchImage = false;
        this.btnMoveDn.TabIndex = 206;
        this.btnMoveDn.TabStop = false;
        this.btnMoveDn.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnMoveDn.TextAutoEllipsis = false;
        this.btnMoveDn.TextWeight = 700;
        this.btnMoveDn.TextColor = System.Drawing.Color.Black;
        this.btnMoveDn.TextFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8F, System.Drawing.FontStyle.Bold);
        this.btnMoveDn.TextBounds = new System.Drawing.Rectangle(0, 0, 10, 10);
        this.btnMoveDn.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.btnMoveDn.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
        this.btnMoveDn.TextShadowDepth = 1;
        this.btnMoveDn.TextShadowVisible = true;
        this.btnMoveDn.TextColorOver = System.Drawing.Color.Red;
        this.btnMoveDn.TextGlowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
        this.btnMoveDn.TextGlowSize = 1;
        this.btnMoveDn.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.tipNormal.SetToolTip(this.btnMoveDn, ResourceStrings.GetString(825022905));
        this.btnMoveDn.Click += new System.EventHandler(this.btnMoveDn_Click);
        // 
        // btnMoveUp
        // 
        this.btnMoveUp.BackColor = System.Drawing.Color.Transparent;
        this.btnMoveUp.BackImageOver = null;
        this.btnMoveUp.BackImageStretch = false;
        this.btnMoveUp.BackImage = null;
        this.btnMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnMoveUp.DisabledBrightness = -100;
        this.btnMoveUp.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnMoveUp.EffectVisible = false;
        this.btnMoveUp.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnMoveUp.Image = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825022586))));
        this.btnMoveUp.ImageBrightness = -20;
        this.btnMoveUp.ImageGlow = false;
        this.btnMoveUp.ImageGlowSize = 700;
        this.btnMoveUp.ImageGray = false;
        this.btnMoveUp.ImageHue = -80;
        this.btnMoveUp.ImageOffset = new System.Drawing.Point(1, 3);
        this.btnMoveUp.ImageSaturation = -150;
        this.btnMoveUp.ImageScale = 1;
        this.btnMoveUp.ImageSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnMoveUp.Location = new System.Drawing.Point(93, 5);
        this.btnMoveUp.Margin = new System.Windows.Forms.Padding(0);
        this.btnMoveUp.Name = ResourceStrings.GetString(825022535);
        this.btnMoveUp.OverImage = null;
        this.btnMoveUp.OverBrightness = 0;
        this.btnMoveUp.OverGlow = false;
        this.btnMoveUp.OverHue = -80;
        this.btnMoveUp.OverOffset = new System.Drawing.Point(0, 2);
        this.btnMoveUp.OverSaturation = -150;
        this.btnMoveUp.OverScale = 1;
        this.btnMoveUp.OverSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnMoveUp.PressedImage = null;
        this.btnMoveUp.PressedBrightness = 0;
        this.btnMoveUp.PressedGlow = false;
        this.btnMoveUp.PressedHue = -80;
        this.btnMoveUp.PressedOffset = new System.Drawing.Point(1, 3);
        this.btnMoveUp.PressedSaturation = -150;
        this.btnMoveUp.PressedScale = 0;
        this.btnMoveUp.PressedSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnMoveUp.SelectedImage = null;
        this.btnMoveUp.SelectedGlow = false;
        this.btnMoveUp.SelectedGlowSize = 700;
        this.btnMoveUp.ShadowBounds = new System.Drawing.Rectangle(26, 3, 48, 48);
        this.btnMoveUp.ShowFocusCue = true;
        this.btnMoveUp.Size = new System.Drawing.Size(20, 20);
        this.btnMoveUp.StretchImage = false;
        this.btnMoveUp.TabIndex = 207;
        this.btnMoveUp.TabStop = false;
        this.btnMoveUp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnMoveUp.TextAutoEllipsis = false;
        this.btnMoveUp.TextWeight = 700;
        this.btnMoveUp.TextColor = System.Drawing.Color.Black;
        this.btnMoveUp.TextFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8F, System.Drawing.FontStyle.Bold);
        this.btnMoveUp.TextBounds = new System.Drawing.Rectangle(0, 0, 10, 10);
        this.btnMoveUp.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.btnMoveUp.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
        this.btnMoveUp.TextShadowDepth = 1;
        this.btnMoveUp.TextShadowVisible = true;
        this.btnMoveUp.TextColorOver = System.Drawing.Color.Red;
        this.btnMoveUp.TextGlowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
        this.btnMoveUp.TextGlowSize = 1;
        this.btnMoveUp.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.tipNormal.SetToolTip(this.btnMoveUp, ResourceStrings.GetString(825023094));
        this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
        // 
        // btnOK
        // 
        this.btnOK.Shape = ButtonShape.RoundRect;
        this.btnOK.Mode = ImageButton2.ButtonMode.Push;
        this.btnOK.BackColor = System.Drawing.Color.Transparent;
        this.btnOK.BackGlossColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.btnOK.BackGlossColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.btnOK.BackGlossOffset = 0;
        this.btnOK.BorderRadius = 5;
        this.btnOK.BorderColorInner = System.Drawing.Color.White;
        this.btnOK.BorderColorOuter = System.Drawing.Color.Silver;
        this.btnOK.BorderWidth = 1;
        this.btnOK.ColorBottom = System.Drawing.Color.Silver;
        this.btnOK.ColorTop = System.Drawing.Color.Gainsboro;
        this.btnOK.ColorGradient = true;
        this.btnOK.CornerRound = true;
        this.btnOK.CornerSpec = string.Empty;
        this.btnOK.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.btnOK.CornerSize = 8;
        this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnOK.ButtonState = ButtonState.Normal;
        this.btnOK.DisabledImage = null;
        this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnOK.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOK.FocusColor = System.Drawing.Color.AliceBlue;
        this.btnOK.Image = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825004861))));
        this.btnOK.ImageMargin = 2;
        this.btnOK.ImageShadow = false;
        this.btnOK.ImageFadeTime = 700;
        this.btnOK.Location = new System.Drawing.Point(398, 5);
        this.btnOK.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.btnOK.Name = ResourceStrings.GetString(825004810);
        this.btnOK.ImageLayout = ImageLayout2.Horizontal;
        this.btnOK.FlatStyle = ButtonFlatStyle.Flat;
        this.btnOK.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.btnOK.Size = new System.Drawing.Size(86, 20);
        this.btnOK.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.btnOK.TextAlignmentMode = TextAlignmentMode.Center;
        this.btnOK.TextFormat = string.Empty;
        this.btnOK.TextColor = System.Drawing.Color.Black;
        this.btnOK.TextFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 10F);
        this.btnOK.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
        this.btnOK.TextShadowDepth = 0;
        this.btnOK.TabIndex = 35;
        this.btnOK.TabStop = false;
        this.btnOK.Tag = ResourceStrings.GetString(825005025);
        this.btnOK.Text = ResourceStrings.GetString(825004829);
        this.btnOK.TextOffsetX = 0;
        this.btnOK.TextCenter = false;
        this.btnOK.TextWeight = 700;
        this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnOK.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.btnOK.TextGlowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
        this.btnOK.TextGlowSize = 0;
        this.btnOK.PressedColor = System.Drawing.Color.WhiteSmoke;
        this.btnOK.HoverColor = System.Drawing.Color.LightGray;
        this.btnOK.UseThemeColors = true;
        this.btnOK.ThemeName = string.Empty;
        this.btnOK.HoverImage = null;
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // pnlSpace
        // 
        this.pnlSpace.BackColor = System.Drawing.Color.Transparent;
        this.pnlSpace.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnlSpace.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pnlSpace.Location = new System.Drawing.Point(484, 5);
        this.pnlSpace.Name = ResourceStrings.GetString(825024263);
        this.pnlSpace.Size = new System.Drawing.Size(10, 20);
        this.pnlSpace.TabIndex = 36;
        // 
        // btnCancel
        // 
        this.btnCancel.Shape = ButtonShape.RoundRect;
        this.btnCancel.Mode = ImageButton2.ButtonMode.Push;
        this.btnCancel.BackColor = System.Drawing.Color.Transparent;
        this.btnCancel.BackGlossColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.btnCancel.BackGlossColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.btnCancel.BackGlossOffset = 0;
        this.btnCancel.BorderRadius = 5;
        this.btnCancel.BorderColorInner = System.Drawing.Color.White;
        this.btnCancel.BorderColorOuter = System.Drawing.Color.Silver;
        this.btnCancel.BorderWidth = 1;
        this.btnCancel.ColorBottom = System.Drawing.Color.Silver;
        this.btnCancel.ColorTop = System.Drawing.Color.Gainsboro;
        this.btnCancel.ColorGradient = true;
        this.btnCancel.CornerRound = true;
        this.btnCancel.CornerSpec = string.Empty;
        this.btnCancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.btnCancel.CornerSize = 8;
        this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnCancel.ButtonState = ButtonState.Normal;
        this.btnCancel.DisabledImage = null;
        this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnCancel.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnCancel.FocusColor = System.Drawing.Color.AliceBlue;
        this.btnCancel.Image = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825004820))));
        this.btnCancel.ImageMargin = 2;
        this.btnCancel.ImageShadow = false;
        this.btnCancel.ImageFadeTime = 700;
        this.btnCancel.Location = new System.Drawing.Point(494, 5);
        this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
        this.btnCancel.Name = ResourceStrings.GetString(825004925);
        this.btnCancel.ImageLayout = ImageLayout2.Horizontal;
        this.btnCancel.FlatStyle = ButtonFlatStyle.Flat;
        this.btnCancel.Size = new System.Drawing.Size(86, 20);
        this.btnCancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.btnCancel.TextAlignmentMode = TextAlignmentMode.Center;
        this.btnCancel.TextFormat = string.Empty;
        this.btnCancel.TextColor = System.Drawing.Color.Black;
        this.btnCancel.TextFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 10F);
        this.btnCancel.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
        this.btnCancel.TextShadowDepth = 0;
        this.btnCancel.TabIndex = 34;
        this.btnCancel.TabStop = false;
        this.btnCancel.Tag = ResourceStrings.GetString(825005025);
        this.btnCancel.Text = ResourceStrings.GetString(825004876);
        this.btnCancel.TextOffsetX = 0;
        this.btnCancel.TextCenter = false;
        this.btnCancel.TextWeight = 700;
        this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnCancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.btnCancel.TextGlowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
        this.btnCancel.TextGlowSize = 0;
        this.btnCancel.PressedColor = System.Drawing.Color.WhiteSmoke;
        this.btnCancel.HoverColor = System.Drawing.Color.LightGray;
        this.btnCancel.UseThemeColors = true;
        this.btnCancel.ThemeName = string.Empty;
        this.btnCancel.HoverImage = null;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // picDivider
        // 
        this.picDivider.Alignment = LineDivider.LineAlignment.Center;
        this.picDivider.BackColor = System.Drawing.Color.Transparent;
        this.picDivider.BottomOffset = 1;
        this.picDivider.PrimaryColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
        this.picDivider.SecondaryColor = System.Drawing.Color.FromArgb(50, 255, 255, 255);
        this.picDivider.RenderQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.picDivider.Dock = System.Windows.Forms.DockStyle.Left;
        this.picDivider.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.picDivider.LeftOffset = 1;
        this.picDivider.Location = new System.Drawing.Point(85, 5);
        this.picDivider.Name = ResourceStrings.GetString(825022554);
        this.picDivider.Orientation = ImageLayout2.Vertical;
        this.picDivider.RightOffset = 1;
        this.picDivider.Size = new System.Drawing.Size(8, 20);
        this.picDivider.Smoothing = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.picDivider.TabIndex = 205;
        this.picDivider.TabStop = false;
        this.picDivider.TopOffset = 1;
        // 
        // btnDel
        // 
        this.btnDel.BackColor = System.Drawing.Color.Transparent;
        this.btnDel.BackImageOver = null;
        this.btnDel.BackImageStretch = false;
        this.btnDel.BackImage = null;
        this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnDel.DisabledBrightness = -100;
        this.btnDel.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnDel.EffectVisible = false;
        this.btnDel.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnDel.Image = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825022379))));
        this.btnDel.ImageBrightness = -20;
        this.btnDel.ImageGlow = false;
        this.btnDel.ImageGlowSize = 700;
        this.btnDel.ImageGray = false;
        this.btnDel.ImageHue = -80;
        this.btnDel.ImageOffset = new System.Drawing.Point(1, 3);
        this.btnDel.ImageSaturation = -150;
        this.btnDel.ImageScale = 1;
        this.btnDel.ImageSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnDel.Location = new System.Drawing.Point(60, 5);
        this.btnDel.Margin = new System.Windows.Forms.Padding(0);
        this.btnDel.Name = ResourceStrings.GetString(825022388);
        this.btnDel.OverImage = null;
        this.btnDel.OverBrightness = 0;
        this.btnDel.OverGlow = false;
        this.btnDel.OverHue = -80;
        this.btnDel.OverOffset = new System.Drawing.Point(0, 2);
        this.btnDel.OverSaturation = -150;
        this.btnDel.OverScale = 1;
        this.btnDel.OverSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnDel.PressedImage = null;
        this.btnDel.PressedBrightness = 0;
        this.btnDel.PressedGlow = false;
        this.btnDel.PressedHue = -80;
        this.btnDel.PressedOffset = new System.Drawing.Point(1, 3);
        this.btnDel.PressedSaturation = -150;
        this.btnDel.PressedScale = 0;
        this.btnDel.PressedSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnDel.SelectedImage = null;
        this.btnDel.SelectedGlow = false;
        this.btnDel.SelectedGlowSize = 700;
        this.btnDel.ShadowBounds = new System.Drawing.Rectangle(26, 3, 48, 48);
        this.btnDel.ShowFocusCue = true;
        this.btnDel.Size = new System.Drawing.Size(25, 20);
        this.btnDel.StretchImage = false;
        this.btnDel.TabIndex = 201;
        this.btnDel.TabStop = false;
        this.btnDel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnDel.TextAutoEllipsis = false;
        this.btnDel.TextWeight = 700;
        this.btnDel.TextColor = System.Drawing.Color.Black;
        this.btnDel.TextFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8F, System.Drawing.FontStyle.Bold);
        this.btnDel.TextBounds = new System.Drawing.Rectangle(0, 0, 10, 10);
        this.btnDel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.btnDel.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
        this.btnDel.TextShadowDepth = 1;
        this.btnDel.TextShadowVisible = true;
        this.btnDel.TextColorOver = System.Drawing.Color.Red;
        this.btnDel.TextGlowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
        this.btnDel.TextGlowSize = 1;
        this.btnDel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.tipNormal.SetToolTip(this.btnDel, ResourceStrings.GetString(825022339));
        this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
        // 
        // btnRename
        // 
        this.btnRename.BackColor = System.Drawing.Color.Transparent;
        this.btnRename.BackImageOver = null;
        this.btnRename.BackImageStretch = false;
        this.btnRename.BackImage = null;
        this.btnRename.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnRename.DisabledBrightness = -100;
        this.btnRename.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnRename.EffectVisible = false;
        this.btnRename.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnRename.Image = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825022355))));
        this.btnRename.ImageBrightness = -20;
        this.btnRename.ImageGlow = false;
        this.btnRename.ImageGlowSize = 700;
        this.btnRename.ImageGray = false;
        this.btnRename.ImageHue = -80;
        this.btnRename.ImageOffset = new System.Drawing.Point(1, 3);
        this.btnRename.ImageSaturation = -150;
        this.btnRename.ImageScale = 1;
        this.btnRename.ImageSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnRename.Location = new System.Drawing.Point(35, 5);
        this.btnRename.Margin = new System.Windows.Forms.Padding(0);
        this.btnRename.Name = ResourceStrings.GetString(825022462);
        this.btnRename.OverImage = null;
        this.btnRename.OverBrightness = 0;
        this.btnRename.OverGlow = false;
        this.btnRename.OverHue = -80;
        this.btnRename.OverOffset = new System.Drawing.Point(0, 2);
        this.btnRename.OverSaturation = -150;
        this.btnRename.OverScale = 1;
        this.btnRename.OverSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnRename.PressedImage = null;
        this.btnRename.PressedBrightness = 0;
        this.btnRename.PressedGlow = false;
        this.btnRename.PressedHue = -80;
        this.btnRename.PressedOffset = new System.Drawing.Point(1, 3);
        this.btnRename.PressedSaturation = -150;
        this.btnRename.PressedScale = 0;
        this.btnRename.PressedSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnRename.SelectedImage = null;
        this.btnRename.SelectedGlow = false;
        this.btnRename.SelectedGlowSize = 700;
        this.btnRename.ShadowBounds = new System.Drawing.Rectangle(26, 3, 48, 48);
        this.btnRename.ShowFocusCue = true;
        this.btnRename.Size = new System.Drawing.Size(25, 20);
        this.btnRename.StretchImage = false;
        this.btnRename.TabIndex = 202;
        this.btnRename.TabStop = false;
        this.btnRename.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnRename.TextAutoEllipsis = false;
        this.btnRename.TextWeight = 700;
        this.btnRename.TextColor = System.Drawing.Color.Black;
        this.btnRename.TextFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8F, System.Drawing.FontStyle.Bold);
        this.btnRename.TextBounds = new System.Drawing.Rectangle(0, 0, 10, 10);
        this.btnRename.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.btnRename.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
        this.btnRename.TextShadowDepth = 1;
        this.btnRename.TextShadowVisible = true;
        this.btnRename.TextColorOver = System.Drawing.Color.Red;
        this.btnRename.TextGlowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
        this.btnRename.TextGlowSize = 1;
        this.btnRename.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.tipNormal.SetToolTip(this.btnRename, ResourceStrings.GetString(825022415));
        this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.BackColor = System.Drawing.Color.Transparent;
        this.btnAdd.BackImageOver = null;
        this.btnAdd.BackImageStretch = false;
        this.btnAdd.BackImage = null;
        this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnAdd.DisabledBrightness = -100;
        this.btnAdd.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnAdd.EffectVisible = false;
        this.btnAdd.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnAdd.Image = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825022400))));
        this.btnAdd.ImageBrightness = -20;
        this.btnAdd.ImageGlow = false;
        this.btnAdd.ImageGlowSize = 700;
        this.btnAdd.ImageGray = false;
        this.btnAdd.ImageHue = -80;
        this.btnAdd.ImageOffset = new System.Drawing.Point(1, 3);
        this.btnAdd.ImageSaturation = -150;
        this.btnAdd.ImageScale = 1;
        this.btnAdd.ImageSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnAdd.Location = new System.Drawing.Point(10, 5);
        this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
        this.btnAdd.Name = ResourceStrings.GetString(825022252);
        this.btnAdd.OverImage = null;
        this.btnAdd.OverBrightness = 0;
        this.btnAdd.OverGlow = false;
        this.btnAdd.OverHue = -80;
        this.btnAdd.OverOffset = new System.Drawing.Point(0, 2);
        this.btnAdd.OverSaturation = -150;
        this.btnAdd.OverScale = 1;
        this.btnAdd.OverSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnAdd.PressedImage = null;
        this.btnAdd.PressedBrightness = 0;
        this.btnAdd.PressedGlow = false;
        this.btnAdd.PressedHue = -80;
        this.btnAdd.PressedOffset = new System.Drawing.Point(1, 3);
        this.btnAdd.PressedSaturation = -150;
        this.btnAdd.PressedScale = 0;
        this.btnAdd.PressedSizeAdjust = new System.Drawing.Size(-1, -1);
        this.btnAdd.SelectedImage = null;
        this.btnAdd.SelectedGlow = false;
        this.btnAdd.SelectedGlowSize = 700;
        this.btnAdd.ShadowBounds = new System.Drawing.Rectangle(26, 3, 48, 48);
        this.btnAdd.ShowFocusCue = true;
        this.btnAdd.Size = new System.Drawing.Size(25, 20);
        this.btnAdd.StretchImage = false;
        this.btnAdd.TabIndex = 203;
        this.btnAdd.TabStop = false;
        this.btnAdd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnAdd.TextAutoEllipsis = false;
        this.btnAdd.TextWeight = 700;
        this.btnAdd.TextColor = System.Drawing.Color.Black;
        this.btnAdd.TextFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8F, System.Drawing.FontStyle.Bold);
        this.btnAdd.TextBounds = new System.Drawing.Rectangle(0, 0, 10, 10);
        this.btnAdd.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.btnAdd.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
        this.btnAdd.TextShadowDepth = 1;
        this.btnAdd.TextShadowVisible = true;
        this.btnAdd.TextColorOver = System.Drawing.Color.Red;
        this.btnAdd.TextGlowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
        this.btnAdd.TextGlowSize = 1;
        this.btnAdd.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.tipNormal.SetToolTip(this.btnAdd, ResourceStrings.GetString(825022270));
        this.btnAdd.Click += new System.EventHandler(this.btnCopy_Click);
        // 
        // itemSortAsc
        // 
        this.itemSortAsc.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825022256))));
        this.itemSortAsc.Name = ResourceStrings.GetString(825013197);
        this.itemSortAsc.Size = new System.Drawing.Size(225, 22);
        this.itemSortAsc.Text = ResourceStrings.GetString(825022225);
        this.itemSortAsc.Click += new System.EventHandler(this.mnuSortAsc_Click);
        // 
        // frmStructureEdit
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(594, 422);
        this.Controls.Add(this.pnlDetail);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(825022286);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.GetString(825022292);
        this.Activated += new System.EventHandler(this.frmStructureEdit_Activated);
        this.Load += new System.EventHandler(this.frmStructureEdit_Load);
        this.conMenu.ResumeLayout(false);
        this.pnlDetail.ResumeLayout(false);
        this.pnlButton.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
