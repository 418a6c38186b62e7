/*
 * Defines a dialog for editing a tree of outline entries held in an SQLite table that is filtered
 * by AppConfig.FirstIndex. On Load it builds a six-image icon list, rebuilds the tree from
 * database rows, and selects the node named by SelectedPath or SelectedIndex. While the dialog is
 * open, add, rename, delete, move, sort and drag-drop change only the in-memory tree. Each node's
 * Tag records whether it is new, loaded unchanged, or loaded and changed. The Name field holds the
 * row id, and DeletedIds collects the ids of removed rows. OnOkClick calls SaveData, which writes
 * all of this back in one pass unless ReadOnly is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

public sealed class OutlineEditorForm : Form {
    /// <summary>
    /// Node most recently created by OnAddClick and put into label edit.
    /// </summary>
    private TreeNode newNode;
    /// <summary>
    /// Set only while DoDragDrop runs in OnTreeItemDrag. OnTreeDragEnter and OnTreeDragDrop read it
    /// to tell drags that started in this tree.
    /// </summary>
    private TreeNode dragNode;
    private Panel mainPanel;
    private ImageList imageList;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem addMenuItem;
    private ToolStripMenuItem renameMenuItem;
    private ToolStripMenuItem deleteMenuItem;
    private FlatTreeView treeView;
    private ToolStripSeparator separator1;
    private ToolStripMenuItem refreshIconsMenuItem;
    private ToolStripSeparator separator2;
    private ToolStripMenuItem moveUpMenuItem;
    private ToolStripMenuItem moveDownMenuItem;
    private ToolTip toolTip;
    private ToolStripSeparator separator3;
    private ToolStripMenuItem expandMenuItem;
    private ToolStripMenuItem collapseMenuItem;
    private ToolStripSeparator separator4;
    private ToolStripMenuItem expandAllMenuItem;
    private ToolStripMenuItem collapseAllMenuItem;
    private FooterPanel footerPanel;
    private ImageButton moveDownButton;
    private ImageButton moveUpButton;
    private ImageButton2 okButton;
    private SpacerPanel spacer;
    private ImageButton2 cancelButton;
    private LineDivider divider;
    private ImageButton deleteButton;
    private ImageButton renameButton;
    private ImageButton addButton;
    private ToolStripSeparator separator5;
    private ToolStripMenuItem sortMenuItem;

    /// <summary>
    /// Stays -1 unless the caller sets it. OnFormLoad turns it into a path only when SelectedPath
    /// is empty, and OnOkClick overwrites it with the id found for the chosen path.
    /// </summary>
    public int SelectedIndex = -1;                    // 当前父节点ID
    public bool ReadOnly = false;                     // 只读方式 = { false（默认）：可编辑并保存 | true：隐藏编辑功能且不保存 }
    public bool ExpandOnLoad = false;                 // 展开所有树枝 { false（默认）：默认 | true：展开所有树枝 }
    public string SelectedPath = string.Empty;        // 选定节点路径（不包括根节点），空字符串表示选择为根节点

    /// <summary>
    /// Reset to 0 at the start of each SaveData. It is incremented once per node in depth-first
    /// order, so every saved row gets its position in the whole tree.
    /// </summary>
    private int saveOrder = 0;                        // 保存顺序时，顺序记录数初始数
    /// <summary>
    /// Appended to the name prefix of new nodes so that each node added in this form instance gets
    /// a distinct Name.
    /// </summary>
    private int newNodeCounter = 0;                   // 新建节点计数
    /// <summary>
    /// Filled by OnDeleteClick with the row ids of removed loaded nodes and their loaded
    /// descendants. SaveData deletes those rows before it writes the remaining nodes.
    /// </summary>
    public List<int> DeletedIds = new List<int>();    // 待删除对象ID的数组
    private string originalToolTip = string.Empty;    // 原tooltip
    private IContainer components = null;
    public OutlineEditorForm() {
      InitializeComponent();
    }

    /// <summary>
    /// Hides the edit controls before the images and data load, so a read-only dialog never shows
    /// them. Drop is also turned off, so nodes cannot be dragged in read-only mode.
    /// </summary>
    private void OnFormLoad(object e, EventArgs @as) {
      bool by = !ReadOnly;
      if (by) {
      } else {
        deleteButton.Visible = false;
        renameButton.Visible = false;
        addButton.Visible = false;
        divider.Visible = false;
        moveUpButton.Visible = false;
        moveDownButton.Visible = false;

        treeView.AllowDrop = false;
      }

      // Image 0 is keyed with the same resource key that LoadData uses as the top node's Tag.
      // Images 1 to 5 come from ValueStore and fall back to a built-in image, one per depth, which
      // AddNode and OnAddClick index by level.
      imageList.Images.Clear();
      imageList.Images.Add(ResourceImages.GetImage(ResourceStrings.Get(824971114)));
      imageList.Images.SetKeyName(imageList.Images.Count - 1, ResourceStrings.Get(825024126));

      imageList.Images.Add(ValueStore.GetImageValue(AppConfig.FirstIndex, ResourceStrings.Get(824971901), ResourceStrings.Get(824971845), ResourceImages.GetImage(ResourceStrings.Get(824971740))));
      imageList.Images.SetKeyName(imageList.Images.Count - 1, ResourceStrings.Get(824971073));

      imageList.Images.Add(ValueStore.GetImageValue(AppConfig.FirstIndex, ResourceStrings.Get(824971901), ResourceStrings.Get(824971691), ResourceImages.GetImage(ResourceStrings.Get(824971574))));
      imageList.Images.SetKeyName(imageList.Images.Count - 1, ResourceStrings.Get(824971091));

      imageList.Images.Add(ValueStore.GetImageValue(AppConfig.FirstIndex, ResourceStrings.Get(824971901), ResourceStrings.Get(824971662), ResourceImages.GetImage(ResourceStrings.Get(824971629))));
      imageList.Images.SetKeyName(imageList.Images.Count - 1, ResourceStrings.Get(824970917));

      imageList.Images.Add(ValueStore.GetImageValue(AppConfig.FirstIndex, ResourceStrings.Get(824971901), ResourceStrings.Get(824971668), ResourceImages.GetImage(ResourceStrings.Get(824971591))));
      imageList.Images.SetKeyName(imageList.Images.Count - 1, ResourceStrings.Get(824970935));

      imageList.Images.Add(ValueStore.GetImageValue(AppConfig.FirstIndex, ResourceStrings.Get(824971901), ResourceStrings.Get(824971770), ResourceImages.GetImage(ResourceStrings.Get(824971426))));
      imageList.Images.SetKeyName(imageList.Images.Count - 1, ResourceStrings.Get(824970889));

      // LoadData must run after the image list is filled, because it looks up image indices by key
      // for rows with no stored icon.
      LoadData();
      if (ExpandOnLoad) {
        treeView.ExpandAll();
      }

      // SelectedPath excludes the top node. Here it is resolved from SelectedIndex only when the
      // caller gave an id but no path.
      if (SelectedPath == string.Empty && SelectedIndex != -1) {
        SelectedPath = TreeNodeSearchHelper.ResolveFullName(AppConfig.FirstIndex, ResourceStrings.Get(824970907), SelectedIndex);
      }
      // Prefixes the top node's text and separator so the path matches a FullPath inside the tree.
      // OnOkClick strips the same prefix, so the separator has to match the tree's PathSeparator
      // for the round trip to work.
      SelectedPath = TreeNodeSearchHelper.FindNodeByTagInTree(treeView, ResourceStrings.Get(825024126), false).Text  + ResourceStrings.Get(825006963) + SelectedPath;
      TreeNode found = TreeNodeSearchHelper.FindTopNodeByFullPath(treeView, SelectedPath);
      // 查找父节点
      if (found != null) {
        treeView.SelectedNode = found;
      } else {
        // When no node matches the path, the first root is selected, which is the top node after
        // LoadData.
        if (treeView.Nodes.Count > 0) {
            treeView.SelectedNode = treeView.Nodes[0];
        }
      }

      // Called here explicitly because the selection made above may not raise AfterSelect when the
      // buttons first need their state.
      UpdateButtonStates();
    }

    private void OnFormActivated(object e, EventArgs @as) {
      treeView.Focus();
    }

    /// <summary>
    /// Saves before the selection is read, so a newly added node's path can be turned into an id by
    /// LookupIdByPath. In read-only mode nothing is written, but the selection is still returned.
    /// </summary>
    private void OnOkClick(object e, EventArgs @as) {
      bool by = ReadOnly;
      if (by) {
      } else {
        SaveData();
      }

      if (treeView.SelectedNode != null) {
        SelectedPath = treeView.SelectedNode.FullPath.Replace(TreeNodeSearchHelper.FindNodeByTagInTree(treeView, ResourceStrings.Get(825024126), false).Text  + ResourceStrings.Get(825006963), string.Empty);
        SelectedIndex = TreeNodeSearchHelper.LookupIdByPath(AppConfig.FirstIndex, ResourceStrings.Get(824970907), SelectedPath);
      }

      DialogResult = DialogResult.OK;
    }

    private void OnCancelClick(object e, EventArgs @as) {
      DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Sets the enabled state of all five tool buttons from the selected node. OnContextMenuOpening
    /// copies these states, so the buttons are the single source for both the toolbar and the menu.
    /// </summary>
    private void UpdateButtonStates() {
      if (treeView.SelectedNode == null) {
        addButton.Enabled = false;
      } else {
    		// No children can be added at level 5, which caps the outline depth. The drag-drop
    		// check in OnTreeDragDrop keeps the same limit.
    		if (treeView.SelectedNode.Level == 5)  {
          addButton.Enabled = false;
    		} else {
          addButton.Enabled = true;
        }
      }

      if (treeView.SelectedNode == null) {
        deleteButton.Enabled = false;
  		  renameButton.Enabled = false;
      } else {
    		// Level 0 is the top node created by LoadData, which must not be renamed or deleted.
    		if (treeView.SelectedNode.Level > 0)  {
          deleteButton.Enabled = true;
          renameButton.Enabled = true;
    		} else {
          deleteButton.Enabled = false;
   		    renameButton.Enabled = false;
        }
      }

      if (treeView.SelectedNode == null) {
        moveUpButton.Enabled = false;
        moveDownButton.Enabled = false;
      } else {
        // Only nodes below the top have a Parent, so this level test also guards the Parent access
        // on the next lines. Up is disabled at index 0 and down at the last sibling. For example,
        // with three siblings at index 2, only up is enabled.
        if ((treeView.SelectedNode != null && treeView.SelectedNode.Level > 0)) {
          moveUpButton.Enabled = (treeView.SelectedNode.Index == 0 ? false : true);
  		    moveDownButton.Enabled = (treeView.SelectedNode.Index == (treeView.SelectedNode.Parent.Nodes.Count - 1) ? false : true);
        } else {
          moveUpButton.Enabled = false;
          moveDownButton.Enabled = false;
        }
      }
    }

    /// <summary>
    /// Runs each time the menu opens, so the menu always reflects the current selection without
    /// separate bookkeeping.
    /// </summary>
    private void OnContextMenuOpening(object e, CancelEventArgs @as) {
      bool by = !ReadOnly;
      if (by) {
      } else {
        addMenuItem.Visible = false;
        renameMenuItem.Visible = false;
        deleteMenuItem.Visible = false;
        separator1.Visible = false;
        moveUpMenuItem.Visible = false;
        moveDownMenuItem.Visible = false;
        separator2.Visible = false;
        refreshIconsMenuItem.Visible = false;
        separator3.Visible = false;
      }

      addMenuItem.Enabled = addButton.Enabled;
      // Rename follows the delete button's state, and both buttons use the same level rule.
      renameMenuItem.Enabled = deleteButton.Enabled;
      deleteMenuItem.Enabled = deleteButton.Enabled;
      moveUpMenuItem.Enabled = moveUpButton.Enabled;
      moveDownMenuItem.Enabled = moveDownButton.Enabled;
      if (treeView.SelectedNode == null) {
        expandMenuItem.Enabled = false;
        collapseMenuItem.Enabled = false;
      } else {
        expandMenuItem.Enabled = true;
        collapseMenuItem.Enabled = true;
      }
    }

    /// <summary>
    /// Relies on addButton or addMenuItem being enabled only when a node is selected. The child's
    /// level is the parent's level plus 1, which is also the image index for that depth. For
    /// example, adding under a level-2 node gives a level-3 node with image 3.
    /// </summary>
    private void OnAddClick(object e, EventArgs @as) {
      string by = string.Empty;
      int @do = treeView.SelectedNode.Level + 1;
      newNodeCounter++;
      newNode = treeView.SelectedNode.Nodes.Add(ResourceStrings.Get(825007328), by);
      newNode.Name = ResourceStrings.Get(825003149) + newNodeCounter.ToString();
      // Marks the node as new, so SaveData inserts it and OnDeleteClick does not record it for
      // deletion.
      newNode.Tag = ResourceStrings.Get(825024080);
      newNode.ImageIndex = @do;
      newNode.SelectedImageIndex = @do;
      treeView.SelectedNode = newNode;
      // Starts inline editing at once. OnTreeAfterLabelEdit removes the node again if it ends up
      // with empty text.
      newNode.BeginEdit();
    }

    private void OnRenameClick(object e, EventArgs @as) {
  	  if (treeView.SelectedNode == null) {
  	    return;
  	  }
      string by = treeView.SelectedNode.Text;
      bool @do = PromptNodeName(ref by);
      if (!@do) {
        return;
      }
      treeView.SelectedNode.Text = by;
      // A loaded node that is renamed gets the changed tag, so SaveData rewrites its fields
      // instead of only checking its order.
      if (treeView.SelectedNode.Tag.ToString() == ResourceStrings.Get(825003149)) {
        treeView.SelectedNode.Tag = ResourceStrings.Get(825023910);
      }
    }

    private void OnDeleteClick(object e, EventArgs @as) {
      if (treeView.SelectedNode == null) {
        return;
      }
      if (!DialogHelper2.ConfirmWithPath(ResourceStrings.Get(825002560), ResourceStrings.Get(824970983), ResourceStrings.Get(824970795))) {
        return;
      }
      // A new node has no row yet, so only loaded nodes add their id. Their loaded descendants are
      // added too, with CollectNodeIds called with false so new children are skipped.
      if (treeView.SelectedNode.Tag.ToString() != ResourceStrings.Get(825024080)) {
        DeletedIds.Add(Convert.ToInt32(treeView.SelectedNode.Name));
        CollectNodeIds(treeView.SelectedNode, DeletedIds, false);
      }
      // Removing the node also drops its whole subtree from the tree.
      treeView.SelectedNode.Remove();
      UpdateButtonStates();
    }

    /// <summary>
    /// Replaces images 1 to 5 in place, so nodes keep their ImageIndex and simply redraw with the
    /// new pictures. BeginUpdate and EndUpdate batch the repaint.
    /// </summary>
    private void OnRefreshIconsClick(object e, EventArgs @as) {
      if (!DialogPrompt.PromptFallback.Confirm()) return;
      treeView.BeginUpdate();
      // Update the icons.
      imageList.Images[1] = ValueStore.GetImageValue(AppConfig.FirstIndex, ResourceStrings.Get(824971901), ResourceStrings.Get(824971845), ResourceImages.GetImage(ResourceStrings.Get(824971740)));
      imageList.Images[2] = ValueStore.GetImageValue(AppConfig.FirstIndex, ResourceStrings.Get(824971901), ResourceStrings.Get(824971691), ResourceImages.GetImage(ResourceStrings.Get(824971574)));
      imageList.Images[3] = ValueStore.GetImageValue(AppConfig.FirstIndex, ResourceStrings.Get(824971901), ResourceStrings.Get(824971662), ResourceImages.GetImage(ResourceStrings.Get(824971629)));
      imageList.Images[4] = ValueStore.GetImageValue(AppConfig.FirstIndex, ResourceStrings.Get(824971901), ResourceStrings.Get(824971668), ResourceImages.GetImage(ResourceStrings.Get(824971591)));
      imageList.Images[5] = ValueStore.GetImageValue(AppConfig.FirstIndex, ResourceStrings.Get(824971901), ResourceStrings.Get(824971770), ResourceImages.GetImage(ResourceStrings.Get(824971426)));
      treeView.EndUpdate();
    }

    /// <summary>
    /// Assumes a non-top node that is not first among its siblings, which UpdateButtonStates
    /// enforces. The node is removed and reinserted one slot earlier under the same parent.
    /// </summary>
    private void OnMoveUpClick(object e, EventArgs @as) {
      TreeNode by = treeView.SelectedNode;
      // Saving its parent node
      TreeNode @do = by.Parent;
      int @if = by.Index;
      by.Remove();

      @do.Nodes.Insert(@if - 1, by);
      // Re-selecting moves the selection back to the node, and the AfterSelect handler then
      // refreshes the move buttons for its new index.
      treeView.SelectedNode = by;
    }

    /// <summary>
    /// Mirror of OnMoveUpClick. Before removal the node is at index i, and after reinsertion it
    /// sits at i+1 among the remaining siblings.
    /// </summary>
    private void OnMoveDownClick(object e, EventArgs @as) {
      TreeNode by = treeView.SelectedNode;
      // Saving its parent node
      TreeNode @do = by.Parent;
      int @if = by.Index;
      by.Remove();
      @do.Nodes.Insert(@if + 1, by);
      treeView.SelectedNode = by;
    }

    private void OnExpandClick(object e, EventArgs @as) {
      treeView.SelectedNode.ExpandAll();
    }

    private void OnCollapseClick(object e, EventArgs @as) {
      treeView.SelectedNode.Collapse();
    }

    private void OnExpandAllClick(object e, EventArgs @as) {
      // Acts on the node that carries the top-node tag, so it covers the whole loaded outline.
      TreeNodeSearchHelper.FindNodeByTagInTree(treeView, ResourceStrings.Get(825024126), false).ExpandAll();
    }

    private void OnCollapseAllClick(object e, EventArgs @as) {
      TreeNodeSearchHelper.FindNodeByTagInTree(treeView, ResourceStrings.Get(825024126), false).Collapse();
    }

    /// <summary>
    /// Sort reorders siblings at every level, which changes the Index values that SaveData writes
    /// for each node.
    /// </summary>
    private void OnSortClick(object e, EventArgs @as) {
      bool by = MessageBox.Show(ResourceStrings.Get(825023948), ResourceStrings.Get(825002063), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
      if (!by) {
        return;
      }
      treeView.Sort();
      UpdateButtonStates();
    }

    // 收集节点下所有子节点的对象ID
    //
    // e 节点，as 对象ID列表
    // by true 返回所有对象 | false 不返回新建对象
    private void CollectNodeIds(TreeNode e, List<int> @as, bool by) {
      // Walks depth-first, adding each child before its descendants. This pre-order fixes the
      // order SaveData uses to number rows.
      foreach (TreeNode @do in e.Nodes) {
        // When the flag is false, new nodes are skipped, but the recursion still visits their
        // children.
        if (by || @do.Tag.ToString() != ResourceStrings.Get(825024080)) {
          @as.Add(Convert.ToInt32(@do.Name));
        }
        if (@do.Nodes != null) {
          CollectNodeIds(@do, @as, by);
        }
      }
    }

    /// <summary>
    /// 向树上添加节点
    /// </summary>
    /// <param name="e">树的节点集合</param>
    /// <param name="as">树节点名</param>
    /// <param name="by">树节点显示的文本</param>
    /// <param name="do">节点类型标记</param>
    /// <param name="if">索引图标</param>
    private TreeNode AddNode(TreeNodeCollection e, string @as, string by, string @do, int @if) {
      // Adds the node with the key as its Name, which callers set to the row id so that SaveData
      // can find it with Nodes.Find.
      TreeNode @in = e.Add(@as, by);
      @in.Tag = @do;

      int @is = @if;
      // Only images 0 to 5 exist, so a larger stored index falls back to image 0.
      if (@is > 5) @is = 0;
      @in.ImageIndex = @is;
      @in.SelectedImageIndex = @is;
      return @in;
    }

    // 读取数据
    private void LoadData() {
      // Rebuilds the tree from flat rows using the level column, so the rows have to arrive in
      // depth-first order. The current depth and last added node are kept in currlevel and
      // childNode.
      int currlevel = 0;
      TreeNode childNode = null;

      // Clearing also removes the designer sample nodes added in InitializeComponent.
      treeView.Nodes.Clear();
      // The top node sits at Level 0 and every stored row goes beneath it. The stored level is
      // 0-based and is shifted by one to match tree levels.
      TreeNode topNode = AddNode(treeView.Nodes, ResourceStrings.Get(825001842), ResourceStrings.Get(824970805), ResourceStrings.Get(825024126), imageList.Images.IndexOfKey(ResourceStrings.Get(825024126)));

      SQLiteCommand sqlite_command = new SQLiteCommand();
      sqlite_command.Connection = DatabaseInitializer.ConnectionHolder.Connection;
      sqlite_command.CommandText = ResourceStrings.Get(824970753) + AppConfig.FirstIndex.ToString() + ResourceStrings.Get(825023714);
      SQLiteDataReader sqlite_datareader = sqlite_command.ExecuteReader();
      if (sqlite_datareader.HasRows) {
        while (sqlite_datareader.Read()) {
          int es_id = -1;
          if (sqlite_datareader[ResourceStrings.Get(825008235)] != DBNull.Value) {
            es_id = Convert.ToInt32(sqlite_datareader[ResourceStrings.Get(825008235)]);
          }
          string en = string.Empty;
          if (sqlite_datareader[ResourceStrings.Get(825023688)] != DBNull.Value) {
            en = sqlite_datareader[ResourceStrings.Get(825023688)].ToString();
          }
          int el = -1;
          if (sqlite_datareader[ResourceStrings.Get(825023704)] != DBNull.Value) {
            // The +1 turns the stored level into a tree level under the top node. SaveData
            // subtracts 1 again when it writes.
            el = Convert.ToInt32(sqlite_datareader[ResourceStrings.Get(825023704)]) + 1;
          }
          int ei = -1;
          if (sqlite_datareader[ResourceStrings.Get(825023439)] != DBNull.Value) {
            ei = Convert.ToInt32(sqlite_datareader[ResourceStrings.Get(825023439)]);
          }
          // A row without a stored icon uses the image keyed for its level, built from a prefix
          // and the level number.
          if (ei == -1) {
            ei = imageList.Images.IndexOfKey(ResourceStrings.Get(824970650) + el.ToString());
          }

          // Add子节点
          if (el == 1) {
            childNode = AddNode(topNode.Nodes, es_id.ToString(), en, ResourceStrings.Get(825003149), ei);
            currlevel = 1;
          } else if (el == currlevel) {
            childNode = AddNode(childNode.Parent.Nodes, es_id.ToString(), en, ResourceStrings.Get(825003149), ei);
            currlevel = childNode.Level;
          } else if (el > currlevel) {
            childNode = AddNode(childNode.Nodes, es_id.ToString(), en, ResourceStrings.Get(825003149), ei);
            currlevel = childNode.Level;
          } else if (el < currlevel) {
            // To move back up, the loop climbs until it reaches a node shallower than the row. For
            // example, with currlevel 3 and a row at level 2, it climbs from level 3 to level 2 to
            // level 1, then adds the new node as a child at level 2.
            while (el <= currlevel) {
              childNode = childNode.Parent;
              currlevel = childNode.Level;
            }
            childNode = AddNode(childNode.Nodes, es_id.ToString(), en, ResourceStrings.Get(825003149), ei);
            currlevel = childNode.Level;
          }
        }
      }

      // The reader is closed before the command is disposed. The shared connection from
      // DatabaseInitializer.ConnectionHolder is left open.
      sqlite_datareader.Close();
      sqlite_command.Dispose();
      topNode.Expand();
    }

    // 保存数据
    private void SaveData() {
      if (treeView.SelectedNode != null) {
        // Ends any active label edit first so that the edited text is in the node before it is
        // written.
        treeView.SelectedNode.EndEdit(false);
      }

      List<int> data = new List<int>();
      saveOrder = 0;
      TreeNode by = TreeNodeSearchHelper.FindNodeByTagInTree(treeView, ResourceStrings.Get(825024126), false);
      // Collects every node, new ones included, in depth-first order under the top node. The loop
      // below finds each node by that id.
      CollectNodeIds(by, data, true);

      using (DatabaseInitializer.SqliteTable sqlite_help = new DatabaseInitializer.SqliteTable()) {
        sqlite_help.Statements.Sql.Add(ResourceStrings.Get(824970733) + AppConfig.FirstIndex.ToString() + ResourceStrings.Get(825023411));
        sqlite_help.Open();
        // Deletions run before inserts and updates. An id is deleted only if Seek finds it, so ids
        // that are already gone are skipped.
        for (int i = 0; i <= DeletedIds.Count - 1; i++) {
          if (sqlite_help.Seek(DeletedIds[i])) {
            sqlite_help.Delete();
          }
        }

        for (int i = 0; i <= data.Count - 1; i++) {
          TreeNode @do = by.Nodes.Find(data[i].ToString(), true)[0];
          // New nodes get a full row insert. The level is stored minus 1, the path is stored
          // without the top-node prefix, and saveOrder records its depth-first position.
          if ((string)@do.Tag == ResourceStrings.Get(825024080)) {
            sqlite_help.AddNew();
            sqlite_help.SetValue(ResourceStrings.Get(825023387), AppConfig.FirstIndex);
            sqlite_help.SetValue(ResourceStrings.Get(825023688), @do.Text);
            sqlite_help.SetValue(ResourceStrings.Get(825023704), (@do.Level - 1));
            sqlite_help.SetValue(ResourceStrings.Get(825023469), @do.Index);
            sqlite_help.SetValue(ResourceStrings.Get(825023485), saveOrder);
            sqlite_help.SetValue(ResourceStrings.Get(825023439), @do.ImageIndex);
            sqlite_help.SetValue(ResourceStrings.Get(825023450), @do.FullPath.Replace(TreeNodeSearchHelper.GetRootNode(@do).Text  + ResourceStrings.Get(825006963), string.Empty));
          } else if ((string) @do.Tag == ResourceStrings.Get(825023910)) {
            if (sqlite_help.Seek(Convert.ToInt32(@do.Name))) {
              sqlite_help.SetValue(ResourceStrings.Get(825023688), @do.Text);
              sqlite_help.SetValue(ResourceStrings.Get(825023704), (@do.Level - 1));
              sqlite_help.SetValue(ResourceStrings.Get(825023469), @do.Index);
              sqlite_help.SetValue(ResourceStrings.Get(825023485), saveOrder);
              sqlite_help.SetValue(ResourceStrings.Get(825023439), @do.ImageIndex);
              sqlite_help.SetValue(ResourceStrings.Get(825023450), @do.FullPath.Replace(TreeNodeSearchHelper.GetRootNode(@do).Text  + ResourceStrings.Get(825006963), string.Empty));
            }
          } else {
            // Other loaded nodes only get the fields that differ. This still catches descendants
            // of a dragged node, whose level and path change even though their tag does not, and
            // it catches siblings whose Index shifted after a move or sort.
            if (sqlite_help.Seek(Convert.ToInt32(@do.Name))) {
              if (saveOrder != Convert.ToInt32(sqlite_help.GetValue(ResourceStrings.Get(825023485)))) {
                sqlite_help.SetValue(ResourceStrings.Get(825023485), saveOrder);
              }
              if ((sqlite_help.GetValue(ResourceStrings.Get(825023469)) == DBNull.Value || @do.Index != Convert.ToInt32(sqlite_help.GetValue(ResourceStrings.Get(825023469))))) {
                sqlite_help.SetValue(ResourceStrings.Get(825023469), @do.Index);
              }
              if (sqlite_help.GetValue(ResourceStrings.Get(825023439)) == DBNull.Value) {
                sqlite_help.SetValue(ResourceStrings.Get(825023439), @do.ImageIndex);
              }
              if ((Convert.ToInt32(sqlite_help.GetValue(ResourceStrings.Get(825023704))) != (@do.Level - 1))) {
                sqlite_help.SetValue(ResourceStrings.Get(825023704), (@do.Level - 1));
              }
              // 更新归属地域
              sqlite_help.SetValue(ResourceStrings.Get(825023450), @do.FullPath.Replace(TreeNodeSearchHelper.GetRootNode(@do).Text  + ResourceStrings.Get(825006963), string.Empty));
            }
          }
          saveOrder = saveOrder + 1;
        }
        // All changes are sent in one Update at the end, so nothing reaches the table until the
        // whole loop has finished.
        sqlite_help.Update();
        sqlite_help.Close();
      }
    }

    // 开始拖动
    private void OnTreeItemDrag(object e, ItemDragEventArgs @as) {
        // DoDragDrop blocks until the drop ends, so dragNode is set for the whole drag and cleared
        // afterwards.
        dragNode = @as.Item as TreeNode;
        DoDragDrop(@as.Item.ToString(), DragDropEffects.Move);
        dragNode = null;
    }

    // 放下完成
    private void OnTreeDragDrop(object e, DragEventArgs @as) {
        // 获取开始拖动时最初选定的节点和级别差异
        int dragNodeLevelDiff = 0;
        int firstDragNodeLevel = 0;
        // The depth figure returned here is added to the target's level to test whether the moved
        // subtree would pass the depth limit.
        TreeNodeSearchHelper.MeasureNodeDepth(dragNode, ref dragNodeLevelDiff, ref firstDragNodeLevel);

        // Get the mouse position in client coordinates.
        Point pt = new Point(@as.X, @as.Y);
        pt = treeView.PointToClient(pt);

        // Get the node at that location.
        TreeNode targetNode = treeView.GetNodeAt(pt);

        if (targetNode != null && dragNode != targetNode) {
          // When ContainsNode reports the target as part of the dragged node, the drop is ignored.
          if (!TreeNodeSearchHelper.ContainsNode(dragNode, targetNode, true)) {  // 不能让树节点下的节点past超出
            if (targetNode.Level + dragNodeLevelDiff < 5) {
              // Confirm that the node at the drop location is not
              // the dragged node and that target node isn't null
              // (for example if you drag outside the control)

              // 原有节点删除
              dragNode.Remove();

              // 往新节点下插
              targetNode.Nodes.Add(dragNode);

              // 修改截止类型
              int currlevel = dragNode.Level;
              // Only the dragged node gets an icon for its new level, while its descendants keep
              // their old icons. Levels above 4 fall back to image 0.
              if (currlevel > 4) currlevel = 0;
              dragNode.ImageIndex = currlevel;
              dragNode.SelectedImageIndex = currlevel;
              // Marks a loaded node as changed so that SaveData rewrites all of its fields.
              if (dragNode.Tag.ToString() == ResourceStrings.Get(825003149)) {
                dragNode.Tag = ResourceStrings.Get(825023910);
              }
            } else {
              MessageBox.Show(ResourceStrings.Get(824970616), ResourceStrings.Get(824970419), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
          }
        }
    }

    // 拖动鼠标时
    private void OnTreeDragEnter(object e, DragEventArgs @as) {
        // Only drags that started in this tree, where dragNode is set, are accepted as a move. Any
        // other data is refused.
        @as.Effect = dragNode != null ? DragDropEffects.Move : DragDropEffects.None;
    }

    // 修改标签后
    private void OnTreeAfterLabelEdit(object e, NodeLabelEditEventArgs @as) {
  	  bool by;
      by = (@as.Label != null && @as.Label != string.Empty);
      if (by) {
        if (@as.Node.Tag.ToString() == ResourceStrings.Get(825003149)) {
          @as.Node.Tag = ResourceStrings.Get(825023910);
        }
      } else {
  	    by = (@as.Node.Text == string.Empty && @as.Node.Tag.ToString() == ResourceStrings.Get(825024080));
        if (by) {
          @as.Node.Remove();
  	    }
  	    @as.CancelEdit = true;
      }
    }

    // 修改标签中
    private void OnTreeBeforeLabelEdit(object e, NodeLabelEditEventArgs @as) {
  	  // Blocks editing in read-only mode and on the top node, which keeps its fixed text.
  	  bool by = (!ReadOnly && @as.Node.Level != 0);
      if (!by) {
        // 是否允许修改
        @as.CancelEdit = true;
      }
    }

    private void OnTreeAfterSelect(object e, TreeViewEventArgs @as) {
      UpdateButtonStates();
    }

    /// <summary>
    /// Changes the text passed in only when the dialog returns OK. The return value tells the
    /// caller whether to apply it.
    /// </summary>
    public static bool PromptNodeName(ref string e) {
      bool @as = false;
      TextInputDialog3 by = new TextInputDialog3();
      by.InputText = e;
      if (by.ShowDialog() == DialogResult.OK) {
        e = by.InputText;
        @as = true;
      }
      by.Dispose();
      return @as;
    }

    protected override void Dispose(bool e) {
      if (e && (components != null)) {
        components.Dispose();
      }
      base.Dispose(e);
    }

    /// <summary>
    /// Shared look for the four small toolbar buttons. Each call creates new Font objects for that
    /// button.
    /// </summary>
    private static void ApplyToolButtonStyle(ImageButton button) {
      button.BackColor = Color.Transparent;
      button.BackgroundBitmap = null;
      button.ShowBackground = false;
      button.BorderBitmap = null;
      button.Cursor = Cursors.Hand;
      button.DisabledBrightness = -100;
      button.Dock = DockStyle.Left;
      button.DisabledGrayscale = false;
      button.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      button.NormalBrightness = -20;
      button.NormalGrayscale = false;
      button.NormalAnimationTime = 700;
      button.NormalShadow = false;
      button.NormalShadowDepth = -80;
      button.NormalImageOffset = new Point(1, 3);
      button.NormalContrast = -150;
      button.NormalScale = 1;
      button.NormalImageSize = new Size(-1, -1);
      button.Margin = new Padding(0);
      button.HoverImage = null;
      button.HoverBrightness = 0;
      button.HoverGrayscale = false;
      button.HoverShadowDepth = -80;
      button.HoverImageOffset = new Point(0, 2);
      button.HoverContrast = -150;
      button.HoverScale = 1;
      button.HoverImageSize = new Size(-1, -1);
      button.PressedImage = null;
      button.PressedBrightness = 0;
      button.PressedGrayscale = false;
      button.PressedShadowDepth = -80;
      button.PressedImageOffset = new Point(1, 3);
      button.PressedContrast = -150;
      button.PressedScale = 0;
      button.PressedImageSize = new Size(-1, -1);
      button.DisabledImage = null;
      button.DisabledShadow = false;
      button.HoverAnimationTime = 700;
      button.ImageBounds = new Rectangle(26, 3, 48, 48);
      button.KeepAspectRatio = true;
      button.TextVisible = false;
      button.TabStop = false;
      button.CaptionAlignment = ContentAlignment.MiddleLeft;
      button.CaptionShadow = false;
      button.PressedAnimationTime = 700;
      button.CaptionColor = Color.Black;
      button.CaptionFont = new Font(ResourceStrings.Get(825007787), 8f, FontStyle.Bold);
      button.CaptionBounds = new Rectangle(0, 0, 10, 10);
      button.CaptionRenderingHint = TextRenderingHint.ClearTypeGridFit;
      button.CaptionShadowColor = Color.FromArgb(40, 0, 0, 0);
      button.CaptionShadowDepth = 1;
      button.BadgeVisible = true;
      button.BadgeColor = Color.Red;
      button.BadgeShadowColor = Color.FromArgb(40, 0, 0, 0);
      button.BadgeShadowDepth = 1;
      button.CaptionTrimming = StringTrimming.EllipsisCharacter;
    }

    /// <summary>
    /// Shared look for the OK and Cancel buttons, which dock to the right of the footer.
    /// </summary>
    private static void ApplyDialogButtonStyle(ImageButton2 button) {
      button.Shape = ButtonShape.RoundedRectangle;
      button.Mode = ImageButton2.ButtonMode.ImageAndText;
      button.BackColor = Color.Transparent;
      button.GlowColor = Color.FromArgb(100, 255, 255, 255);
      button.HoverGlowColor = Color.FromArgb(100, 255, 255, 255);
      button.GlowSize = 0;
      button.CornerRadius = 5;
      button.GradientStartColor = Color.White;
      button.GradientEndColor = Color.Silver;
      button.BorderWidth = 1;
      button.BorderColor = Color.Silver;
      button.HoverBorderColor = Color.Gainsboro;
      button.ShowBorder = true;
      button.ShowGradient = true;
      button.HoverText = string.Empty;
      button.RenderQuality = CompositingQuality.HighQuality;
      button.ImageTextSpacing = 8;
      button.Cursor = Cursors.Hand;
      button.State = ButtonState.Normal;
      button.HoverImage = null;
      button.Dock = DockStyle.Right;
      button.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      button.HoverBackColor = Color.AliceBlue;
      button.PressedOffset = 2;
      button.GrayscaleImage = false;
      button.FadeInDuration = 700;
      button.ImageOrientation = ImageLayout2.Horizontal;
      button.FlatMode = ButtonFlatStyle.Flat;
      button.Size = new Size(86, 20);
      button.Smoothing = SmoothingMode.AntiAlias;
      button.TextAlignment = TextAlignmentMode.Left;
      button.SubText = string.Empty;
      button.TextColor = Color.Black;
      button.TextFont = new Font(ResourceStrings.Get(825007787), 10f);
      button.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
      button.TextShadowDepth = 0;
      button.TabStop = false;
      button.Tag = ResourceStrings.Get(825005025);
      button.TextPadding = 0;
      button.ShowTextShadow = false;
      button.FadeOutDuration = 700;
      button.TextImageRelation = TextImageRelation.ImageBeforeText;
      button.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
      button.ImageShadowColor = Color.FromArgb(50, 0, 0, 0);
      button.ImageShadowDepth = 0;
      button.PressedBackColor = Color.WhiteSmoke;
      button.PressedBorderColor = Color.LightGray;
      button.UseAnimation = true;
      button.PressedText = string.Empty;
      button.PressedImage = null;
    }

    /// <summary>
    /// The six sample nodes added here are discarded by LoadData when the form loads.
    /// </summary>
    private void InitializeComponent() {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(OutlineEditorForm));
      TreeNode treeNode1 = new TreeNode(ResourceStrings.Get(825023271));
      TreeNode treeNode2 = new TreeNode(ResourceStrings.Get(825023290));
      TreeNode treeNode3 = new TreeNode(ResourceStrings.Get(825023245), new TreeNode[] { treeNode1, treeNode2 });
      TreeNode treeNode4 = new TreeNode(ResourceStrings.Get(825023232));
      TreeNode treeNode5 = new TreeNode(ResourceStrings.Get(825023251));
      TreeNode treeNode6 = new TreeNode(ResourceStrings.Get(825023334), new TreeNode[] { treeNode4, treeNode5 });
      contextMenu = new ContextMenuStrip(components);
      addMenuItem = new ToolStripMenuItem();
      renameMenuItem = new ToolStripMenuItem();
      deleteMenuItem = new ToolStripMenuItem();
      separator1 = new ToolStripSeparator();
      moveUpMenuItem = new ToolStripMenuItem();
      moveDownMenuItem = new ToolStripMenuItem();
      separator2 = new ToolStripSeparator();
      refreshIconsMenuItem = new ToolStripMenuItem();
      separator3 = new ToolStripSeparator();
      expandMenuItem = new ToolStripMenuItem();
      collapseMenuItem = new ToolStripMenuItem();
      separator4 = new ToolStripSeparator();
      expandAllMenuItem = new ToolStripMenuItem();
      collapseAllMenuItem = new ToolStripMenuItem();
      separator5 = new ToolStripSeparator();
      sortMenuItem = new ToolStripMenuItem();
      imageList = new ImageList(components);
      mainPanel = new Panel();
      treeView = new FlatTreeView();
      footerPanel = new FooterPanel();
      moveDownButton = new ImageButton();
      moveUpButton = new ImageButton();
      okButton = new ImageButton2();
      spacer = new SpacerPanel();
      cancelButton = new ImageButton2();
      divider = new LineDivider();
      deleteButton = new ImageButton();
      renameButton = new ImageButton();
      addButton = new ImageButton();
      toolTip = new ToolTip(components);
      contextMenu.SuspendLayout();
      mainPanel.SuspendLayout();
      footerPanel.SuspendLayout();
      SuspendLayout();

      // contextMenu
      contextMenu.Items.AddRange(new ToolStripItem[] {
        addMenuItem,
        renameMenuItem,
        deleteMenuItem,
        separator1,
        moveUpMenuItem,
        moveDownMenuItem,
        separator2,
        refreshIconsMenuItem,
        separator3,
        expandMenuItem,
        collapseMenuItem,
        separator4,
        expandAllMenuItem,
        collapseAllMenuItem,
        separator5,
        sortMenuItem });
      contextMenu.Name = ResourceStrings.Get(825001760);
      contextMenu.Size = new Size(226, 276);
      contextMenu.Opening += new CancelEventHandler(OnContextMenuOpening);

      // addMenuItem
      addMenuItem.Image = (Image)resources.GetObject(ResourceStrings.Get(825023353));
      addMenuItem.ImageTransparentColor = Color.Transparent;
      addMenuItem.Name = ResourceStrings.Get(825023327);
      addMenuItem.Size = new Size(225, 22);
      addMenuItem.Text = ResourceStrings.Get(825023147);
      addMenuItem.Click += new EventHandler(OnAddClick);

      // renameMenuItem
      renameMenuItem.Image = (Image)resources.GetObject(ResourceStrings.Get(825023164));
      renameMenuItem.ImageTransparentColor = Color.Transparent;
      renameMenuItem.Name = ResourceStrings.Get(825023105);
      renameMenuItem.Size = new Size(225, 22);
      renameMenuItem.Text = ResourceStrings.Get(825023212);
      renameMenuItem.Click += new EventHandler(OnRenameClick);

      // deleteMenuItem
      deleteMenuItem.Image = (Image)resources.GetObject(ResourceStrings.Get(825023228));
      deleteMenuItem.ImageTransparentColor = Color.Transparent;
      deleteMenuItem.Name = ResourceStrings.Get(825023199);
      deleteMenuItem.Size = new Size(225, 22);
      deleteMenuItem.Text = ResourceStrings.Get(825023016);
      deleteMenuItem.Click += new EventHandler(OnDeleteClick);

      // separator1
      separator1.Name = ResourceStrings.Get(825023031);
      separator1.Size = new Size(222, 6);

      // moveUpMenuItem
      moveUpMenuItem.Image = (Image)resources.GetObject(ResourceStrings.Get(825022978));
      moveUpMenuItem.ImageTransparentColor = Color.Transparent;
      moveUpMenuItem.Name = ResourceStrings.Get(825023081);
      moveUpMenuItem.Size = new Size(225, 22);
      moveUpMenuItem.Text = ResourceStrings.Get(825023094);
      moveUpMenuItem.Click += new EventHandler(OnMoveUpClick);

      // moveDownMenuItem
      moveDownMenuItem.Image = (Image)resources.GetObject(ResourceStrings.Get(825023049));
      moveDownMenuItem.ImageTransparentColor = Color.Transparent;
      moveDownMenuItem.Name = ResourceStrings.Get(825022894);
      moveDownMenuItem.Size = new Size(225, 22);
      moveDownMenuItem.Text = ResourceStrings.Get(825022905);
      moveDownMenuItem.Click += new EventHandler(OnMoveDownClick);

      // separator2
      separator2.Name = ResourceStrings.Get(825022857);
      separator2.Size = new Size(222, 6);

      // refreshIconsMenuItem
      refreshIconsMenuItem.Image = (Image)resources.GetObject(ResourceStrings.Get(824970387));
      refreshIconsMenuItem.ImageTransparentColor = Color.Transparent;
      refreshIconsMenuItem.Name = ResourceStrings.Get(824970487);
      refreshIconsMenuItem.Size = new Size(225, 22);
      refreshIconsMenuItem.Text = ResourceStrings.Get(824971017);
      refreshIconsMenuItem.Click += new EventHandler(OnRefreshIconsClick);

      // separator3
      separator3.Name = ResourceStrings.Get(825022835);
      separator3.Size = new Size(222, 6);

      // expandMenuItem
      expandMenuItem.Image = (Image)resources.GetObject(ResourceStrings.Get(825022868));
      expandMenuItem.Name = ResourceStrings.Get(825022967);
      expandMenuItem.Size = new Size(225, 22);
      expandMenuItem.Text = ResourceStrings.Get(825022912);
      expandMenuItem.Click += new EventHandler(OnExpandClick);

      // collapseMenuItem
      collapseMenuItem.Image = (Image)resources.GetObject(ResourceStrings.Get(825022758));
      collapseMenuItem.Name = ResourceStrings.Get(825022727);
      collapseMenuItem.Size = new Size(225, 22);
      collapseMenuItem.Text = ResourceStrings.Get(825022830);
      collapseMenuItem.Click += new EventHandler(OnCollapseClick);

      // separator4
      separator4.Name = ResourceStrings.Get(824970433);
      separator4.Size = new Size(222, 6);

      // expandAllMenuItem
      expandAllMenuItem.Image = (Image)resources.GetObject(ResourceStrings.Get(825022814));
      expandAllMenuItem.Name = ResourceStrings.Get(825022654);
      expandAllMenuItem.Size = new Size(225, 22);
      expandAllMenuItem.Text = ResourceStrings.Get(825022596);
      expandAllMenuItem.Click += new EventHandler(OnExpandAllClick);

      // collapseAllMenuItem
      collapseAllMenuItem.Image = (Image)resources.GetObject(ResourceStrings.Get(825022696));
      collapseAllMenuItem.Name = ResourceStrings.Get(825022662);
      collapseAllMenuItem.Size = new Size(225, 22);
      collapseAllMenuItem.Text = ResourceStrings.Get(825022506);
      collapseAllMenuItem.Click += new EventHandler(OnCollapseAllClick);

      // separator5
      separator5.Name = ResourceStrings.Get(825014466);
      separator5.Size = new Size(222, 6);

      // sortMenuItem
      sortMenuItem.Image = (Image)resources.GetObject(ResourceStrings.Get(825022256));
      sortMenuItem.Name = ResourceStrings.Get(825013197);
      sortMenuItem.Size = new Size(225, 22);
      sortMenuItem.Text = ResourceStrings.Get(825022225);
      sortMenuItem.Click += new EventHandler(OnSortClick);

      // imageList
      imageList.ColorDepth = ColorDepth.Depth32Bit;
      imageList.ImageSize = new Size(16, 16);
      imageList.TransparentColor = Color.Transparent;

      // mainPanel
      mainPanel.Controls.Add(treeView);
      mainPanel.Controls.Add(footerPanel);
      mainPanel.Dock = DockStyle.Fill;
      mainPanel.Location = new Point(0, 0);
      mainPanel.Margin = new Padding(10);
      mainPanel.Name = ResourceStrings.Get(825010679);
      mainPanel.Padding = new Padding(2);
      mainPanel.Size = new Size(594, 422);
      mainPanel.TabIndex = 21;

      // treeView
      treeView.AllowDrop = true;
      treeView.BorderStyle = BorderStyle.None;
      treeView.ContextMenuStrip = contextMenu;
      treeView.Dock = DockStyle.Fill;
      treeView.FullRowSelect = true;
      treeView.ImageIndex = 0;
      treeView.ImageList = imageList;
      treeView.ItemHeight = 20;
      treeView.LabelEdit = true;
      treeView.LineColor = Color.LightSteelBlue;
      treeView.Location = new Point(2, 2);
      treeView.Name = ResourceStrings.Get(825022477);
      treeNode1.Name = ResourceStrings.Get(825023271);
      treeNode1.Text = ResourceStrings.Get(825023271);
      treeNode2.Name = ResourceStrings.Get(825023290);
      treeNode2.Text = ResourceStrings.Get(825023290);
      treeNode3.Name = ResourceStrings.Get(825023245);
      treeNode3.Text = ResourceStrings.Get(825023245);
      treeNode4.Name = ResourceStrings.Get(825023232);
      treeNode4.Text = ResourceStrings.Get(825023232);
      treeNode5.Name = ResourceStrings.Get(825023251);
      treeNode5.Text = ResourceStrings.Get(825023251);
      treeNode6.Name = ResourceStrings.Get(825023334);
      treeNode6.Text = ResourceStrings.Get(825023334);
      treeView.Nodes.AddRange(new TreeNode[] { treeNode3, treeNode6 });
      treeView.SelectedImageIndex = 0;
      treeView.ShowLines = false;
      treeView.Size = new Size(590, 388);
      treeView.TabIndex = 22;
      treeView.SetFlatStyle(true);
      treeView.BeforeLabelEdit += new NodeLabelEditEventHandler(OnTreeBeforeLabelEdit);
      treeView.AfterLabelEdit += new NodeLabelEditEventHandler(OnTreeAfterLabelEdit);
      treeView.ItemDrag += new ItemDragEventHandler(OnTreeItemDrag);
      treeView.AfterSelect += new TreeViewEventHandler(OnTreeAfterSelect);
      treeView.DragDrop += new DragEventHandler(OnTreeDragDrop);
      treeView.DragEnter += new DragEventHandler(OnTreeDragEnter);

      // footerPanel
      footerPanel.Alignment = FooterPanel.FooterAlignment.Bottom;
      footerPanel.ShowGlow = false;
      footerPanel.BackColor = Color.FromArgb(235, 235, 235);
      footerPanel.Border.LeftColor = Color.Gray;
      footerPanel.Border.LeftVisible = false;
      footerPanel.Border.LeftWidth = 1;
      footerPanel.Border.TopColor = Color.Gray;
      footerPanel.Border.TopVisible = false;
      footerPanel.Border.TopWidth = 1;
      footerPanel.Border.RightColor = Color.Gray;
      footerPanel.Border.RightVisible = false;
      footerPanel.Border.RightWidth = 1;
      footerPanel.Border.BottomColor = Color.Gray;
      footerPanel.Border.BottomVisible = false;
      footerPanel.Border.BottomWidth = 1;
      footerPanel.LineColor = Color.Silver;
      footerPanel.RenderQuality = CompositingQuality.HighQuality;
      footerPanel.Controls.Add(moveDownButton);
      footerPanel.Controls.Add(moveUpButton);
      footerPanel.Controls.Add(okButton);
      footerPanel.Controls.Add(spacer);
      footerPanel.Controls.Add(cancelButton);
      footerPanel.Controls.Add(divider);
      footerPanel.Controls.Add(deleteButton);
      footerPanel.Controls.Add(renameButton);
      footerPanel.Controls.Add(addButton);
      footerPanel.Dock = DockStyle.Bottom;
      footerPanel.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      footerPanel.Background.StartColor = Color.Blue;
      footerPanel.Background.EndColor = Color.White;
      footerPanel.Background.Enabled = false;
      footerPanel.Background.Direction = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      footerPanel.Background.Area = new Rectangle(-1, -1, 2, 2);
      footerPanel.Location = new Point(2, 390);
      footerPanel.Name = ResourceStrings.Get(825004933);
      footerPanel.Padding = new Padding(10, 5, 10, 5);
      footerPanel.LeftImage = null;
      footerPanel.LeftSliceWidth = 0;
      footerPanel.CenterImage = null;
      footerPanel.RightImage = null;
      footerPanel.BottomRightImage = null;
      footerPanel.BottomLeftImage = null;
      footerPanel.BottomSliceHeight = 0;
      footerPanel.BottomImage = null;
      footerPanel.WatermarkImage = null;
      footerPanel.IconImage = null;
      footerPanel.RightSliceWidth = 0;
      footerPanel.OverlayImage = null;
      footerPanel.TopLeftImage = null;
      footerPanel.TopSliceHeight = 0;
      footerPanel.TopImage = null;
      footerPanel.TopRightImage = null;
      footerPanel.InnerBorderColor = Color.White;
      footerPanel.ShowInnerBorder = false;
      footerPanel.HighlightColor = Color.White;
      footerPanel.BorderWidth = 1;
      footerPanel.Mode = FooterPanel.FooterMode.Normal;
      footerPanel.Size = new Size(590, 30);
      footerPanel.Smoothing = SmoothingMode.AntiAlias;
      footerPanel.TabIndex = 197;
      footerPanel.GlowColor = Color.White;

      // moveDownButton
      ApplyToolButtonStyle(moveDownButton);
      moveDownButton.NormalImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825022494));
      moveDownButton.Location = new Point(113, 5);
      moveDownButton.Name = ResourceStrings.Get(825022569);
      moveDownButton.Size = new Size(20, 20);
      moveDownButton.TabIndex = 206;
      toolTip.SetToolTip(moveDownButton, ResourceStrings.Get(825022905));
      moveDownButton.Click += new EventHandler(OnMoveDownClick);

      // moveUpButton
      ApplyToolButtonStyle(moveUpButton);
      moveUpButton.NormalImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825022586));
      moveUpButton.Location = new Point(93, 5);
      moveUpButton.Name = ResourceStrings.Get(825022535);
      moveUpButton.Size = new Size(20, 20);
      moveUpButton.TabIndex = 207;
      toolTip.SetToolTip(moveUpButton, ResourceStrings.Get(825023094));
      moveUpButton.Click += new EventHandler(OnMoveUpClick);

      // okButton
      ApplyDialogButtonStyle(okButton);
      okButton.ButtonImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825004861));
      okButton.Location = new Point(398, 5);
      okButton.Margin = new Padding(10, 0, 10, 0);
      okButton.Name = ResourceStrings.Get(825004810);
      okButton.Padding = new Padding(10, 0, 10, 0);
      okButton.TabIndex = 35;
      okButton.Text = ResourceStrings.Get(825004829);
      okButton.Click += new EventHandler(OnOkClick);

      // spacer
      spacer.BackColor = Color.Transparent;
      spacer.Dock = DockStyle.Right;
      spacer.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      spacer.Location = new Point(484, 5);
      spacer.Name = ResourceStrings.Get(825024263);
      spacer.Size = new Size(10, 20);
      spacer.TabIndex = 36;

      // cancelButton
      ApplyDialogButtonStyle(cancelButton);
      cancelButton.ButtonImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825004820));
      cancelButton.Location = new Point(494, 5);
      cancelButton.Margin = new Padding(0);
      cancelButton.Name = ResourceStrings.Get(825004925);
      cancelButton.TabIndex = 34;
      cancelButton.Text = ResourceStrings.Get(825004876);
      cancelButton.Click += new EventHandler(OnCancelClick);

      // divider
      divider.Alignment = LineDivider.LineAlignment.Center;
      divider.BackColor = Color.Transparent;
      divider.BottomOffset = 1;
      divider.PrimaryColor = Color.FromArgb(50, 0, 0, 0);
      divider.SecondaryColor = Color.FromArgb(50, 255, 255, 255);
      divider.RenderQuality = CompositingQuality.HighQuality;
      divider.Dock = DockStyle.Left;
      divider.Font = new Font(ResourceStrings.Get(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      divider.LeftOffset = 1;
      divider.Location = new Point(85, 5);
      divider.Name = ResourceStrings.Get(825022554);
      divider.Orientation = ImageLayout2.Vertical;
      divider.RightOffset = 1;
      divider.Size = new Size(8, 20);
      divider.Smoothing = SmoothingMode.AntiAlias;
      divider.TabIndex = 205;
      divider.TabStop = false;
      divider.TopOffset = 1;

      // deleteButton
      ApplyToolButtonStyle(deleteButton);
      deleteButton.NormalImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825022379));
      deleteButton.Location = new Point(60, 5);
      deleteButton.Name = ResourceStrings.Get(825022388);
      deleteButton.Size = new Size(25, 20);
      deleteButton.TabIndex = 201;
      toolTip.SetToolTip(deleteButton, ResourceStrings.Get(825022339));
      deleteButton.Click += new EventHandler(OnDeleteClick);

      // renameButton
      ApplyToolButtonStyle(renameButton);
      renameButton.NormalImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825022355));
      renameButton.Location = new Point(35, 5);
      renameButton.Name = ResourceStrings.Get(825022462);
      renameButton.Size = new Size(25, 20);
      renameButton.TabIndex = 202;
      toolTip.SetToolTip(renameButton, ResourceStrings.Get(825022415));
      renameButton.Click += new EventHandler(OnRenameClick);

      // addButton
      ApplyToolButtonStyle(addButton);
      addButton.NormalImage = (Bitmap)resources.GetObject(ResourceStrings.Get(825022400));
      addButton.Location = new Point(10, 5);
      addButton.Name = ResourceStrings.Get(825022252);
      addButton.Size = new Size(25, 20);
      addButton.TabIndex = 203;
      toolTip.SetToolTip(addButton, ResourceStrings.Get(825022270));
      addButton.Click += new EventHandler(OnAddClick);

      // OutlineEditorForm
      AutoScaleMode = AutoScaleMode.None;
      ClientSize = new Size(594, 422);
      Controls.Add(mainPanel);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = ResourceStrings.Get(824970284);
      ShowIcon = false;
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = ResourceStrings.Get(824970290);
      Activated += new EventHandler(OnFormActivated);
      Load += new EventHandler(OnFormLoad);
      contextMenu.ResumeLayout(false);
      mainPanel.ResumeLayout(false);
      footerPanel.ResumeLayout(false);
      ResumeLayout(false);
    }
}
