using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TestReflection;

// The picture jobs, driven through the program's own dialogs: a timer acts in each modal window as a user would.
public class PictureTests : IDisposable
{
    private readonly string scanner = Path.Combine(Path.GetTempPath(), "twain-" + Guid.NewGuid().ToString("N"));

    public PictureTests()
    {
        TestDatabase.Open();
        Picture(Path.Combine(scanner, "A Flatbed", "page.jpg"), 800, 600, Color.Blue);
        Picture(Path.Combine(scanner, "B Camera", "photo.jpg"), 2048, 1536, Color.Red);
        Environment.SetEnvironmentVariable("SARAFF_TWAIN_FOLDER", scanner);
        ConfigManager.Config.ScannerSource = 0;
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("SARAFF_TWAIN_FOLDER", null);
    }

    private static void Picture(string path, int width, int height, Color color)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        using (Bitmap bitmap = new Bitmap(width, height))
        {
            using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(color);
            bitmap.Save(path, ImageFormat.Jpeg);
        }
    }

    // Runs act on the top open form of type T once it shows (in the modal loop of whoever opened it).
    private static void WhenShown<T>(Action<T> act) where T : Form
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.IsHandleCreated && f.Modal);
            if (form == null) return;
            timer.Dispose();
            act(form);
        };
        timer.Start();
    }

    // Scans through ScanDialog from the source in the settings and gives the caption.
    private static void ScanWithCaption(string caption)
    {
        WhenShown<ScanDialog>(dialog =>
        {
            Call(dialog, "scanButton_Click", dialog, EventArgs.Empty);
            dialog.InputBox.Text = caption;
            Call(dialog, "Button7_Click", dialog, EventArgs.Empty);
        });
    }

    private static ImageLibrary Library()
    {
        ImageLibrary library = new ImageLibrary();
        library.databaseConnection = DatabaseInitializer.ConnectionHolder.Connection;
        library.categoryId = AppConfig.FirstIndex;
        library.Tag = TypeContainer.ReservedTypeTwo.GetValue();
        library.AllowNew = true;
        library.LoadItems(-1);
        return library;
    }

    [Fact]
    public void PicturesAddedToTheLibraryAreKeptAsThumbnailsAndFilesThenViewedAndDeleted()
    {
        ImageLibrary library = Library();
        ScanWithCaption("First");
        Call(library, "AddClicked", library, EventArgs.Empty);
        ScanWithCaption("Second");
        Call(library, "AddClicked", library, EventArgs.Empty);
        Assert.Equal(2, library.itemPaths.Count);

        TestDatabase.Reopen();
        library = Library();
        Form window = new Form();
        window.Controls.Add(library);
        window.Show();
        Assert.Equal(2, Field<ImageList>(library, "imageList").Images.Count);
        byte[] stored = (byte[])DatabaseInitializer.SqliteExecutor.ExecuteScalar("SELECT Picture FROM Images WHERE Title = 'Second'");
        using (Image thumbnail = Image.FromStream(new MemoryStream(stored)))
            Assert.Equal(new Size(90, 90), thumbnail.Size);
        int second = Convert.ToInt32(DatabaseInitializer.SqliteExecutor.ExecuteScalar("SELECT ID FROM Images WHERE Title = 'Second'"));
        string full = ImageUtils.BuildLabel(second, "Image");
        using (Image picture = Image.FromFile(full))
            Assert.Equal(new Size(800, 600), picture.Size);

        ListView list = Field<ListView>(library, "listView");
        list.Items[1].Selected = true;
        Size shown = Size.Empty;
        WhenShown<ImageViewerForm>(viewer => { shown = viewer.ImageBox.Image.Size; viewer.Close(); });
        Call(library, "ShowClicked", library, EventArgs.Empty);
        Assert.Equal(new Size(800, 600), shown);

        WhenShown<Form>(box => box.DialogResult = DialogResult.Yes);
        Call(library, "DeleteClicked", library, EventArgs.Empty);
        Assert.Single(library.itemPaths);
        Assert.False(File.Exists(full));
        window.Close();
    }

    [Fact]
    public void TheSourceChosenInTheScannerSettingsIsTheOneScanDialogScansFromShrunkToTheConfiguredSizeAndQuality()
    {
        WhenShown<TwainSettingsForm>(settings =>
        {
            Field<ComboBox>(settings, "comboBox1").SelectedIndex = 1;
            Field<NumericUpDown>(settings, "numericUpDown2").Value = 25;
            Call(settings, "OnOk", settings, EventArgs.Empty);
        });
        using (TwainSettingsForm settings = new TwainSettingsForm())
            settings.ShowDialog();
        Assert.Equal(1, ConfigManager.Config.DigitalCameraDeviceNum);

        ScanWithCaption(string.Empty);
        string file = DialogHelpers.ImagePrompt.PickImage();
        using (Bitmap scanned = (Bitmap)ImageProcessor.LoadImageSafe(file))
        {
            Assert.Equal(new Size(1024, 768), scanned.Size);
            Assert.True(scanned.GetPixel(10, 10).R > 200);
        }
        byte[] jpeg = File.ReadAllBytes(file);
        int table = Enumerable.Range(0, jpeg.Length - 1).First(i => jpeg[i] == 0xFF && jpeg[i + 1] == 0xDB);
        Assert.Equal(32, jpeg[table + 5]); // the first quantizer at quality 25 (8 at the default 75)
    }

    [Fact]
    public void WithNoScannerFolderThereAreNoSourcesAndTheScanButtonHides()
    {
        Environment.SetEnvironmentVariable("SARAFF_TWAIN_FOLDER", null);
        Assert.False(TwainSourceDetector.HasTwainSources());
        bool scanVisible = true;
        WhenShown<ScanDialog>(dialog => { scanVisible = Field<Control>(dialog, "scanButton").Visible; dialog.Close(); });
        Assert.Equal(string.Empty, DialogHelpers.ImagePrompt.PickImage());
        Assert.False(scanVisible);
    }

    [Fact]
    public void TheViewerPagesThroughAListZoomsRotatesAndFits()
    {
        StringCollection items = new StringCollection();
        int[] widths = { 300, 1600 };
        for (int i = 0; i < widths.Length; i++)
        {
            Picture(ImageUtils.BuildLabel(900 + i, "Image"), widths[i], 200, Color.Green);
            items.Add((900 + i) + "[1]Picture " + i + "[2]");
        }
        var seen = new System.Collections.Generic.List<object>();
        WhenShown<ImageViewerForm>(viewer =>
        {
            seen.Add(viewer.ImageBox.Image.Size);
            Call(viewer, "btn1Forward_Click", viewer, EventArgs.Empty);
            seen.Add(viewer.currentIndex);
            seen.Add(viewer.ImageBox.Image.Size);
            seen.Add(viewer.FileName);
            Call(viewer, "toolStripButton2_Click", viewer, EventArgs.Empty);
            Call(viewer, "btnZoomIn_Click", viewer, EventArgs.Empty);
            seen.Add(viewer.ImageBox.Size);
            Call(viewer, "toolStripButton4_Click", viewer, EventArgs.Empty);
            seen.Add(viewer.ImageBox.Size);
            Call(viewer, "toolStripButton1_Click", viewer, EventArgs.Empty);
            seen.Add(viewer.ImageBox.Size);
            Call(viewer, "btn1Previous_Click", viewer, EventArgs.Empty);
            seen.Add(viewer.currentIndex);
            viewer.Close();
        });
        DialogHelpers.MessagePrompt.ShowMessage("Pictures", 0, items);
        Assert.Equal(new object[] { new Size(300, 200), 1, new Size(1600, 200), "Picture 1", new Size(3200, 400), new Size(400, 3200), new Size(200, 1600), 0 }, seen);
    }

    [Fact]
    public void AScanThatBringsNoPictureLeavesNoPreview()
    {
        bool first = false;
        Image second = null;
        WhenShown<ScanDialog>(dialog =>
        {
            Call(dialog, "scanButton_Click", dialog, EventArgs.Empty);
            first = dialog.PreviewBox.Image != null;
            foreach (string file in Directory.GetFiles(scanner, "*", SearchOption.AllDirectories)) File.Delete(file);
            Call(dialog, "scanButton_Click", dialog, EventArgs.Empty);
            second = dialog.PreviewBox.Image;
            dialog.Close();
        });
        DialogHelpers.ImagePrompt.PickImage();
        Assert.True(first);
        Assert.Null(second);
    }

    [Fact]
    public void PicturesFitABoxOfOtherProportionsAtTheirOwn()
    {
        Assert.Equal(new Rectangle(80, 40, 40, 20), ImageFit.FitRectangle(200, 100, 40, 20)); // smaller: its own size
        Assert.Equal(new Rectangle(0, 25, 200, 50), ImageFit.FitRectangle(200, 100, 800, 200));
        Assert.Equal(new Rectangle(125, 0, 150, 100), ImageFit.FitRectangle(400, 100, 300, 200)); // wide, but less so than the box
        Assert.Equal(new Size(25, 100), ImageFit.ScaleToFit(200, 100, 100, 400));
        Assert.Equal(new Size(200, 100), ImageFit.ScaleToFill(100, 100, 200, 100));

        string path = Path.Combine(Path.GetTempPath(), "fit-" + Guid.NewGuid().ToString("N") + ".png");
        using (Bitmap wide = new Bitmap(400, 100))
        {
            using (Graphics g = Graphics.FromImage(wide)) g.Clear(Color.Red);
            wide.Save(path, ImageFormat.Png);
        }
        PictureBox box = new PictureBox();
        ImageFit.LoadIntoPictureBox(box, Color.White, 200, 100, path, null);
        foreach (Image fitted in new[] { box.Image, ImageFit.CreateThumbnail(Color.White, 200, 100, path, null), ImageFit.CreateFilledThumbnail(Color.White, 200, 100, path, null) })
        {
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)fitted).GetPixel(100, 30).ToArgb()); // 200 by 50 in the middle
            Assert.Equal(Color.White.ToArgb(), ((Bitmap)fitted).GetPixel(100, 20).ToArgb());
        }
    }

    // The colour on the screen at point of control, once its window has drawn.
    private static Color ScreenPixel(Control control, Point point)
    {
        for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        using (Bitmap shot = new Bitmap(1, 1))
        {
            using (Graphics g = Graphics.FromImage(shot)) g.CopyFromScreen(control.PointToScreen(point), Point.Empty, shot.Size);
            return shot.GetPixel(0, 0);
        }
    }

    [Fact]
    public void PagingBackShowsATallPictureAtItsOwnProportions()
    {
        Picture(ImageUtils.BuildLabel(910, "Image"), 300, 2000, Color.Green);
        Picture(ImageUtils.BuildLabel(911, "Image"), 400, 300, Color.Green);
        Color beside = Color.Empty;
        WhenShown<ImageViewerForm>(viewer =>
        {
            Call(viewer, "btn1Forward_Click", viewer, EventArgs.Empty);
            Call(viewer, "btn1Previous_Click", viewer, EventArgs.Empty);
            beside = ScreenPixel(Field<Panel>(viewer, "panel"), new Point(10, 100)); // the panel beside the picture, not the picture stretched over it
            viewer.Close();
        });
        DialogHelpers.MessagePrompt.ShowMessage("Pictures", 0, new StringCollection { "910[1]Tall[2]", "911[1]Wide[2]" });
        Assert.Equal(Color.White.ToArgb(), beside.ToArgb());
    }

    // Mono's file dialog as a user fills it: the file name typed, Save, then Yes to replace the file.
    private static void SaveAs(string file)
    {
        WhenShown<Form>(dialog =>
        {
            Control[] all = Descendants(dialog).ToArray();
            all.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            WhenShown<Form>(box => box.DialogResult = DialogResult.Yes);
            all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
        });
    }

    // The library on a shown window with one picture added and selected.
    private static Form ShownWithOnePicture(string caption, out ImageLibrary library)
    {
        library = Library();
        ScanWithCaption(caption);
        Call(library, "AddClicked", library, EventArgs.Empty);
        Form window = new Form();
        window.Controls.Add(library);
        window.Show();
        Field<ListView>(library, "listView").Items[0].Selected = true;
        return window;
    }

    [Fact]
    public void SavingAPictureOverAnExistingFileReplacesIt()
    {
        ImageLibrary library;
        Form window = ShownWithOnePicture("Saved", out library);
        string target = Path.GetTempFileName();
        SaveAs(target);
        Call(library, "SaveAsClicked", library, EventArgs.Empty);
        window.Close();
        using (Image saved = ImageProcessor.LoadImageSafe(target))
            Assert.Equal(new Size(800, 600), saved.Size);
    }

    [Fact]
    public void ThePictureLibrarysPrintButtonPrintsTheSelectedPictureThroughTheDefaultPrinter()
    {
        ImageLibrary library;
        Form window = ShownWithOnePicture("Printed", out library);
        string file = Path.GetTempFileName();
        string title = null;
        Color shown = Color.Empty;
        WhenShown<DocumentPrintForm>(form =>
        {
            shown = ScreenPixel(form.pictureBox, new Point(10, 10));
            System.Drawing.Printing.PrintDocument document = Field<System.Drawing.Printing.PrintDocument>(form, "printDocument");
            document.PrinterSettings.PrintToFile = true;
            document.PrinterSettings.PrintFileName = file;
            Call(form, "PrintMenuItemClick", form, EventArgs.Empty);
            title = document.DocumentName;
            form.Close();
        });
        Call(Field<Control>(library, "extraButton"), "OnClick", EventArgs.Empty);
        window.Close();
        Assert.Equal("Printed", title);
        Assert.True(shown.B > 200 && shown.R < 50, shown.ToString()); // the blue page it prints
        Assert.StartsWith("%!PS", File.ReadAllText(file));
    }

    [Fact]
    public void EveryImageButtonOfTheLibraryDatedEntriesCategoriesAndTheReportTreeShowsAnImageOrText()
    {
        Control[] windows = { Library(), new EntryDialog(), new EntryEditorForm3(), new ReportForm() };
        foreach (Control button in windows.SelectMany(Descendants).Where(c => c is ImageButton || c is ImageButton2))
        {
            Bitmap image = (Bitmap)(button is ImageButton ? ((ImageButton)button).Image : ((ImageButton2)button).Image);
            bool seen = button.Text.Length > 0 || image != null && Enumerable.Range(0, image.Width * image.Height).Any(i => image.GetPixel(i % image.Width, i / image.Width).A > 0);
            Assert.True(seen, button.Parent.Name + "/" + button.Name);
        }
    }

    [Fact]
    public void CancelOfANewAppointmentRemovesThePicturesItsDocumentsPageAdded()
    {
        string file = null;
        AppointmentFormTests.WhenShown(form =>
        {
            ScanWithCaption("Dropped");
            ImageLibrary pictures = Field<ImageLibrary>(form, "ucImgListTimeFrom");
            Call(pictures, "AddClicked", pictures, EventArgs.Empty);
            file = ImageUtils.BuildLabel(Convert.ToInt32(DatabaseInitializer.SqliteExecutor.ExecuteScalar("SELECT MAX(ID) FROM Images")), "Image");
        }, false);
        int id = -1;
        bool changed = false, open = false;
        AppHost.CalendarService.ehk(ref id, new DateTime(2026, 1, 5), new DateUtil.TimeOfDay(540), new DateUtil.TimeOfDay(600), ref changed, ref open);
        Assert.True(file.Length > 0);
        Assert.False(File.Exists(file));
        Assert.Equal(0L, DatabaseInitializer.SqliteExecutor.ExecuteScalar("SELECT COUNT(*) FROM Images WHERE Title = 'Dropped'"));
    }
}
