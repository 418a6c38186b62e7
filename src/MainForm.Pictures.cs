using System;
using System.Drawing;
using System.Windows.Forms;

// The Pictures menu: opens the parts that nothing else opens yet (the picture library, which AppointmentForm
// places on its page once it is in the build, and the scanner settings).
public partial class MainForm
{
    private void AddPicturesMenu()
    {
        ToolStripMenuItem pictures = new ToolStripMenuItem("&Pictures") { Name = "picturesMenuItem" };
        pictures.DropDownItems.Add(new ToolStripMenuItem("Picture &library...", null, PictureLibraryClicked) { Name = "pictureLibraryMenuItem" });
        pictures.DropDownItems.Add(new ToolStripMenuItem("&Scanner settings...", null, ScannerSettingsClicked) { Name = "scannerSettingsMenuItem" });
        mainMenu.Items.Add(pictures);
    }

    private void PictureLibraryClicked(object sender, EventArgs e)
    {
        using (Form form = new Form())
        {
            ImageLibrary library = new ImageLibrary();
            library.Dock = DockStyle.Fill;
            library.databaseConnection = DatabaseInitializer.ConnectionHolder.Connection;
            library.categoryId = AppConfig.FirstIndex;
            library.Tag = TypeContainer.ReservedTypeTwo.GetValue();
            library.AllowNew = true;
            library.LoadItems(-1);
            form.Text = "Pictures";
            form.ClientSize = new Size(520, 340);
            form.StartPosition = FormStartPosition.CenterParent;
            form.Controls.Add(library);
            form.ShowDialog(this);
        }
    }

    private void ScannerSettingsClicked(object sender, EventArgs e)
    {
        using (TwainSettingsForm form = new TwainSettingsForm())
        {
            if (form.hasSources)
                form.ShowDialog(this);
        }
    }
}
