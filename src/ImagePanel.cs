/*
 * A WinForms user control that shows one picture, falling back to a default image, with three
 * small buttons along its bottom edge and a context menu to load, scan, delete, view and save the
 * picture. Settings go through Get/Set method pairs: most setters push the value straight onto the
 * PictureBox, while SetImage and SetDefaultImage go through ShowImage, which picks the image to
 * show and updates the delete button. View and Save As take the file path from the PictureBox Tag,
 * or from DefaultFileName when the Tag text is empty. Opening, scanning and deleting raise
 * ImageChanged after the state is updated, and button layout is recomputed on load, on resize and
 * when the margin changes.
 */
using System;
using System.Data;
using System.Text;
using System.IO;
using System.Collections.Generic;

public sealed class ImagePanel: System.Windows.Forms.UserControl
{
    private System.Windows.Forms.PictureBox pictureBox;
    private System.Windows.Forms.ContextMenuStrip contextMenu;
    private System.Windows.Forms.ToolStripMenuItem menuOpen;
    private System.Windows.Forms.ToolStripMenuItem menuScan;
    private System.Windows.Forms.ToolStripMenuItem menuDelete;
    private System.Windows.Forms.ToolStripSeparator separator1;
    private System.Windows.Forms.ToolStripMenuItem menuView;
    private System.Windows.Forms.ToolStripMenuItem menuSaveAs;
    private System.Windows.Forms.ToolStripSeparator separator2;
    private System.Windows.Forms.ToolStripMenuItem menuReserved;
    private System.Windows.Forms.ToolTip toolTip;
    internal ImageButton ButtonCenter;
    internal ImageButton ButtonLeft;
    internal ImageButton ButtonRight;
    private System.ComponentModel.IContainer components = null;

    //Attribute Variable
    public string DefaultFileName = string.Empty;
    /// <summary>
    /// Copy of pictureBox.Tag; GetTag reads the Tag again each time, so the PictureBox remains the
    /// source of truth.
    /// </summary>
    [System.ComponentModel.Browsable(true)][System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)][System.ComponentModel.Bindable(true)][System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]private object pictureTag = null;
    /// <summary>
    /// The user's picture; null means none, and defaultImage is shown in its place.
    /// </summary>
    private System.Drawing.Image image = null;
    private System.Drawing.Image defaultImage = null;
    private System.Drawing.Size pictureSize = new System.Drawing.Size(115, 115);
    /// <summary>
    /// Returned by GetLocation; it is never read back from the PictureBox.
    /// </summary>
    private System.Drawing.Point pictureLocation = new System.Drawing.Point(10, 11);
    private System.Windows.Forms.PictureBoxSizeMode sizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
    /// <summary>
    /// Width and height passed to ImageFit.LoadIntoPictureBox; a change only affects later loads.
    /// </summary>
    private System.Drawing.Size thumbnailSize = new System.Drawing.Size(115, 115);
    private string saveFolder = string.Empty;
    /// <summary>
    /// Gap in pixels between the control's bottom edge and the bottom of the buttons.
    /// </summary>
    private int buttonMargin = 10;

    /// <summary>
    /// Display name passed to the viewer and, after cleaning, offered as the save name.
    /// </summary>
    private string fileName = string.Empty;

    private bool showButtons = true;

    /// <summary>
    /// Event Image Changed
    /// </summary>
    public event ImageChangedHandler ImageChanged;
    public delegate void ImageChangedHandler(object sender, System.EventArgs e);

    /// <summary>
    /// Constructor
    /// </summary>
    public ImagePanel()
    {
        this.InitializeComponent();
        // Keeps the control itself out of the tab order.
        this.TabStop = false;
    }

    public object GetTag()
    {
        this.pictureTag = this.pictureBox.Tag;
        return this.pictureTag;

    }
    public void SetTag(object e)
    {
        this.pictureTag = e;
        this.pictureBox.Tag = this.pictureTag;
    }
    public System.Drawing.Image GetImage()
    {
        return this.image;

    }
    /// <summary>
    /// Does not raise ImageChanged; only the menu and button handlers do.
    /// </summary>
    public void SetImage(System.Drawing.Image e)
    {
        this.image = e;
        this.ShowImage();
    }
    public System.Drawing.Image GetDefaultImage()
    {
        return this.defaultImage;

    }
    public void SetDefaultImage(System.Drawing.Image e)
    {
        this.defaultImage = e;
        this.ShowImage();
    }
    public System.Drawing.Size GetPictureSize()
    {
        return this.pictureSize;

    }
    public void SetPictureSize(System.Drawing.Size e)
    {
        this.pictureSize = e;
        this.pictureBox.Size = e;
    }
    public System.Drawing.Point GetLocation()
    {
        return this.pictureLocation;

    }
    public void SetLocation(System.Drawing.Point e)
    {
        this.pictureLocation = e;
        this.pictureBox.Location = e;
    }
    public System.Windows.Forms.PictureBoxSizeMode GetSizeMode()
    {
        return this.sizeMode;

    }
    public void SetSizeMode(System.Windows.Forms.PictureBoxSizeMode e)
    {
        this.sizeMode = e;
        this.pictureBox.SizeMode = e;
    }
    public System.Drawing.Size GetThumbnailSize()
    {
        return this.thumbnailSize;

    }
    public void SetThumbnailSize(System.Drawing.Size e)
    {
        this.thumbnailSize = e;
    }
    public string GetSaveFolder()
    {
        return this.saveFolder;

    }
    public void SetSaveFolder(string e)
    {
        this.saveFolder = e;
    }
    public int GetMargin()
    {
        return this.buttonMargin;

    }
    public void SetMargin(int e)
    {
        this.buttonMargin = e;
        this.ArrangeButtons();
    }

    public string GetFileName()
    {
        return this.fileName;

    }
    public void SetFileName(string e)
    {
        this.fileName = e;

        // Only an exactly empty string is replaced; null is stored unchanged.
        if (this.fileName == string.Empty)
        {
            this.fileName = "Empty";
        }
    }
    public bool GetShowButtons()
    {
        return this.showButtons;

    }
    /// <summary>
    /// When false, right-clicking the picture shows no menu and all three buttons are hidden.
    /// </summary>
    public void SetShowButtons(bool e)
    {
        this.showButtons = e;

        if (this.showButtons)
        {
            this.pictureBox.ContextMenuStrip = this.contextMenu;
        }
        else
        {
            this.pictureBox.ContextMenuStrip = null;
        }

        this.ButtonLeft.Visible = this.showButtons;
        this.ButtonCenter.Visible = this.showButtons;
        this.ButtonRight.Visible = this.showButtons;
    }

    protected override void OnLoad(EventArgs e)
    {
        // The scan button is then shown only if TWAIN sources exist; this must come before
        // ArrangeButtons, whose spacing depends on the scan button's visibility.
        base.OnLoad(e);

        //Hide Scan Button
        this.ButtonCenter.Visible = TwainSourceDetector.HasTwainSources();

        //Enable Delete Button
        this.UpdateDeleteButton();

        //Change Size
        this.ArrangeButtons();
    }

    protected override void OnResize(System.EventArgs e)
    {
        base.OnResize(e);

        //Change Size
        this.ArrangeButtons();
    }

    /// <summary>
    /// Only a user image counts; showing the default image still leaves delete disabled.
    /// </summary>
    private void UpdateDeleteButton()
    {
        if (this.image != null)
        {
            this.ButtonRight.Enabled = true;
        }
        else
        {
            this.ButtonRight.Enabled = false;
        }
    }
    /// <summary>
    /// With the designer values (height 165, 20-pixel buttons, margin 10), Top = 165 - 20 - 10 =
    /// 135.
    /// </summary>
    private void ArrangeButtons()
    {
        //Position Button
        this.ButtonLeft.Top = this.Height - this.ButtonLeft.Height - this.GetMargin();
        this.ButtonCenter.Top = this.Height - this.ButtonCenter.Height - this.GetMargin();
        this.ButtonRight.Top = this.Height - this.ButtonRight.Height - this.GetMargin();

        //Position Button Horisontal
        int dx = 25;
        if (!this.ButtonCenter.Visible)
        {
            dx = 15;
        }
        // Example: width 135 gives xc = 67, so the lefts are 32, 57 and 82; with the scan button
        // hidden, dx = 15 gives 42 and 72, leaving a 10-pixel gap.
        int xc = this.Width / 2;
        this.ButtonLeft.Left = xc - dx - this.ButtonLeft.Width / 2;
        this.ButtonCenter.Left = xc - this.ButtonCenter.Width / 2;
        this.ButtonRight.Left = xc + dx - this.ButtonRight.Width / 2;


    }

    /// <summary>
    /// Shows the default image when image is null, so deleting reverts to the fallback.
    /// </summary>
    private void ShowImage()
    {
        if (this.image != null)
        {
            this.pictureBox.Image = this.image;
        }
        else
        {
            this.pictureBox.Image = this.defaultImage;
        }

        //Enable Delete Button
        this.UpdateDeleteButton();
    }
    /// <summary>
    /// Open and Scan are always enabled, even when no TWAIN source was found; the other items
    /// follow whether a user image exists.
    /// </summary>
    private void ContextMenu_Opening(object e, System.ComponentModel.CancelEventArgs s)
    {
        this.menuOpen.Enabled = true;
        this.menuScan.Enabled = this.menuOpen.Enabled;

        if (this.image != null)
        {
            this.menuDelete.Enabled = true;
        }
        else
        {
            this.menuDelete.Enabled = false;
        }
        this.menuView.Enabled = this.menuDelete.Enabled;
        this.menuSaveAs.Enabled = this.menuDelete.Enabled;
        this.menuReserved.Enabled = this.menuDelete.Enabled;
    }
    private void OpenFile_Click(object e, System.EventArgs s)
    {
        // An empty result means the dialog was cancelled and nothing changes.
        string Fl = DialogHelper2.ShowOpenFileDialog(string.Empty, string.Empty, this.GetSaveFolder());

        if (Fl != string.Empty)
        {
            ImageFit.LoadIntoPictureBox(this.pictureBox, System.Drawing.Color.White, this.GetThumbnailSize().Width, this.GetThumbnailSize().Height, Fl, null);
            // The field is taken from the PictureBox after loading, so image and the displayed
            // picture agree; Tag is not touched here.
            this.image = this.pictureBox.Image;
            this.UpdateDeleteButton();
            this.OnImageChanged(s);
        }
    }

    //Function Button
    private void Delete_Click(object e, System.EventArgs s)
    {
        // Answering No leaves image, Tag and listeners untouched.
        if (System.Windows.Forms.MessageBox.Show("Delete photo permanentlly?", "Delete Photo ?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            this.SetImage(null);
            // An empty Tag makes SaveAs fall back to DefaultFileName, and View needs an image, so
            // it then does nothing.
            this.pictureBox.Tag = "";
            this.OnImageChanged(s);
        }
    }

    //Function Button
    private void View_Click(object e, System.EventArgs s)
    {
        //Declare
        string b;
        //Find one photo
        if (this.image != null && this.pictureBox.Tag != null)
        {
            // View needs both a user image and a non-null Tag; an empty Tag text uses
            // DefaultFileName.
            b = this.DefaultFileName;
            //Take file Name
            if (this.pictureBox.Tag.ToString().Length != 0)
            {
                b = this.pictureBox.Tag.ToString();
            }
            if (this.image != null)
            {
                DialogHelpers.MessagePrompt.ShowMessage(this.GetFileName(), b);
            }
        }
    }

    //Function Button
    private void Scan_Click(object e, System.EventArgs s)
    {
        //Declare
        string Fl;

        //Delete Temporary Photo
        FileUtils.DeleteFile(Path.GetTempPath() + "hdttp");

        // An empty result means nothing was picked; otherwise it loads exactly as OpenFile_Click
        // does.
        Fl = DialogHelpers.ImagePrompt.PickImage();

        if (Fl != string.Empty)
        {
            ImageFit.LoadIntoPictureBox(this.pictureBox, System.Drawing.Color.White, this.GetThumbnailSize().Width, this.GetThumbnailSize().Height, Fl, null);
            this.image = this.pictureBox.Image;
            this.UpdateDeleteButton();
            
            this.OnImageChanged(s);
        }
    }

    //Function Button
    private void SaveAs_Click(object e, System.EventArgs s)
    {
        //Take file Name
        string c = this.DefaultFileName;
        // Save As copies the file on disk at the Tag path, not the in-memory image.
        string Tpe;

        if (this.pictureBox.Tag != null && this.pictureBox.Tag.ToString().Length != 0)
        {
            c = this.pictureBox.Tag.ToString();
        }
        if (File.Exists(c))
        {
            Tpe = TextHelper.CleanFileName(this.GetFileName());
            // An empty result means the save dialog was cancelled.
            Tpe = DialogHelper2.ShowSavePictureDialog(Tpe);

            if (Tpe != string.Empty)
            {
                // The third argument overwrites an existing target file.
                File.Copy(c, Tpe, true);
            }
        }
        else
        {
            // Shown when neither the Tag path nor DefaultFileName names an existing file.
            System.Windows.Forms.MessageBox.Show("File " + c + " tidak dapat ditemukan.", ResourceStrings.GetString(825087613), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }
    }

    //Function Button
    private void Reserved_Click(object e, System.EventArgs s)
    {
    }

    /// <summary>
    /// Raised with this control as sender; skipped when there are no subscribers.
    /// </summary>
    private void OnImageChanged(System.EventArgs e)
    {
        if (this.ImageChanged != null)
        {
            this.ImageChanged.Invoke(this, e);
        }
    }

    protected override void Dispose(bool disposing)
    {
        // components owns the context menu and tooltip created in InitializeComponent.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the designer layout at 135 by 165: Left opens a file, Center scans, Right deletes,
    /// and double-clicking the picture runs View. The buttons start at y 135, the same row
    /// ArrangeButtons computes for this height.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagePanel));
        this.pictureBox = new System.Windows.Forms.PictureBox();
        this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
        this.menuScan = new System.Windows.Forms.ToolStripMenuItem();
        this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
        this.separator1 = new System.Windows.Forms.ToolStripSeparator();
        this.menuView = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
        this.separator2 = new System.Windows.Forms.ToolStripSeparator();
        this.menuReserved = new System.Windows.Forms.ToolStripMenuItem();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.ButtonRight = new ImageButton();
        this.ButtonLeft = new ImageButton();
        this.ButtonCenter = new ImageButton();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
        this.contextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // pictureBox
        // 
        this.pictureBox.BackColor = System.Drawing.Color.White;
        this.pictureBox.ContextMenuStrip = this.contextMenu;
        this.pictureBox.ErrorImage = null;
        this.pictureBox.InitialImage = null;
        this.pictureBox.Location = new System.Drawing.Point(10, 10);
        this.pictureBox.Margin = new System.Windows.Forms.Padding(0);
        this.pictureBox.Name = ResourceStrings.GetString(825087570);
        this.pictureBox.Size = new System.Drawing.Size(115, 115);
        this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pictureBox.TabIndex = 58;
        this.pictureBox.TabStop = false;
        this.pictureBox.DoubleClick += new System.EventHandler(this.View_Click);
        // 
        // contextMenu
        // 
        this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOpen,
            this.menuScan,
            this.menuDelete,
            this.separator1,
            this.menuView,
            this.menuSaveAs,
            this.separator2,
            this.menuReserved});
        this.contextMenu.Name = ResourceStrings.GetString(825001760);
        this.contextMenu.Size = new System.Drawing.Size(170, 148);
        this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
        // 
        // menuOpen
        // 
        this.menuOpen.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825087394))));
        this.menuOpen.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.menuOpen.Name = ResourceStrings.GetString(825087363);
        this.menuOpen.Size = new System.Drawing.Size(169, 22);
        this.menuOpen.Text = ResourceStrings.GetString(825087466);
        this.menuOpen.Click += new System.EventHandler(this.OpenFile_Click);
        // 
        // menuScan
        // 
        this.menuScan.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825087478))));
        this.menuScan.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.menuScan.Name = ResourceStrings.GetString(825087447);
        this.menuScan.Size = new System.Drawing.Size(169, 22);
        this.menuScan.Text = ResourceStrings.GetString(825087294);
        this.menuScan.Click += new System.EventHandler(this.Scan_Click);
        // 
        // menuDelete
        // 
        this.menuDelete.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825074145))));
        this.menuDelete.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.menuDelete.Name = ResourceStrings.GetString(825074112);
        this.menuDelete.Size = new System.Drawing.Size(169, 22);
        this.menuDelete.Text = ResourceStrings.GetString(825076694);
        this.menuDelete.Click += new System.EventHandler(this.Delete_Click);
        // 
        // separator1
        // 
        this.separator1.Name = ResourceStrings.GetString(825014466);
        this.separator1.Size = new System.Drawing.Size(166, 6);
        // 
        // menuView
        // 
        this.menuView.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825073932))));
        this.menuView.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.menuView.Name = ResourceStrings.GetString(825074029);
        this.menuView.Size = new System.Drawing.Size(169, 22);
        this.menuView.Text = ResourceStrings.GetString(825074036);
        this.menuView.Click += new System.EventHandler(this.View_Click);
        // 
        // menuSaveAs
        // 
        this.menuSaveAs.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825073986))));
        this.menuSaveAs.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.menuSaveAs.Name = ResourceStrings.GetString(825073827);
        this.menuSaveAs.Size = new System.Drawing.Size(169, 22);
        this.menuSaveAs.Text = ResourceStrings.GetString(825013225);
        this.menuSaveAs.Click += new System.EventHandler(this.SaveAs_Click);
        // 
        // separator2
        // 
        this.separator2.Name = ResourceStrings.GetString(825013197);
        this.separator2.Size = new System.Drawing.Size(166, 6);
        this.separator2.Visible = false;
        // 
        // menuReserved
        // 
        this.menuReserved.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825013204))));
        this.menuReserved.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.menuReserved.Name = ResourceStrings.GetString(825013044);
        this.menuReserved.Size = new System.Drawing.Size(169, 22);
        this.menuReserved.Text = ResourceStrings.GetString(825013018);
        this.menuReserved.Visible = false;
        this.menuReserved.Click += new System.EventHandler(this.Reserved_Click);
        // 
        // ButtonRight
        // 
        this.ButtonRight.BackColor = System.Drawing.Color.Transparent;
        this.ButtonRight.SetBackImage(null);
        this.ButtonRight.SetCheckable(false);
        this.ButtonRight.SetCheckedImage(null);
        this.ButtonRight.Cursor = System.Windows.Forms.Cursors.Hand;
        this.ButtonRight.SetDisabledBrightness(-100);
        this.ButtonRight.SetDisabledGrayscale(false);
        this.ButtonRight.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ButtonRight.SetImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825022379)))));
        this.ButtonRight.SetImageBrightness(-20);
        this.ButtonRight.SetImageFade(false);
        this.ButtonRight.SetImageFadeDuration(700);
        this.ButtonRight.SetImageGrayscale(false);
        this.ButtonRight.SetImageHue(-80);
        this.ButtonRight.SetImageOffset(new System.Drawing.Point(1, 3));
        this.ButtonRight.SetImageSaturation(-150);
        this.ButtonRight.SetImageShadowDepth(1);
        this.ButtonRight.SetImageSize(new System.Drawing.Size(-1, -1));
        this.ButtonRight.Location = new System.Drawing.Point(93, 135);
        this.ButtonRight.Margin = new System.Windows.Forms.Padding(0);
        this.ButtonRight.Name = ResourceStrings.GetString(825022388);
        this.ButtonRight.SetHoverImage(null);
        this.ButtonRight.SetHoverBrightness(0);
        this.ButtonRight.SetHoverGrayscale(false);
        this.ButtonRight.SetHoverHue(-80);
        this.ButtonRight.SetHoverOffset(new System.Drawing.Point(0, 2));
        this.ButtonRight.SetHoverSaturation(-150);
        this.ButtonRight.SetHoverShadowDepth(1);
        this.ButtonRight.SetHoverSize(new System.Drawing.Size(-1, -1));
        this.ButtonRight.SetPressedImage(null);
        this.ButtonRight.SetPressedBrightness(0);
        this.ButtonRight.SetPressedGrayscale(false);
        this.ButtonRight.SetPressedHue(-80);
        this.ButtonRight.SetPressedOffset(new System.Drawing.Point(1, 3));
        this.ButtonRight.SetPressedSaturation(-150);
        this.ButtonRight.SetPressedShadowDepth(0);
        this.ButtonRight.SetPressedSize(new System.Drawing.Size(-1, -1));
        this.ButtonRight.SetSecondImage(null);
        this.ButtonRight.SetSecondImageVisible(false);
        this.ButtonRight.SetSecondImageDelay(700);
        this.ButtonRight.SetSecondImageBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.ButtonRight.SetShowFocus(true);
        this.ButtonRight.Size = new System.Drawing.Size(20, 20);
        this.ButtonRight.SetStretchImage(false);
        this.ButtonRight.TabIndex = 206;
        this.ButtonRight.TabStop = false;
        this.ButtonRight.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.ButtonRight.SetTextBlink(false);
        this.ButtonRight.SetTextBlinkInterval(700);
        this.ButtonRight.SetTextColor(System.Drawing.Color.Black);
        this.ButtonRight.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 8f, System.Drawing.FontStyle.Bold));
        this.ButtonRight.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.ButtonRight.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.ButtonRight.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.ButtonRight.SetTextShadowDepth(1);
        this.ButtonRight.SetTextShadow(true);
        this.ButtonRight.SetTextBlinkColor(System.Drawing.Color.Red);
        this.ButtonRight.SetTextGlowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.ButtonRight.SetTextGlowSize(1);
        this.ButtonRight.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.ButtonRight, ResourceStrings.GetString(825085583));
        this.ButtonRight.Click += new System.EventHandler(this.Delete_Click);
        // 
        // ButtonLeft
        // 
        this.ButtonLeft.BackColor = System.Drawing.Color.Transparent;
        this.ButtonLeft.SetBackImage(null);
        this.ButtonLeft.SetCheckable(false);
        this.ButtonLeft.SetCheckedImage(null);
        this.ButtonLeft.Cursor = System.Windows.Forms.Cursors.Hand;
        this.ButtonLeft.SetDisabledBrightness(-100);
        this.ButtonLeft.SetDisabledGrayscale(false);
        this.ButtonLeft.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ButtonLeft.SetImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825087725)))));
        this.ButtonLeft.SetImageBrightness(-20);
        this.ButtonLeft.SetImageFade(false);
        this.ButtonLeft.SetImageFadeDuration(700);
        this.ButtonLeft.SetImageGrayscale(false);
        this.ButtonLeft.SetImageHue(-80);
        this.ButtonLeft.SetImageOffset(new System.Drawing.Point(1, 3));
        this.ButtonLeft.SetImageSaturation(-150);
        this.ButtonLeft.SetImageShadowDepth(1);
        this.ButtonLeft.SetImageSize(new System.Drawing.Size(-1, -1));
        this.ButtonLeft.Location = new System.Drawing.Point(22, 135);
        this.ButtonLeft.Margin = new System.Windows.Forms.Padding(0);
        this.ButtonLeft.Name = ResourceStrings.GetString(825087734);
        this.ButtonLeft.SetHoverImage(null);
        this.ButtonLeft.SetHoverBrightness(0);
        this.ButtonLeft.SetHoverGrayscale(false);
        this.ButtonLeft.SetHoverHue(-80);
        this.ButtonLeft.SetHoverOffset(new System.Drawing.Point(0, 2));
        this.ButtonLeft.SetHoverSaturation(-150);
        this.ButtonLeft.SetHoverShadowDepth(1);
        this.ButtonLeft.SetHoverSize(new System.Drawing.Size(-1, -1));
        this.ButtonLeft.SetPressedImage(null);
        this.ButtonLeft.SetPressedBrightness(0);
        this.ButtonLeft.SetPressedGrayscale(false);
        this.ButtonLeft.SetPressedHue(-80);
        this.ButtonLeft.SetPressedOffset(new System.Drawing.Point(1, 3));
        this.ButtonLeft.SetPressedSaturation(-150);
        this.ButtonLeft.SetPressedShadowDepth(0);
        this.ButtonLeft.SetPressedSize(new System.Drawing.Size(-1, -1));
        this.ButtonLeft.SetSecondImage(null);
        this.ButtonLeft.SetSecondImageVisible(false);
        this.ButtonLeft.SetSecondImageDelay(700);
        this.ButtonLeft.SetSecondImageBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.ButtonLeft.SetShowFocus(true);
        this.ButtonLeft.Size = new System.Drawing.Size(20, 20);
        this.ButtonLeft.SetStretchImage(false);
        this.ButtonLeft.TabIndex = 205;
        this.ButtonLeft.TabStop = false;
        this.ButtonLeft.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.ButtonLeft.SetTextBlink(false);
        this.ButtonLeft.SetTextBlinkInterval(700);
        this.ButtonLeft.SetTextColor(System.Drawing.Color.Black);
        this.ButtonLeft.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 8f, System.Drawing.FontStyle.Bold));
        this.ButtonLeft.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.ButtonLeft.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.ButtonLeft.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.ButtonLeft.SetTextShadowDepth(1);
        this.ButtonLeft.SetTextShadow(true);
        this.ButtonLeft.SetTextBlinkColor(System.Drawing.Color.Red);
        this.ButtonLeft.SetTextGlowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.ButtonLeft.SetTextGlowSize(1);
        this.ButtonLeft.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.ButtonLeft, ResourceStrings.GetString(825085593));
        this.ButtonLeft.Click += new System.EventHandler(this.OpenFile_Click);
        // 
        // ButtonCenter
        // 
        this.ButtonCenter.BackColor = System.Drawing.Color.Transparent;
        this.ButtonCenter.SetBackImage(null);
        this.ButtonCenter.SetCheckable(false);
        this.ButtonCenter.SetCheckedImage(null);
        this.ButtonCenter.Cursor = System.Windows.Forms.Cursors.Hand;
        this.ButtonCenter.SetDisabledBrightness(-100);
        this.ButtonCenter.SetDisabledGrayscale(false);
        this.ButtonCenter.Font = new System.Drawing.Font(ResourceStrings.GetString(825007787), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ButtonCenter.SetImage(((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(824976520)))));
        this.ButtonCenter.SetImageBrightness(-20);
        this.ButtonCenter.SetImageFade(false);
        this.ButtonCenter.SetImageFadeDuration(700);
        this.ButtonCenter.SetImageGrayscale(false);
        this.ButtonCenter.SetImageHue(-80);
        this.ButtonCenter.SetImageOffset(new System.Drawing.Point(1, 3));
        this.ButtonCenter.SetImageSaturation(-150);
        this.ButtonCenter.SetImageShadowDepth(1);
        this.ButtonCenter.SetImageSize(new System.Drawing.Size(-1, -1));
        this.ButtonCenter.Location = new System.Drawing.Point(56, 135);
        this.ButtonCenter.Margin = new System.Windows.Forms.Padding(0);
        this.ButtonCenter.Name = ResourceStrings.GetString(824976531);
        this.ButtonCenter.SetHoverImage(null);
        this.ButtonCenter.SetHoverBrightness(0);
        this.ButtonCenter.SetHoverGrayscale(false);
        this.ButtonCenter.SetHoverHue(-80);
        this.ButtonCenter.SetHoverOffset(new System.Drawing.Point(0, 2));
        this.ButtonCenter.SetHoverSaturation(-150);
        this.ButtonCenter.SetHoverShadowDepth(1);
        this.ButtonCenter.SetHoverSize(new System.Drawing.Size(-1, -1));
        this.ButtonCenter.SetPressedImage(null);
        this.ButtonCenter.SetPressedBrightness(0);
        this.ButtonCenter.SetPressedGrayscale(false);
        this.ButtonCenter.SetPressedHue(-80);
        this.ButtonCenter.SetPressedOffset(new System.Drawing.Point(1, 3));
        this.ButtonCenter.SetPressedSaturation(-150);
        this.ButtonCenter.SetPressedShadowDepth(0);
        this.ButtonCenter.SetPressedSize(new System.Drawing.Size(-1, -1));
        this.ButtonCenter.SetSecondImage(null);
        this.ButtonCenter.SetSecondImageVisible(false);
        this.ButtonCenter.SetSecondImageDelay(700);
        this.ButtonCenter.SetSecondImageBounds(new System.Drawing.Rectangle(26, 3, 48, 48));
        this.ButtonCenter.SetShowFocus(true);
        this.ButtonCenter.Size = new System.Drawing.Size(20, 20);
        this.ButtonCenter.SetStretchImage(false);
        this.ButtonCenter.TabIndex = 204;
        this.ButtonCenter.TabStop = false;
        this.ButtonCenter.SetTextAlign(System.Drawing.ContentAlignment.MiddleLeft);
        this.ButtonCenter.SetTextBlink(false);
        this.ButtonCenter.SetTextBlinkInterval(700);
        this.ButtonCenter.SetTextColor(System.Drawing.Color.Black);
        this.ButtonCenter.SetTextFont(new System.Drawing.Font(ResourceStrings.GetString(825007787), 8f, System.Drawing.FontStyle.Bold));
        this.ButtonCenter.SetTextBounds(new System.Drawing.Rectangle(0, 0, 10, 10));
        this.ButtonCenter.SetTextRenderingHint(System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
        this.ButtonCenter.SetTextShadowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.ButtonCenter.SetTextShadowDepth(1);
        this.ButtonCenter.SetTextShadow(true);
        this.ButtonCenter.SetTextBlinkColor(System.Drawing.Color.Red);
        this.ButtonCenter.SetTextGlowColor(System.Drawing.Color.FromArgb(40, 0, 0, 0));
        this.ButtonCenter.SetTextGlowSize(1);
        this.ButtonCenter.SetTextTrimming(System.Drawing.StringTrimming.EllipsisCharacter);
        this.toolTip.SetToolTip(this.ButtonCenter, ResourceStrings.GetString(825087245));
        this.ButtonCenter.Click += new System.EventHandler(this.Scan_Click);
        // 
        // ImagePanel
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(825008533))));
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.Controls.Add(this.ButtonRight);
        this.Controls.Add(this.ButtonLeft);
        this.Controls.Add(this.ButtonCenter);
        this.Controls.Add(this.pictureBox);
        this.Margin = new System.Windows.Forms.Padding(0);
        this.Name = ResourceStrings.GetString(825085683);
        this.Size = new System.Drawing.Size(135, 165);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
        this.contextMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
