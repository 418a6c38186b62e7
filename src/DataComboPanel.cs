/*
 * A user control that shows a value either in an editable data combo box with a header strip or,
 * in label mode, in the read-only fancyButton1 label. Text written through SetTextValue is copied
 * into the combo, the label and the header text box, while reads come back from the text box. When
 * the combo changes, its text is copied into the text box and the text-changed handlers are
 * raised. Double-clicking the text box or clicking tiAlternative opens a lines dialog keyed by the
 * data field, and the combo's list is refreshed when the dialog returns true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MiscCtrl;

public sealed partial class DataComboPanel : UserControl
{
        #region Variables

        /// <summary>
        /// Multicast delegate called by RaiseTextChanged; it stays null until a handler is added.
        /// </summary>
        private TextChangedHandler textChangedHandler;

        private StateChangedHandler stateChangedHandler;

        /// <summary>
        /// Starts false, which matches the designer layout: the combo and header are visible, and
        /// fancyButton1 and pnlAlternative are hidden.
        /// </summary>
        private bool _labelMode = false;

        public delegate void StateChangedHandler(object sender, EventArgs e);

        public delegate void TextChangedHandler(object sender, EventArgs e);

        #endregion

        #region Constructor
        /// <summary>
        /// These styles turn on double buffering and let the control paint itself, and ResizeRedraw
        /// repaints the whole control whenever its size changes.
        /// </summary>
        public DataComboPanel()
        {
                InitializeComponent();

                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.ResizeRedraw, true);
        }
        #endregion

        public bool GetLabelMode()
        {
                return _labelMode;
        }

        /// <summary>
        /// Visibility is applied on every call, but the state-changed event fires only on a real
        /// change, so calling SetLabelMode(true) twice raises one event.
        /// </summary>
        public void SetLabelMode(bool value)
        {
                bool setValue = false;
                if (_labelMode != value)
                {
                        setValue = true;
                }

                // The field is set before handlers run, so GetLabelMode already returns the new
                // mode inside them.
                _labelMode = value;

                if (value)
                {
                        dcbAppointmentDate.Visible = false;
                        pnlHeader.Visible = false;
                        fancyButton1.Visible = true;
                        pnlAlternative.Visible = true;
                }
                else
                {
                        dcbAppointmentDate.Visible = true;
                        pnlHeader.Visible = true;
                        fancyButton1.Visible = false;
                        pnlAlternative.Visible = false;
                }
                if (setValue)
                {
                        RaiseStateChanged(new EventArgs());
                }
        }

        public Font GetTextFont()
        {
                return fntAppointmentDate;
        }

        /// <summary>
        /// Only the combo and the label get the new font; tbAppointmentDate keeps the font the
        /// designer gave it.
        /// </summary>
        public void SetTextFont(Font value)
        {
                fntAppointmentDate = value;
                dcbAppointmentDate.Font = value;
                fancyButton1.Font = value;
        }

        /// <summary>
        /// Reads the text box rather than strAppointmentDate, so text typed straight into the box
        /// is returned even if the combo never saw it.
        /// </summary>
        public string GetTextValue()
        {
                string returnValue = string.Empty;

                returnValue = tbAppointmentDate.Text;

                return returnValue;
        }

        /// <summary>
        /// All three displays are written, so the same value shows whichever mode is active.
        /// </summary>
        public void SetTextValue(string value)
        {
                strAppointmentDate = value;
                dcbAppointmentDate.Text = value;
                fancyButton1.Text = value;
                tbAppointmentDate.Text = value;
        }

        /// <summary>
        /// Designer and code access both go through the get/set pair, so the multiline editor
        /// writes into all three child controls.
        /// </summary>
        [Browsable(true)]
        [EditorAttribute(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
                get
                {
                        return GetTextValue();
                }
                set
                {
                        SetTextValue(value);
                }
        }

        public Color GetLineColor()
        {
                return colorAppointmentDate;
        }

        /// <summary>
        /// Only the header separator takes this color; pnlAlternative keeps its own back color.
        /// </summary>
        public void SetLineColor(Color value)
        {
                colorAppointmentDate = value;
                pnlHeaderSeparator.BackColor = value;
        }

        public string GetDataField()
        {
                string returnValue = string.Empty;

                returnValue = dsAppointmentDate;

                return returnValue;
        }

        /// <summary>
        /// The combo's DataFieldName is taken back from the stored field, and the same value is
        /// passed to the lines dialog on double-click.
        /// </summary>
        public void SetDataField(string value)
        {
                dsAppointmentDate = value;
                dcbAppointmentDate.DataFieldName = GetDataField();
        }

        private void DataComboPanel_Load(object sender, EventArgs e)
        {
                DcbAppointmentDateResize();
        }

        /// <summary>
        /// Widths are also set from Load, so they are right on first display and not only after a
        /// resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
                base.OnResize(e);
                DcbAppointmentDateResize();
        }

        /// <summary>
        /// Sizes are taken from the separator width. Example: a separator of 280 and a button of 12
        /// give a combo of 280, a text box of 268 and the button at left 268.
        /// </summary>
        private void DcbAppointmentDateResize()
        {
                dcbAppointmentDate.Width = pnlHeaderSeparator.Width;
                tbAppointmentDate.Width = pnlHeaderSeparator.Width - tiAlternative.Width;
                tiAlternative.Left = pnlHeaderSeparator.Width - tiAlternative.Width;
        }

        /// <summary>
        /// The cached string and the text box are kept equal to the combo, so GetTextValue reports
        /// the selection; the combo's event args are passed on unchanged.
        /// </summary>
        private void DcbAppointmentDate_Change(object sender, EventArgs e)
        {
                strAppointmentDate = dcbAppointmentDate.Text;

                tbAppointmentDate.Text = dcbAppointmentDate.Text;

                RaiseTextChanged(e);
        }

        /// <summary>
        /// Clicking the header label opens the combo's drop-down list.
        /// </summary>
        private void DcbAppointmentDate_OnClick(object sender, EventArgs e)
        {
                dcbAppointmentDate.Cb_List.DroppedDown = true;
        }

        /// <summary>
        /// Shared by the text box double-click and the tiAlternative click. Nothing happens in the
        /// designer, without a connection, or in label mode. AppConfig.FirstIndex is passed only
        /// when the combo uses file ids, otherwise -1.
        /// </summary>
        private void TbAppointmentDate_DoubkeClick(object sender, EventArgs e)
        {
                bool bSkip = ((this.DesignMode) || (!DatabaseInitializer.ConnectionHolder.IsConnected()) || (GetLabelMode()));
                if (!bSkip)
                {
                        bool bRefresh = LineStore.ShowLinesDialog(GetDataField(), dcbAppointmentDate.UseFileId ? AppConfig.FirstIndex : -1);
                        if (bRefresh)
                        {
                                dcbAppointmentDate.RefreshDropDownList();
                        }
                }
        }

        public void AddTextChangedHandler(TextChangedHandler value)
        {
                textChangedHandler += value;
        }

        public void RemoveTextChangedHandler(TextChangedHandler value)
        {
                textChangedHandler -= value;
        }

        /// <summary>
        /// The null check keeps raising harmless when nobody subscribes; handlers receive this
        /// panel as sender.
        /// </summary>
        protected void RaiseTextChanged(EventArgs e)
        {
                if (textChangedHandler != null)
                {
                        textChangedHandler(this, e);
                }
        }

        public void AddStateChangedHandler(StateChangedHandler value)
        {
                stateChangedHandler += value;
        }

        public void RemoveStateChangedHandler(StateChangedHandler value)
        {
                stateChangedHandler -= value;
        }

        protected void RaiseStateChanged(EventArgs e)
        {
                if (stateChangedHandler != null)
                {
                        stateChangedHandler(this, e);
                }
        }

        /// <summary>
        /// Docked children are laid out from the end of Controls toward the start. So pnlHeader
        /// (Top) and pnlAlternative (Bottom) claim their edges before fancyButton1 fills what is
        /// left. dcbAppointmentDate is not docked and sits at the origin. The Load and combo Change
        /// handlers are wired here as well.
        /// </summary>
        private void InitializeComponent()
        {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager myResources = new System.ComponentModel.ComponentResourceManager(typeof(DataComboPanel));
                this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
                this.tiAlternative = new ImageButton();
                this.tbAppointmentDate = new System.Windows.Forms.TextBox();
                this.pnlHeader = new System.Windows.Forms.Panel();
                this.pnlHeaderSeparator = new System.Windows.Forms.Panel();
                this.fancyLabel1 = new FancyLabel();
                this.dcbAppointmentDate = new MiscCtrl.DataComboBox();
                this.fancyButton1 = new GradientLabel();
                this.pnlAlternative = new System.Windows.Forms.Panel();
                this.pnlHeader.SuspendLayout();
                this.SuspendLayout();

                ///
                /// tiAlternative
                /// 
                this.tiAlternative.BackColor = System.Drawing.Color.White;
                this.tiAlternative.jmd((System.Drawing.Bitmap)null);
                this.tiAlternative.jmb(false);
                this.tiAlternative.jmb((System.Drawing.Bitmap)null);
                this.tiAlternative.Cursor = System.Windows.Forms.Cursors.Hand;
                this.tiAlternative.jmp(-100);
                this.tiAlternative.jml(true);
                this.tiAlternative.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.tiAlternative.jmc((System.Drawing.Bitmap)myResources.GetObject("tiAlternative.Image"));
                this.tiAlternative.jmd(-100);
                this.tiAlternative.jmd(false);
                this.tiAlternative.jmf(700);
                this.tiAlternative.jmc(false);
                this.tiAlternative.jme(-80);
                this.tiAlternative.jmb(new System.Drawing.Point(0, 0));
                this.tiAlternative.jmc(0);
                this.tiAlternative.jmb(0);
                this.tiAlternative.jmb(new System.Drawing.Size(-1, -1));
                this.tiAlternative.Location = new System.Drawing.Point(262, 5);
                this.tiAlternative.Name = "tiAlternative";
                this.tiAlternative.jme((System.Drawing.Bitmap)null);
                this.tiAlternative.jmi(0);
                this.tiAlternative.jme(false);
                this.tiAlternative.jmj(-80);
                this.tiAlternative.jmc(new System.Drawing.Point(0, 0));
                this.tiAlternative.jmh(0);
                this.tiAlternative.jmg(0);
                this.tiAlternative.jmc(new System.Drawing.Size(-1, -1));
                this.tiAlternative.jmf((System.Drawing.Bitmap)null);
                this.tiAlternative.jmm(0);
                this.tiAlternative.jmf(false);
                this.tiAlternative.jmn(-80);
                this.tiAlternative.jmd(new System.Drawing.Point(0, 0));
                this.tiAlternative.jml(0);
                this.tiAlternative.jmk(0);
                this.tiAlternative.jmd(new System.Drawing.Size(-1, -1));
                this.tiAlternative.jmg((System.Drawing.Bitmap)null);
                this.tiAlternative.jmh(false);
                this.tiAlternative.jmo(700);
                this.tiAlternative.jmb(new System.Drawing.Rectangle(26, 3, 48, 48));
                this.tiAlternative.jmg(true);
                this.tiAlternative.Size = new System.Drawing.Size(12, 12);
                this.tiAlternative.jmi(true);
                this.tiAlternative.TabIndex = 254;
                this.tiAlternative.TabStop = false;
                this.tiAlternative.jmb(System.Drawing.ContentAlignment.MiddleLeft);
                this.tiAlternative.jmj(false);
                this.tiAlternative.jmr(700);
                this.tiAlternative.jmb(System.Drawing.Color.Black);
                this.tiAlternative.jmb(new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold));
                this.tiAlternative.jmc(new System.Drawing.Rectangle(0, 0, 10, 10));
                this.tiAlternative.jmb(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
                this.tiAlternative.jmc(System.Drawing.Color.FromArgb(40, 0, 0, 0));
                this.tiAlternative.jmq(1);
                this.tiAlternative.jmk(true);
                this.tiAlternative.jmd(System.Drawing.Color.Red);
                this.tiAlternative.jme(System.Drawing.Color.FromArgb(40, 0, 0, 0));
                this.tiAlternative.jms(1);
                this.tiAlternative.jmb(System.Drawing.StringTrimming.EllipsisCharacter);
                this.ToolTip1.SetToolTip(this.tiAlternative, "Display Alternative Date");
                this.tiAlternative.Click += new System.EventHandler(this.TbAppointmentDate_DoubkeClick);

                ///
                /// tbAppointmentDate
                /// 
                this.tbAppointmentDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.tbAppointmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.tbAppointmentDate.Location = new System.Drawing.Point(0, 4);
                this.tbAppointmentDate.Name = "tbAppointmentDate";
                this.tbAppointmentDate.Size = new System.Drawing.Size(215, 13);
                this.tbAppointmentDate.TabIndex = 230;
                this.tbAppointmentDate.DoubleClick += new System.EventHandler(this.TbAppointmentDate_DoubkeClick);

                ///
                /// pnlHeader
                /// 
                this.pnlHeader.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
                this.pnlHeader.BackColor = System.Drawing.Color.White;
                this.pnlHeader.Controls.Add(this.tiAlternative);
                this.pnlHeader.Controls.Add(this.pnlHeaderSeparator);
                this.pnlHeader.Controls.Add(this.fancyLabel1);
                this.pnlHeader.Controls.Add(this.tbAppointmentDate);
                this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
                this.pnlHeader.Location = new System.Drawing.Point(0, 0);
                this.pnlHeader.Name = "pnlHeader";
                this.pnlHeader.Size = new System.Drawing.Size(300, 20);
                this.pnlHeader.TabIndex = 207;

                ///
                /// pnlHeaderSeparator
                /// 
                this.pnlHeaderSeparator.BackColor = System.Drawing.Color.Black;
                this.pnlHeaderSeparator.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.pnlHeaderSeparator.Location = new System.Drawing.Point(0, 19);
                this.pnlHeaderSeparator.Name = "pnlHeaderSeparator";
                this.pnlHeaderSeparator.Size = new System.Drawing.Size(280, 1);
                this.pnlHeaderSeparator.TabIndex = 253;

                ///
                /// fancyLabel1
                /// 
                this.fancyLabel1.hbu(System.Drawing.ContentAlignment.MiddleCenter);
                this.fancyLabel1.BackColor = System.Drawing.Color.Transparent;
                this.fancyLabel1.hbw(true);
                this.fancyLabel1.hbv(false);
                this.fancyLabel1.hbz(700);
                this.fancyLabel1.hbu(false);
                this.fancyLabel1.nla().lhe(System.Drawing.Color.FromArgb(23, 23, 23));
                this.fancyLabel1.nla().lhe(false);
                this.fancyLabel1.nla().lhe(1);
                this.fancyLabel1.nla().lhb(System.Drawing.Color.FromArgb(23, 23, 23));
                this.fancyLabel1.nla().lhb(false);
                this.fancyLabel1.nla().lhb(1);
                this.fancyLabel1.nla().lhd(System.Drawing.Color.FromArgb(23, 23, 23));
                this.fancyLabel1.nla().lhd(false);
                this.fancyLabel1.nla().lhd(1);
                this.fancyLabel1.nla().lhc(System.Drawing.Color.FromArgb(23, 23, 23));
                this.fancyLabel1.nla().lhc(false);
                this.fancyLabel1.nla().lhc(1);
                this.fancyLabel1.hca(System.Drawing.Color.Transparent);
                this.fancyLabel1.nlz().lhe(System.Drawing.Color.FromArgb(23, 23, 23));
                this.fancyLabel1.nlz().lhe(false);
                this.fancyLabel1.nlz().lhe(1);
                this.fancyLabel1.nlz().lhb(System.Drawing.Color.FromArgb(23, 23, 23));
                this.fancyLabel1.nlz().lhb(false);
                this.fancyLabel1.nlz().lhb(1);
                this.fancyLabel1.nlz().lhd(System.Drawing.Color.FromArgb(23, 23, 23));
                this.fancyLabel1.nlz().lhd(false);
                this.fancyLabel1.nlz().lhd(1);
                this.fancyLabel1.nlz().lhc(System.Drawing.Color.FromArgb(23, 23, 23));
                this.fancyLabel1.nlz().lhc(false);
                this.fancyLabel1.nlz().lhc(1);
                this.fancyLabel1.hbw((System.Drawing.Bitmap)null);
                this.fancyLabel1.hby(new System.Drawing.Point(0, 3));
                this.fancyLabel1.hcb(System.Drawing.Color.Black);
                this.fancyLabel1.hbu(System.Drawing.Drawing2D.CompositingQuality.HighQuality);
                this.fancyLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
                this.fancyLabel1.hbu(System.Drawing.Color.Silver);
                this.fancyLabel1.hbv(-100);
                this.fancyLabel1.Dock = System.Windows.Forms.DockStyle.Right;
                this.fancyLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.fancyLabel1.ForeColor = System.Drawing.Color.White;
                this.fancyLabel1.hbu((System.Drawing.Bitmap)myResources.GetObject("fancyLabel1.Image"));
                this.fancyLabel1.hbu(0);
                this.fancyLabel1.hbv(new System.Drawing.Point(0, 3));
                this.fancyLabel1.hbu(System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic);
                this.fancyLabel1.Location = new System.Drawing.Point(280, 0);
                this.fancyLabel1.Name = ResourceStrings.kzw(825076548);
                this.fancyLabel1.hby(System.Drawing.Color.Transparent);
                this.fancyLabel1.nlt().lhe(System.Drawing.Color.FromArgb(0, 120, 215));
                this.fancyLabel1.nlt().lhe(false);
                this.fancyLabel1.nlt().lhe(1);
                this.fancyLabel1.nlt().lhb(System.Drawing.Color.FromArgb(0, 120, 215));
                this.fancyLabel1.nlt().lhb(false);
                this.fancyLabel1.nlt().lhb(1);
                this.fancyLabel1.nlt().lhd(System.Drawing.Color.FromArgb(0, 120, 215));
                this.fancyLabel1.nlt().lhd(false);
                this.fancyLabel1.nlt().lhd(1);
                this.fancyLabel1.nlt().lhc(System.Drawing.Color.FromArgb(0, 120, 215));
                this.fancyLabel1.nlt().lhc(false);
                this.fancyLabel1.nlt().lhc(1);
                this.fancyLabel1.hbv((System.Drawing.Bitmap)null);
                this.fancyLabel1.hbw(new System.Drawing.Point(0, 2));
                this.fancyLabel1.hbz(System.Drawing.Color.Black);
                this.fancyLabel1.Size = new System.Drawing.Size(20, 20);
                this.fancyLabel1.hbu(System.Drawing.Drawing2D.SmoothingMode.AntiAlias);
                this.fancyLabel1.TabIndex = 252;
                this.fancyLabel1.TabStop = false;
                this.fancyLabel1.hbu(System.Windows.Forms.TextImageRelation.ImageBeforeText);
                this.fancyLabel1.hbu(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
                this.fancyLabel1.hbv(System.Drawing.Color.FromArgb(50, 0, 0, 0));
                this.fancyLabel1.hbx(0);
                this.fancyLabel1.Click += new System.EventHandler(this.DcbAppointmentDate_OnClick);

                ///
                /// dcbAppointmentDate
                /// 
                this.dcbAppointmentDate.ActiveToolTip = true;
                this.dcbAppointmentDate.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
                this.dcbAppointmentDate.CanEdit = true;
                this.dcbAppointmentDate.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
                this.dcbAppointmentDate.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
                this.dcbAppointmentDate.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.dcbAppointmentDate.ComboBoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                this.dcbAppointmentDate.ComboBoxItemHeight = 14;
                this.dcbAppointmentDate.DataBaseBuildListField = string.Empty;
                this.dcbAppointmentDate.DataFieldName = string.Empty;
                this.dcbAppointmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                this.dcbAppointmentDate.ForeColor = System.Drawing.Color.Black;
                this.dcbAppointmentDate.HideLabel = true;
                this.dcbAppointmentDate.IsFlat = false;
                this.dcbAppointmentDate.Location = new System.Drawing.Point(0, 0);
                this.dcbAppointmentDate.Name = "dcbAppointmentDate";
                this.dcbAppointmentDate.NoSelectionText = "<Appointment Date>";
                this.dcbAppointmentDate.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
                this.dcbAppointmentDate.ReadOnly = false;
                this.dcbAppointmentDate.Size = new System.Drawing.Size(278, 18);
                this.dcbAppointmentDate.Sorted = true;
                this.dcbAppointmentDate.TabIndex = 231;
                this.dcbAppointmentDate.Title = "Name : ";
                this.dcbAppointmentDate.UseFileId = false;
                this.dcbAppointmentDate.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.DcbAppointmentDate_Change);

                ///
                /// fancyButton1
                /// 
                this.fancyButton1.AutoSize = true;
                this.fancyButton1.apl(false);
                this.fancyButton1.apj(200);
                this.fancyButton1.apk(10);
                this.fancyButton1.BackColor = System.Drawing.Color.Transparent;
                this.fancyButton1.api(System.Drawing.Color.Transparent);
                this.fancyButton1.lul().lhe(System.Drawing.Color.Gray);
                this.fancyButton1.lul().lhe(false);
                this.fancyButton1.lul().lhe(1);
                this.fancyButton1.lul().lhb(System.Drawing.Color.Gray);
                this.fancyButton1.lul().lhb(false);
                this.fancyButton1.lul().lhb(1);
                this.fancyButton1.lul().lhd(System.Drawing.Color.Gray);
                this.fancyButton1.lul().lhd(false);
                this.fancyButton1.lul().lhd(1);
                this.fancyButton1.lul().lhc(System.Drawing.Color.Gray);
                this.fancyButton1.lul().lhc(false);
                this.fancyButton1.lul().lhc(1);
                this.fancyButton1.api(1);
                this.fancyButton1.apo(false);
                this.fancyButton1.app(false);
                this.fancyButton1.aph(string.Empty);
                this.fancyButton1.api(string.Empty);
                this.fancyButton1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.fancyButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.fancyButton1.ForeColor = System.Drawing.Color.Black;
                this.fancyButton1.lut().lhh(System.Drawing.Color.Blue);
                this.fancyButton1.lut().lhi(System.Drawing.Color.White);
                this.fancyButton1.lut().lhh(false);
                this.fancyButton1.lut().lhh(Ctrls.Properties.GradientBackground.Mode.Horizontal);
                this.fancyButton1.lut().lhh(new System.Drawing.Rectangle(-1, -1, 2, 2));
                this.fancyButton1.aph((System.Drawing.Bitmap)null);
                this.fancyButton1.apn(0);
                this.fancyButton1.apq(false);
                this.fancyButton1.apm(700);
                this.fancyButton1.apn(false);
                this.fancyButton1.aph(new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
                this.fancyButton1.apj(System.Drawing.Color.Gold);
                this.fancyButton1.Location = new System.Drawing.Point(0, 20);
                this.fancyButton1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                this.fancyButton1.apr(false);
                this.fancyButton1.Name = "fancyButton1";
                this.fancyButton1.apk(true);
                this.fancyButton1.aph(true);
                this.fancyButton1.api(true);
                this.fancyButton1.apj(true);
                this.fancyButton1.Size = new System.Drawing.Size(300, 0);
                this.fancyButton1.TabIndex = 205;
                this.fancyButton1.Tag = "@57640";
                this.fancyButton1.aph(System.Drawing.ContentAlignment.MiddleLeft);
                this.fancyButton1.apm(false);
                this.fancyButton1.apl(700);
                this.fancyButton1.aph(System.Windows.Forms.TextImageRelation.ImageBeforeText);
                this.fancyButton1.aph(new Padding(0, 0, 0, 0));
                this.fancyButton1.aph(System.Drawing.Text.TextRenderingHint.AntiAliasGridFit);
                this.fancyButton1.aph(System.Drawing.Color.FromArgb(30, 0, 0, 0));
                this.fancyButton1.aph(1);
                this.fancyButton1.aph(System.Drawing.StringTrimming.None);
                this.fancyButton1.apj(string.Empty);
                this.fancyButton1.Visible = false;

                ///
                /// pnlAlternative
                /// 
                this.pnlAlternative.BackColor = System.Drawing.Color.Black;
                this.pnlAlternative.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.pnlAlternative.Location = new System.Drawing.Point(0, 19);
                this.pnlAlternative.Name = "pnlAlternative";
                this.pnlAlternative.Size = new System.Drawing.Size(300, 1);
                this.pnlAlternative.TabIndex = 254;
                this.pnlAlternative.Visible = false;

                ///
                /// DataComboPanel
                /// 
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                this.Controls.Add(this.fancyButton1);
                this.Controls.Add(this.pnlAlternative);
                this.Controls.Add(this.pnlHeader);
                this.Controls.Add(this.dcbAppointmentDate);
                this.Name = "DatePicker";
                this.Size = new System.Drawing.Size(300, 20);
                Load += new EventHandler(DataComboPanel_Load);
                this.pnlHeader.ResumeLayout(false);
                this.pnlHeader.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();
        }

}
