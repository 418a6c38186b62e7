public sealed class DialogLauncher
{
    //-----------------
    public static void ShowFirstPanel()
    {
        PanelService.ShowFirstPanel();
    }

    //-------------------
    public static void ShowOptionsForm()
    {
        FeedbackForm e = new FeedbackForm();
        e.ShowDialog();
        e.Dispose();
    }

    //------------------
    public static void ShowSecondPanel()
    {
        PanelService.ShowSecondPanel();
    }

}
