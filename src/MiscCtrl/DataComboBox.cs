/*
 * Hosts a titled combo box whose item list is loaded from the database, plus a small edit button
 * that opens a dialog for the list's lines and then reloads it. In read-only mode a read-only text
 * box showing the same text replaces both. Changing DataFieldName, loading the control, clicking
 * the edit button and a mouse-down handled by ReservedTypes all go through RefreshDropDownList.
 * That method runs only outside design mode, with a database connection, when not read-only. Text
 * changes coming from the inner combo box are raised to callers as the Change event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace MiscCtrl
{
	public class DataComboBox : System.Windows.Forms.UserControl
	{
		# region Membres de la classe	
		/// <summary>
		/// Signature of the Change event; OnChange always passes this control as sender, not the
		/// inner combo box.
		/// </summary>
		public delegate void ChangeHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Backing delegate for the Change event; null while no handler is attached.
		/// </summary>
		private ChangeHandler change;

		private System.Windows.Forms.Label Label_ComboTitle;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.TextBox TextBox_ComboList;
		/// <summary>
		/// Public, so outside code can reach the inner combo box and its Items directly.
		/// </summary>
		public ModComboBox Cb_List;
		private ImageButton Pb_Edit;
		private System.ComponentModel.IContainer components;
			
		/// <summary>
		/// Read-only mode hides the combo box and edit button, shows the text box and stops
		/// RefreshDropDownList from reloading.
		/// </summary>
		private bool readOnly = false;
		private bool useFileId = false;
		private bool activeToolTip = true;
		private bool isFlat = false;
		
		private string title = string.Empty;
		private bool hideLabel = false;
		
		private string dataFieldName = string.Empty;
		private string dataBaseBuildListField = string.Empty;
		
		private bool canEdit = true;
		private bool sorted = true;
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		private string currentText = string.Empty;

		private Font comboBoxFont = new Font(ResourceStrings.kzw(825007787), 8.25f);
		private FlatStyle comboBoxFlatStyle = FlatStyle.Standard;
		
		public enum Appearances { Origin, OwnerDraw };
		private Appearances appearance = Appearances.Origin;
		#endregion

		#region Constructeur
		public DataComboBox()
		{
			InitializeComponent();
		}
		#endregion
		
		
		#region PROPRIETES
		public Boolean ReadOnly
		{
			get
			{
				return	readOnly;
			}
			set
			{
				// Hidden docked controls take no layout space, so whichever of the text box and
				// combo box is visible sits right under the title.
				readOnly = value;
				
				if (value == true)
				{
					TextBox_ComboList.Visible = true;
					TextBox_ComboList.BringToFront();
					Cb_List.Visible = false;
					Pb_Edit.Visible = false;					
				}
				else
				{				
					Cb_List.Visible = true;
					Pb_Edit.Visible = true;
					TextBox_ComboList.Visible = false;
				}
			}
		}
		
		public Boolean UseFileId
		{
			get
			{
				return	useFileId;
			}
			set
			{
				useFileId = value;
			}
		}
		
		public Boolean ActiveToolTip
		{
			get
			{
				return activeToolTip;
			}
			set
			{
				activeToolTip = value;
				toolTip.Active = value;
			}
		}
		
		public Boolean IsFlat
		{
			get
			{
				return isFlat;
			}
			set
			{
				// Setting false leaves Cb_List.FlatStyle unchanged; ComboBoxFlatStyle sets another
				// style.
				isFlat = value;
				
				if (value == true) Cb_List.FlatStyle = FlatStyle.Flat;
			}
		}
		
		public String Title 
		{
		    get 
		    {
		        return title;
		    }
		    set 
		    {
				title = value;
				Label_ComboTitle.Text = title;
		    }
		}
		
		public Boolean HideLabel
		{
		    get 
		    {
				return hideLabel;
		    }
		    set 
		    {
				hideLabel = value;
				Label_ComboTitle.Visible = !value;
		    }
		}
		public String DataFieldName
		{
		    get 
		    {
				return dataFieldName;
		    }
		    set 
		    {
				dataFieldName = value;
				// The field name is also kept in the combo box's Tag, and the list is reloaded at
				// once, which needs a connection and ReadOnly false.
				Cb_List.Tag = dataFieldName;
				RefreshDropDownList();
		    }
		}
		
		public String DataBaseBuildListField
		{
		    get 
		    {
				return dataBaseBuildListField;
		    }
		    set 
		    {
				// Unlike DataFieldName, this does not reload; it applies at the next
				// RefreshDropDownList, where it takes priority.
				dataBaseBuildListField = value;
		    }
		}
		
					
		public Boolean CanEdit
		{
		    get 
		    {
				return canEdit;
		    }
		    set 
		    {
				canEdit = value;
		    }
		}
		
		public Boolean Sorted
		{
		    get 
		    {
				return sorted;
		    }
		    set 
		    {
				sorted = value;
				Cb_List.Sorted = value;
		    }
		}
		
		public override String Text 
		{
		    get 
		    {
				return Cb_List.Text;
		    }
		    set 
		    {
				// currentText is updated before the combo box so Cb_List_TextChanged finds them
				// equal and raises no Change for a programmatic set. The text box copies what the
				// combo box actually kept, which may differ from value.
				currentText = value;
				Cb_List.Text = value;
				TextBox_ComboList.Text = Cb_List.Text;
		    }
		}
		
		public Font ComboBoxFont 
		{
		    get 
		    {
				return comboBoxFont;
		    }
		    set 
		    {
				comboBoxFont = value;
				Cb_List.Font = value;
				TextBox_ComboList.Font = value;
		    }
		}
		
		public FlatStyle ComboBoxFlatStyle 
		{
		    get 
		    {
				return comboBoxFlatStyle ;
		    }
		    set 
		    {
				comboBoxFlatStyle = value;
				Cb_List.FlatStyle = value;
		    }
		}
		
		[Description("Methode de dessin de la boite-liste")]
		public System.Windows.Forms.DrawMode ComboBoxDrawMode 
		{
		    get 
		    {
				return Cb_List.DrawMode ;
		    }
		    set 
		    {
				Cb_List.DrawMode = value;
		    }
		}
		
		[Description("Style de la boite-liste")]
		public ComboBoxStyle ComboBoxDropDownStyle 
		{
		    get 
		    {
				return Cb_List.DropDownStyle;
		    }
		    set 
		    {
				Cb_List.DropDownStyle = value;
		    }
		}
		
		[Description("Hauteur des lignes de la boite-liste")]
		public Int32 ComboBoxItemHeight 
		{
		    get 
		    {
				return Cb_List.ItemHeight ;
		    }
		    set 
		    {
				Cb_List.ItemHeight = value;
		    }
		}
		
		
		public Appearances Appearance
		{
			get
			{
				// Reading this property, not setting it, is what applies owner drawing with
				// 14-pixel rows.
				if ( appearance == Appearances.OwnerDraw )
				{
					ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
					ComboBoxItemHeight = 14;
				}
				
				return	appearance;
			}
			set
			{
				appearance = value;
			}
		}
		
		[Description("Texte si aucune sélection")]
		public string NoSelectionText 
		{
		    get 
		    {
				return Cb_List.NoSelectionText;
		    }
		    set 
		    {
				Cb_List.NoSelectionText = value;
		    }
		}
		
		[Description("Couleur du texte si aucune sélection")]
		public Color NoSelectionTextColor 
		{
		    get 
		    {
				return Cb_List.NoSelectionTextColor;
		    }
		    set 
		    {
				Cb_List.NoSelectionTextColor = value;
		    }
		}
		#endregion
		
		#region EVENTS CONTROLES
		private void DataComboBox_Load(System.Object sender, System.EventArgs e) {
			Label_ComboTitle.Height = 15;
			Label_ComboTitle.BackColor = BackColor;

			// Fills the list once the control loads, in case DataFieldName was set earlier without
			// a connection.
			RefreshDropDownList();
		}
		
		private void DataComboBox_Enter(object sender, System.EventArgs e) {
			// Entering the user control forwards focus to the combo box.
			Cb_List.Focus();
		}
		#endregion
		
		#region METHODES PERSO
		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			
			PlaceEditButton();
		}

		private void PlaceEditButton() {
			// Puts the button 30 pixels left of the combo box's right edge and centres it
			// vertically with integer division. With the designer sizes (Cb_List at Top 15,
			// 300×22, button 12×12) this gives Left 270 and Top 15 + 10/2 = 20.
			int nw = Cb_List.Width - 30;
			
			Pb_Edit.Top = Cb_List.Top + (Cb_List.Height - Pb_Edit.Height) / 2;
			Pb_Edit.Left = nw;
		}
		#endregion
		
		#region EVENTS COMBOBOX	
		private void Cb_List_TextChanged(object sender, System.EventArgs e) {
			// Raises Change only when the text differs from the last recorded value, so repeated
			// events with the same text fire once.
			if (currentText != Cb_List.Text) {
				currentText = Cb_List.Text;
			
				OnChange(e);
			}
		}
		
		private void Cb_List_DropDown(System.Object sender, System.EventArgs e) {
			
		}
		
		private void Pb_Edit_Click(object sender, System.EventArgs e) {
			if (!DesignMode && DatabaseInitializer.ConnectionHolder.IsConnected()  && !ReadOnly)
			{
				// After the dialog closes the list is reloaded so edited lines appear. The file
				// index is passed only when UseFileId is set, otherwise -1.
				LineStore.ShowLinesDialog(DataFieldName, UseFileId ? AppConfig.FirstIndex : -1);
				RefreshDropDownList();
			}
		}

		private void Cb_List_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			if (CanEdit) {
				if (!DesignMode && DatabaseInitializer.ConnectionHolder.IsConnected() && !ReadOnly) {
					// The list is reloaded only when this call returns true.
					if (ReservedTypes.ReservedFirst.det(sender, DataFieldName, UseFileId ? AppConfig.FirstIndex : -1, e)) {
						RefreshDropDownList();
					}
				}
			}//end if (CanEdit)
		}
		
		private void Cb_List_KeyPress(System.Object sender, KeyPressEventArgs e) {
			if (!DesignMode && DatabaseInitializer.ConnectionHolder.IsConnected()  && ReadOnly)
			{
				// Swallows key presses while read-only, but only outside design mode with a
				// connection.
				e.Handled = true;
			}
		}
		
		public void RefreshDropDownList() {
			if (!DesignMode && DatabaseInitializer.ConnectionHolder.IsConnected()  && !ReadOnly)
			{
				// The text is saved before Items.Clear and restored through the Text setter, which
				// also updates currentText and the read-only text box.
				string cs = Text;
				
				int fId = UseFileId ? AppConfig.FirstIndex : -1;
				
				Cb_List.Items.Clear();

				// DataBaseBuildListField prend le pas sur DataFieldName
				// car 1 seul champ ne peut couvrir les 2 cas à la fois
				if (DataBaseBuildListField != string.Empty)
				{
					// The field is split by SchemaHelper into the parts before and after its dot,
					// which are passed as two names. If both fields are empty the list stays
					// cleared.
					Cb_List.Items.AddRange(LineStore.LoadValues(SchemaHelper.GetNameBeforeDot(DataBaseBuildListField), SchemaHelper.GetNameAfterDot(DataBaseBuildListField), fId));
				}
				else if (DataFieldName != string.Empty)
				{
					Cb_List.Items.AddRange(LineStore.LoadLines(DataFieldName, fId));
				}
				
				Text = cs;
			}
		}
		#endregion

		#region METHODES EVENTS COMBOBOX
		private void Cb_List_DropDownClosed(System.Object sender, System.EventArgs e)
		{

		}
		
		private void Cb_List_Enter(System.Object sender, System.EventArgs e)
		{

		}
		#endregion

		#region EVENTS
		public event ChangeHandler Change
		{
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
				// Handlers are combined under a lock on this instance (Synchronized), so
				// concurrent add and remove do not lose handlers.
				change = (ChangeHandler) System.Delegate.Combine(change, value);
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
				change = (ChangeHandler) System.Delegate.Remove(change, value);
		    }
		}

		protected virtual void OnChange(System.EventArgs e) {
			if ((change != null)) {
				change(this, e);
			}
		}
		#endregion

		# region DISSICODELAM
#pragma warning disable

		#region Code généré par le Concepteur Windows Form

        //UserControl remplace la méthode Dispose pour nettoyer la liste des composants.
        protected override void Dispose(bool disposing)
		{
			// The components container owns the tooltip and is disposed only on an explicit
			// Dispose; base.Dispose handles the child controls.
			if (disposing)
			{
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
		//Elle peut être modifiée en utilisant le Concepteur Windows Form.
		//Ne la modifiez pas en utilisant l'éditeur de code.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataComboBox));
			this.Label_ComboTitle = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.TextBox_ComboList = new System.Windows.Forms.TextBox();
			this.Cb_List = new MiscCtrl.ModComboBox();
			this.Pb_Edit = new ImageButton();
			this.SuspendLayout();
			//
			//Label_ComboTitle
			//
			this.Label_ComboTitle.BackColor = System.Drawing.SystemColors.Control;
			this.Label_ComboTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.Label_ComboTitle.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label_ComboTitle.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_ComboTitle.Location = new System.Drawing.Point(0, 0);
			this.Label_ComboTitle.Margin = new System.Windows.Forms.Padding(0);
			this.Label_ComboTitle.Name = ResourceStrings.kzw(825020743);
			this.Label_ComboTitle.Size = new System.Drawing.Size(300, 15);
			this.Label_ComboTitle.TabIndex = 144;
			this.Label_ComboTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label_ComboTitle.Visible = false;
			//
			//TextBox_ComboList
			//
			this.TextBox_ComboList.BackColor = System.Drawing.SystemColors.Control;
			this.TextBox_ComboList.Dock = System.Windows.Forms.DockStyle.Top;
			this.TextBox_ComboList.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TextBox_ComboList.ForeColor = Color.Black;
			this.TextBox_ComboList.Location = new System.Drawing.Point(0, 37);
			this.TextBox_ComboList.Margin = new System.Windows.Forms.Padding(0);
			this.TextBox_ComboList.Name = ResourceStrings.kzw(825080052);
			this.TextBox_ComboList.ReadOnly = true;
			this.TextBox_ComboList.Size = new System.Drawing.Size(300, 20);
			this.TextBox_ComboList.TabIndex = 148;
			this.TextBox_ComboList.TabStop = false;
			this.TextBox_ComboList.Tag = ResourceStrings.kzw(825080002);
			//
			//Cb_List
			//
			this.Cb_List.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.Cb_List.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.Cb_List.Dock = System.Windows.Forms.DockStyle.Top;
			this.Cb_List.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Cb_List.FormattingEnabled = true;
			this.Cb_List.ImageList = null;
			this.Cb_List.Location = new System.Drawing.Point(0, 15);
			this.Cb_List.Margin = new System.Windows.Forms.Padding(0);
			this.Cb_List.Name = ResourceStrings.kzw(825080019);
			this.Cb_List.NoSelectionText = ResourceStrings.kzw(825079845);
			this.Cb_List.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
			this.Cb_List.ReadOnly = false;
			this.Cb_List.Size = new System.Drawing.Size(300, 22);
			this.Cb_List.TabIndex = 146;
			this.Cb_List.Tag = ResourceStrings.kzw(825079822);
			this.toolTip.SetToolTip(this.Cb_List, ResourceStrings.kzw(825079809));
			this.Cb_List.DropDown += new System.EventHandler(this.Cb_List_DropDown);
			this.Cb_List.DropDownClosed += new System.EventHandler(this.Cb_List_DropDownClosed);
			this.Cb_List.TextChanged += new System.EventHandler(this.Cb_List_TextChanged);
			this.Cb_List.Enter += new System.EventHandler(this.Cb_List_Enter);
			this.Cb_List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cb_List_KeyPress);
			this.Cb_List.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cb_List_MouseDown);
			//
			//Pb_Edit
			//
			this.Pb_Edit.BackColor = Color.White;
			this.Pb_Edit.jmd((System.Drawing.Bitmap)null);
			this.Pb_Edit.jmb(false);
			this.Pb_Edit.jmb((System.Drawing.Bitmap)null);
			this.Pb_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Pb_Edit.jmp(-100);
			this.Pb_Edit.jml(true);
			this.Pb_Edit.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Pb_Edit.jmc(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.kzw(825079925)))));
			this.Pb_Edit.jmd(-100);
			this.Pb_Edit.jmd(false);
			this.Pb_Edit.jmf(700);
			this.Pb_Edit.jmc(false);
			this.Pb_Edit.jme(-80);
			this.Pb_Edit.jmb(new System.Drawing.Point(0, 0));
			this.Pb_Edit.jmc(0);
			this.Pb_Edit.jmb(0);
			this.Pb_Edit.jmb(new System.Drawing.Size(-1, -1));
			this.Pb_Edit.Location = new System.Drawing.Point(259, 18);
			this.Pb_Edit.Name = ResourceStrings.kzw(825079901);
			this.Pb_Edit.jme((System.Drawing.Bitmap)null);
			this.Pb_Edit.jmi(0);
			this.Pb_Edit.jme(false);
			this.Pb_Edit.jmj(-80);
			this.Pb_Edit.jmc(new System.Drawing.Point(0, 0));
			this.Pb_Edit.jmh(0);
			this.Pb_Edit.jmg(0);
			this.Pb_Edit.jmc(new System.Drawing.Size(-1, -1));
			this.Pb_Edit.jmf((System.Drawing.Bitmap)null);
			this.Pb_Edit.jmm(0);
			this.Pb_Edit.jmf(false);
			this.Pb_Edit.jmn(-80);
			this.Pb_Edit.jmd(new System.Drawing.Point(0, 0));
			this.Pb_Edit.jml(0);
			this.Pb_Edit.jmk(0);
			this.Pb_Edit.jmd(new System.Drawing.Size(-1, -1));
			this.Pb_Edit.jmg((System.Drawing.Bitmap)null);
			this.Pb_Edit.jmh(false);
			this.Pb_Edit.jmo(700);
			this.Pb_Edit.jmb(new System.Drawing.Rectangle(26, 3, 48, 48));
			this.Pb_Edit.jmg(true);
			this.Pb_Edit.Size = new System.Drawing.Size(12, 12);
			this.Pb_Edit.jmi(true);
			this.Pb_Edit.TabIndex = 207;
			this.Pb_Edit.TabStop = false;
			this.Pb_Edit.jmb(System.Drawing.ContentAlignment.MiddleLeft);
			this.Pb_Edit.jmj(false);
			this.Pb_Edit.jmr(700);
			this.Pb_Edit.jmb(Color.Black);
			this.Pb_Edit.jmb(new System.Drawing.Font(ResourceStrings.kzw(825007787), 8f, System.Drawing.FontStyle.Bold));
			this.Pb_Edit.jmc(new System.Drawing.Rectangle(0, 0, 10, 10));
			this.Pb_Edit.jmb(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
			this.Pb_Edit.jmc(Color.FromArgb(40, 0, 0, 0));
			this.Pb_Edit.jmq(1);
			this.Pb_Edit.jmk(true);
			this.Pb_Edit.jmd(Color.Red);
			this.Pb_Edit.jme(Color.FromArgb(40, 0, 0, 0));
			this.Pb_Edit.jms(1);
			this.Pb_Edit.jmb(System.Drawing.StringTrimming.EllipsisCharacter);
			this.toolTip.SetToolTip(this.Pb_Edit, ResourceStrings.kzw(825079723));
			this.Pb_Edit.Click += new System.EventHandler(this.Pb_Edit_Click);
			//
			//DataComboBox
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.Pb_Edit);
			this.Controls.Add(this.TextBox_ComboList);
			this.Controls.Add(this.Cb_List);
			this.Controls.Add(this.Label_ComboTitle);
			this.Font = new System.Drawing.Font(ResourceStrings.kzw(825004479), 8.25f);
			this.Name = ResourceStrings.kzw(825079684);
			this.Size = new System.Drawing.Size(300, 77);
			this.Load += new System.EventHandler(this.DataComboBox_Load);
			this.Enter += new System.EventHandler(this.DataComboBox_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
            
        }
		#endregion
		#pragma warning restore
		# endregion
	}
}
