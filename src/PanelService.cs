// The licence panels DialogLauncher opens: the first is activation, the second the trial status.
public static class PanelService
{
    public static void ShowFirstPanel()
    {
        using (ActivationForm form = new ActivationForm())
            form.ShowDialog();
    }

    public static void ShowSecondPanel()
    {
        using (ProgressDialog form = new ProgressDialog())
            form.ShowDialog();
    }
}
