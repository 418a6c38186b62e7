using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using calendar;

public sealed class TreeEditorDialog2 : Form
{
    private System.Windows.Forms.TreeNode topNode = null;
    private Panel pnl_Bottom;
    private Panel pnl_CLient;
    private System.Windows.Forms.ImageList imglst;
    private ContextMenuStrip nodeOption;
    private ToolStripMenuItem inodeOption;
    private ToolStripMenuItem cnodeOption;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem rnodeOption;
    private ToolStripMenuItem dnodeOption;
    private FlatTreeView treeview;
    private StyledPanel btn_OK;
    private ImageButton2 btn_INS;
    private ImageButton2 btn_CHG;
    private ImageButton2 btn_NEW;
    private ImageButton2 btn_DEL;
    private ImageButton2 btn_CANCEL;

    public int iconIndex = 0;
    public bool isReadOnly = false;
    public bool expandAllOnLoad = false;
    public string selectedPath = string.Empty;
    private int NodeNo = 0;
    private int NodeNo2 = 0;
    private List<string> DelKeys = new List<string>();

    private System.ComponentModel.IContainer components = null;

    public TreeEditorDialog2()
    {
        InitializeComponent();
    }

    // フォームロード時の処理
    private void TreeEditorDialog2_Load(object sender, EventArgs e)
    {
        // ノードイメージ調整
        nodeOption.Tag = 0;
        SetAllNodes();
        this.treeview.ImageIndex = this.iconIndex;
        this.treeview.SelectedImageIndex = this.iconIndex;
        //全ての時ノードをオープン
        if (this.expandAllOnLoad)
        {
            this.treeview.ExpandAll();
        }
        //選ばれたノードへ移動
        TreeNode tn = TreeNodeSearchHelper.FindTopNodeByFullPath(this.treeview, this.selectedPath);
        if (tn != null)
        {
            this.treeview.SelectedNode = tn;
        }
        else
        {
            //無かったら最上位へ移動
            if (this.treeview.Nodes.Count > 0)
            {
                this.treeview.SelectedNode = this.treeview.Nodes[0];
            }
        }
        SetButtonXs();
    }

    private void TreeEditorDialog2_Activated(object sender, EventArgs e)
    {
        this.treeview.Focus();
    }

    // ダイアログのOKクリック時の処理
    private void button_Commit_Click(object sender, EventArgs e)
    {
        if (!this.isReadOnly)
        {
            UpdateDBFromTreeView();
        }
        if (!(this.treeview.SelectedNode == null))
        {
            this.selectedPath = this.treeview.SelectedNode.FullPath;
        }
        this.DialogResult = DialogResult.OK;
    }

    // ダイアログのキャンセルクリック時の処理
    private void button_Cancel_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
    }


    private void SetButtonXs()
    {
        if (this.isReadOnly)
        {
            btn_NEW.Visible = false;
            btn_INS.Visible = false;
            btn_CHG.Visible = false;
        }
        if (this.treeview.SelectedNode == null)
        {
            btn_INS.Enabled = false;
            btn_CHG.Enabled = false;
        }
        else
        {
            btn_INS.Enabled = true;
            btn_CHG.Enabled = true;
        }
    }

    public static bool PromptForText(ref string text, string title)
    {
        bool rt_value = false;
        TextInputDialog frm = new TextInputDialog();
        frm.Text = title;
        frm.InputBox.Text = text;
        if (frm.ShowDialog() == DialogResult.OK)
        {
            text = frm.InputBox.Text;
            rt_value = true;
        }
        frm.Dispose();
        return rt_value;
    }

    private void Btn_New_Click(object sender, EventArgs e)
    {
        string work_text = string.Empty;
        if (PromptForText(ref work_text, "新規"))
        {
            NodeNo2++;
            this.topNode = this.treeview.Nodes.Add("0", work_text, 0, 1);
            this.topNode.Name = "New_" + NodeNo2.ToString();
            this.topNode.Tag = "New_";
            SetButtonXs();
            this.treeview.SelectedNode = this.topNode;
        }
    }

    private void Btn_Ins_Click(object sender, EventArgs e)
    {
        string work_text = string.Empty;
        if (PromptForText(ref work_text, "追加"))
        {
            NodeNo2++;
            this.topNode = this.treeview.SelectedNode.Nodes.Add("0", work_text, 0, 1);
            this.topNode.Name = "New_" + NodeNo2.ToString();
            this.topNode.Tag = "New_";
            SetButtonXs();
            this.treeview.SelectedNode = this.topNode;
        }
    }

    private void Btn_Chg_Click(object sender, EventArgs e)
    {
        string work_text;
        if (!(this.treeview.SelectedNode == null))
        {
            work_text = this.treeview.SelectedNode.Text;
            string chg_name = string.Empty;
            if (this.treeview.SelectedNode.Level > 0)
            {
                chg_name = ResourceStrings.kzw(825022197);
            }
            chg_name = "「 " + chg_name + " 」 の編集";
            if (PromptForText(ref work_text, chg_name))
            {
                this.treeview.SelectedNode.Text = work_text;
                if ((string)this.treeview.SelectedNode.Tag == "Now")
                {
                    this.treeview.SelectedNode.Tag = "UPD_";
                }
            }
        }
    }

    private void Btn_Del_Click(object sender, EventArgs e)
    {
        string work_text;
        if (!(this.treeview.SelectedNode == null))
        {
            work_text = string.Empty;
            if (this.treeview.SelectedNode.Level > 0)
            {
                work_text = ResourceStrings.kzw(825022197);
            }
            if (MessageBox.Show("「 " + work_text + " 」 を削除しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.DelKeys.Add(this.treeview.SelectedNode.Name);
                this.GetAllNodePaths(this.treeview.SelectedNode, this.DelKeys);
                this.treeview.SelectedNode.Remove();
                SetButtonXs();
            }
        }
    }

    // ノードオプションメニューのオープン
    private void nodeOption_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (!this.isReadOnly)
        {
            switch ((int)nodeOption.Tag)
            {
                case 0:
                    dnodeOption.Visible = true;
                    rnodeOption.Visible = true;
                    toolStripSeparator1.Visible = true;
                    break;
                case 1:
                    dnodeOption.Visible = false;
                    rnodeOption.Visible = false;
                    toolStripSeparator1.Visible = false;
                    break;
            }
            cnodeOption.Enabled = btn_INS.Enabled;
            rnodeOption.Enabled = btn_INS.Enabled;
            dnodeOption.Enabled = btn_INS.Enabled;
        } else
        {
            e.Cancel = true;
        }
    }

    // メニューボタンのクリックでノードオプションメニューを表示
    private void nodeOption_MouseUp(object sender, MouseEventArgs e)
    {
        nodeOption.Tag = 1;
        CommonLib.WinForm.ShowContextMenu(0, -49, this, nodeOption, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
        nodeOption.Tag = 0;
    }

    // ノードがクリックされた場合
    private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        SetButtonXs();
    }

    // 子ノードのキーを再帰的に取得する　DB格納用
    private void GetAllNodePaths(TreeNode currentNode, List<string> tnLists)
    {
        foreach (TreeNode localnode in currentNode.Nodes)
        {
            tnLists.Add(localnode.Name);
            if (localnode.Nodes != null)
            {
                GetAllNodePaths(localnode, tnLists);
            }
        }
    }

    //ノードを使用できる状態で登録する
    private void SetAllNodes()
    {
        int _LVL = 0;
        int _ORD = 0;
        int _OYN = 0;
        string _Title = string.Empty;
        System.Windows.Forms.TreeNode _tnode = null;
        using (DatabaseInitializer.SqliteTable db = new DatabaseInitializer.SqliteTable())
        {
            db.Statements.hdm.Add("SELECT ID,TITLE,ORD,LAYER FROM CALENDAR_TREE WHERE DEL_FLG = 0 ORDER BY ORD,LAYER");
            db.Open();

            this.treeview.Nodes.Clear();
            if (!db.IsEmpty())
            {
                do
                {
                    _ORD = System.Convert.ToInt32(db.GetValue("ORD"));
                    _Title = db.GetValue("TITLE").ToString();
                    _LVL = System.Convert.ToInt32(db.GetValue("LAYER"));

                    if (_LVL == 0)
                    {
                        _tnode = this.treeview.Nodes.Add(db.GetValue("ID").ToString(), _Title, this.iconIndex, this.iconIndex);
                        _tnode.Tag = "Now";
                        _OYN = 0;
                    }
                    else if (_LVL == _OYN)
                    {
                        _tnode = _tnode.Parent.Nodes.Add(db.GetValue("ID").ToString(), _Title, this.iconIndex, this.iconIndex);
                        _tnode.Tag = "Now";
                        _OYN = _tnode.Level;
                    }
                    else if (_LVL > _OYN)
                    {
                        _tnode = _tnode.Nodes.Add(db.GetValue("ID").ToString(), _Title, this.iconIndex, this.iconIndex);
                        _tnode.Tag = "Now";
                        _OYN = _tnode.Level;
                    }
                    else if (_LVL < _OYN)
                    {
                        while (_LVL <= _OYN)
                        {
                            _tnode = _tnode.Parent;
                            _OYN = _tnode.Level;
                        }
                        _tnode = _tnode.Nodes.Add(db.GetValue("ID").ToString(), _Title, this.iconIndex, this.iconIndex);
                        _tnode.Tag = "Now";
                        _OYN = _tnode.Level;
                    }
                    db.MoveNext();
                } while (!db.IsLoaded);
            }
            db.Close();
        }
    }


    //各ノードすべてを更新する・最後に更新発生
    private void UpdateDBFromTreeView()
    {
        System.Windows.Forms.TreeNode anode;
        List<string> AllNodeKeys = new List<string>();
        //全てのノードからキー類を取得
        NodeNo = 0;
        int i;
        for (i = 0; i <= this.treeview.Nodes.Count - 1; i++)
        {
            anode = this.treeview.Nodes[i];
            AllNodeKeys.Add(anode.Name);
            GetAllNodePaths(anode, AllNodeKeys);
        }
        using (DatabaseInitializer.SqliteTable db = new DatabaseInitializer.SqliteTable())
        {
            db.Statements.hdm.Add("SELECT ID,TITLE,ORD,LAYER FROM CALENDAR_TREE WHERE DEL_FLG = 0 ORDER BY ORD,LAYER");
            db.Open();

            for (i = 0; i <= this.DelKeys.Count - 1; i++)
            {
                if (DelKeys[i].IndexOf("New_") == -1)
                {
                    if (db.MoveTo(System.Convert.ToInt32(DelKeys[i])))
                    {
                        db.Delete();
                    }
                }
            }

            for (i = 0; i <= AllNodeKeys.Count - 1; i++)
            {
                anode = this.treeview.Nodes.Find(AllNodeKeys[i], true)[0];

                if ((string)anode.Tag == "New_")
                {
                    db.AddNew();
                    db.SetValue("TITLE", anode.Text);
                    db.SetValue("LAYER", anode.Level);
                    db.SetValue("ORD", NodeNo);
                }
                else if ((string)anode.Tag == "UPD_")
                {
                    if (db.MoveTo(System.Convert.ToInt32(anode.Name)))
                    {
                        db.SetValue("TITLE", anode.Text);
                        db.SetValue("ORD", NodeNo);
                    }
                }
                else
                {
                    if (db.MoveTo(System.Convert.ToInt32(anode.Name)))
                    {
                        if (NodeNo != System.Convert.ToInt32(db.GetValue("ORD")))
                        {
                            db.SetValue("ORD", NodeNo);
                        }
                    }
                }
                NodeNo++;
            }
            db.Save();
            db.Close();
        }

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode(ResourceStrings.kzw(825023271));
        System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode(ResourceStrings.kzw(825023290));
        System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode(ResourceStrings.kzw(825023245), new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
        System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode(ResourceStrings.kzw(825023232));
        System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode(ResourceStrings.kzw(825023251));
        System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode(ResourceStrings.kzw(825023334), new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5});
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeEditorDialog2));
        this.pnl_Bottom = new System.Windows.Forms.Panel();
        this.nodeOption = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.inodeOption = new System.Windows.Forms.ToolStripMenuItem();
        this.cnodeOption = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.rnodeOption = new System.Windows.Forms.ToolStripMenuItem();
        this.dnodeOption = new System.Windows.Forms.ToolStripMenuItem();
        this.imglst = new System.Windows.Forms.ImageList(this.components);
        this.pnl_CLient = new System.Windows.Forms.Panel();
        this.treeview = new FlatTreeView();
        this.btn_OK = new StyledPanel();
        this.btn_INS = new ImageButton2();
        this.btn_CHG = new ImageButton2();
        this.btn_NEW = new ImageButton2();
        this.btn_DEL = new ImageButton2();
        this.btn_CANCEL = new ImageButton2();
        this.pnl_Bottom.SuspendLayout();
        this.nodeOption.SuspendLayout();
        this.pnl_CLient.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnl_Bottom
        // 
        this.pnl_Bottom.Controls.Add(this.btn_OK);
        this.pnl_Bottom.Controls.Add(this.btn_INS);
        this.pnl_Bottom.Controls.Add(this.btn_CHG);
        this.pnl_Bottom.Controls.Add(this.btn_NEW);
        this.pnl_Bottom.Controls.Add(this.btn_DEL);
        this.pnl_Bottom.Controls.Add(this.btn_CANCEL);
        this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnl_Bottom.Location = new System.Drawing.Point(0, 413);
        this.pnl_Bottom.Name = ResourceStrings.kzw(825004933);
        this.pnl_Bottom.Size = new System.Drawing.Size(620, 20);
        this.pnl_Bottom.TabIndex = 19;
        // 
        // nodeOption
        // 
        this.nodeOption.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inodeOption,
            this.cnodeOption,
            this.toolStripSeparator1,
            this.rnodeOption,
            this.dnodeOption});
        this.nodeOption.Name = ResourceStrings.kzw(825001760);
        this.nodeOption.Size = new System.Drawing.Size(218, 98);
        this.nodeOption.Opening += new System.ComponentModel.CancelEventHandler(this.nodeOption_Opening);
        // 
        // inodeOption
        // 
        this.inodeOption.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825023353));
        this.inodeOption.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        this.inodeOption.Name = ResourceStrings.kzw(825023327);
        this.inodeOption.Size = new System.Drawing.Size(217, 22);
        this.inodeOption.Text = ResourceStrings.kzw(825021835);
        this.inodeOption.Click += new System.EventHandler(this.Btn_New_Click);
        // 
        // cnodeOption
        // 
        this.cnodeOption.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825021934));
        this.cnodeOption.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        this.cnodeOption.Name = ResourceStrings.kzw(825021936);
        this.cnodeOption.Size = new System.Drawing.Size(217, 22);
        this.cnodeOption.Text = ResourceStrings.kzw(825021912);
        this.cnodeOption.Click += new System.EventHandler(this.Btn_Ins_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = ResourceStrings.kzw(825021750);
        this.toolStripSeparator1.Size = new System.Drawing.Size(214, 6);
        // 
        // rnodeOption
        // 
        this.rnodeOption.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825023164));
        this.rnodeOption.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        this.rnodeOption.Name = ResourceStrings.kzw(825023105);
        this.rnodeOption.Size = new System.Drawing.Size(217, 22);
        this.rnodeOption.Text = ResourceStrings.kzw(825023212);
        this.rnodeOption.Click += new System.EventHandler(this.Btn_Chg_Click);
        // 
        // dnodeOption
        // 
        this.dnodeOption.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.kzw(825023228));
        this.dnodeOption.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        this.dnodeOption.Name = ResourceStrings.kzw(825023199);
        this.dnodeOption.Size = new System.Drawing.Size(217, 22);
        this.dnodeOption.Text = ResourceStrings.kzw(825023016);
        this.dnodeOption.Click += new System.EventHandler(this.Btn_Del_Click);
        // 
        // imglst
        // 
        this.imglst.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(ResourceStrings.kzw(825021720));
        this.imglst.TransparentColor = System.Drawing.Color.Transparent;
        this.imglst.Images.SetKeyName(0, ResourceStrings.kzw(825021817));
        this.imglst.Images.SetKeyName(1, ResourceStrings.kzw(825021791));
        // 
        // pnl_CLient
        // 
        this.pnl_CLient.Controls.Add(this.treeview);
        this.pnl_CLient.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnl_CLient.Location = new System.Drawing.Point(0, 0);
        this.pnl_CLient.Margin = new System.Windows.Forms.Padding(10);
        this.pnl_CLient.Name = ResourceStrings.kzw(825010679);
        this.pnl_CLient.Padding = new System.Windows.Forms.Padding(2);
        this.pnl_CLient.Size = new System.Drawing.Size(620, 413);
        this.pnl_CLient.TabIndex = 21;
        // 
        // treeview
        // 
        this.treeview.ContextMenuStrip = this.nodeOption;
        this.treeview.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeview.FullRowSelect = true;
        this.treeview.ImageIndex = 0;
        this.treeview.ImageList = this.imglst;
        this.treeview.ItemHeight = 20;
        this.treeview.LineColor = System.Drawing.Color.LightSteelBlue;
        this.treeview.Location = new System.Drawing.Point(2, 2);
        this.treeview.Name = ResourceStrings.kzw(825022477);
        treeNode1.Name = ResourceStrings.kzw(825023271);
        treeNode1.Text = ResourceStrings.kzw(825023271);
        treeNode2.Name = ResourceStrings.kzw(825023290);
        treeNode2.Text = ResourceStrings.kzw(825023290);
        treeNode3.Name = ResourceStrings.kzw(825023245);
        treeNode3.Text = ResourceStrings.kzw(825023245);
        treeNode4.Name = ResourceStrings.kzw(825023232);
        treeNode4.Text = ResourceStrings.kzw(825023232);
        treeNode5.Name = ResourceStrings.kzw(825023251);
        treeNode5.Text = ResourceStrings.kzw(825023251);
        treeNode6.Name = ResourceStrings.kzw(825023334);
        treeNode6.Text = ResourceStrings.kzw(825023334);
        this.treeview.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode6});
        this.treeview.SelectedImageIndex = 0;
        this.treeview.ShowLines = false;
        this.treeview.Size = new System.Drawing.Size(616, 409);
        this.treeview.TabIndex = 21;
        this.treeview.SetFlatStyle(true);
        this.treeview.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
        // 
        // btn_OK
        // 
        this.btn_OK.cae(ButtonShape.RoundedRectangle);
        this.btn_OK.BackColor = System.Drawing.Color.Transparent;
        this.btn_OK.cai(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btn_OK.caj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btn_OK.cag(0);
        this.btn_OK.cah(5);
        this.btn_OK.cak(System.Drawing.Color.White);
        this.btn_OK.cal(System.Drawing.Color.Silver);
        this.btn_OK.caf(1);
        this.btn_OK.cag(System.Drawing.Color.Silver);
        this.btn_OK.cah(System.Drawing.Color.Gainsboro);
        this.btn_OK.cah(true);
        this.btn_OK.cae(CompositingQuality.HighQuality);
        this.btn_OK.cae(0);
        this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
        this.btn_OK.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_OK.cae((System.Drawing.Bitmap)null);
        this.btn_OK.cai(0);
        this.btn_OK.caf(false);
        this.btn_OK.cam(700);
        this.btn_OK.Location = new System.Drawing.Point(90, 0);
        this.btn_OK.Margin = new System.Windows.Forms.Padding(0);
        this.btn_OK.Name = ResourceStrings.kzw(825004945);
        this.btn_OK.cae(ImageLayout2.Center);
        this.btn_OK.Size = new System.Drawing.Size(358, 20);
        this.btn_OK.cae(SmoothingMode.AntiAlias);
        this.btn_OK.cae(TextAlignmentMode.Default);
        this.btn_OK.cae(string.Empty);
        this.btn_OK.cam(System.Drawing.Color.Black);
        this.btn_OK.cae(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
        this.btn_OK.TabIndex = 48;
        this.btn_OK.Tag = ResourceStrings.kzw(825005025);
        this.btn_OK.caj(0);
        this.btn_OK.cae(false);
        this.btn_OK.cal(700);
        this.btn_OK.cae(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btn_OK.cae(TextRenderingHint.ClearTypeGridFit);
        this.btn_OK.can(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btn_OK.cak(0);
        this.btn_OK.cae(System.Drawing.Color.WhiteSmoke);
        this.btn_OK.caf(System.Drawing.Color.LightGray);
        this.btn_OK.cag(true);
        // 
        // btn_INS
        // 
        this.btn_INS.bvf(ButtonShape.RoundedRectangle);
        this.btn_INS.BackColor = System.Drawing.Color.Transparent;
        this.btn_INS.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btn_INS.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btn_INS.bvh(0);
        this.btn_INS.bvi(5);
        this.btn_INS.bvl(System.Drawing.Color.White);
        this.btn_INS.bvm(System.Drawing.Color.Silver);
        this.btn_INS.bvg(1);
        this.btn_INS.bvh(System.Drawing.Color.Silver);
        this.btn_INS.bvi(System.Drawing.Color.Gainsboro);
        this.btn_INS.bvi(true);
        this.btn_INS.bvf(CompositingQuality.HighQuality);
        this.btn_INS.bvf(0);
        this.btn_INS.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btn_INS.bvf(ButtonState.Normal);
        this.btn_INS.Dock = System.Windows.Forms.DockStyle.Left;
        this.btn_INS.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_INS.bvn(System.Drawing.Color.AliceBlue);
        this.btn_INS.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825022379)));
        this.btn_INS.bvj(2);
        this.btn_INS.bvg(false);
        this.btn_INS.bvn(700);
        this.btn_INS.Location = new System.Drawing.Point(60, 0);
        this.btn_INS.Margin = new System.Windows.Forms.Padding(0);
        this.btn_INS.Name = ResourceStrings.kzw(825022388);
        this.btn_INS.bvf(ImageLayout2.Center);
        this.btn_INS.bvf(ButtonFlatStyle.Flat);
        this.btn_INS.Size = new System.Drawing.Size(30, 20);
        this.btn_INS.bvf(SmoothingMode.AntiAlias);
        this.btn_INS.bvf(TextAlignmentMode.Default);
        this.btn_INS.bvf(string.Empty);
        this.btn_INS.bvo(System.Drawing.Color.Black);
        this.btn_INS.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
        this.btn_INS.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btn_INS.bvk(0);
        this.btn_INS.TabIndex = 47;
        this.btn_INS.TabStop = false;
        this.btn_INS.Tag = ResourceStrings.kzw(825005025);
        this.btn_INS.bvl(0);
        this.btn_INS.bvf(false);
        this.btn_INS.bvm(700);
        this.btn_INS.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btn_INS.bvf(TextRenderingHint.ClearTypeGridFit);
        this.btn_INS.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btn_INS.bvo(0);
        this.btn_INS.bvf(System.Drawing.Color.WhiteSmoke);
        this.btn_INS.bvg(System.Drawing.Color.LightGray);
        this.btn_INS.bvh(true);
        this.btn_INS.Click += new System.EventHandler(this.Btn_Del_Click);
        // 
        // btn_CHG
        // 
        this.btn_CHG.bvf(ButtonShape.RoundedRectangle);
        this.btn_CHG.BackColor = System.Drawing.Color.Transparent;
        this.btn_CHG.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btn_CHG.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btn_CHG.bvh(0);
        this.btn_CHG.bvi(5);
        this.btn_CHG.bvl(System.Drawing.Color.White);
        this.btn_CHG.bvm(System.Drawing.Color.Silver);
        this.btn_CHG.bvg(1);
        this.btn_CHG.bvh(System.Drawing.Color.Silver);
        this.btn_CHG.bvi(System.Drawing.Color.Gainsboro);
        this.btn_CHG.bvi(true);
        this.btn_CHG.bvf(CompositingQuality.HighQuality);
        this.btn_CHG.bvf(0);
        this.btn_CHG.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btn_CHG.bvf(ButtonState.Normal);
        this.btn_CHG.Dock = System.Windows.Forms.DockStyle.Left;
        this.btn_CHG.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_CHG.bvn(System.Drawing.Color.AliceBlue);
        this.btn_CHG.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825022355)));
        this.btn_CHG.bvj(2);
        this.btn_CHG.bvg(false);
        this.btn_CHG.bvn(700);
        this.btn_CHG.Location = new System.Drawing.Point(30, 0);
        this.btn_CHG.Margin = new System.Windows.Forms.Padding(0);
        this.btn_CHG.Name = ResourceStrings.kzw(825022462);
        this.btn_CHG.bvf(ImageLayout2.Center);
        this.btn_CHG.bvf(ButtonFlatStyle.Flat);
        this.btn_CHG.Size = new System.Drawing.Size(30, 20);
        this.btn_CHG.bvf(SmoothingMode.AntiAlias);
        this.btn_CHG.bvf(TextAlignmentMode.Default);
        this.btn_CHG.bvf(string.Empty);
        this.btn_CHG.bvo(System.Drawing.Color.Black);
        this.btn_CHG.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
        this.btn_CHG.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btn_CHG.bvk(0);
        this.btn_CHG.TabIndex = 46;
        this.btn_CHG.TabStop = false;
        this.btn_CHG.Tag = ResourceStrings.kzw(825005025);
        this.btn_CHG.bvl(0);
        this.btn_CHG.bvf(false);
        this.btn_CHG.bvm(700);
        this.btn_CHG.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btn_CHG.bvf(TextRenderingHint.ClearTypeGridFit);
        this.btn_CHG.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btn_CHG.bvo(0);
        this.btn_CHG.bvf(System.Drawing.Color.WhiteSmoke);
        this.btn_CHG.bvg(System.Drawing.Color.LightGray);
        this.btn_CHG.bvh(true);
        this.btn_CHG.Click += new System.EventHandler(this.Btn_Chg_Click);
        // 
        // btn_NEW
        // 
        this.btn_NEW.bvf(ButtonShape.RoundedRectangle);
        this.btn_NEW.BackColor = System.Drawing.Color.Transparent;
        this.btn_NEW.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btn_NEW.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btn_NEW.bvh(0);
        this.btn_NEW.bvi(5);
        this.btn_NEW.bvl(System.Drawing.Color.White);
        this.btn_NEW.bvm(System.Drawing.Color.Silver);
        this.btn_NEW.bvg(1);
        this.btn_NEW.bvh(System.Drawing.Color.Silver);
        this.btn_NEW.bvi(System.Drawing.Color.Gainsboro);
        this.btn_NEW.bvi(true);
        this.btn_NEW.bvf(CompositingQuality.HighQuality);
        this.btn_NEW.bvf(0);
        this.btn_NEW.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btn_NEW.bvf(ButtonState.Normal);
        this.btn_NEW.Dock = System.Windows.Forms.DockStyle.Left;
        this.btn_NEW.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_NEW.bvn(System.Drawing.Color.AliceBlue);
        this.btn_NEW.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825022400)));
        this.btn_NEW.bvj(2);
        this.btn_NEW.bvg(false);
        this.btn_NEW.bvn(700);
        this.btn_NEW.Location = new System.Drawing.Point(0, 0);
        this.btn_NEW.Margin = new System.Windows.Forms.Padding(0);
        this.btn_NEW.Name = ResourceStrings.kzw(825022252);
        this.btn_NEW.bvf(ImageLayout2.Center);
        this.btn_NEW.bvf(ButtonFlatStyle.Flat);
        this.btn_NEW.Size = new System.Drawing.Size(30, 20);
        this.btn_NEW.bvf(SmoothingMode.AntiAlias);
        this.btn_NEW.bvf(TextAlignmentMode.Default);
        this.btn_NEW.bvf(string.Empty);
        this.btn_NEW.bvo(System.Drawing.Color.Black);
        this.btn_NEW.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
        this.btn_NEW.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btn_NEW.bvk(0);
        this.btn_NEW.TabIndex = 45;
        this.btn_NEW.TabStop = false;
        this.btn_NEW.Tag = ResourceStrings.kzw(825005025);
        this.btn_NEW.bvl(0);
        this.btn_NEW.bvf(false);
        this.btn_NEW.bvm(700);
        this.btn_NEW.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btn_NEW.bvf(TextRenderingHint.ClearTypeGridFit);
        this.btn_NEW.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btn_NEW.bvo(0);
        this.btn_NEW.bvf(System.Drawing.Color.WhiteSmoke);
        this.btn_NEW.bvg(System.Drawing.Color.LightGray);
        this.btn_NEW.bvh(true);
        this.btn_NEW.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nodeOption_MouseUp);
        // 
        // btn_DEL
        // 
        this.btn_DEL.bvf(ButtonShape.RoundedRectangle);
        this.btn_DEL.BackColor = System.Drawing.Color.Transparent;
        this.btn_DEL.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btn_DEL.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btn_DEL.bvh(0);
        this.btn_DEL.bvi(5);
        this.btn_DEL.bvl(System.Drawing.Color.White);
        this.btn_DEL.bvm(System.Drawing.Color.Silver);
        this.btn_DEL.bvg(1);
        this.btn_DEL.bvh(System.Drawing.Color.Silver);
        this.btn_DEL.bvi(System.Drawing.Color.Gainsboro);
        this.btn_DEL.bvi(true);
        this.btn_DEL.bvf(CompositingQuality.HighQuality);
        this.btn_DEL.bvf(0);
        this.btn_DEL.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btn_DEL.bvf(ButtonState.Normal);
        this.btn_DEL.Dock = System.Windows.Forms.DockStyle.Right;
        this.btn_DEL.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_DEL.bvn(System.Drawing.Color.AliceBlue);
        this.btn_DEL.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825004861)));
        this.btn_DEL.bvj(2);
        this.btn_DEL.bvg(false);
        this.btn_DEL.bvn(700);
        this.btn_DEL.Location = new System.Drawing.Point(448, 0);
        this.btn_DEL.Margin = new System.Windows.Forms.Padding(0);
        this.btn_DEL.Name = ResourceStrings.kzw(825004810);
        this.btn_DEL.bvf(ImageLayout2.Center);
        this.btn_DEL.bvf(ButtonFlatStyle.Flat);
        this.btn_DEL.Size = new System.Drawing.Size(86, 20);
        this.btn_DEL.bvf(SmoothingMode.AntiAlias);
        this.btn_DEL.bvf(TextAlignmentMode.Default);
        this.btn_DEL.bvf(string.Empty);
        this.btn_DEL.bvo(System.Drawing.Color.Black);
        this.btn_DEL.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
        this.btn_DEL.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btn_DEL.bvk(0);
        this.btn_DEL.TabIndex = 44;
        this.btn_DEL.TabStop = false;
        this.btn_DEL.Tag = ResourceStrings.kzw(825005025);
        this.btn_DEL.Text = ResourceStrings.kzw(825004829);
        this.btn_DEL.bvl(0);
        this.btn_DEL.bvf(false);
        this.btn_DEL.bvm(700);
        this.btn_DEL.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btn_DEL.bvf(TextRenderingHint.ClearTypeGridFit);
        this.btn_DEL.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btn_DEL.bvo(0);
        this.btn_DEL.bvf(System.Drawing.Color.WhiteSmoke);
        this.btn_DEL.bvg(System.Drawing.Color.LightGray);
        this.btn_DEL.bvh(true);
        this.btn_DEL.Click += new System.EventHandler(this.button_Commit_Click);
        // 
        // btn_CANCEL
        // 
        this.btn_CANCEL.bvf(ButtonShape.RoundedRectangle);
        this.btn_CANCEL.BackColor = System.Drawing.Color.Transparent;
        this.btn_CANCEL.bvj(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btn_CANCEL.bvk(System.Drawing.Color.FromArgb(100, 255, 255, 255));
        this.btn_CANCEL.bvh(0);
        this.btn_CANCEL.bvi(5);
        this.btn_CANCEL.bvl(System.Drawing.Color.White);
        this.btn_CANCEL.bvm(System.Drawing.Color.Silver);
        this.btn_CANCEL.bvg(1);
        this.btn_CANCEL.bvh(System.Drawing.Color.Silver);
        this.btn_CANCEL.bvi(System.Drawing.Color.Gainsboro);
        this.btn_CANCEL.bvi(true);
        this.btn_CANCEL.bvf(CompositingQuality.HighQuality);
        this.btn_CANCEL.bvf(0);
        this.btn_CANCEL.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btn_CANCEL.bvf(ButtonState.Normal);
        this.btn_CANCEL.Dock = System.Windows.Forms.DockStyle.Right;
        this.btn_CANCEL.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_CANCEL.bvn(System.Drawing.Color.AliceBlue);
        this.btn_CANCEL.bvf((System.Drawing.Bitmap)resources.GetObject(ResourceStrings.kzw(825004820)));
        this.btn_CANCEL.bvj(2);
        this.btn_CANCEL.bvg(false);
        this.btn_CANCEL.bvn(700);
        this.btn_CANCEL.Location = new System.Drawing.Point(534, 0);
        this.btn_CANCEL.Margin = new System.Windows.Forms.Padding(0);
        this.btn_CANCEL.Name = ResourceStrings.kzw(825004925);
        this.btn_CANCEL.bvf(ImageLayout2.Center);
        this.btn_CANCEL.bvf(ButtonFlatStyle.Flat);
        this.btn_CANCEL.Size = new System.Drawing.Size(86, 20);
        this.btn_CANCEL.bvf(SmoothingMode.AntiAlias);
        this.btn_CANCEL.bvf(TextAlignmentMode.Default);
        this.btn_CANCEL.bvf(string.Empty);
        this.btn_CANCEL.bvo(System.Drawing.Color.Black);
        this.btn_CANCEL.bvf(new System.Drawing.Font(ResourceStrings.kzw(825007787), 10F));
        this.btn_CANCEL.bvp(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btn_CANCEL.bvk(0);
        this.btn_CANCEL.TabIndex = 43;
        this.btn_CANCEL.TabStop = false;
        this.btn_CANCEL.Tag = ResourceStrings.kzw(825005025);
        this.btn_CANCEL.Text = ResourceStrings.kzw(825004876);
        this.btn_CANCEL.bvl(0);
        this.btn_CANCEL.bvf(false);
        this.btn_CANCEL.bvm(700);
        this.btn_CANCEL.bvf(System.Windows.Forms.TextImageRelation.ImageBeforeText);
        this.btn_CANCEL.bvf(TextRenderingHint.ClearTypeGridFit);
        this.btn_CANCEL.bvq(System.Drawing.Color.FromArgb(50, 0, 0, 0));
        this.btn_CANCEL.bvo(0);
        this.btn_CANCEL.bvf(System.Drawing.Color.WhiteSmoke);
        this.btn_CANCEL.bvg(System.Drawing.Color.LightGray);
        this.btn_CANCEL.bvh(true);
        this.btn_CANCEL.Click += new System.EventHandler(this.button_Cancel_Click);
        // 
        // TreeEditorDialog2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(620, 433);
        this.Controls.Add(this.pnl_CLient);
        this.Controls.Add(this.pnl_Bottom);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.kzw(825021612);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.kzw(825022292);
        this.Load += new System.EventHandler(this.TreeEditorDialog2_Load);
        this.Activated += new System.EventHandler(this.TreeEditorDialog2_Activated);
        this.pnl_Bottom.ResumeLayout(false);
        this.nodeOption.ResumeLayout(false);
        this.pnl_CLient.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
