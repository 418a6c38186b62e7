using System.Windows.Forms;

public static class WindowHelper
{
    // Shows a popup window (hover card, editor) over the others, or brings it up if it is shown already.
    public static void jhd(Form form)
    {
        form.TopMost = true;
        if (!form.Visible)
            form.Show();
        form.BringToFront();
    }
}
