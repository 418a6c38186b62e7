/*
 * Shows a busy indicator, with each instance creating its own thread that runs RunIndicator. The
 * message and owner form are static, so whichever constructor ran last sets them for every
 * instance. Three of the four constructors set the message, and two of those start the indicator
 * at once; the third starts it only when asked. Dispose and the finalizer both call Dispose with a
 * flag telling which one made the call.
 */
#pragma warning disable 1591

public sealed partial class UiFeedback {
    public UiFeedback() {
    }
    public sealed partial class BusyIndicator : System.IDisposable {
        public static string StatusMessage;
        private static System.Windows.Forms.Form ownerForm = null;
        private bool finished;
        private System.Threading.Thread workerThread;
        public BusyIndicator() {
            this.finished = false;
            this.workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.RunIndicator));
        }
        public BusyIndicator(string message, System.Windows.Forms.Form owner) {
            this.finished = false;
            this.workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.RunIndicator));
            StatusMessage = message;
            ownerForm = owner;
            this.StartIndicator();
        }
        /// <summary>
        /// With show false, the message and owner are stored but the thread is left unstarted.
        /// </summary>
        public BusyIndicator(string message, System.Windows.Forms.Form owner, bool show) {
            this.finished = false;
            this.workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.RunIndicator));
            StatusMessage = message;
            ownerForm = owner;
            if (show) {
                this.StartIndicator();
            }
        }
        public BusyIndicator(string message) {
            this.finished = false;
            this.workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.RunIndicator));
            // If no open form equals the active form, ownerForm keeps the value an earlier
            // constructor stored.
            for (int index = 0; index < System.Windows.Forms.Application.OpenForms.Count; index++) {
                if (System.Windows.Forms.Application.OpenForms[index] == System.Windows.Forms.Form.ActiveForm) {
                    ownerForm = System.Windows.Forms.Application.OpenForms[index];
                }
            }
            StatusMessage = message;
            this.StartIndicator();
        }
        public void Dispose() {
            this.Dispose(true);
        }
        /// <summary>
        /// Passes false so Dispose can tell the finalizer's call apart from a direct one.
        /// </summary>
        ~BusyIndicator() {
            this.Dispose(false);
        }
    }
}
public sealed class Utilities {
    public Utilities() {
    }
}
#pragma warning restore 1591
