/*
 * Shows one picture in a scrollable panel, either a fixed file from ImagePath or one entry of
 * fileList picked by currentIndex, which the toolbar buttons step through. Each change of picture
 * goes through refreshImage: it resolves the path into bigPicFile, loads a 32 bpp copy into
 * ImageBox and resets the scroll position. It then calls refresh and ApplyFitMode. ApplyFitMode
 * sizes ImageBox for the remembered displayMode, and its zoom steps apply only in fitall mode.
 * Rotation changes the displayed bitmap in place. Save copies bigPicFile from disk, while printing
 * uses the displayed, possibly rotated, bitmap.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;

public sealed partial class ImageViewerForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Set by the caller before the form loads; when not empty it wins over fileList in
    /// refreshImage, so the navigation buttons then reload the same file.
    /// </summary>
    public string ImagePath;
    public string FileName;
    /// <summary>
    /// Index into fileList of the shown entry; -1 means none, and getAwardID then yields -1.
    /// </summary>
    public int currentIndex = -1;
    public StringCollection fileList = new StringCollection();

    /// <summary>
    /// Path actually loaded into ImageBox; save copies this file, so rotations made in the viewer
    /// are not in the saved copy.
    /// </summary>
    private string bigPicFile;
    /// <summary>
    /// Drag-to-pan state: start cursor position in screen coordinates and the panel's scroll
    /// offsets when the button went down.
    /// </summary>
    private bool mouseIsDown = false;
    private Point startPosition = new Point(0, 0);
    private Point startScroll = new Point(0, 0);
    /// <summary>
    /// Percent scale, used only by the fitall branch of ApplyFitMode; the zoom buttons keep it to
    /// 25, 50, 75, 100, 200 … 1000.
    /// </summary>
    private float imageZoom = 100f;
    /// <summary>
    /// Remembered so that refreshImage, rotation and zoom reapply the same mode.
    /// </summary>
    private FitMode displayMode = FitMode.original;
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Panel panelToolbar;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel lblStatus;
    private System.Windows.Forms.ToolStripDropDownButton dropDownButton;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    private System.Windows.Forms.Panel panel;
    public System.Windows.Forms.PictureBox ImageBox;
    private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
    private System.Drawing.Printing.PrintDocument printDocument;
    private System.Windows.Forms.ToolStripStatusLabel lblFileName;
    private ImageButton2 btnRotateLeft;
    private ImageButton2 btnRotateRight;
    private StyledPanel separatorZoom;
    private ImageButton2 btnZoomOut;
    private ImageButton2 btnZoomIn;
    private ImageButton2 btnSave;
    private ImageButton2 btnPrint;
    private StyledPanel separatorFile;
    private ImageButton2 btn2Next;
    private ImageButton2 btn1Next;
    private ImageButton2 btn1Last;
    private ImageButton2 btn2Last;
    private StyledPanel separatorMode;
    private ImageButton2 btnZoomMode;
    private ImageButton2 btnFitWidth;
    private ImageButton2 btnOriginal;
    private StyledPanel btnPreview;
    private StyledPanel separatorRotate;
    private StyledPanel spacerRight;

    public ImageViewerForm()
    {
        InitializeComponent();
        // double buffering for smoother resizing
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

        // The wheel is handled on the form rather than the panel, and it scrolls the panel
        // vertically only.
        this.MouseWheel += new MouseEventHandler(ImageViewerForm_MouseWheel);

        // No image is loaded yet, so this only zeroes the scroll offsets and sets the initial
        // button states: with an empty fileList and index -1 all navigation and zoom buttons are
        // disabled.
        ApplyFitMode(FitMode.original);
    }

    /// <summary>
    /// Load handler. It hides the navigation buttons and the separator next to them when no list
    /// was given, then shows the first picture.
    /// </summary>
    private void fPrev_load(object sender, System.EventArgs e)
    {
        lblFileName.Text = FileName + ResourceStrings.Get(825013359);

        if (fileList.Count == 0)
        {
            btn2Last.Visible = false;
            btn2Next.Visible = false;
            btn1Next.Visible = false;
            btn1Last.Visible = false;
            btnPreview.Visible = false;
        }
        refreshImage();
    }

    #region refresh image and toolstrip button tooltip text

    /// <summary>
    /// Zoom buttons are enabled only in fitall, the one mode that reads imageZoom. Backward buttons
    /// are off at index 0 or less, and forward buttons at the last index. With an empty list Count
    /// - 1 is -1, so index -1 disables both groups.
    /// </summary>
    private void refresh()
    {
        if (displayMode == FitMode.fitall)
        {
            btnZoomOut.Enabled = true;
            btnZoomIn.Enabled = true;
        }
        else
        {
            btnZoomOut.Enabled = false;
            btnZoomIn.Enabled = false;
        }

        if (currentIndex <= 0)
        {
            btn1Last.Enabled = false;
            btn2Last.Enabled = false;
        }
        else
        {
            btn1Last.Enabled = true;
            btn2Last.Enabled = true;
        }

        if (currentIndex >= fileList.Count - 1)
        {
            btn1Next.Enabled = false;
            btn2Next.Enabled = false;
        }
        else
        {
            btn1Next.Enabled = true;
            btn2Next.Enabled = true;
        }
    }

    /// <summary>
    /// Returns -1 unless currentIndex is a valid index, so callers never index fileList out of
    /// range through this method.
    /// </summary>
    private int getAwardID()
    {
        int awardID = -1;

        if ((currentIndex > -1) && (currentIndex < fileList.Count))
            awardID = SegmentParser.ReadLeadingNumber(fileList[currentIndex]);

        return (awardID);
    }

    private void refreshImage()
    {
        // A null ImagePath also takes this branch; File.Exists returns false for null, so that
        // case ends in the not-found message.
        if (ImagePath != string.Empty)
        {
            bigPicFile = ImagePath;
        }
        else
        {
            // The path is built even when the id is -1; only the file name and label update below
            // depend on a valid id.
            bigPicFile = ImageUtils.BuildLabel(getAwardID(), ResourceStrings.Get(824975637));
            if (getAwardID() != -1) // the shown picture's name, in the status bar and as Save As's default
            {
                // Segment 1 of the list entry becomes the name shown in the status bar and offered
                // by save and print.
                FileName = SegmentParser.ExtractSegment(fileList[currentIndex], 1);
                lblFileName.Text = FileName + ResourceStrings.Get(825013359);
            }
        }

        if (File.Exists(bigPicFile))
        {
            ImageBox.Load(bigPicFile);
            ImageBox.Image = new Bitmap(ImageBox.Image); // a 32 bpp copy: libgdiplus (Mono) crashes rotating a drawn 24 bpp picture
        }
        else
        {
            // Execution continues after Close, so the scroll reset and ApplyFitMode below still
            // run; ApplyFitMode skips all sizing when Image is null.
            ImageBox.Image = null;
            MessageBox.Show(ResourceStrings.Get(824975723) + bigPicFile + "not found!", ResourceStrings.Get(824975503), MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.Close();
        }

        // A new picture starts at the top-left corner instead of keeping the previous picture's
        // scroll offsets.
        panel.VerticalScroll.Value = 0;
        panel.HorizontalScroll.Value = 0;

        this.refresh();
        this.ApplyFitMode(displayMode);
    }

    #endregion
    #region saving

    private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        // The dialog is seeded with FileName after filtering; an empty result is treated as a
        // cancel and nothing is copied.
        string outFile = TextHelper.RemoveFilteredChars(FileName);
        outFile = DialogHelper2.ShowSavePictureDialog(outFile);
        if (outFile != string.Empty)
        {
            // Overwrites an existing target file because of the true argument.
            File.Copy(bigPicFile, outFile, true);
        }
    }

    /// <summary>
    /// Chooses one of two layout keys by shape: wider than tall takes the second key, while square
    /// or taller keeps the first. It then records the name and data path under that key in an
    /// XmlBuilder, takes its GetXml result and passes it with the image to the preview. The builder
    /// is disposed before the preview opens, so only the returned string is used afterwards.
    /// </summary>
    public static void PrintImageWithLayout(System.Drawing.Image image, string refName)
    {
        string inputFileName = refName;
        string tmpOrientation = ResourceStrings.Get(824975589);
        if (image.Width > image.Height)
            tmpOrientation = ResourceStrings.Get(824975600);
        XmlBuilder mmr = new XmlBuilder();
        mmr.AddEntry(tmpOrientation);
        mmr.AppendValue(tmpOrientation, ResourceStrings.Get(825029092), inputFileName, string.Empty);
        mmr.AppendValue(tmpOrientation, ResourceStrings.Get(825029058), ResourceStrings.Get(825020242), inputFileName);
        mmr.AppendValue(tmpOrientation, ResourceStrings.Get(825029058), ResourceStrings.Get(825029074), PathConstants.DataPath);
        string outputFileName = mmr.GetXml();
        mmr.Dispose();
        ReportDialogs.ShowImagePreview(tmpOrientation, outputFileName, image);
    }

    #endregion

    #region printing

    private void printToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        // The layout preview is used only when all four help-folder files exist; otherwise the
        // page goes straight to printDocument, whose PrintPage handler draws ImageBox.Image.
        if (File.Exists(PathHelper.GetHelpFolder() + ResourceStrings.Get(824975578))
            && File.Exists(PathHelper.GetHelpFolder() + ResourceStrings.Get(824975392))
            && File.Exists(PathHelper.GetHelpFolder() + ResourceStrings.Get(824975366))
            && File.Exists(PathHelper.GetHelpFolder() + ResourceStrings.Get(824975469)))
        {
            // Re-encodes the displayed bitmap, with any rotation, as JPEG in memory. Position is
            // rewound so FromStream reads from the start. The stream is left open because GDI+
            // needs the source stream for the life of an image made by Image.FromStream.
            Bitmap imageCopy = new Bitmap(ImageBox.Image);
            MemoryStream imageStream = new MemoryStream();
            imageCopy.Save(imageStream, ImageFormat.Jpeg);
            imageStream.Position = 0;
            imageCopy.Dispose();
            PrintImageWithLayout(System.Drawing.Image.FromStream(imageStream), FileName);
        }
        else
        {
            this.printDocument.DocumentName = FileName;
            // PrintDocument.Print prints without a printer dialog; printPreviewDialog is not used
            // on this path.
            this.printDocument.Print();
        }
    }

    private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        // Prints the current ImageBox bitmap, so rotations made in the viewer appear on paper.
        ImageProcessor.PrintCentered(e, ImageBox.Image);
    }

    #endregion

    #region image display buttons

    private void toolStrip1_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
    {
    }

    /// <summary>
    /// Jumps to the first entry; the designer wires this to btn2Last.
    /// </summary>
    private void btn1Last_Click(object sender, System.EventArgs e)
    {
        currentIndex = 0;
        refreshImage();
    }

    private void btn1Previous_Click(object sender, System.EventArgs e)
    {
        // At the first entry the index stays put but the picture is still reloaded, which also
        // resets scroll and zoom layout. Wired to btn1Last.
        if (currentIndex - 1 > -1)
            currentIndex--;
        refreshImage();
    }

    private void btn1Forward_Click(object sender, System.EventArgs e)
    {
        // Mirror of the previous handler at the end of the list; wired to btn1Next.
        if (currentIndex + 1 < fileList.Count)
            currentIndex++;
        refreshImage();
    }

    private void btn1Next_Click(object sender, System.EventArgs e)
    {
        // Jumps to the last entry; wired to btn2Next. With an empty list this sets -1, which
        // getAwardID treats as no entry.
        currentIndex = fileList.Count - 1;
        refreshImage();
    }

    private void picBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        ImageBox.Cursor = Cursors.NoMove2D;
        mouseIsDown = true;
        // Screen coordinates are used because ImageBox itself moves as the panel scrolls, so its
        // client coordinates would shift under the cursor during a drag.
        startPosition = Control.MousePosition;
        startScroll.X = panel.HorizontalScroll.Value;
        startScroll.Y = panel.VerticalScroll.Value;
    }

    private void picBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        ImageBox.Cursor = Cursors.Cross;
        mouseIsDown = false;
    }

    private void picBox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        int scrollValue;
        if (mouseIsDown)
        {
            // Dragging moves the picture with the cursor, so the scroll offset moves the opposite
            // way. From scroll 100, a drag 30 px right gives 100 - 30 = 70. Out-of-range values
            // are clamped to 0 or Maximum.
            scrollValue = startScroll.X - (Control.MousePosition.X - startPosition.X);
            if ((scrollValue >= 0) && (scrollValue <= panel.HorizontalScroll.Maximum))
                panel.HorizontalScroll.Value = scrollValue;
            else
            {
                if (scrollValue < 0)
                    panel.HorizontalScroll.Value = 0;
                if (scrollValue > panel.HorizontalScroll.Maximum)
                    panel.HorizontalScroll.Value = panel.HorizontalScroll.Maximum;
            }

            // Same computation and clamping for the vertical axis.
            scrollValue = startScroll.Y - (Control.MousePosition.Y - startPosition.Y);
            if ((scrollValue >= 0) && (scrollValue <= panel.VerticalScroll.Maximum))
                panel.VerticalScroll.Value = scrollValue;
            else
            {
                if (scrollValue < 0)
                    panel.VerticalScroll.Value = 0;
                if (scrollValue > panel.VerticalScroll.Maximum)
                    panel.VerticalScroll.Value = panel.VerticalScroll.Maximum;
            }
        }
    }

    #endregion
    #region picBox picture display modes

    /// <summary>
    /// Lays out ImageBox for the given mode without storing it; callers set displayMode first when
    /// the mode should persist. Scroll is zeroed first so that Left/Top set below are measured from
    /// the panel's origin.
    /// </summary>
    public void ApplyFitMode(FitMode pref)
    {
        Rectangle newSize;

        panel.VerticalScroll.Value = 0;
        panel.HorizontalScroll.Value = 0;

        if (ImageBox.Image != null)
        {
            switch (pref)
            {
                case (FitMode.original):
                    // Picture larger than the panel on both axes: fill and shrink with aspect
                    // kept. Smaller on both: fill and draw at native size in the centre. Any other
                    // case is handled by the explicit rectangle below.
                    if ((ImageBox.Image.Width > panel.Width) && (ImageBox.Image.Height > panel.Height))
                    {
                        ImageBox.Dock = DockStyle.Fill;
                        ImageBox.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    else if ((ImageBox.Image.Width < panel.Width) && (ImageBox.Image.Height < panel.Height))
                    {
                        ImageBox.Dock = DockStyle.Fill;
                        ImageBox.SizeMode = PictureBoxSizeMode.CenterImage;
                    }
                    else
                    {
                        newSize = new Rectangle(0, 0, 0, 0);

                        // Scales the overflowing side down to the panel and the other side in
                        // proportion. Panel 800x500 and image 1000x400 give width 800, height
                        // 400*800/1000 = 320, X = 0, Y = (500-320)/2 = 90.
                        if (ImageBox.Image.Width > panel.Width)
                        {
                            newSize.Width = panel.Width;
                            newSize.Height = Convert.ToInt32((float)ImageBox.Image.Height * (float)panel.Width / ImageBox.Image.Width);
                        }
                        else if (ImageBox.Image.Height > panel.Height)
                        {
                            newSize.Height = panel.Height;
                            newSize.Width = Convert.ToInt32((float)ImageBox.Image.Width * (float)panel.Height / ImageBox.Image.Height);
                        }
                        newSize.X = (panel.Width - newSize.Width) / 2;
                        newSize.Y = (panel.Height - newSize.Height) / 2;

                        ImageBox.Dock = DockStyle.None;
                        ImageBox.Bounds = Rectangle.Empty; // Mono's Dock setter takes back the bounds of before without moving the window: equal bounds below would not move it
                        ImageBox.SizeMode = PictureBoxSizeMode.StretchImage;

                        ImageBox.Left = newSize.Left;
                        ImageBox.Top = newSize.Top;
                        ImageBox.Width = newSize.Width;
                        ImageBox.Height = newSize.Height;
                    }
                    break;

                case (FitMode.fitwidth):
                    // Wider than the panel: docking to Top stretches the box to the panel width,
                    // and DoEvents lets that layout happen so ImageBox.Width holds the docked
                    // width before the height is derived. A 1600x1200 image in an 800 px box gets
                    // height 800*1200/1600 = 600.
                    if (ImageBox.Image.Width > panel.Width)
                    {
                        ImageBox.Dock = DockStyle.Top;
                        Application.DoEvents();
                        ImageBox.Height = (int)((float)ImageBox.Width * ((float)ImageBox.Image.Height / (float)ImageBox.Image.Width));
                        ImageBox.SizeMode = PictureBoxSizeMode.Zoom;
                        ImageBox.Left = 0;
                        ImageBox.Top = 0;
                    }
                    else
                    {
                        // Not wider than the panel: native size, centred horizontally, starting at
                        // the top.
                        ImageBox.Dock = DockStyle.None;
                        ImageBox.SizeMode = PictureBoxSizeMode.StretchImage;
                        ImageBox.Width = ImageBox.Image.Width;
                        ImageBox.Left = (panel.Width - ImageBox.Width) / 2;
                        ImageBox.Top = 0;
                        ImageBox.Height = ImageBox.Image.Height;
                    }
                    break;

                case (FitMode.fitall):
                    ImageBox.Dock = DockStyle.None;
                    Application.DoEvents();
                    ImageBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    // Scales both sides by imageZoom percent: at 200 a 400x300 picture becomes
                    // 800x600, placed at the origin so the panel's scrollbars cover it.
                    ImageBox.Width = (int)((float)ImageBox.Image.Width * (imageZoom / 100f));
                    ImageBox.Height = (int)((float)ImageBox.Image.Height * (imageZoom / 100f));
                    ImageBox.Left = 0;
                    ImageBox.Top = 0;
                    break;
            } // switch
        }
        // Runs in every case, including a null image, so button states follow the mode just
        // applied.
        this.refresh();
    } // ApplyFitMode

    #endregion

    #region picBox: displaymode, zoom & rotation

    private void toolStripButton7_Click(object sender, System.EventArgs e)
    {
        displayMode = FitMode.original;
        this.ApplyFitMode(displayMode);
    }

    private void toolStripButton1_Click(object sender, System.EventArgs e)
    {
        displayMode = FitMode.fitwidth;
        this.ApplyFitMode(displayMode);
    }

    private void toolStripButton2_Click(object sender, System.EventArgs e)
    {
        displayMode = FitMode.fitall;
        this.ApplyFitMode(displayMode);
    }

    private void toolStripButton3_Click(object sender, System.EventArgs e)
    {
        // RotateFlip turns the bitmap in place; the layout is reapplied because width and height
        // swap.
        ImageBox.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
        ImageBox.Refresh();
        this.ApplyFitMode(displayMode);
    }

    private void toolStripButton4_Click(object sender, System.EventArgs e)
    {
        ImageBox.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
        ImageBox.Refresh();
        this.ApplyFitMode(displayMode);
    }

    private void btnZoomOut_Click(object sender, System.EventArgs e)
    {
        // Steps down by 100 above 100 and by 25 otherwise, stopping at 25: 300, 200, 100, 75, 50,
        // 25.
        if (imageZoom > 25)
        {
            if (imageZoom > 100)
            {
                imageZoom = imageZoom - 100;
            }
            else
            {
                imageZoom = imageZoom - 25;
            }
        }
        this.ApplyFitMode(displayMode);
    }

    private void btnZoomIn_Click(object sender, System.EventArgs e)
    {
        float previousZoom = imageZoom;
        try
        {
            // Steps up by 25 below 100 and by 100 from 100, stopping once 1000 is reached: 75,
            // 100, 200 … 900, 1000.
            if (imageZoom < 1000)
            {
                if (imageZoom >= 100)
                {
                    imageZoom = imageZoom + 100;
                }
                else
                {
                    imageZoom = imageZoom + 25;
                }
            }
            this.ApplyFitMode(displayMode);
        }
        catch (Exception zoomInException)
        {
            MessageBox.Show("Zoom error " + zoomInException.Message);
            imageZoom = previousZoom;
            this.ApplyFitMode(displayMode);
        }
    }

    private void ImageViewerForm_MouseWheel(object sender, MouseEventArgs e)
    {
        // Each wheel event moves 50 px regardless of the size of Delta, clamped to the range 0 to
        // Maximum.
        if (e.Delta < 0)
        {
            panel.VerticalScroll.Value = Math.Min(panel.VerticalScroll.Value + 50, panel.VerticalScroll.Maximum);
        }
        else
        {
            if (panel.VerticalScroll.Value - 50 > 0)
            {
                panel.VerticalScroll.Value = panel.VerticalScroll.Value - 50;
            }
            else
            {
                panel.VerticalScroll.Value = 0;
            }
        }
    }

    #endregion

    #region Boilerplate code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Applies the shared toolbar look to a StyledPanel used as a separator or spacer. The height
    /// is 20, the same as panelToolbar, and the font family name comes from a resource string.
    /// </summary>
    private void StyleSeparator(StyledPanel separator, DockStyle dock, int left, int width, string name, int tabIndex)
    {
        string fontName = ResourceStrings.Get(825007787);
        separator.Shape = ButtonShape.RoundRectangle;
        separator.BackColor = Color.Transparent;
        separator.GlowColor = Color.FromArgb(100, 255, 255, 255);
        separator.ShineColor = Color.FromArgb(100, 255, 255, 255);
        separator.ShadowDepth = 0;
        separator.Radius = 5;
        separator.ColorOn = Color.White;
        separator.ColorOnStroke = Color.Silver;
        separator.BorderSize = 1;
        separator.ColorBaseStroke = Color.Silver;
        separator.ColorPress = Color.Gainsboro;
        separator.ShowBase = true;
        separator.CompositingQuality = CompositingQuality.HighQuality;
        separator.Arrow = 0;
        separator.Dock = dock;
        separator.Font = new Font(fontName, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        separator.ButtonImage = null;
        separator.ImageOffset = 0;
        separator.KeepPress = false;
        separator.MaxImageWidth = 700;
        separator.Location = new Point(left, 0);
        separator.Margin = new Padding(0);
        separator.Name = name;
        separator.ImageLayout = ImageLayout2.Center;
        separator.Size = new Size(width, 20);
        separator.SmoothingMode = SmoothingMode.AntiAlias;
        separator.TextAlignment = TextAlignmentMode.Left;
        separator.InfoText = string.Empty;
        separator.TextColor = Color.Black;
        separator.InfoFont = new Font(fontName, 10f);
        separator.TabIndex = tabIndex;
        separator.Tag = ResourceStrings.Get(825005025);
        separator.TextOffset = 0;
        separator.SplitButton = false;
        separator.MaxTextWidth = 700;
        separator.ImageTextRelation = TextImageRelation.ImageBeforeText;
        separator.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        separator.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        separator.TextShadowOffset = 0;
        separator.ColorBase = Color.WhiteSmoke;
        separator.GradientEndColor = Color.LightGray;
        separator.UseGradient = true;
    }

    /// <summary>
    /// Applies the shared look to a 30x20 toolbar button docked left and hooks its click handler.
    /// Each call creates its own Font objects.
    /// </summary>
    private void StyleButton(ImageButton2 button, Bitmap image, int left, string name, int tabIndex, EventHandler click)
    {
        string fontName = ResourceStrings.Get(825007787);
        button.Shape = ButtonShape.RoundRectangle;
        button.BackColor = Color.Transparent;
        button.GlowColor = Color.FromArgb(100, 255, 255, 255);
        button.ShineColor = Color.FromArgb(100, 255, 255, 255);
        button.ShadowDepth = 0;
        button.Radius = 5;
        button.ColorOn = Color.White;
        button.ColorOnStroke = Color.Silver;
        button.BorderSize = 1;
        button.ColorBaseStroke = Color.Silver;
        button.ColorPress = Color.Gainsboro;
        button.ShowBase = true;
        button.FadeEnabled = true;
        button.InfoTitle = string.Empty;
        button.CompositingQuality = CompositingQuality.HighQuality;
        button.Arrow = 0;
        button.Cursor = Cursors.Hand;
        button.State = ButtonState.Normal;
        button.HoverImage = null;
        button.Dock = DockStyle.Left;
        button.Font = new Font(fontName, 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        button.HoverColor = Color.AliceBlue;
        button.ButtonImage = image;
        button.ImageOffset = 2;
        button.KeepPress = false;
        button.MaxImageWidth = 700;
        button.Location = new Point(left, 0);
        button.Margin = new Padding(0);
        button.Name = name;
        button.ImageLayout = ImageLayout2.Center;
        button.ButtonStyle = ButtonFlatStyle.Flat;
        button.Size = new Size(30, 20);
        button.SmoothingMode = SmoothingMode.AntiAlias;
        button.TextAlignment = TextAlignmentMode.Left;
        button.InfoText = string.Empty;
        button.TextColor = Color.Black;
        button.InfoFont = new Font(fontName, 10f);
        button.ShadowColor = Color.FromArgb(50, 0, 0, 0);
        button.SplitDistance = 0;
        button.TabIndex = tabIndex;
        button.TabStop = false;
        button.Tag = ResourceStrings.Get(825005025);
        button.TextOffset = 0;
        button.SplitButton = false;
        button.MaxTextWidth = 700;
        button.ImageTextRelation = TextImageRelation.ImageBeforeText;
        button.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        button.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        button.TextShadowOffset = 0;
        button.ColorBase = Color.WhiteSmoke;
        button.GradientEndColor = Color.LightGray;
        button.UseGradient = true;
        button.Title = string.Empty;
        button.PressedImage = null;
        button.Click += click;
    }

    /// <summary>
    /// Builds the toolbar, status strip and image panel. WinForms docks children in reverse order
    /// of addition, so btnPrint, added last, takes the leftmost slot and spacerRight, added first
    /// with Fill, takes the remaining width. On the form, the panel is added before the toolbar and
    /// status strip, so it fills the space those two leave.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ImageViewerForm));
        this.panelToolbar = new System.Windows.Forms.Panel();
        this.spacerRight = new StyledPanel();
        this.separatorZoom = new StyledPanel();
        this.btnZoomIn = new ImageButton2();
        this.btnZoomOut = new ImageButton2();
        this.separatorRotate = new StyledPanel();
        this.btnRotateRight = new ImageButton2();
        this.btnRotateLeft = new ImageButton2();
        this.separatorMode = new StyledPanel();
        this.btnZoomMode = new ImageButton2();
        this.btnFitWidth = new ImageButton2();
        this.btnOriginal = new ImageButton2();
        this.btnPreview = new StyledPanel();
        this.btn2Next = new ImageButton2();
        this.btn1Next = new ImageButton2();
        this.btn1Last = new ImageButton2();
        this.btn2Last = new ImageButton2();
        this.separatorFile = new StyledPanel();
        this.btnSave = new ImageButton2();
        this.btnPrint = new ImageButton2();
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
        this.dropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
        this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.lblFileName = new System.Windows.Forms.ToolStripStatusLabel();
        this.panel = new System.Windows.Forms.Panel();
        this.ImageBox = new System.Windows.Forms.PictureBox();
        this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
        this.printDocument = new System.Drawing.Printing.PrintDocument();
        this.panelToolbar.SuspendLayout();
        this.statusStrip.SuspendLayout();
        this.panel.SuspendLayout();
        ((ISupportInitialize)this.ImageBox).BeginInit();
        this.SuspendLayout();

        this.panelToolbar.BackColor = SystemColors.Control;
        this.panelToolbar.Controls.Add(this.spacerRight);
        this.panelToolbar.Controls.Add(this.separatorZoom);
        this.panelToolbar.Controls.Add(this.btnZoomIn);
        this.panelToolbar.Controls.Add(this.btnZoomOut);
        this.panelToolbar.Controls.Add(this.separatorRotate);
        this.panelToolbar.Controls.Add(this.btnRotateRight);
        this.panelToolbar.Controls.Add(this.btnRotateLeft);
        this.panelToolbar.Controls.Add(this.separatorMode);
        this.panelToolbar.Controls.Add(this.btnZoomMode);
        this.panelToolbar.Controls.Add(this.btnFitWidth);
        this.panelToolbar.Controls.Add(this.btnOriginal);
        this.panelToolbar.Controls.Add(this.btnPreview);
        this.panelToolbar.Controls.Add(this.btn2Next);
        this.panelToolbar.Controls.Add(this.btn1Next);
        this.panelToolbar.Controls.Add(this.btn1Last);
        this.panelToolbar.Controls.Add(this.btn2Last);
        this.panelToolbar.Controls.Add(this.separatorFile);
        this.panelToolbar.Controls.Add(this.btnSave);
        this.panelToolbar.Controls.Add(this.btnPrint);
        this.panelToolbar.Dock = DockStyle.Top;
        this.panelToolbar.Location = new Point(0, 0);
        this.panelToolbar.Name = ResourceStrings.Get(824975476);
        this.panelToolbar.Size = new Size(848, 20);
        this.panelToolbar.TabIndex = 10;

        StyleSeparator(this.spacerRight, DockStyle.Fill, 415, 433, ResourceStrings.Get(824975431), 59);
        StyleSeparator(this.separatorZoom, DockStyle.Left, 410, 5, ResourceStrings.Get(824976441), 43);
        StyleButton(this.btnZoomIn, (Bitmap)resources.GetObject(ResourceStrings.Get(824975445)), 380, ResourceStrings.Get(824991675), 44, new EventHandler(btnZoomIn_Click));
        StyleButton(this.btnZoomOut, (Bitmap)resources.GetObject(ResourceStrings.Get(824991623)), 350, ResourceStrings.Get(824991724), 45, new EventHandler(btnZoomOut_Click));
        StyleSeparator(this.separatorRotate, DockStyle.Left, 345, 5, ResourceStrings.Get(824991735), 58);
        StyleButton(this.btnRotateRight, (Bitmap)resources.GetObject(ResourceStrings.Get(824976756)), 315, ResourceStrings.Get(824976727), 41, new EventHandler(toolStripButton4_Click));
        StyleButton(this.btnRotateLeft, (Bitmap)resources.GetObject(ResourceStrings.Get(824976702)), 285, ResourceStrings.Get(824976642), 42, new EventHandler(toolStripButton3_Click));
        StyleSeparator(this.separatorMode, DockStyle.Left, 280, 5, ResourceStrings.Get(824991685), 49);
        StyleButton(this.btnZoomMode, (Bitmap)resources.GetObject(ResourceStrings.Get(824991699)), 250, ResourceStrings.Get(824991543), 57, new EventHandler(toolStripButton2_Click));
        StyleButton(this.btnFitWidth, (Bitmap)resources.GetObject(ResourceStrings.Get(824991489)), 220, ResourceStrings.Get(824991587), 56, new EventHandler(toolStripButton1_Click));
        StyleButton(this.btnOriginal, (Bitmap)resources.GetObject(ResourceStrings.Get(824991563)), 190, ResourceStrings.Get(824991407), 55, new EventHandler(toolStripButton7_Click));
        StyleSeparator(this.btnPreview, DockStyle.Left, 185, 5, ResourceStrings.Get(825028706), 54);
        StyleButton(this.btn2Next, (Bitmap)resources.GetObject(ResourceStrings.Get(824974087)), 155, ResourceStrings.Get(824974098), 53, new EventHandler(btn1Next_Click));
        StyleButton(this.btn1Next, (Bitmap)resources.GetObject(ResourceStrings.Get(825019037)), 125, ResourceStrings.Get(825019112), 52, new EventHandler(btn1Forward_Click));
        StyleButton(this.btn1Last, (Bitmap)resources.GetObject(ResourceStrings.Get(825019222)), 95, ResourceStrings.Get(825019040), 51, new EventHandler(btn1Previous_Click));
        StyleButton(this.btn2Last, (Bitmap)resources.GetObject(ResourceStrings.Get(824974241)), 65, ResourceStrings.Get(824974219), 50, new EventHandler(btn1Last_Click));
        StyleSeparator(this.separatorFile, DockStyle.Left, 60, 5, ResourceStrings.Get(825028723), 46);
        StyleButton(this.btnSave, (Bitmap)resources.GetObject(ResourceStrings.Get(825019735)), 30, ResourceStrings.Get(825019554), 48, new EventHandler(saveToolStripMenuItem_Click));
        StyleButton(this.btnPrint, (Bitmap)resources.GetObject(ResourceStrings.Get(825028814)), 0, ResourceStrings.Get(825028824), 47, new EventHandler(printToolStripMenuItem_Click));

        this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.lblStatus,
            this.dropDownButton,
            this.lblFileName});
        this.statusStrip.Location = new Point(0, 520);
        this.statusStrip.Name = ResourceStrings.Get(825001760);
        this.statusStrip.Size = new Size(848, 22);
        this.statusStrip.TabIndex = 11;
        this.statusStrip.ItemClicked += new ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);

        this.lblStatus.Name = ResourceStrings.Get(824991417);
        this.lblStatus.Size = new Size(0, 17);

        this.dropDownButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.dropDownButton.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.toolStripMenuItem2});
        this.dropDownButton.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(824991389));
        this.dropDownButton.ImageTransparentColor = Color.Magenta;
        this.dropDownButton.Name = ResourceStrings.Get(824991480);
        this.dropDownButton.Size = new Size(29, 20);
        this.dropDownButton.Text = ResourceStrings.Get(824991480);
        this.dropDownButton.Visible = false;

        this.toolStripMenuItem1.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(824991449));
        this.toolStripMenuItem1.ImageTransparentColor = Color.Fuchsia;
        this.toolStripMenuItem1.Name = ResourceStrings.Get(824991288);
        this.toolStripMenuItem1.Size = new Size(157, 22);
        this.toolStripMenuItem1.Text = ResourceStrings.Get(824991261);

        this.toolStripSeparator1.Name = ResourceStrings.Get(825013197);
        this.toolStripSeparator1.Size = new Size(154, 6);

        this.toolStripMenuItem2.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(824991333));
        this.toolStripMenuItem2.ImageTransparentColor = Color.Fuchsia;
        this.toolStripMenuItem2.Name = ResourceStrings.Get(824991299);
        this.toolStripMenuItem2.Size = new Size(157, 22);
        this.toolStripMenuItem2.Text = ResourceStrings.Get(824991143);

        this.lblFileName.Name = ResourceStrings.Get(824991157);
        this.lblFileName.Size = new Size(116, 17);
        this.lblFileName.Text = ResourceStrings.Get(824991157);

        this.panel.AutoScroll = true;
        this.panel.BackColor = Color.White;
        this.panel.Controls.Add(this.ImageBox);
        this.panel.Dock = DockStyle.Fill;
        this.panel.Location = new Point(0, 20);
        this.panel.Name = ResourceStrings.Get(824979709);
        this.panel.Size = new Size(848, 500);
        this.panel.TabIndex = 12;

        this.ImageBox.Cursor = Cursors.Cross;
        this.ImageBox.InitialImage = null;
        this.ImageBox.Location = new Point(0, 0);
        this.ImageBox.Name = ResourceStrings.Get(824991129);
        this.ImageBox.Size = new Size(357, 318);
        this.ImageBox.TabIndex = 6;
        this.ImageBox.TabStop = false;
        this.ImageBox.MouseMove += new MouseEventHandler(this.picBox_MouseMove);
        this.ImageBox.MouseDown += new MouseEventHandler(this.picBox_MouseDown);
        this.ImageBox.MouseUp += new MouseEventHandler(this.picBox_MouseUp);

        this.printPreviewDialog.AutoScrollMargin = new Size(0, 0);
        this.printPreviewDialog.AutoScrollMinSize = new Size(0, 0);
        this.printPreviewDialog.ClientSize = new Size(400, 300);
        this.printPreviewDialog.Enabled = true;
        this.printPreviewDialog.Icon = (Icon)resources.GetObject(ResourceStrings.Get(824991210));
        this.printPreviewDialog.Name = ResourceStrings.Get(824991179);
        this.printPreviewDialog.Visible = false;

        this.printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);

        this.AutoScaleMode = AutoScaleMode.None;
        this.ClientSize = new Size(848, 542);
        this.Controls.Add(this.panel);
        this.Controls.Add(this.panelToolbar);
        this.Controls.Add(this.statusStrip);
        this.MinimizeBox = false;
        this.Name = ResourceStrings.Get(824991185);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = ResourceStrings.Get(824991035);
        this.WindowState = FormWindowState.Maximized;
        this.Load += new EventHandler(this.fPrev_load);
        this.panelToolbar.ResumeLayout(false);
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.panel.ResumeLayout(false);
        ((ISupportInitialize)this.ImageBox).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
} // endof public sealed partial class ImageViewerForm : System.Windows.Forms.Form
