using System;
using System.Windows.Forms;

// Shows the splash window while the main window is being built; the main window closes it when it is shown.
public static class StartupScreen
{
    private static Form splash;

    public static void SetSplashType(Type splashType)
    {
        splash = (Form)Activator.CreateInstance(splashType);
        splash.Show();
        splash.Refresh();
    }

    public static void Close()
    {
        if (splash != null)
        {
            splash.Close();
            splash.Dispose();
            splash = null;
        }
    }
}
