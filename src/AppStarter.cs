public sealed class AppStarter
{
    //--------------
    public static void LaunchProgram()
    {
        ProcessLauncher.OpenWithShell(AppSettings.ProductFileName);
    }

}
