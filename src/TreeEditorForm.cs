/*
 * Presents a fixed-size dialog for editing a tree of named nodes, each with its own 16×16 icon,
 * backed by rows read and written through DatabaseInitializer.SqliteTable. On Load, LoadTree
 * rebuilds the tree from the table rows and gives each node a tag string marking it as loaded. The
 * add, edit and delete handlers change only the in-memory tree: they give new and edited nodes
 * other tag strings and record the names of removed nodes in deletedNodeNames. Only the OK button,
 * when IsReadOnly is false, calls SaveTree, which deletes, inserts or updates rows according to
 * those records and tags. SelectedPath is read on Load and overwritten on OK.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

public sealed class TreeEditorForm : Form
{
    /// <summary>
    /// When true, OK skips SaveTree and UpdateButtons hides the add, edit and delete buttons.
    /// Nothing sets them visible again, so this must be set before the form loads.
    /// </summary>
    public bool IsReadOnly = false;

    /// <summary>
    /// Checked only once, in the Load handler right after LoadTree.
    /// </summary>
    public bool ExpandOnLoad = false;

    public string SelectedPath = string.Empty;

    /// <summary>
    /// Holds the node most recently created by the new root or new child handler, and is read only
    /// inside those handlers.
    /// </summary>
    private TreeNode currentNode;

    private Panel buttonPanel;

    private Panel treePanel;

    private ImageList nodeImages;

    /// <summary>
    /// Its Tag holds a boxed int mode read by nodeMenu_Opening: 0 shows every item, and 1 hides
    /// edit, delete and the separator.
    /// </summary>
    private ContextMenuStrip nodeMenu;

    private ToolStripMenuItem newRootMenuItem;

    private ToolStripMenuItem newChildMenuItem;

    private ToolStripSeparator menuSeparator;

    private ToolStripMenuItem editMenuItem;

    private ToolStripMenuItem deleteMenuItem;

    private FlatTreeView treeView;

    private ImageButton2 okButton;

    private ImageButton2 cancelButton;

    private ImageButton2 deleteButton;

    private ImageButton2 editButton;

    private ImageButton2 addButton;

    private StyledPanel buttonFiller;

    /// <summary>
    /// Reset to 0 at the start of each SaveTree and incremented once per node in depth-first order,
    /// so each node's value is its position in the whole tree.
    /// </summary>
    private int sortOrder = 0;

    /// <summary>
    /// Appended to the new-node marker to give each added node a distinct Name. The third node
    /// added gets the marker followed by "3". It is never reset, so new names stay distinct even
    /// after deletions.
    /// </summary>
    private int newNodeCounter = 0;

    /// <summary>
    /// Names of removed nodes and all their descendants, used by SaveTree. Names containing the
    /// new-node marker belong to nodes that were never stored, and SaveTree skips them.
    /// </summary>
    private List<string> deletedNodeNames = new List<string>();

    private IContainer components = null;

    /// <summary>
    /// Initializes a new instance of the TreeEditorForm class.
    /// </summary>
    public TreeEditorForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Handles the Load event of the form.
    /// </summary>
    /// <param name="sender">
    /// The source of the event.
    /// </param>
    /// <param name="e">
    /// The <see cref="System.EventArgs"/> instance containing the event data.
    /// </param>
    private void TreeEditorForm_Load(object sender, EventArgs e)
    {
        // Tag must already hold an int before the menu can open, because nodeMenu_Opening unboxes
        // it with (int).
        nodeMenu.Tag = 0;

        // LoadTree clears the sample nodes added by InitializeComponent, so the expand and select
        // steps below act only on loaded rows.
        LoadTree();

        if (ExpandOnLoad == true)
        {
            treeView.ExpandAll();
        }

        // If no node matches SelectedPath, the first root is selected instead. With an empty table
        // nothing is selected, and UpdateButtons then disables edit and delete.
        TreeNode node = TreeNodeSearchHelper.FindTopNodeByFullPath(treeView, SelectedPath);
        if (node != null)
        {
            treeView.SelectedNode = node;
        }
        else if (treeView.Nodes.Count > 0)
        {
            treeView.SelectedNode = treeView.Nodes[0];
        }

        UpdateButtons();
    }

    /// <summary>
    /// Handles the Activated event of the form.
    /// </summary>
    /// <param name="sender">
    /// The source of the event.
    /// </param>
    /// <param name="e">
    /// The <see cref="System.EventArgs"/> instance containing the event data.
    /// </param>
    private void TreeEditorForm_Activated(object sender, EventArgs e)
    {
        treeView.Focus();
    }

    /// <summary>
    /// Handles the Click event of the OK button.
    /// </summary>
    /// <param name="sender">
    /// The source of the event.
    /// </param>
    /// <param name="e">
    /// The <see cref="System.EventArgs"/> instance containing the event data.
    /// </param>
    private void okButton_Click(object sender, EventArgs e)
    {
        // In read-only mode the in-memory tree is discarded, but the selected path is still
        // returned.
        if (IsReadOnly == false)
        {
            SaveTree();
        }

        if (treeView.SelectedNode != null)
        {
            SelectedPath = treeView.SelectedNode.FullPath;
        }

        // Setting DialogResult closes the form when it was shown with ShowDialog.
        DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Handles the Click event of the cancel button.
    /// </summary>
    /// <param name="sender">
    /// The source of the event.
    /// </param>
    /// <param name="e">
    /// The <see cref="System.EventArgs"/> instance containing the event data.
    /// </param>
    private void cancelButton_Click(object sender, EventArgs e)
    {
        // The table is written only by SaveTree, so closing here leaves every stored row unchanged
        // and drops pending edits and deletions.
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Recomputes button state from IsReadOnly and the current selection. nodeMenu_Opening copies
    /// deleteButton.Enabled into the menu items, so this must run after each change to the tree or
    /// the selection.
    /// </summary>
    private void UpdateButtons()
    {
        // Buttons.
        if (IsReadOnly == true)
        {
            addButton.Visible = false;
            deleteButton.Visible = false;
            editButton.Visible = false;
        }

        // Buttons.
        if (treeView.SelectedNode == null)
        {
            deleteButton.Enabled = false;
            editButton.Enabled = false;
        }
        else
        {
            deleteButton.Enabled = true;
            editButton.Enabled = true;
        }
    }

    /// <summary>
    /// Shows the dialog for editing the text and image of a node.
    /// </summary>
    /// <param name="text"></param>
    /// <param name="image"></param>
    /// <param name="caption"></param>
    /// <returns>true if the dialog was confirmed.</returns>
    public static bool ShowNodeEditDialog(ref string text, ref Image image, string caption)
    {
        bool result = false;

        ImageChooserForm dialog = new ImageChooserForm();
        dialog.Text = caption;
        dialog.PathTextBox.Text = text;
        if (image != null)
        {
            dialog.PreviewBox.Image = image;
        }
        // If the chooser is not confirmed, text and image keep the values the caller passed in and
        // the method returns false.
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            text = dialog.PathTextBox.Text;
            image = dialog.PreviewBox.Image;
            result = true;
        }

        dialog.Dispose();
        return result;
    }

    /// <summary>
    /// Handles the Click event of the new root node menu item.
    /// </summary>
    /// <param name="sender">
    /// The source of the event.
    /// </param>
    /// <param name="e">
    /// The <see cref="System.EventArgs"/> instance containing the event data.
    /// </param>
    private void newRootMenuItem_Click(object sender, EventArgs e)
    {
        string text = string.Empty;

        Image image = null;

        if (ShowNodeEditDialog(ref text, ref image, ResourceStrings.GetString(824970349)))
        {
            // The chosen image is appended to the shared list, so its index is Count - 1; that
            // index is assigned below and replaces the 0 and 1 passed to Add.
            nodeImages.Images.Add(image);
            newNodeCounter++;
            currentNode = treeView.Nodes.Add(ResourceStrings.GetString(825007328), text, 0, 1);
            // Replaces the key given to Add with marker plus counter, so the node's Name cannot be
            // parsed as a row id.
            currentNode.Name = ResourceStrings.GetString(825024080) + newNodeCounter.ToString();
            // This marker makes SaveTree insert a new row for the node.
            currentNode.Tag = ResourceStrings.GetString(825024080);
            currentNode.ImageIndex = nodeImages.Images.Count - 1;
            currentNode.SelectedImageIndex = currentNode.ImageIndex;

            UpdateButtons();
            treeView.SelectedNode = currentNode;
        }
    }

    /// <summary>
    /// Handles the Click event of the new child node menu item.
    /// </summary>
    /// <param name="sender">
    /// The source of the event.
    /// </param>
    /// <param name="e">
    /// The <see cref="System.EventArgs"/> instance containing the event data.
    /// </param>
    private void newChildMenuItem_Click(object sender, EventArgs e)
    {
        string text = string.Empty;

        Image image = null;

        if (ShowNodeEditDialog(ref text, ref image, ResourceStrings.GetString(824970318)))
        {
            nodeImages.Images.Add(image);
            newNodeCounter++;
            // Adds under the selected node. The menu item is enabled only while deleteButton is
            // enabled, which UpdateButtons ties to there being a selection.
            currentNode = treeView.SelectedNode.Nodes.Add(ResourceStrings.GetString(825007328), text, 0, 1);
            currentNode.Name = ResourceStrings.GetString(825024080) + newNodeCounter.ToString();
            currentNode.Tag = ResourceStrings.GetString(825024080);
            currentNode.ImageIndex = nodeImages.Images.Count - 1;
            currentNode.SelectedImageIndex = currentNode.ImageIndex;

            UpdateButtons();
            treeView.SelectedNode = currentNode;
        }
    }

    /// <summary>
    /// Handles the Click event of the edit button and menu item.
    /// </summary>
    /// <param name="sender">
    /// The source of the event.
    /// </param>
    /// <param name="e">
    /// The <see cref="System.EventArgs"/> instance containing the event data.
    /// </param>
    private void editNode_Click(object sender, EventArgs e)
    {
        if (treeView.SelectedNode != null)
        {
            string text = treeView.SelectedNode.Text;

            // The image is taken from the node's slot in the shared list and written back to that
            // same slot below, so the node keeps its ImageIndex.
            Image image = nodeImages.Images[treeView.SelectedNode.ImageIndex];

            string caption = string.Empty;
            // Level 0 is a root, so the extra caption piece is placed between prefix and suffix
            // only for child nodes.
            if (treeView.SelectedNode.Level > 0)
            {
                caption = ResourceStrings.GetString(825022197);
            }

            if (ShowNodeEditDialog(ref text, ref image, ResourceStrings.GetString(825022153) + caption + ResourceStrings.GetString(824970154)))
            {
                treeView.SelectedNode.Text = text;
                nodeImages.Images[treeView.SelectedNode.ImageIndex] = image;
                // Only loaded nodes switch to the modified marker. New nodes keep the new-node
                // marker so SaveTree still inserts them rather than looking up a row.
                if ((string)treeView.SelectedNode.Tag == ResourceStrings.GetString(825003149))
                {
                    treeView.SelectedNode.Tag = ResourceStrings.GetString(825023910);
                }
            }
        }
    }

    /// <summary>
    /// Handles the Click event of the delete button and menu item.
    /// </summary>
    /// <param name="sender">
    /// The source of the event.
    /// </param>
    /// <param name="e">
    /// The <see cref="System.EventArgs"/> instance containing the event data.
    /// </param>
    private void deleteNode_Click(object sender, EventArgs e)
    {
        if (treeView.SelectedNode != null)
        {
            string text = string.Empty;
            if (treeView.SelectedNode.Level > 0)
            {
                text = ResourceStrings.GetString(825022197);
            }
            if (MessageBox.Show(
                ResourceStrings.GetString(825022015) + text + ResourceStrings.GetString(824970167),
                ResourceStrings.GetString(825002063),
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // SaveTree walks only nodes still in the tree, so the node and its whole subtree
                // are recorded before removal. The node's image stays in nodeImages, which keeps
                // the indexes held by other nodes valid.
                deletedNodeNames.Add(treeView.SelectedNode.Name);
                CollectChildNames(treeView.SelectedNode, deletedNodeNames);
                treeView.SelectedNode.Remove();

                UpdateButtons();
            }
        }
    }

    /// <summary>
    /// Tag values other than 0 and 1 leave visibility as it was. New child, edit and delete follow
    /// deleteButton.Enabled, so they are disabled when nothing is selected; new root is always left
    /// enabled here.
    /// </summary>
    private void nodeMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        switch ((int)nodeMenu.Tag)
        {
            case 0:
                deleteMenuItem.Visible = true;
                editMenuItem.Visible = true;
                menuSeparator.Visible = true;
                break;
            case 1:
                deleteMenuItem.Visible = false;
                editMenuItem.Visible = false;
                menuSeparator.Visible = false;
                break;
        }

        newChildMenuItem.Enabled = deleteButton.Enabled;
        editMenuItem.Enabled = deleteButton.Enabled;
        deleteMenuItem.Enabled = deleteButton.Enabled;
    }

    /// <summary>
    /// Handles the MouseClick event of the add button.
    /// </summary>
    /// <param name="sender">
    /// The source of the event.
    /// </param>
    /// <param name="e">
    /// The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.
    /// </param>
    private void addButton_MouseClick(object sender, MouseEventArgs e)
    {
        // Display the context menu without the edit and delete items.
        nodeMenu.Tag = 1;
        CommonLib.WinForm.ShowContextMenu(0, -49, this, nodeMenu, e, PointToClient(MousePosition).X, PointToClient(MousePosition).Y);
        // Restored so that later openings from a right-click on the tree use the full menu.
        nodeMenu.Tag = 0;
    }

    /// <summary>
    /// Handles the NodeMouseClick event of the tree view.
    /// </summary>
    /// <param name="sender">
    /// The source of the event.
    /// </param>
    /// <param name="e">
    /// The <see cref="System.Windows.Forms.TreeNodeMouseClickEventArgs"/> instance containing the event data.
    /// </param>
    private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        UpdateButtons();
    }

    /// <summary>
    /// Appends the names of all descendants of parent, but not parent itself, in depth-first
    /// pre-order. For A with children B (with child D) and C, it adds B, D, C.
    /// </summary>
    private void CollectChildNames(TreeNode parent, List<string> names)
    {
        foreach (TreeNode node in parent.Nodes)
        {
            names.Add(node.Name);
            if (node.Nodes != null) CollectChildNames(node, names);
        }
    }

    /// <summary>
    /// Uses the same image for the normal and selected states. The tag stored here is what SaveTree
    /// later branches on.
    /// </summary>
    private TreeNode AddNode(TreeNodeCollection nodes, string key, string text, string tag, int imageIndex)
    {
        TreeNode node = nodes.Add(key, text, imageIndex, imageIndex);
        node.Tag = tag;
        return node;
    }

    /// <summary>
    /// Rebuilds the tree from rows in the order the table returns them, using each row's depth
    /// value to decide where the node goes. Each row's image is collected in the same order as the
    /// rows, so node i uses image i.
    /// </summary>
    private void LoadTree()
    {
        int level = 0;
        int parentLevel = 0;
        int id = 0;
        string name = string.Empty;
        Image image = null;
        TreeNode node = null;
        List<Image> images = new List<Image>();
        int imageIndex = 0;
        
        DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable();
        table.Statements.Items.Add(ResourceStrings.GetString(824970114));
        table.Open();

        treeView.Nodes.Clear();

        // With no rows the tree stays empty and no images are added.
        if (!table.IsEmpty())
        {
            do
            {
                // The id becomes the node key and therefore its Name, which SaveTree parses back
                // to an int to find the row.
                id = Convert.ToInt32(table.GetValue(ResourceStrings.GetString(825008235)));
                name = table.GetValue(ResourceStrings.GetString(825023688)).ToString();
                parentLevel = Convert.ToInt32(table.GetValue(ResourceStrings.GetString(825023704)));
                image = Image.FromStream(new MemoryStream((byte[])table.GetValue(ResourceStrings.GetString(824970045))));
                images.Add(image);

                // Trace for depths 0,1,1,2,1: root; child of the root (level 1); sibling at level
                // 1; child at level 2; then walk up to the root and add a child at level 1. Rows
                // must therefore arrive with each parent before its children.
                if (parentLevel == 0)
                {
                    node = AddNode(treeView.Nodes, id.ToString(), name, ResourceStrings.GetString(825003149), imageIndex);
                    level = 0;
                }
                else if (parentLevel == level)
                {
                    node = AddNode(node.Parent.Nodes, id.ToString(), name, ResourceStrings.GetString(825003149), imageIndex);
                    level = node.Level;
                }
                else if (parentLevel > level)
                {
                    // Any depth greater than the current level adds a child one level deeper,
                    // whatever the size of the jump.
                    node = AddNode(node.Nodes, id.ToString(), name, ResourceStrings.GetString(825003149), imageIndex);
                    level = node.Level;
                }
                else if (parentLevel < level)
                {
                    // Climbs until the node's level is below the row's depth, so the new node is
                    // added as a child at that depth.
                    do
                    {
                        node = node.Parent;
                        level = node.Level;
                    }
                    while (parentLevel <= level);

                    node = AddNode(node.Nodes, id.ToString(), name, ResourceStrings.GetString(825003149), imageIndex);
                    level = node.Level;
                }

                table.MoveNext();

                // Advances once per row, matching this row's position in images.
                imageIndex++;
            }
            while (!table.IsLoaded);
        }

        table.Close();
        table.Dispose();

        // The indexes assigned above assume nodeImages was empty, which holds because
        // InitializeComponent adds no images and LoadTree is called only from Load.
        nodeImages.Images.AddRange(images.ToArray());
    }

    /// <summary>
    /// Writes the tree back in one open table: it first deletes the recorded rows, then processes
    /// every node in display order. New nodes are inserted, modified nodes have text, sort order
    /// and image rewritten, and all other nodes only have their sort order corrected.
    /// </summary>
    private void SaveTree()
    {
        TreeNode node;
        List<string> names = new List<string>(); 

        sortOrder = 0;

        // Each root is followed by its descendants. Roots A (children B, C) and D give sort orders
        // A=0, B=1, C=2, D=3.
        for (int i = 0; i <= treeView.Nodes.Count - 1; i++)
        {
            node = treeView.Nodes[i];
            names.Add(node.Name);
            CollectChildNames(node, names);
        }

        DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable();
        table.Statements.Items.Add(ResourceStrings.GetString(824970114));
        table.Open();

        for (int i = 0; i <= deletedNodeNames.Count - 1; i++)
        {
            // Only nodes that were already stored.
            if (deletedNodeNames[i].IndexOf(ResourceStrings.GetString(825024080)) == -1)
            {
                // A stored node's Name is its row id. If Find returns false, there is nothing to
                // delete.
                if (table.Find(Convert.ToInt32(deletedNodeNames[i])))
                {
                    table.Delete();
                }
            }
        }

        for (int i = 0; i <= names.Count - 1; i++)
        {
            // Find with searchAllChildren set to true matches by Name and takes the first hit, so
            // this relies on node names being unique.
            node = treeView.Nodes.Find(names[i], true)[0];
            if ((string)node.Tag == ResourceStrings.GetString(825024080))
            {
                table.AddNew();
                table.SetValue(ResourceStrings.GetString(825023387), -1);
                table.SetValue(ResourceStrings.GetString(825023688), node.Text);
                table.SetValue(ResourceStrings.GetString(825023704), node.Level);
                table.SetValue(ResourceStrings.GetString(825023485), sortOrder);
                // The image is passed through ImageConverter.Normalize and
                // ImageUtils.ImageToBmpBytes before it is stored; the depth written here is
                // node.Level, which LoadTree reads back.
                table.SetValue(ResourceStrings.GetString(824970045), ImageUtils.ImageToBmpBytes(ImageConverter.Normalize(nodeImages.Images[node.ImageIndex])));
            }
            else if ((string)node.Tag == ResourceStrings.GetString(825023910))
            {
                // Modify.
                if (table.Find(Convert.ToInt32(node.Name)))
                {
                    // Level is not rewritten for modified rows, so a row keeps the depth it was
                    // loaded with.
                    table.SetValue(ResourceStrings.GetString(825023688), node.Text);
                    table.SetValue(ResourceStrings.GetString(825023485), sortOrder);
                    table.SetValue(ResourceStrings.GetString(824970045), ImageUtils.ImageToBmpBytes(ImageConverter.Normalize(nodeImages.Images[node.ImageIndex])));
                }
            }
            else
            {
                // For unchanged nodes, only the sort order is written, and only if it differs from
                // the stored value.
                if (table.Find(Convert.ToInt32(node.Name)))
                {
                    // Sort order changed.
                    if (sortOrder != Convert.ToInt32(table.GetValue(ResourceStrings.GetString(825023485))))
                    {
                        table.SetValue(ResourceStrings.GetString(825023485), sortOrder);
                    }
                }
            }

            // Incremented for every node, even when its row was not found.
            sortOrder++;
        }

        // Update is called once, after all deletions, inserts and changes have been staged.
        table.Update();
        table.Close();
        table.Dispose();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">
    /// true if managed resources should be disposed; otherwise, false.
    /// </param>
    protected override void Dispose(bool disposing)
    {
        // components owns nodeMenu and nodeImages, which InitializeComponent creates with this
        // container.
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose( disposing );
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeEditorForm));
        TreeNode treeNode1 = new TreeNode(ResourceStrings.GetString(825023271));
        TreeNode treeNode2 = new TreeNode(ResourceStrings.GetString(825023290));
        string treeNode3Text = ResourceStrings.GetString(825023245);
        TreeNode[] childNodes = new TreeNode[2];
        childNodes[0] = treeNode1;
        childNodes[1] = treeNode2;
        TreeNode treeNode3 = new TreeNode(treeNode3Text, childNodes);
        TreeNode treeNode4 = new TreeNode(ResourceStrings.GetString(825023232));
        TreeNode treeNode5 = new TreeNode(ResourceStrings.GetString(825023251));
        string treeNode6Text = ResourceStrings.GetString(825023334);
        childNodes = new TreeNode[2];
        childNodes[0] = treeNode4;
        childNodes[1] = treeNode5;
        TreeNode treeNode6 = new TreeNode(treeNode6Text, childNodes);
        this.buttonPanel = new System.Windows.Forms.Panel();
        this.buttonFiller = new StyledPanel();
        this.deleteButton = new ImageButton2();
        this.editButton = new ImageButton2();
        this.addButton = new ImageButton2();
        this.okButton = new ImageButton2();
        this.cancelButton = new ImageButton2();
        this.nodeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.newRootMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.newChildMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.nodeImages = new System.Windows.Forms.ImageList(this.components);
        this.treePanel = new System.Windows.Forms.Panel();
        this.treeView = new FlatTreeView();
        this.buttonPanel.SuspendLayout();
        this.nodeMenu.SuspendLayout();
        this.treePanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // buttonPanel
        // 
        this.buttonPanel.Controls.Add(this.buttonFiller);
        this.buttonPanel.Controls.Add(this.deleteButton);
        this.buttonPanel.Controls.Add(this.editButton);
        this.buttonPanel.Controls.Add(this.addButton);
        this.buttonPanel.Controls.Add(this.okButton);
        this.buttonPanel.Controls.Add(this.cancelButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 413);
        this.buttonPanel.Name = ResourceStrings.GetString(825004933);
        this.buttonPanel.Size = new System.Drawing.Size(620, 20);
        this.buttonPanel.TabIndex = 19;
        // 
        // buttonFiller
        // 
        this.buttonFiller.Shape = ButtonShape.Rounded;
        this.buttonFiller.BackColor = System.Drawing.Color.Transparent;
        this.buttonFiller.BrightnessColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.buttonFiller.ButtonBorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.buttonFiller.ButtonBorderWidth = 0;
        this.buttonFiller.ButtonRadius = 5;
        this.buttonFiller.NormalGradientHighColor = System.Drawing.Color.White;
        this.buttonFiller.DarknessColor = System.Drawing.Color.Silver;
        this.buttonFiller.DownImageGap = 1;
        this.buttonFiller.NormalBorderColor = System.Drawing.Color.Silver;
        this.buttonFiller.NormalGradientLowColor = System.Drawing.Color.Gainsboro;
        this.buttonFiller.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.buttonFiller.ShadowGap = 0;
        this.buttonFiller.Dock = System.Windows.Forms.DockStyle.Fill;
        this.buttonFiller.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonFiller.Image = null;
        this.buttonFiller.ImageGap = 0;
        this.buttonFiller.Location = new System.Drawing.Point(90, 0);
        this.buttonFiller.Margin = new System.Windows.Forms.Padding(0);
        this.buttonFiller.Name = ResourceStrings.GetString(825004945);
        this.buttonFiller.ImageLayout = ImageLayout2.Tile;
        this.buttonFiller.Size = new System.Drawing.Size(358, 20);
        this.buttonFiller.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.buttonFiller.TextAlignment = TextAlignmentMode.Center;
        this.buttonFiller.TextHint = string.Empty;
        this.buttonFiller.TextHintColor = System.Drawing.Color.Black;
        this.buttonFiller.TextHintFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 10F);
        this.buttonFiller.TabIndex = 42;
        this.buttonFiller.Tag = ResourceStrings.GetString(825005025);
        this.buttonFiller.TextPadding = 0;
        this.buttonFiller.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.buttonFiller.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.buttonFiller.UpHoverColor = System.Drawing.Color.WhiteSmoke;
        this.buttonFiller.UpHoverDarkColor = System.Drawing.Color.LightGray;
        // 
        // deleteButton
        // 
        this.deleteButton.Shape = ButtonShape.Rounded;
        this.deleteButton.BackColor = System.Drawing.Color.Transparent;
        this.deleteButton.BrightnessColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.deleteButton.ButtonBorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.deleteButton.ButtonBorderWidth = 0;
        this.deleteButton.ButtonRadius = 5;
        this.deleteButton.NormalGradientHighColor = System.Drawing.Color.White;
        this.deleteButton.DarknessColor = System.Drawing.Color.Silver;
        this.deleteButton.DownImageGap = 1;
        this.deleteButton.NormalBorderColor = System.Drawing.Color.Silver;
        this.deleteButton.NormalGradientLowColor = System.Drawing.Color.Gainsboro;
        this.deleteButton.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.deleteButton.ShadowGap = 0;
        this.deleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.deleteButton.State = ButtonState.Normal;
        this.deleteButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.deleteButton.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.deleteButton.SelectedColor = System.Drawing.Color.AliceBlue;
        this.deleteButton.Image = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825022379))));
        this.deleteButton.ImageGap = 2;
        this.deleteButton.Location = new System.Drawing.Point(60, 0);
        this.deleteButton.Margin = new System.Windows.Forms.Padding(0);
        this.deleteButton.Name = ResourceStrings.GetString(825022388);
        this.deleteButton.ImageLayout = ImageLayout2.Tile;
        this.deleteButton.FlatStyle = ButtonFlatStyle.Flat;
        this.deleteButton.Size = new System.Drawing.Size(30, 20);
        this.deleteButton.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.deleteButton.TextAlignment = TextAlignmentMode.Center;
        this.deleteButton.TextHint = string.Empty;
        this.deleteButton.TextHintColor = System.Drawing.Color.Black;
        this.deleteButton.TextHintFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 10F);
        this.deleteButton.TabIndex = 41;
        this.deleteButton.Tag = ResourceStrings.GetString(825005025);
        this.deleteButton.TextPadding = 0;
        this.deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.deleteButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.deleteButton.UpHoverColor = System.Drawing.Color.WhiteSmoke;
        this.deleteButton.UpHoverDarkColor = System.Drawing.Color.LightGray;
        this.deleteButton.Click += new System.EventHandler(this.deleteNode_Click);
        // 
        // editButton
        // 
        this.editButton.Shape = ButtonShape.Rounded;
        this.editButton.BackColor = System.Drawing.Color.Transparent;
        this.editButton.BrightnessColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.editButton.ButtonBorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.editButton.ButtonBorderWidth = 0;
        this.editButton.ButtonRadius = 5;
        this.editButton.NormalGradientHighColor = System.Drawing.Color.White;
        this.editButton.DarknessColor = System.Drawing.Color.Silver;
        this.editButton.DownImageGap = 1;
        this.editButton.NormalBorderColor = System.Drawing.Color.Silver;
        this.editButton.NormalGradientLowColor = System.Drawing.Color.Gainsboro;
        this.editButton.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.editButton.ShadowGap = 0;
        this.editButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.editButton.State = ButtonState.Normal;
        this.editButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.editButton.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.editButton.SelectedColor = System.Drawing.Color.AliceBlue;
        this.editButton.Image = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825022355))));
        this.editButton.ImageGap = 2;
        this.editButton.Location = new System.Drawing.Point(30, 0);
        this.editButton.Margin = new System.Windows.Forms.Padding(0);
        this.editButton.Name = ResourceStrings.GetString(825022462);
        this.editButton.ImageLayout = ImageLayout2.Tile;
        this.editButton.FlatStyle = ButtonFlatStyle.Flat;
        this.editButton.Size = new System.Drawing.Size(30, 20);
        this.editButton.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.editButton.TextAlignment = TextAlignmentMode.Center;
        this.editButton.TextHint = string.Empty;
        this.editButton.TextHintColor = System.Drawing.Color.Black;
        this.editButton.TextHintFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 10F);
        this.editButton.TabIndex = 40;
        this.editButton.Tag = ResourceStrings.GetString(825005025);
        this.editButton.TextPadding = 0;
        this.editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.editButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.editButton.UpHoverColor = System.Drawing.Color.WhiteSmoke;
        this.editButton.UpHoverDarkColor = System.Drawing.Color.LightGray;
        this.editButton.Click += new System.EventHandler(this.editNode_Click);
        // 
        // addButton
        // 
        this.addButton.Shape = ButtonShape.Rounded;
        this.addButton.BackColor = System.Drawing.Color.Transparent;
        this.addButton.BrightnessColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.addButton.ButtonBorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.addButton.ButtonBorderWidth = 0;
        this.addButton.ButtonRadius = 5;
        this.addButton.NormalGradientHighColor = System.Drawing.Color.White;
        this.addButton.DarknessColor = System.Drawing.Color.Silver;
        this.addButton.DownImageGap = 1;
        this.addButton.NormalBorderColor = System.Drawing.Color.Silver;
        this.addButton.NormalGradientLowColor = System.Drawing.Color.Gainsboro;
        this.addButton.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.addButton.ShadowGap = 0;
        this.addButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.addButton.State = ButtonState.Normal;
        this.addButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.addButton.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.addButton.SelectedColor = System.Drawing.Color.AliceBlue;
        this.addButton.Image = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825022400))));
        this.addButton.ImageGap = 2;
        this.addButton.Location = new System.Drawing.Point(0, 0);
        this.addButton.Margin = new System.Windows.Forms.Padding(0);
        this.addButton.Name = ResourceStrings.GetString(825022252);
        this.addButton.ImageLayout = ImageLayout2.Tile;
        this.addButton.FlatStyle = ButtonFlatStyle.Flat;
        this.addButton.Size = new System.Drawing.Size(30, 20);
        this.addButton.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.addButton.TextAlignment = TextAlignmentMode.Center;
        this.addButton.TextHint = string.Empty;
        this.addButton.TextHintColor = System.Drawing.Color.Black;
        this.addButton.TextHintFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 10F);
        this.addButton.TabIndex = 39;
        this.addButton.Tag = ResourceStrings.GetString(825005025);
        this.addButton.TextPadding = 0;
        this.addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.addButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.addButton.UpHoverColor = System.Drawing.Color.WhiteSmoke;
        this.addButton.UpHoverDarkColor = System.Drawing.Color.LightGray;
        this.addButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.addButton_MouseClick);
        // 
        // okButton
        // 
        this.okButton.Shape = ButtonShape.Rounded;
        this.okButton.BackColor = System.Drawing.Color.Transparent;
        this.okButton.BrightnessColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.okButton.ButtonBorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.okButton.ButtonBorderWidth = 0;
        this.okButton.ButtonRadius = 5;
        this.okButton.NormalGradientHighColor = System.Drawing.Color.White;
        this.okButton.DarknessColor = System.Drawing.Color.Silver;
        this.okButton.DownImageGap = 1;
        this.okButton.NormalBorderColor = System.Drawing.Color.Silver;
        this.okButton.NormalGradientLowColor = System.Drawing.Color.Gainsboro;
        this.okButton.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.okButton.ShadowGap = 0;
        this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.okButton.State = ButtonState.Normal;
        this.okButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.okButton.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.okButton.SelectedColor = System.Drawing.Color.AliceBlue;
        this.okButton.Image = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825004861))));
        this.okButton.ImageGap = 2;
        this.okButton.Location = new System.Drawing.Point(448, 0);
        this.okButton.Margin = new System.Windows.Forms.Padding(0);
        this.okButton.Name = ResourceStrings.GetString(825004810);
        this.okButton.ImageLayout = ImageLayout2.Tile;
        this.okButton.FlatStyle = ButtonFlatStyle.Flat;
        this.okButton.Size = new System.Drawing.Size(86, 20);
        this.okButton.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.okButton.TextAlignment = TextAlignmentMode.Center;
        this.okButton.TextHint = string.Empty;
        this.okButton.TextHintColor = System.Drawing.Color.Black;
        this.okButton.TextHintFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 10F);
        this.okButton.TabIndex = 34;
        this.okButton.Tag = ResourceStrings.GetString(825005025);
        this.okButton.Text = ResourceStrings.GetString(825004829);
        this.okButton.TextPadding = 0;
        this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.okButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.okButton.UpHoverColor = System.Drawing.Color.WhiteSmoke;
        this.okButton.UpHoverDarkColor = System.Drawing.Color.LightGray;
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Shape = ButtonShape.Rounded;
        this.cancelButton.BackColor = System.Drawing.Color.Transparent;
        this.cancelButton.BrightnessColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.cancelButton.ButtonBorderColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
        this.cancelButton.ButtonBorderWidth = 0;
        this.cancelButton.ButtonRadius = 5;
        this.cancelButton.NormalGradientHighColor = System.Drawing.Color.White;
        this.cancelButton.DarknessColor = System.Drawing.Color.Silver;
        this.cancelButton.DownImageGap = 1;
        this.cancelButton.NormalBorderColor = System.Drawing.Color.Silver;
        this.cancelButton.NormalGradientLowColor = System.Drawing.Color.Gainsboro;
        this.cancelButton.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.cancelButton.ShadowGap = 0;
        this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cancelButton.State = ButtonState.Normal;
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Right;
        this.cancelButton.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.SelectedColor = System.Drawing.Color.AliceBlue;
        this.cancelButton.Image = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825004820))));
        this.cancelButton.ImageGap = 2;
        this.cancelButton.Location = new System.Drawing.Point(534, 0);
        this.cancelButton.Margin = new System.Windows.Forms.Padding(0);
        this.cancelButton.Name = ResourceStrings.GetString(825004925);
        this.cancelButton.ImageLayout = ImageLayout2.Tile;
        this.cancelButton.FlatStyle = ButtonFlatStyle.Flat;
        this.cancelButton.Size = new System.Drawing.Size(86, 20);
        this.cancelButton.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.cancelButton.TextAlignment = TextAlignmentMode.Center;
        this.cancelButton.TextHint = string.Empty;
        this.cancelButton.TextHintColor = System.Drawing.Color.Black;
        this.cancelButton.TextHintFont = new System.Drawing.Font(ResourceStrings.GetString(825007787), 10F);
        this.cancelButton.TabIndex = 33;
        this.cancelButton.Tag = ResourceStrings.GetString(825005025);
        this.cancelButton.Text = ResourceStrings.GetString(825004876);
        this.cancelButton.TextPadding = 0;
        this.cancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.cancelButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.cancelButton.UpHoverColor = System.Drawing.Color.WhiteSmoke;
        this.cancelButton.UpHoverDarkColor = System.Drawing.Color.LightGray;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // nodeMenu
        // 
        this.nodeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.newRootMenuItem,
        this.newChildMenuItem,
        this.menuSeparator,
        this.editMenuItem,
        this.deleteMenuItem});
        this.nodeMenu.Name = ResourceStrings.GetString(825001760);
        this.nodeMenu.Size = new System.Drawing.Size(229, 98);
        this.nodeMenu.Opening += new System.ComponentModel.CancelEventHandler(this.nodeMenu_Opening);
        // 
        // newRootMenuItem
        // 
        this.newRootMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825023353))));
        this.newRootMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        this.newRootMenuItem.Name = ResourceStrings.GetString(825023327);
        this.newRootMenuItem.Size = new System.Drawing.Size(228, 22);
        this.newRootMenuItem.Text = ResourceStrings.GetString(824971416);
        this.newRootMenuItem.Click += new System.EventHandler(this.newRootMenuItem_Click);
        // 
        // newChildMenuItem
        // 
        this.newChildMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825021934))));
        this.newChildMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        this.newChildMenuItem.Name = ResourceStrings.GetString(825021936);
        this.newChildMenuItem.Size = new System.Drawing.Size(228, 22);
        this.newChildMenuItem.Text = ResourceStrings.GetString(824971512);
        this.newChildMenuItem.Click += new System.EventHandler(this.newChildMenuItem_Click);
        // 
        // menuSeparator
        // 
        this.menuSeparator.Name = ResourceStrings.GetString(825021750);
        this.menuSeparator.Size = new System.Drawing.Size(225, 6);
        // 
        // editMenuItem
        // 
        this.editMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825023164))));
        this.editMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        this.editMenuItem.Name = ResourceStrings.GetString(825023105);
        this.editMenuItem.Size = new System.Drawing.Size(228, 22);
        this.editMenuItem.Text = ResourceStrings.GetString(825023212);
        this.editMenuItem.Click += new System.EventHandler(this.editNode_Click);
        // 
        // deleteMenuItem
        // 
        this.deleteMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825023228))));
        this.deleteMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        this.deleteMenuItem.Name = ResourceStrings.GetString(825023199);
        this.deleteMenuItem.Size = new System.Drawing.Size(228, 22);
        this.deleteMenuItem.Text = ResourceStrings.GetString(825023016);
        this.deleteMenuItem.Click += new System.EventHandler(this.deleteNode_Click);
        // 
        // nodeImages
        // 
        this.nodeImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.nodeImages.ImageSize = new System.Drawing.Size(16, 16);
        this.nodeImages.TransparentColor = System.Drawing.Color.Fuchsia;
        // 
        // treePanel
        // 
        this.treePanel.Controls.Add(this.treeView);
        this.treePanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treePanel.Location = new System.Drawing.Point(0, 0);
        this.treePanel.Margin = new System.Windows.Forms.Padding(10);
        this.treePanel.Name = ResourceStrings.GetString(825010679);
        this.treePanel.Padding = new System.Windows.Forms.Padding(2);
        this.treePanel.Size = new System.Drawing.Size(620, 413);
        this.treePanel.TabIndex = 21;
        // 
        // treeView
        // 
        this.treeView.ContextMenuStrip = this.nodeMenu;
        this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeView.FullRowSelect = true;
        this.treeView.ImageIndex = 0;
        this.treeView.ImageList = this.nodeImages;
        this.treeView.ItemHeight = 20;
        this.treeView.LineColor = System.Drawing.Color.LightSteelBlue;
        this.treeView.Location = new System.Drawing.Point(2, 2);
        this.treeView.Name = ResourceStrings.GetString(825022477);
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
        this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
        treeNode3,
        treeNode6});
        this.treeView.SelectedImageIndex = 0;
        this.treeView.ShowLines = false;
        this.treeView.Size = new System.Drawing.Size(616, 409);
        this.treeView.TabIndex = 22;
        this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
        // 
        // TreeEditorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(620, 433);
        this.Controls.Add(this.treePanel);
        this.Controls.Add(this.buttonPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(824969999);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.GetString(824970290);
        this.Load += new System.EventHandler(this.TreeEditorForm_Load);
        this.Activated += new System.EventHandler(this.TreeEditorForm_Activated);
        this.buttonPanel.ResumeLayout(false);
        this.nodeMenu.ResumeLayout(false);
        this.treePanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }
}
