using System;
using System.Data.SQLite;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

public sealed partial class SearchComboBox : UserControl
{
    #region Membres

    /// <summary>
    /// Kept private; callers subscribe through AddSelectionChanged and RemoveSelectionChanged.
    /// </summary>
    private event SelectionChangedHandler SelectedIndexChanged;

    private Label _Label;
    private ToolTip _ToolTip;
    public MiscCtrl.ModComboBox DropList;
    private TextBox _Text;

    public delegate void SelectionChangedHandler(object sender, EventArgs e);

    public enum ItemDrawMode
    {
        Simple,
        Personnalise
    }

    private bool _Obligatoire				= false;
    private bool _InfoElement				= true;
    private string _Titre			        = string.Empty;
    private bool _Etendre					= false;
    private bool _ConserverSelection		= true;
    private bool _Tri						= true;
    private bool _LibreSuggestions			= false;
    private Font _Police					= new Font("Segoe UI", 8.25f);
    private FlatStyle _Style				= FlatStyle.Standard;
    private bool _FlatPersonnalise			= false;
    private ComboBoxStyle _TypeDeracinee	= ComboBoxStyle.DropDown;
    private string _SQLColonneTexte			= string.Empty;
    private string _SQLColonneClefValeur    = string.Empty;
    private ItemDrawMode _PopupElementHauteur	= ItemDrawMode.Simple;

    private System.ComponentModel.IContainer components = null;
    #endregion

    public SearchComboBox()
    {
        InitializeComponent();

        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, true);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);

        this.TabStop = true;
    }

    #region Methodes

    /// <summary>
    /// Retourne le mode du controle
    /// </summary>
    public bool GetEditMode()
    {
        return _Obligatoire;
    }

    /// <summary>
    /// Attribue le mode du controle. True affiche le texte en lecture seule a la place de la liste.
    /// </summary>
    public void SetEditMode(bool value)
    {
        // True hides the list and shows the read-only text box in its place; false does the
        // reverse.
        _Obligatoire = value;
        if (!value)
        {
            DropList.Visible = true;
            _Text.Visible = false;
        }
        else
        {
            DropList.Visible = false;
            _Text.Visible = true;
        }
    }

    /// <summary>
    /// Retourne si l'info bulle s'affiche ou pas
    /// </summary>
    public bool GetTipsEnabled()
    {
        return _InfoElement;
    }

    /// <summary>
    /// (info bulle) Determine si l'info bulle du DropDownList s'affiche ou non. 
    /// </summary>
    public void SetTipsEnabled(bool value)
    {
        _InfoElement = value;
        _ToolTip.Active = value;
    }

    /// <summary>
    /// Retourne la valeur du libelle
    /// </summary>
    public string GetCaption()
    {
        return _Titre;
    }

    /// <summary>
    /// Ajout du libele du DropDownList. Il n'est possible d'avoir qu'un libele.
    /// </summary>
    public void SetCaption(string value)
    {
        _Titre = value;
        _Label.Text = _Titre;
    }

    /// <summary>
    /// Retourne si le libelle est cache ou pas.
    /// </summary>
    public bool GetCaptionHidden()
    {
        return _Etendre;
    }

    /// <summary>
    /// Permet de cacher le libelle.
    /// </summary>
    public void SetCaptionHidden(bool value)
    {
        _Etendre = value;
        _Label.Visible = !value;
    }

    /// <summary>
    /// Retourne si la selection est conservee.
    /// </summary>
    public bool GetPreserveSelection()
    {
        return _ConserverSelection;
    }

    /// <summary>
    /// Determine si la selection est conservee.
    /// </summary>
    public void SetPreserveSelection(bool value)
    {
        _ConserverSelection = value;
    }

    /// <summary>
    /// Retourne wether le controle va automatiquement se trier ou non.
    /// </summary>
    public bool GetSorted()
    {
        return _Tri;
    }

    /// <summary>
    /// True pour automatiquement trier l'item dans le control. False element pas trie.
    /// </summary>
    public void SetSorted(bool value)
    {
        _Tri = value;
        DropList.Sorted = value;
    }

    /// <summary>
    /// Retourne True si la liste se remplit a l'entree dans le controle. Sinon False
    /// </summary>
    public bool GetLoadOnStartup()
    {
        return _LibreSuggestions;
    }

    /// <summary>
    /// Si True la liste se remplit a l'entree dans le controle quand elle est vide.
    /// </summary>
    public void SetLoadOnStartup(bool value)
    {
        _LibreSuggestions = value;
    }

    /// <summary>
    /// Texte de la DropDownList
    /// </summary>
    [Description("Texte")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
        get
        {
            return DropList.Text;
        }

        set
        {
            // The text box copies DropList.Text back rather than the given value, so both show
            // what the combo kept.
            DropList.Text = value;
            _Text.Text = DropList.Text;
        }
    }

    /// <summary>
    /// Retourne la police de caractere du DropDownList
    /// </summary>
    public Font GetComboFont()
    {
        return _Police;
    }

    /// <summary>
    /// Attribue une police de caractere
    /// </summary>
    public void SetComboFont(Font value)
    {
        _Police = value;
        DropList.Font = value;
        _Text.Font = value;
    }

    /// <summary>
    /// Retourne le style du DropDownList
    /// </summary>
    public FlatStyle GetComboFlatStyle()
    {
        return _Style;
    }

    /// <summary>
    /// Attribue un style pour le DropDownList
    /// </summary>
    public void SetComboFlatStyle(FlatStyle value)
    {
        _Style = value;
        DropList.FlatStyle = value;
    }

    /// <summary>
    /// Retourne le style de DropDownList personnalise
    /// </summary>
    public bool GetUseFlatStyle()
    {
        return _FlatPersonnalise;
    }

    /// <summary>
    /// Attribue un style personnalise pour le DropDownList
    /// </summary>
    public void SetUseFlatStyle(bool value)
    {
        _FlatPersonnalise = value;
        // False does not restore an earlier style; call SetComboFlatStyle for that.
        if (value)
        {
            DropList.FlatStyle = FlatStyle.Flat;
        }
    }

    /// <summary>
    /// Retourne le style d'apparence du DropDownList
    /// </summary>
    public ComboBoxStyle GetComboStyle()
    {
        return _TypeDeracinee;
    }

    /// <summary>
    /// Attribue un style d'apparence pour le DropDownList
    /// </summary>
    public void SetComboStyle(ComboBoxStyle value)
    {
        _TypeDeracinee = value;
        // SetListStyle sets the same property without updating _TypeDeracinee, so GetComboStyle
        // can then return a different style from the list's.
        DropList.DropDownStyle = _TypeDeracinee;
    }

    /// <summary>
    /// Retourne la couleur de fond du DropDownList
    /// </summary>
    public Color GetComboBackColor()
    {
        return DropList.BackColor;
    }

    /// <summary>
    /// Attribue une couleur de fond pour le DropDownList
    /// </summary>
    public void SetComboBackColor(Color value)
    {
        DropList.BackColor = value;
    }

    /// <summary>
    /// Retourne l'entier de la selection du DropDownList
    /// </summary>
    public int GetSelectedValue()
    {
        return GetSelectionEntier();
    }

    /// <summary>
    /// Selection dun element de la combo par son entier
    /// </summary>
    public void SetSelectedValue(int value)
    {
        SetSelectionEntier(value);
    }

    /// <summary>
    /// Retourne la colonne a afficher
    /// </summary>
    public string GetValueColumn()
    {
        return _SQLColonneTexte;
    }

    /// <summary>
    /// Attribue la colonne a afficher
    /// </summary>
    public void SetValueColumn(string value)
    {
        _SQLColonneTexte = value;
    }

    /// <summary>
    /// Retourne la fonction SQL en train d'etre utilise pour recuperer les donnees de la DropDownList
    /// </summary>
    public string GetSqlQuery()
    {
        return _SQLColonneClefValeur;
    }

    /// <summary>
    /// Attribue une fonction SQL pour recuperer des donnees. Utilises en tandem avec la colonne a afficher
    /// </summary>
    public void SetSqlQuery(string value)
    {
        // This field holds the query text run by LoadItems.
        _SQLColonneClefValeur = value;
    }

    /// <summary>
    /// Retourne le DrawMode de la combo
    /// </summary>
    public DrawMode GetComboDrawMode()
    {
        return DropList.DrawMode;
    }

    /// <summary>
    /// Attribue le drawmode a la combo
    /// </summary>
    public void SetComboDrawMode(DrawMode value)
    {
        DropList.DrawMode = value;
    }

    public ComboBoxStyle GetListStyle()
    {
        return DropList.DropDownStyle;
    }

    public void SetListStyle(ComboBoxStyle value)
    {
        DropList.DropDownStyle = value;
    }

    /// <summary>
    /// Retourne la hauteur de l'element du DropDownList
    /// </summary>
    public int GetItemHeight()
    {
        return DropList.ItemHeight;
    }

    /// <summary>
    /// Attribue la hauteur de l'element du DropDownList
    /// </summary>
    public void SetItemHeight(int value)
    {
        DropList.ItemHeight = value;
    }

    /// <summary>
    /// Retourne le mode de dessin des elements. En mode personnalise la combo passe en OwnerDrawFixed.
    /// </summary>
    public ItemDrawMode GetItemStyle()
    {
        // Reading this value has a side effect: in Personnalise mode every call switches the list
        // to OwnerDrawFixed with height 14. SetItemStyle only stores the mode.
        if (_PopupElementHauteur == ItemDrawMode.Personnalise)
        {
            SetComboDrawMode(DrawMode.OwnerDrawFixed);
            SetItemHeight(14);
        }
        return _PopupElementHauteur;
    }

    /// <summary>
    /// Attribue le mode de dessin des elements
    /// </summary>
    public void SetItemStyle(ItemDrawMode value)
    {
        _PopupElementHauteur = value;
    }

    /// <summary>
    /// Retourne le texte qui s'affiche quand aucune selection est selectionne
    /// </summary>
    public string GetNoSelectionText()
    {
        return DropList.NoSelectionText;
    }

    /// <summary>
    /// Attribue texte qui s'affiche quand aucune selection est selectionne
    /// </summary>
    public void SetNoSelectionText(string value)
    {
        DropList.NoSelectionText = value;
    }

    /// <summary>
    /// Retourne la couleur du texte qui s'affiche quand aucune selection est selectionne
    /// </summary>
    public Color GetNoSelectionTextColor()
    {
        return DropList.NoSelectionTextColor;
    }

    /// <summary>
    /// Attribue la couleur du texte qui s'affiche quand aucune selection est selectionne
    /// </summary>
    public void SetNoSelectionTextColor(Color value)
    {
        DropList.NoSelectionTextColor = value;
    }

    /// <summary>
    /// Retourne le nombre d'element dans la DropDownList
    /// </summary>
    public int GetItemCount()
    {
        return DropList.Items.Count;
    }

    /// <summary>
    /// Retourne false si il existe des elements dans la Combo. True sinon.
    /// </summary>
    public bool IsEmpty()
    {
        // After LoadItems this is never true, because of the blank item.
        return (DropList.Items.Count == 0);
    }

    #endregion

    #region Methodes

    /// <summary>
    /// Populer depuis une fonction SQL dans la DropDownList
    /// </summary>
    public void LoadItems()
    {
        // Rows are gathered in a separate list and added with one AddRange, so the combo is only
        // refilled once the reader has been read to the end.
        List<ComboItem> BoxFant = new List<ComboItem>();

        // The list is emptied before the query runs, so if the command throws, the combo stays
        // empty.
        DropList.Items.Clear();
        // The first entry is always a blank item with id -1. After any load the count is at least
        // 1, even when the query returns no rows.
        BoxFant.Add(new ComboItem(string.Empty, -1));

        SQLiteCommand cmd = new SQLiteCommand();
        cmd.Connection = DatabaseInitializer.ConnectionHolder.Connection;
        cmd.CommandText = GetSqlQuery();

        SQLiteDataReader _SqlResume = cmd.ExecuteReader();

        if( _SqlResume.HasRows )
        {
            while (_SqlResume.Read())
            {
                // Column 0 must hold the integer id, and the display column is looked up by the
                // name from GetValueColumn. Rows where either is null are skipped.
                if (_SqlResume[0] != DBNull.Value && _SqlResume[GetValueColumn()] != DBNull.Value)
                {
                    // Rows whose display text is empty or whitespace only are dropped; the text is
                    // added untrimmed.
                    if (_SqlResume[GetValueColumn()].ToString().Trim() != string.Empty)
                    {
                        // Convert.ToInt32 throws when column 0 is not numeric, and that aborts the
                        // whole load.
                        BoxFant.Add(new ComboItem(_SqlResume[GetValueColumn()].ToString(), Convert.ToInt32(_SqlResume[0])));
                    }
                }
            }
        }

        _SqlResume.Close();
        cmd.Dispose();

        DropList.Items.Clear();
        DropList.Items.AddRange(BoxFant.ToArray());
    }

    /// <summary>
    /// Vide la DropDownList
    /// </summary>
    public void ClearItems()
    {
        DropList.Items.Clear();
    }

    /// <summary>
    /// Attribue une entier, un text a un DropDownList
    /// </summary>
    public void AddItem(int indexInt, string displayStr)
    {
        DropList.Items.Add(new ComboItem(displayStr, indexInt));
    }

    /// <summary>
    /// Selectionne un element dans la DropDownList
    /// </summary>
    private void SetSelectionEntier(int entier)
    {
        // Every item is cast to ComboItem, so anything else added through the public DropList
        // makes this throw. The loop does not stop at a match, so with duplicate ids the last one
        // wins.
        for (int i = 0; i <= DropList.Items.Count - 1; i++)
        {
            if (((ComboItem)DropList.Items[i]).GetId() == entier)
            {
                DropList.SelectedItem = DropList.Items[i];
            }
        }
        // With no match, the previous selection and the read-only text are left as they were.
        // Passing -1 selects the blank item from LoadItems.
        if (DropList.SelectedItem != null)
        {
            _Text.Text = DropList.SelectedItem.ToString();
        }
    }

    /// <summary>
    /// Retourne l'entier de l'element selectionner dans la DropDownList
    /// </summary>
    private int GetSelectionEntier()
    {
        // -1 is returned both when nothing is selected and when the blank item is selected.
        int _Retour = -1;

        if (DropList.SelectedItem != null)
        {
            _Retour = ((ComboItem)DropList.SelectedItem).GetId();
        }
        return _Retour;
    }
    #endregion
    #region Evenements

    private void _ComboTextChanged(object sender, EventArgs e)
    {
        // Raised on every text change, including each typed key, not only when the selected index
        // changes.
        OnSelectionChanged(e);
    }

    private void _DropDown(object sender, EventArgs e)
    {
    }

    private void _MouseDown(object sender, MouseEventArgs e)
    {
    }

    private void _KeyDown(object sender, KeyPressEventArgs e)
    {
        // Key presses are swallowed only at run time, in consultation mode, while the read-only
        // mode is on.
        if (!DesignMode && DatabaseInitializer.ConnectionHolder.IsConsultationMode() && GetEditMode())
        {
            e.Handled = true;
        }
    }

    #region PopupFiller

    private void _PopupLibrePopulerCallback()
    {
    }

    /// <summary>
    /// Populer la combo lors de l'entree dans le controle si elle est vide.
    /// </summary>
    private void _Enter(object sender, EventArgs e)
    {
        _PopupLibrePopulerCallback();

        //----on populate au moment ou on selectionne le controle---------------------------------
        if (!DesignMode)
        {
            if (GetLoadOnStartup())
            {
                // Since LoadItems always leaves the blank item, the list is loaded on the first
                // entry only and not on later ones.
                if (DropList.Items.Count == 0)
                {
                    LoadItems();
                }
            }
        }
    }
    #endregion

    public void AddSelectionChanged(SelectionChangedHandler handler)
    {
        SelectedIndexChanged += handler;
    }

    public void RemoveSelectionChanged(SelectionChangedHandler handler)
    {
        SelectedIndexChanged -= handler;
    }

    protected void OnSelectionChanged(EventArgs e)
    {
        // The check avoids a NullReferenceException when no handler is attached.
        if (SelectedIndexChanged != null)
        {
            SelectedIndexChanged(this, e);
        }
    }

    private void _Load(object sender, EventArgs e)
    {
        // 15 matches the label height in InitializeComponent and the list's top at 15.
        _Label.Height = 15;
        _Label.BackColor = this.BackColor;
    }
    #endregion

    #region Innestancement du controle

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The three children are docked Top and added in the order _Text, DropList, _Label; the last
    /// added docks highest, which gives the label at 0, the list at 15 and the text box at 37.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this._Label = new System.Windows.Forms.Label();
        this.DropList = new MiscCtrl.ModComboBox();
        this._ToolTip = new System.Windows.Forms.ToolTip(this.components);
        this._Text = new System.Windows.Forms.TextBox();
        this.SuspendLayout();
        // 
        // _Label
        // 
        this._Label.BackColor = System.Drawing.SystemColors.Control;
        this._Label.Dock = System.Windows.Forms.DockStyle.Top;
        this._Label.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this._Label.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._Label.Location = new System.Drawing.Point(0, 0);
        this._Label.Margin = new System.Windows.Forms.Padding(0);
        this._Label.Name = "_Label";
        this._Label.Size = new System.Drawing.Size(300, 15);
        this._Label.TabIndex = 144;
        this._Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // DropList
        // 
        this.DropList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.DropList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.DropList.BackColor = System.Drawing.SystemColors.Window;
        this.DropList.Dock = System.Windows.Forms.DockStyle.Top;
        this.DropList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DropList.FormattingEnabled = true;
        this.DropList.ImageList = null;
        this.DropList.Location = new System.Drawing.Point(0, 15);
        this.DropList.Margin = new System.Windows.Forms.Padding(0);
        this.DropList.Name = "_ComboBox";
        this.DropList.NoSelectionText = "-- Aucune selection --";
        this.DropList.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.DropList.ReadOnly = false;
        this.DropList.Size = new System.Drawing.Size(300, 22);
        this.DropList.TabIndex = 146;
        this.DropList.Tag = "";
        this.DropList.DropDown += new System.EventHandler(this._DropDown);
        this.DropList.TextChanged += new System.EventHandler(this._ComboTextChanged);
        this.DropList.Enter += new System.EventHandler(this._Enter);
        this.DropList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._KeyDown);
        this.DropList.MouseDown += new System.Windows.Forms.MouseEventHandler(this._MouseDown);
        // 
        // _Text
        // 
        this._Text.BackColor = System.Drawing.Color.WhiteSmoke;
        this._Text.Dock = System.Windows.Forms.DockStyle.Top;
        this._Text.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this._Text.ForeColor = System.Drawing.Color.Black;
        this._Text.Location = new System.Drawing.Point(0, 37);
        this._Text.Margin = new System.Windows.Forms.Padding(0);
        this._Text.Name = "_Text";
        this._Text.ReadOnly = true;
        this._Text.Size = new System.Drawing.Size(300, 20);
        this._Text.TabIndex = 148;
        this._Text.TabStop = false;
        this._Text.Tag = "~String";
        // 
        // SearchComboBox
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this._Text);
        this.Controls.Add(this.DropList);
        this.Controls.Add(this._Label);
        this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
        this.Name = "ComboMatrix";
        this.Size = new System.Drawing.Size(300, 77);
        this.Load += new System.EventHandler(this._Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private sealed partial class ComboItem
    {
        private string _Texte;
        private int _Id;

        public ComboItem(string texte, int id)
        {
            _Texte = texte;
            _Id = id;
        }

        /// <summary>
        /// The combo shows each item through ToString, so the displayed text and the AutoComplete
        /// suggestions come from here.
        /// </summary>
        public override string ToString()
        {
            return GetText();
        }
    }
}
