/*
 * Flags a left click as a double click when it follows the previous left click within the system
 * double-click time.
 */
using System;

public sealed class DoubleClickDetector
{
	public static DateTime LastClickTime = DateTime.Now;
    public static bool IsDoubleClick(System.Windows.Forms.MouseEventArgs e)
    {
        if( e.Button == System.Windows.Forms.MouseButtons.Left)
        {
            TimeSpan ts = DateTime.Now - LastClickTime;
            var interval = TimeSpan.FromMilliseconds(System.Windows.Forms.SystemInformation.DoubleClickTime);
            // Updated on every left click, so a third quick click also returns true.
            LastClickTime = DateTime.Now;

            if (ts.TotalMilliseconds <= interval.TotalMilliseconds)
            {
                return true;
            }
        }

        return false;
    }
}
