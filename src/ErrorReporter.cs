using System.Windows.Forms;

public static class ErrorReporter
{
    // Tells the user that the trial is over (TimelineControl calls it when its licence gate stops a change).
    public static void hcv()
    {
        MessageBox.Show("The trial period of this program is over. Please register it to go on adding and changing items.", ResourceStrings.Get(825031988), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }
}
