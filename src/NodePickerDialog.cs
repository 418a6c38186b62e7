/*
 * A modal picker that builds a tree from two XML files in the plugins folder and returns the name
 * of the chosen selectable node. On Load it first registers image keys "0" and "1".
 * initializeClassifier then reads treeFileName for group nodes (tag "0") and gridFileName for
 * selectable nodes (tag "1"), hanging each one under a group by name, and re-expands the nodes
 * saved from an earlier run. The current selection drives the OK button and the detail labels, and
 * OK copies the node's name into selectedKey. On closing, the names of expanded nodes are written
 * to DialogHelpers.SharedStringHolder.Items, which the next instance reads to restore them.
 */
using System;
using System.IO;
using System.Windows.Forms;

public sealed class NodePickerDialog : System.Windows.Forms.Form
{
    private CustomGrid.ModDataGridView dataGridView;
    private FooterPanel border;
    private ImageButton2 bcBtnOk;
    private SpacerPanel spacerPanel;
    private ImageButton2 bcBtnCancel;
    private ImageButton2 bcBtnClose;
    private FlatTreeView trvclassifier;
    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.Panel panelState;
    private NineSlicePanel nineSlicePanel;
    private GradientLabel labelClassifier;
    private GradientLabel labelname;
    private GradientLabel labelNode;
    private ImageBox pbIcon;
    /// <summary>
    /// Name of the XML file whose rows become selectable nodes, appended directly to
    /// PathHelper.GetPluginsFolder(). It must be set before Load.
    /// </summary>
    public string gridFileName = string.Empty;
    /// <summary>
    /// Name of the XML file of group rows, also relative to the plugins folder. If this file is
    /// missing or empty, neither file is read and the tree stays empty.
    /// </summary>
    public string treeFileName = string.Empty;
    /// <summary>
    /// Name of the node confirmed with OK. It stays as it was when OK is pressed while a group node
    /// is selected.
    /// </summary>
    public string selectedKey = string.Empty;
    System.Data.DataSet dsite = new System.Data.DataSet();
    /// <summary>
    /// Collects the '#'-separated names of expanded nodes during closing. It starts empty for each
    /// instance.
    /// </summary>
    string expandedArray = string.Empty;
    private System.ComponentModel.IContainer components = null;

    public NodePickerDialog()
    {
        InitializeComponent();
    }

    #region Events

    private void classifier_Load(object sender, System.EventArgs e)
    {
        // This discards the designer's image keys. The code below looks up keys "0" (group image)
        // and "1" (selectable image) with IndexOfKey, so they must exist before
        // initializeClassifier runs.
        imageList.Images.Clear();

        imageList.Images.Add(ResourceImages.GetImage(ResourceStrings.kzw(825016831)));
        imageList.Images.SetKeyName((imageList.Images.Count - 1), "0");

        imageList.Images.Add(ResourceImages.GetImage(ResourceStrings.kzw(825016621)));
        imageList.Images.SetKeyName((imageList.Images.Count - 1), "1");

        initializeClassifier();
        // AfterSelect also calls this, but calling it here gives the button a defined state even
        // when the tree is empty and no selection event fired.
        updateOkButton();
    }

    private void updateOkButton()
    {
        bool nodeStatus = false;

        if (trvclassifier.SelectedNode != null)
        {
            // Only tag "1" nodes are selectable; group nodes built from the tree file carry "0".
            if (trvclassifier.SelectedNode.Tag.ToString() == "1")
            {
                nodeStatus = true;
            }
        }

        if (nodeStatus == true)
        {
            bcBtnOk.Enabled = true;
        }
        else
        {
            bcBtnOk.Enabled = false;
        }
    }

    private void classifier_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Walks the whole tree depth-first, appending each expanded node's name. For example,
        // expanded nodes "A" and "B" give "A#B", which is split into {"A","B"}.
        getNodes(trvclassifier.Nodes);
        char[] delimiter = new char[] { '#' };
        string[] splitted = expandedArray.Split(delimiter);
        // The array outlives this form; findNode in the next instance reads it.
        DialogHelpers.SharedStringHolder.Items = splitted;
    }

    private void btnCancle_Click(object sender, System.EventArgs e)
    {
        // Wired to the hidden bcBtnClose. It closes the form without setting DialogResult here.
        Close();
    }

    private void btnOk_Click(object sender, System.EventArgs e)
    {
        bool nodeStatus = false;

        if (trvclassifier.SelectedNode != null)
        {
            if (trvclassifier.SelectedNode.Tag.ToString() == "1")
            {
                nodeStatus = true;
            }
        }

        if (nodeStatus == true)
        {
            // The node's Name, not its displayed Text, is the returned key.
            selectedKey = trvclassifier.SelectedNode.Name;
        }

        // Setting DialogResult on a modally shown form closes it, which also runs the FormClosing
        // save of expanded nodes.
        DialogResult = DialogResult.OK;
    }

    private void btnClose_Click(object sender, System.EventArgs e)
    {
        // Wired to the visible bcBtnCancel.
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Adds a child with the given name and text, using one image for both the normal and selected
    /// states. It returns the child so the caller can keep building beneath it.
    /// </summary>
    private System.Windows.Forms.TreeNode addNode(System.Windows.Forms.TreeNodeCollection nodeCollection, string key, string text, string tag, int imageIndex)
    {
        System.Windows.Forms.TreeNode node = nodeCollection.Add(key, text);
        node.Tag = tag;
        node.ImageIndex = imageIndex;
        node.SelectedImageIndex = imageIndex;
        return node;
    }

    /// <summary>
    /// Searches depth-first for nodes named selectedNodeKey and adds a selectable child under each.
    /// The child's name comes from tag and its text from text. The break ends only the current
    /// level's loop, so a same-named node in another branch also gets a child, but a matched node's
    /// own children are not searched. If no node matches, nothing is added.
    /// </summary>
    private void addNode(System.Windows.Forms.TreeNodeCollection nodeCollection, string selectedNodeKey, string text, string tag)
    {

        for (int i = 0; i < nodeCollection.Count; i++)
        {
            if (selectedNodeKey == nodeCollection[i].Name)
            {
                addNode(nodeCollection[i].Nodes, tag, text, "1", imageList.Images.IndexOfKey("1"));
                break;
            }

            if (nodeCollection[i].Nodes.Count > 0)
            {
                addNode(nodeCollection[i].Nodes, selectedNodeKey, text, tag);
            }
        }
    }

    private void getNodes(System.Windows.Forms.TreeNodeCollection nodeCollection)
    {
        for (int i = 0; i < nodeCollection.Count; i++)
        {
            if (nodeCollection[i].IsExpanded == true)
            {
                if (expandedArray != string.Empty)
                {
                    expandedArray = expandedArray + '#';
                }
                expandedArray = expandedArray + nodeCollection[i].Name;
            }
            if (nodeCollection[i].Nodes.Count > 0)
            {
                getNodes(nodeCollection[i].Nodes);
            }
        }
    }

    /// <summary>
    /// Returns true when tag equals any saved name. A null or empty saved array gives false.
    /// </summary>
    private bool findNode(string tag)
    {
        bool retVal = false;
        if (DialogHelpers.SharedStringHolder.Items != null)
        {
            if (DialogHelpers.SharedStringHolder.Items.Length > 0)
            {
                foreach (string st in DialogHelpers.SharedStringHolder.Items)
                {
                    if (st == tag)
                    {
                        retVal = true;
                    }
                }
            }
        }
        return retVal;
    }

    /// <summary>
    /// Expands every node, at any depth, whose name was saved on the last close.
    /// </summary>
    private void ExpandNodes(System.Windows.Forms.TreeNodeCollection nodeCollection)
    {
        for (int i = 0; i < nodeCollection.Count; i++)
        {
            if (findNode(nodeCollection[i].Name) == true)
            {
                nodeCollection[i].Expand();
            }
            if (nodeCollection[i].Nodes.Count > 0)
            {
                ExpandNodes(nodeCollection[i].Nodes);
            }
        }
    }

    private void initializeClassifier()
    {
        // Clearing removes the sample nodes placed by the designer.
        trvclassifier.Nodes.Clear();
        System.Data.DataSet dataSet = new System.Data.DataSet();
        string fileName = PathHelper.GetPluginsFolder() + treeFileName;
        string xmlContent = string.Empty;

        if (File.Exists(fileName))
        {
            xmlContent = File.ReadAllText(fileName);
        }
        if (xmlContent != string.Empty)
        {
            int lastLevel = 0;
            System.Windows.Forms.TreeNode selectedTreeNode = null;
            int group_image = imageList.Images.IndexOfKey("0");
            // XmlResolver is null, so external references in the XML are not resolved. Only
            // Tables[0] is used.
            dataSet.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(xmlContent)) { XmlResolver = null });
            for (int i = 0; i <= dataSet.Tables[0].Rows.Count - 1; i++)
            {
                // A node's name comes from the text_value column and its text from KEY_. The grid
                // file below maps them the same way.
                string KEY = dataSet.Tables[0].Rows[i]["text_value"].ToString();
                string TEXT_VALUE = dataSet.Tables[0].Rows[i]["KEY_"].ToString();
                // level_code gives each row's depth. Rows must arrive in depth-first order because
                // each one is placed relative to the node added before it.
                int level = Convert.ToInt32(dataSet.Tables[0].Rows[i]["level_code"]);
                if (level == 0)
                {
                    // Level 0 always starts a new root.
                    selectedTreeNode = addNode(trvclassifier.Nodes, KEY, TEXT_VALUE, "0", group_image);
                    lastLevel = selectedTreeNode.Level;
                }
                else if (level == lastLevel)
                {
                    // Same level as the previous node, so it becomes that node's sibling.
                    selectedTreeNode = addNode(selectedTreeNode.Parent.Nodes, KEY, TEXT_VALUE, "0", group_image);
                    lastLevel = selectedTreeNode.Level;
                }
                else if (level > lastLevel)
                {
                    // Deeper than the previous node, so it becomes a child one level down, however
                    // large the jump.
                    selectedTreeNode = addNode(selectedTreeNode.Nodes, KEY, TEXT_VALUE, "0", group_image);
                    lastLevel = selectedTreeNode.Level;
                }
                else if (level < lastLevel)
                {
                    // Climbs until the current node is shallower than the row, then adds beneath
                    // it. For example, with the previous node at level 2 and the row at level 1,
                    // it climbs to 1, then to 0, and the new node becomes a level-1 child.
                    while (level <= lastLevel)
                    {
                        selectedTreeNode = selectedTreeNode.Parent;
                        lastLevel = selectedTreeNode.Level;
                    }
                    selectedTreeNode = addNode(selectedTreeNode.Nodes, KEY, TEXT_VALUE, "0", group_image);
                    lastLevel = selectedTreeNode.Level;
                }
            }
            // Resets the DataSet so the grid file's schema replaces the tree file's.
            dataSet.Clear();
            dataSet.Tables.Clear();
            fileName = PathHelper.GetPluginsFolder() + gridFileName;
            xmlContent = string.Empty;

            if (File.Exists(fileName))
            {
                xmlContent = File.ReadAllText(fileName);
            }
            if (xmlContent != string.Empty)
            {
                int classTreeImage = imageList.Images.IndexOfKey("1");
                dataSet.ReadXml(new System.Xml.XmlTextReader(new System.IO.StringReader(xmlContent)) { XmlResolver = null });
                for (int i = 0; i <= dataSet.Tables[0].Rows.Count - 1; i++)
                {
                    string KEY = dataSet.Tables[0].Rows[i]["KEY_"].ToString();
                    string TEXT_VALUE = dataSet.Tables[0].Rows[i]["text_value"].ToString();
                    string parent_classifier = dataSet.Tables[0].Rows[i]["parent_classifier"].ToString();
                    // Rows with a parent_classifier go under the node of that name; rows without
                    // one become roots.
                    if (parent_classifier != string.Empty)
                    {
                        addNode(trvclassifier.Nodes, parent_classifier, KEY, TEXT_VALUE);
                    }
                    else
                    {
                        addNode(trvclassifier.Nodes, TEXT_VALUE, KEY, "1", classTreeImage);
                    }
                }
            }

            // A selectable root named "0" is appended after all file rows.
            addNode(trvclassifier.Nodes, "0", ResourceStrings.kzw(825016647), "1", imageList.Images.IndexOfKey("1"));
        }
        dataSet.Dispose();
        // Runs even when no file was read; on an empty tree it does nothing.
        ExpandNodes(trvclassifier.Nodes);

        if (trvclassifier.Nodes.Count > 0)
        {
            // Selecting the first root raises AfterSelect, which updates OK and the labels.
            trvclassifier.SelectedNode = trvclassifier.Nodes[0];
        }
        trvclassifier.Focus();
    }

    private void trvclassifier_BeforeSelect(object sender, TreeViewCancelEventArgs e)
    {
    }

    private void trvclassifier_AfterSelect(object sender, TreeViewEventArgs e)
    {
        updateOkButton();
        if (this.trvclassifier.SelectedNode != null)
        {
            // For a selectable node, the labels show its text and its name in brackets, so name
            // "0" shows "[0]". Any other case clears and hides all three labels.
            if (this.trvclassifier.SelectedNode.Tag.ToString() == "1")
            {
                labelname.Text = this.trvclassifier.SelectedNode.Text;
                labelClassifier.Text = "[" + this.trvclassifier.SelectedNode.Name + "]";
                labelname.Visible = true;
                labelClassifier.Visible = true;
                labelNode.Visible = true;
            }
            else
            {
                labelname.Text = string.Empty;
                labelClassifier.Text = string.Empty;
                labelname.Visible = false;
                labelClassifier.Visible = false;
                labelNode.Visible = false;
            }
        }
        else
        {
            labelname.Text = string.Empty;
            labelClassifier.Text = string.Empty;
            labelname.Visible = false;
            labelClassifier.Visible = false;
            labelNode.Visible = false;
        }
    }

    private void trvclassifier_DoubleClick(object sender, EventArgs e)
    {
        // A double-click in the tree confirms only when the selected node is selectable.
        if (bcBtnOk.Enabled == true)
        {
            btnOk_Click(sender, e);
        }
    }

    #endregion

    #region Methods

    private void labelCount_Resize(object sender, System.EventArgs e)
    {
        // The column is refit only when dsite's first table has a text_value column.
        if (dsite.Tables.Count > 0)
        {
            if (dsite.Tables[0].Columns.IndexOf("text_value") != -1)
            {
                DataGridViewHelper.FitColumnWidth(this.dataGridView, "text_value");
            }
        }
    }

    private void dataGridView_DoubleClick(object sender, EventArgs e)
    {
        // Calls the OK handler without checking bcBtnOk.Enabled. selectedKey is still set only for
        // a tag "1" node.
        btnOk_Click(sender, e);
    }

    #endregion

    #region Dispose

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components holds the designer-created ImageList. base.Dispose disposes the child
        // controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region Windows Form Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NodePickerDialog));
        System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Филиал шаҳобчалар");
        System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Тадбиркорлар");
        System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Бош ташкилот", new System.Windows.Forms.TreeNode[] {
        treeNode1,
        treeNode2});
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.imageList = new System.Windows.Forms.ImageList(this.components);
        this.panelState = new System.Windows.Forms.Panel();
        this.labelNode = new GradientLabel();
        this.labelname = new GradientLabel();
        this.pbIcon = new ImageBox();
        this.labelClassifier = new GradientLabel();
        this.nineSlicePanel = new NineSlicePanel();
        this.trvclassifier = new FlatTreeView();
        this.dataGridView = new CustomGrid.ModDataGridView();
        this.border = new FooterPanel();
        this.bcBtnOk = new ImageButton2();
        this.spacerPanel = new SpacerPanel();
        this.bcBtnCancel = new ImageButton2();
        this.bcBtnClose = new ImageButton2();
        this.panelState.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
        this.border.SuspendLayout();
        this.SuspendLayout();
        // 
        // imageList
        // 
        this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, "1437");
        this.imageList.Images.SetKeyName(1, "1442");
        // 
        // panelState
        // 
        this.panelState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
        this.panelState.Controls.Add(this.labelNode);
        this.panelState.Controls.Add(this.labelname);
        this.panelState.Controls.Add(this.pbIcon);
        this.panelState.Controls.Add(this.labelClassifier);
        this.panelState.Controls.Add(this.nineSlicePanel);
        this.panelState.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelState.Location = new System.Drawing.Point(0, 435);
        this.panelState.Name = "panelState";
        this.panelState.Size = new System.Drawing.Size(674, 77);
        this.panelState.TabIndex = 198;
        // 
        // labelNode
        // 
        this.labelNode.apl(false);
        this.labelNode.apj(200);
        this.labelNode.apk(10);
        this.labelNode.BackColor = System.Drawing.Color.Transparent;
        this.labelNode.api(System.Drawing.Color.Gray);
        this.labelNode.lul().lhe(System.Drawing.Color.Gray);
        this.labelNode.lul().lhe(false);
        this.labelNode.lul().lhe(1);
        this.labelNode.lul().lhb(System.Drawing.Color.Gray);
        this.labelNode.lul().lhb(false);
        this.labelNode.lul().lhb(1);
        this.labelNode.lul().lhd(System.Drawing.Color.Gray);
        this.labelNode.lul().lhd(false);
        this.labelNode.lul().lhd(1);
        this.labelNode.lul().lhc(System.Drawing.Color.Gray);
        this.labelNode.lul().lhc(false);
        this.labelNode.lul().lhc(1);
        this.labelNode.api(1);
        this.labelNode.apo(false);
        this.labelNode.app(false);
        this.labelNode.aph("");
        this.labelNode.api("");
        this.labelNode.Cursor = System.Windows.Forms.Cursors.Default;
        this.labelNode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelNode.ForeColor = System.Drawing.Color.Black;
        this.labelNode.lut().lhh(System.Drawing.Color.Blue);
        this.labelNode.lut().lhi(System.Drawing.Color.White);
        this.labelNode.lut().lhh(false);
        this.labelNode.lut().lhh(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.labelNode.lut().lhh(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.labelNode.apn(false);
        this.labelNode.aph(new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.labelNode.apj(System.Drawing.Color.Gold);
        this.labelNode.Location = new System.Drawing.Point(48, 49);
        this.labelNode.Margin = new System.Windows.Forms.Padding(0);
        this.labelNode.Name = "labelNode";
        this.labelNode.apk(false);
        this.labelNode.aph(false);
        this.labelNode.api(false);
        this.labelNode.apj(false);
        this.labelNode.Size = new System.Drawing.Size(223, 15);
        this.labelNode.TabIndex = 291;
        this.labelNode.Text = "gradientLabel1";
        this.labelNode.aph(System.Drawing.ContentAlignment.TopLeft);
        this.labelNode.apm(false);
        this.labelNode.apl(700);
        this.labelNode.aph(new System.Windows.Forms.Padding(0));
        this.labelNode.aph(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.labelNode.aph(System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.labelNode.aph(1);
        this.labelNode.aph(System.Drawing.StringTrimming.EllipsisCharacter);
        this.labelNode.apj("");
        // 
        // labelname
        // 
        this.labelname.apl(false);
        this.labelname.apj(200);
        this.labelname.apk(10);
        this.labelname.BackColor = System.Drawing.Color.Transparent;
        this.labelname.api(System.Drawing.Color.Gray);
        this.labelname.lul().lhe(System.Drawing.Color.Gray);
        this.labelname.lul().lhe(false);
        this.labelname.lul().lhe(1);
        this.labelname.lul().lhb(System.Drawing.Color.Gray);
        this.labelname.lul().lhb(false);
        this.labelname.lul().lhb(1);
        this.labelname.lul().lhd(System.Drawing.Color.Gray);
        this.labelname.lul().lhd(false);
        this.labelname.lul().lhd(1);
        this.labelname.lul().lhc(System.Drawing.Color.Gray);
        this.labelname.lul().lhc(false);
        this.labelname.lul().lhc(1);
        this.labelname.api(1);
        this.labelname.apo(false);
        this.labelname.app(false);
        this.labelname.aph("");
        this.labelname.api("");
        this.labelname.Cursor = System.Windows.Forms.Cursors.Default;
        this.labelname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelname.ForeColor = System.Drawing.Color.Black;
        this.labelname.lut().lhh(System.Drawing.Color.Blue);
        this.labelname.lut().lhi(System.Drawing.Color.White);
        this.labelname.lut().lhh(false);
        this.labelname.lut().lhh(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.labelname.lut().lhh(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.labelname.apn(false);
        this.labelname.aph(new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.labelname.apj(System.Drawing.Color.Gold);
        this.labelname.Location = new System.Drawing.Point(48, 22);
        this.labelname.Margin = new System.Windows.Forms.Padding(0);
        this.labelname.Name = "labelname";
        this.labelname.apk(false);
        this.labelname.aph(false);
        this.labelname.api(false);
        this.labelname.apj(false);
        this.labelname.Size = new System.Drawing.Size(634, 27);
        this.labelname.TabIndex = 292;
        this.labelname.Text = "gradientLabel1";
        this.labelname.aph(System.Drawing.ContentAlignment.TopLeft);
        this.labelname.apm(false);
        this.labelname.apl(700);
        this.labelname.aph(new System.Windows.Forms.Padding(0));
        this.labelname.aph(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.labelname.aph(System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.labelname.aph(1);
        this.labelname.aph(System.Drawing.StringTrimming.EllipsisCharacter);
        this.labelname.apj("");
        // 
        // pbIcon
        // 
        this.pbIcon.BackColor = System.Drawing.Color.Transparent;
        this.pbIcon.ami(-180);
        this.pbIcon.amh(-150);
        this.pbIcon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pbIcon.amg(((System.Drawing.Bitmap)(resources.GetObject("pbIcon.Image"))));
        this.pbIcon.amg(false);
        this.pbIcon.amg(700);
        this.pbIcon.Location = new System.Drawing.Point(3, 16);
        this.pbIcon.Name = "pbIcon";
        this.pbIcon.amj(100);
        this.pbIcon.Size = new System.Drawing.Size(48, 48);
        this.pbIcon.TabIndex = 293;
        // 
        // labelClassifier
        // 
        this.labelClassifier.apl(false);
        this.labelClassifier.apj(200);
        this.labelClassifier.apk(10);
        this.labelClassifier.BackColor = System.Drawing.Color.Transparent;
        this.labelClassifier.api(System.Drawing.Color.Gray);
        this.labelClassifier.lul().lhe(System.Drawing.Color.Gray);
        this.labelClassifier.lul().lhe(false);
        this.labelClassifier.lul().lhe(1);
        this.labelClassifier.lul().lhb(System.Drawing.Color.Gray);
        this.labelClassifier.lul().lhb(false);
        this.labelClassifier.lul().lhb(1);
        this.labelClassifier.lul().lhd(System.Drawing.Color.Gray);
        this.labelClassifier.lul().lhd(false);
        this.labelClassifier.lul().lhd(1);
        this.labelClassifier.lul().lhc(System.Drawing.Color.Gray);
        this.labelClassifier.lul().lhc(false);
        this.labelClassifier.lul().lhc(1);
        this.labelClassifier.api(1);
        this.labelClassifier.apo(false);
        this.labelClassifier.app(false);
        this.labelClassifier.aph("");
        this.labelClassifier.api("");
        this.labelClassifier.Cursor = System.Windows.Forms.Cursors.Arrow;
        this.labelClassifier.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelClassifier.ForeColor = System.Drawing.Color.Black;
        this.labelClassifier.lut().lhh(System.Drawing.Color.Blue);
        this.labelClassifier.lut().lhi(System.Drawing.Color.White);
        this.labelClassifier.lut().lhh(false);
        this.labelClassifier.lut().lhh(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.labelClassifier.lut().lhh(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.labelClassifier.apn(false);
        this.labelClassifier.aph(new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.labelClassifier.apj(System.Drawing.Color.Gold);
        this.labelClassifier.Location = new System.Drawing.Point(271, 49);
        this.labelClassifier.Margin = new System.Windows.Forms.Padding(0);
        this.labelClassifier.Name = "labelClassifier";
        this.labelClassifier.apk(false);
        this.labelClassifier.aph(false);
        this.labelClassifier.api(false);
        this.labelClassifier.apj(false);
        this.labelClassifier.Size = new System.Drawing.Size(432, 15);
        this.labelClassifier.TabIndex = 290;
        this.labelClassifier.Text = "gradientLabel1";
        this.labelClassifier.aph(System.Drawing.ContentAlignment.TopLeft);
        this.labelClassifier.apm(false);
        this.labelClassifier.apl(700);
        this.labelClassifier.aph(new System.Windows.Forms.Padding(0));
        this.labelClassifier.aph(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.labelClassifier.aph(System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.labelClassifier.aph(1);
        this.labelClassifier.aph(System.Drawing.StringTrimming.EllipsisCharacter);
        this.labelClassifier.apj("");
        // 
        // nineSlicePanel
        // 
        this.nineSlicePanel.BackColor = System.Drawing.Color.Transparent;
        this.nineSlicePanel.SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.nineSlicePanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.nineSlicePanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.nineSlicePanel.Location = new System.Drawing.Point(0, 0);
        this.nineSlicePanel.Name = ResourceStrings.kzw(825032665);
        this.nineSlicePanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.nineSlicePanel.SetBottomFillImage(null);
        this.nineSlicePanel.SetTopFrameIndex(0);
        this.nineSlicePanel.SetBottomStartImage(null);
        this.nineSlicePanel.SetBottomEndImage(null);
        this.nineSlicePanel.SetLeftEndImage(null);
        this.nineSlicePanel.SetLeftFillImage(null);
        this.nineSlicePanel.SetLeftFrameIndex(0);
        this.nineSlicePanel.SetLeftStartImage(null);
        this.nineSlicePanel.SetRightEndImage(null);
        this.nineSlicePanel.SetRightFillImage(null);
        this.nineSlicePanel.SetRightFrameIndex(0);
        this.nineSlicePanel.SetRightStartImage(null);
        this.nineSlicePanel.SetTopFillImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.kzw(825032485)))));
        this.nineSlicePanel.SetFrameIndex(0);
        this.nineSlicePanel.SetTopStartImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.kzw(825032450)))));
        this.nineSlicePanel.SetTopEndImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.kzw(825032571)))));
        this.nineSlicePanel.Size = new System.Drawing.Size(674, 10);
        this.nineSlicePanel.SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.nineSlicePanel.TabIndex = 289;
        this.nineSlicePanel.TabStop = false;
        // 
        // trvclassifier
        // 
        this.trvclassifier.AllowDrop = true;
        this.trvclassifier.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.trvclassifier.Dock = System.Windows.Forms.DockStyle.Fill;
        this.trvclassifier.FullRowSelect = true;
        this.trvclassifier.HideSelection = false;
        this.trvclassifier.ImageIndex = 0;
        this.trvclassifier.ImageList = this.imageList;
        this.trvclassifier.Indent = 20;
        this.trvclassifier.ItemHeight = 20;
        this.trvclassifier.LineColor = System.Drawing.Color.LightSteelBlue;
        this.trvclassifier.Location = new System.Drawing.Point(0, 0);
        this.trvclassifier.Name = "trvclassifier";
        treeNode1.Name = "0";
        treeNode1.Text = "Филиал шаҳобчалар";
        treeNode2.Name = "00000";
        treeNode2.Text = "Тадбиркорлар";
        treeNode3.Name = "12345";
        treeNode3.Text = "Бош ташкилот";
        this.trvclassifier.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
        treeNode3});
        this.trvclassifier.SelectedImageIndex = 0;
        this.trvclassifier.ShowLines = false;
        this.trvclassifier.Size = new System.Drawing.Size(674, 435);
        this.trvclassifier.TabIndex = 197;
        this.trvclassifier.SetFlatStyle(true);
        this.trvclassifier.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvclassifier_BeforeSelect);
        this.trvclassifier.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvclassifier_AfterSelect);
        this.trvclassifier.DoubleClick += new System.EventHandler(this.trvclassifier_DoubleClick);
        // 
        // dataGridView
        // 
        this.dataGridView.AllowUserToAddRows = false;
        this.dataGridView.AllowUserToDeleteRows = false;
        this.dataGridView.AllowUserToResizeColumns = false;
        this.dataGridView.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
        this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.dataGridView.lim(CustomGrid.ModDataGridView.GridBorderStyle.Single);
        this.dataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
        this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.dataGridView.CausesValidation = false;
        this.dataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        this.dataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
        this.dataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        this.dataGridView.ColumnHeadersHeight = 30;
        this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dataGridView.EnableHeadersVisualStyles = false;
        this.dataGridView.GridColor = System.Drawing.Color.WhiteSmoke;
        this.dataGridView.Location = new System.Drawing.Point(188, 24);
        this.dataGridView.MultiSelect = false;
        this.dataGridView.Name = "dataGridView";
        this.dataGridView.ReadOnly = true;
        this.dataGridView.RowHeadersVisible = false;
        this.dataGridView.RowHeadersWidth = 20;
        this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dataGridView.RowTemplate.Height = 30;
        this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView.opi().liw((System.Drawing.Bitmap)null);
        this.dataGridView.opi().liq(0);
        this.dataGridView.opi().lix((System.Drawing.Bitmap)null);
        this.dataGridView.opi().liy((System.Drawing.Bitmap)null);
        this.dataGridView.opi().liq(true);
        this.dataGridView.opi().lip((System.Drawing.Bitmap)null);
        this.dataGridView.opi().lin((System.Drawing.Bitmap)null);
        this.dataGridView.opi().lin(0);
        this.dataGridView.opi().lio((System.Drawing.Bitmap)null);
        this.dataGridView.opi().lin(false);
        this.dataGridView.opi().liv((System.Drawing.Bitmap)null);
        this.dataGridView.opi().lit((System.Drawing.Bitmap)null);
        this.dataGridView.opi().lip(0);
        this.dataGridView.opi().liu((System.Drawing.Bitmap)null);
        this.dataGridView.opi().lip(false);
        this.dataGridView.opi().liq((System.Drawing.Bitmap)null);
        this.dataGridView.opi().lio(0);
        this.dataGridView.opi().lir((System.Drawing.Bitmap)null);
        this.dataGridView.opi().lis((System.Drawing.Bitmap)null);
        this.dataGridView.opi().lio(false);
        this.dataGridView.lim(new System.Windows.Forms.Padding(0));
        this.dataGridView.lim(true);
        this.dataGridView.Size = new System.Drawing.Size(445, 315);
        this.dataGridView.TabIndex = 20;
        this.dataGridView.DoubleClick += new System.EventHandler(this.dataGridView_DoubleClick);
        this.dataGridView.Resize += new System.EventHandler(this.labelCount_Resize);
        // 
        // border
        // 
        this.border.lbb(FooterPanel.FooterAlignment.Center);
        this.border.lbb(false);
        this.border.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
        this.border.oky().lhe(System.Drawing.Color.Gray);
        this.border.oky().lhe(false);
        this.border.oky().lhe(1);
        this.border.oky().lhb(System.Drawing.Color.Gray);
        this.border.oky().lhb(false);
        this.border.oky().lhb(1);
        this.border.oky().lhd(System.Drawing.Color.Gray);
        this.border.oky().lhd(false);
        this.border.oky().lhd(1);
        this.border.oky().lhc(System.Drawing.Color.Gray);
        this.border.oky().lhc(false);
        this.border.oky().lhc(1);
        this.border.lbc(System.Drawing.Color.Silver);
        this.border.lbb(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.border.Controls.Add(this.bcBtnOk);
        this.border.Controls.Add(this.spacerPanel);
        this.border.Controls.Add(this.bcBtnCancel);
        this.border.Controls.Add(this.bcBtnClose);
        this.border.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.border.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.border.okx().lhh(System.Drawing.Color.Blue);
        this.border.okx().lhi(System.Drawing.Color.White);
        this.border.okx().lhh(false);
        this.border.okx().lhh(Ctrls.Properties.GradientBackground.Mode.Horizontal);
        this.border.okx().lhh(new System.Drawing.Rectangle(-1, -1, 2, 2));
        this.border.Location = new System.Drawing.Point(0, 512);
        this.border.Name = "border";
        this.border.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
        this.border.lbe((System.Drawing.Bitmap)null);
        this.border.lbc(0);
        this.border.lbf((System.Drawing.Bitmap)null);
        this.border.lbg((System.Drawing.Bitmap)null);
        this.border.lbj((System.Drawing.Bitmap)null);
        this.border.lbh((System.Drawing.Bitmap)null);
        this.border.lbd(0);
        this.border.lbi((System.Drawing.Bitmap)null);
        this.border.lbm((System.Drawing.Bitmap)null);
        this.border.lbk((System.Drawing.Bitmap)null);
        this.border.lbe(0);
        this.border.lbl((System.Drawing.Bitmap)null);
        this.border.lbb((System.Drawing.Bitmap)null);
        this.border.lbb(0);
        this.border.lbc((System.Drawing.Bitmap)null);
        this.border.lbd((System.Drawing.Bitmap)null);
        this.border.lbe(System.Drawing.Color.White);
        this.border.lbc(false);
        this.border.lbd(System.Drawing.Color.White);
        this.border.lbf(1);
        this.border.lbb(FooterPanel.FooterMode.Normal);
        this.border.Size = new System.Drawing.Size(674, 30);
        this.border.lbb(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.border.TabIndex = 196;
        this.border.lbb(System.Drawing.Color.White);
        // 
        // bcBtnOk
        // 
        this.bcBtnOk.bvf(ButtonShape.Rounded);
        this.bcBtnOk.bvf(ImageButton2.ButtonMode.ImageText);
        this.bcBtnOk.BackColor = System.Drawing.Color.Transparent;
        this.bcBtnOk.bvj(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.bcBtnOk.bvk(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.bcBtnOk.bvh(0);
        this.bcBtnOk.bvi(5);
        this.bcBtnOk.bvl(System.Drawing.Color.White);
        this.bcBtnOk.bvm(System.Drawing.Color.Silver);
        this.bcBtnOk.bvg(1);
        this.bcBtnOk.bvh(System.Drawing.Color.Silver);
        this.bcBtnOk.bvi(System.Drawing.Color.Gainsboro);
        this.bcBtnOk.bvi(true);
        this.bcBtnOk.bvj(true);
        this.bcBtnOk.bvg("");
        this.bcBtnOk.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.bcBtnOk.bvf(8);
        this.bcBtnOk.Cursor = System.Windows.Forms.Cursors.Hand;
        this.bcBtnOk.bvf(ButtonState.Normal);
        this.bcBtnOk.bvg((System.Drawing.Bitmap)null);
        this.bcBtnOk.Dock = System.Windows.Forms.DockStyle.Right;
        this.bcBtnOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bcBtnOk.bvn(System.Drawing.Color.AliceBlue);
        this.bcBtnOk.bvf(((System.Drawing.Bitmap)(resources.GetObject("bcBtnOk.Image"))));
        this.bcBtnOk.bvj(2);
        this.bcBtnOk.bvg(false);
        this.bcBtnOk.bvn(700);
        this.bcBtnOk.Location = new System.Drawing.Point(396, 5);
        this.bcBtnOk.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.bcBtnOk.Name = "bcBtnOk";
        this.bcBtnOk.bvf(ImageLayout2.Center);
        this.bcBtnOk.bvf(ButtonFlatStyle.Standard);
        this.bcBtnOk.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
        this.bcBtnOk.Size = new System.Drawing.Size(86, 20);
        this.bcBtnOk.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.bcBtnOk.bvf(TextAlignmentMode.Default);
        this.bcBtnOk.bvf("");
        this.bcBtnOk.bvo(System.Drawing.Color.Black);
        this.bcBtnOk.bvf(new System.Drawing.Font("Tahoma", 10F));
        this.bcBtnOk.bvp(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.bcBtnOk.bvk(0);
        this.bcBtnOk.TabIndex = 35;
        this.bcBtnOk.TabStop = false;
        this.bcBtnOk.Tag = "0";
        this.bcBtnOk.Text = "Ёзиш";
        this.bcBtnOk.bvl(0);
        this.bcBtnOk.bvf(false);
        this.bcBtnOk.bvm(700);
        this.bcBtnOk.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.bcBtnOk.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.bcBtnOk.bvq(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.bcBtnOk.bvo(0);
        this.bcBtnOk.bvf(System.Drawing.Color.WhiteSmoke);
        this.bcBtnOk.bvg(System.Drawing.Color.LightGray);
        this.bcBtnOk.bvh(true);
        this.bcBtnOk.bvh("");
        this.bcBtnOk.bvh((System.Drawing.Bitmap)null);
        this.bcBtnOk.Click += new System.EventHandler(this.btnOk_Click);
        // 
        // spacerPanel
        // 
        this.spacerPanel.BackColor = System.Drawing.Color.Transparent;
        this.spacerPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.spacerPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.spacerPanel.Location = new System.Drawing.Point(482, 5);
        this.spacerPanel.Name = ResourceStrings.kzw(825024263);
        this.spacerPanel.Size = new System.Drawing.Size(10, 20);
        this.spacerPanel.TabIndex = 36;
        // 
        // bcBtnCancel
        // 
        this.bcBtnCancel.bvf(ButtonShape.Rounded);
        this.bcBtnCancel.bvf(ImageButton2.ButtonMode.ImageText);
        this.bcBtnCancel.BackColor = System.Drawing.Color.Transparent;
        this.bcBtnCancel.bvj(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.bcBtnCancel.bvk(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.bcBtnCancel.bvh(0);
        this.bcBtnCancel.bvi(5);
        this.bcBtnCancel.bvl(System.Drawing.Color.White);
        this.bcBtnCancel.bvm(System.Drawing.Color.Silver);
        this.bcBtnCancel.bvg(1);
        this.bcBtnCancel.bvh(System.Drawing.Color.Silver);
        this.bcBtnCancel.bvi(System.Drawing.Color.Gainsboro);
        this.bcBtnCancel.bvi(true);
        this.bcBtnCancel.bvj(true);
        this.bcBtnCancel.bvg("");
        this.bcBtnCancel.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.bcBtnCancel.bvf(8);
        this.bcBtnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.bcBtnCancel.bvf(ButtonState.Normal);
        this.bcBtnCancel.bvg((System.Drawing.Bitmap)null);
        this.bcBtnCancel.Dock = System.Windows.Forms.DockStyle.Right;
        this.bcBtnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bcBtnCancel.bvn(System.Drawing.Color.AliceBlue);
        this.bcBtnCancel.bvf(((System.Drawing.Bitmap)(resources.GetObject("bcBtnCancel.Image"))));
        this.bcBtnCancel.bvj(2);
        this.bcBtnCancel.bvg(false);
        this.bcBtnCancel.bvn(700);
        this.bcBtnCancel.Location = new System.Drawing.Point(492, 5);
        this.bcBtnCancel.Margin = new System.Windows.Forms.Padding(0);
        this.bcBtnCancel.Name = "bcBtnCancel";
        this.bcBtnCancel.bvf(ImageLayout2.Center);
        this.bcBtnCancel.bvf(ButtonFlatStyle.Standard);
        this.bcBtnCancel.Size = new System.Drawing.Size(86, 20);
        this.bcBtnCancel.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.bcBtnCancel.bvf(TextAlignmentMode.Default);
        this.bcBtnCancel.bvf("");
        this.bcBtnCancel.bvo(System.Drawing.Color.Black);
        this.bcBtnCancel.bvf(new System.Drawing.Font("Tahoma", 10F));
        this.bcBtnCancel.bvp(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.bcBtnCancel.bvk(0);
        this.bcBtnCancel.TabIndex = 34;
        this.bcBtnCancel.TabStop = false;
        this.bcBtnCancel.Tag = "0";
        this.bcBtnCancel.Text = "Бекор қилиш";
        this.bcBtnCancel.bvl(0);
        this.bcBtnCancel.bvf(false);
        this.bcBtnCancel.bvm(700);
        this.bcBtnCancel.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.bcBtnCancel.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.bcBtnCancel.bvq(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.bcBtnCancel.bvo(0);
        this.bcBtnCancel.bvf(System.Drawing.Color.WhiteSmoke);
        this.bcBtnCancel.bvg(System.Drawing.Color.LightGray);
        this.bcBtnCancel.bvh(true);
        this.bcBtnCancel.bvh("");
        this.bcBtnCancel.bvh((System.Drawing.Bitmap)null);
        this.bcBtnCancel.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // bcBtnClose
        // 
        this.bcBtnClose.bvf(ButtonShape.Rounded);
        this.bcBtnClose.bvf(ImageButton2.ButtonMode.ImageText);
        this.bcBtnClose.BackColor = System.Drawing.Color.Transparent;
        this.bcBtnClose.bvj(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.bcBtnClose.bvk(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.bcBtnClose.bvh(0);
        this.bcBtnClose.bvi(5);
        this.bcBtnClose.bvl(System.Drawing.Color.White);
        this.bcBtnClose.bvm(System.Drawing.Color.Silver);
        this.bcBtnClose.bvg(1);
        this.bcBtnClose.bvh(System.Drawing.Color.Silver);
        this.bcBtnClose.bvi(System.Drawing.Color.Gainsboro);
        this.bcBtnClose.bvi(true);
        this.bcBtnClose.bvj(true);
        this.bcBtnClose.bvg("");
        this.bcBtnClose.bvf(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
        this.bcBtnClose.bvf(8);
        this.bcBtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
        this.bcBtnClose.bvf(ButtonState.Normal);
        this.bcBtnClose.bvg((System.Drawing.Bitmap)null);
        this.bcBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
        this.bcBtnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bcBtnClose.bvn(System.Drawing.Color.AliceBlue);
        this.bcBtnClose.bvf(((System.Drawing.Bitmap)(resources.GetObject("bcBtnClose.Image"))));
        this.bcBtnClose.bvj(2);
        this.bcBtnClose.bvg(false);
        this.bcBtnClose.bvn(700);
        this.bcBtnClose.Location = new System.Drawing.Point(578, 5);
        this.bcBtnClose.Margin = new System.Windows.Forms.Padding(0);
        this.bcBtnClose.Name = "bcBtnClose";
        this.bcBtnClose.bvf(ImageLayout2.Center);
        this.bcBtnClose.bvf(ButtonFlatStyle.Standard);
        this.bcBtnClose.Size = new System.Drawing.Size(86, 20);
        this.bcBtnClose.bvf(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
        this.bcBtnClose.bvf(TextAlignmentMode.Default);
        this.bcBtnClose.bvf("");
        this.bcBtnClose.bvo(System.Drawing.Color.Black);
        this.bcBtnClose.bvf(new System.Drawing.Font("Tahoma", 10F));
        this.bcBtnClose.bvp(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.bcBtnClose.bvk(0);
        this.bcBtnClose.TabIndex = 35;
        this.bcBtnClose.TabStop = false;
        this.bcBtnClose.Tag = "0";
        this.bcBtnClose.Text = "Chiqish";
        this.bcBtnClose.bvl(0);
        this.bcBtnClose.bvf(false);
        this.bcBtnClose.bvm(700);
        this.bcBtnClose.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.bcBtnClose.bvf(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.bcBtnClose.bvq(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        this.bcBtnClose.bvo(0);
        this.bcBtnClose.bvf(System.Drawing.Color.WhiteSmoke);
        this.bcBtnClose.bvg(System.Drawing.Color.LightGray);
        this.bcBtnClose.bvh(true);
        this.bcBtnClose.bvh("");
        this.bcBtnClose.bvh((System.Drawing.Bitmap)null);
        this.bcBtnClose.Visible = false;
        this.bcBtnClose.Click += new System.EventHandler(this.btnCancle_Click);
        // 
        // NodePickerDialog
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(674, 542);
        this.Controls.Add(this.trvclassifier);
        this.Controls.Add(this.panelState);
        this.Controls.Add(this.dataGridView);
        this.Controls.Add(this.border);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmBranchShop";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Иш жойини танлаш";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.classifier_FormClosing);
        this.Load += new System.EventHandler(this.classifier_Load);
        this.panelState.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
        this.border.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
