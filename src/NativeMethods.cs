using System;
using System.Runtime.InteropServices;

// Windows calls of the tree view's Explorer look.
internal static class NativeMethods
{
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern int SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);

    [DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
    public static extern int SetWindowTheme(IntPtr hWnd, string appName, string idList);

    // Themes (uxtheme) exist on Windows Vista and later only.
    public static bool IsThemeSupported()
    {
        return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;
    }
}
