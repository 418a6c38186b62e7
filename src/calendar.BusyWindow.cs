using System.Drawing;
using System.Windows.Forms;

public sealed partial class UiFeedback
{
    public sealed partial class BusyIndicator
    {
        private Form window;

        // The busy window, run on the indicator's own thread until Stop.
        private void RunIndicator()
        {
            window = new Form();
            window.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            window.StartPosition = FormStartPosition.CenterScreen;
            window.ShowInTaskbar = false;
            window.ControlBox = false;
            window.TopMost = ownerForm != null;
            window.ClientSize = new Size(260, 50);
            window.Controls.Add(new Label { Text = StatusMessage, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            window.Shown += delegate { if (finished) window.Close(); };
            Application.Run(window);
        }

        public void StartIndicator()
        {
            workerThread.IsBackground = true;
            workerThread.SetApartmentState(System.Threading.ApartmentState.STA);
            workerThread.Start();
        }

        public void Stop()
        {
            finished = true;
            Form shown = window;
            if (shown != null && shown.IsHandleCreated)
                shown.BeginInvoke(new MethodInvoker(shown.Close));
        }

        private void Dispose(bool disposing)
        {
            Stop();
            if (disposing)
                System.GC.SuppressFinalize(this);
        }
    }
}
