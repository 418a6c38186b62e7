using System;
using System.Drawing;
using System.Windows.Forms;

// Feedback shown while the program works (MailHelper: "Sending e-mail...").
public static class UiFeedback
{
    // A small window with a message and the wait cursor, shown until Stop.
    public sealed class BusyIndicator : IDisposable
    {
        private readonly Form window = new Form();

        public BusyIndicator(string message, Form owner)
        {
            window.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            window.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            window.ShowInTaskbar = false;
            window.ControlBox = false;
            window.ClientSize = new Size(260, 50);
            window.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            window.Show(owner);
            window.Refresh();
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Stop()
        {
            Cursor.Current = Cursors.Default;
            window.Hide();
        }

        public void Dispose()
        {
            window.Dispose();
        }
    }
}
