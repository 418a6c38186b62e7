using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    // Program.Main, as the program starts: the splash, then the main window titled from the string table.
    [Fact]
    public void MainShowsTheMainWindowTitledFromTheStringTable()
    {
        MethodInfo main = typeof(MainForm).Assembly.GetType("Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        // The program ships its update script beside its exe; under the test host the exe is the host's.
        FileHelper.EnsureDirectory(PathHelper.GetConfigFile());
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update", "update.sql"), PathHelper.GetConfigFile() + "update.sql", true);
        string title = null;
        Exception failure = null;
        Thread thread = new Thread(() =>
        {
            try
            {
                Application.Idle += CloseMainFormWhenShown;
                main.Invoke(null, null);
            }
            catch (Exception e)
            {
                failure = e;
            }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        Assert.True(thread.Join(60000));
        Assert.Null(failure);

        void CloseMainFormWhenShown(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is MainForm && form.Visible)
                {
                    Application.Idle -= CloseMainFormWhenShown;
                    title = form.Text;
                    form.Close();
                    return;
                }
            }
        }

        Assert.Equal(ResourceStrings.Get(825013509), title);
        Assert.False(string.IsNullOrEmpty(title));
    }
}
