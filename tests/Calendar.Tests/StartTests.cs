using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    // Runs Program.Main as the program starts (the splash, then the main window) and hands the main window,
    // once shown, to whenShown; the main window is closed after it.
    public static void RunProgram(Action<MainForm> whenShown)
    {
        MethodInfo main = typeof(MainForm).Assembly.GetType("Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        TestDatabase.ShipUpdateScript();
        Exception failure = null;
        Thread thread = new Thread(() =>
        {
            try
            {
                Application.Idle += WhenMainFormShown;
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

        void WhenMainFormShown(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is MainForm && form.Visible)
                {
                    Application.Idle -= WhenMainFormShown;
                    whenShown((MainForm)form);
                    EventHandler confirm = (s, a) => { foreach (Form box in Application.OpenForms) if (box.GetType().Name == "MessageBoxForm" && box.Visible) { box.DialogResult = DialogResult.Yes; return; } };
                    Application.Idle += confirm; // "Close the program?" while the confirmation is ticked
                    form.Close();
                    Application.Idle -= confirm;
                    return;
                }
            }
        }
    }

    [Fact]
    public void MainShowsTheMainWindowTitledFromTheStringTable()
    {
        string title = null;
        RunProgram(form => title = form.Text);
        Assert.Equal(ResourceStrings.Get(825013509), title);
        Assert.False(string.IsNullOrEmpty(title));
    }
}
