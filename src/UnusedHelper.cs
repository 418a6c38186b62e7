using System.Windows.Forms;

public sealed class UnusedHelper
    {
        public UnusedHelper()
        {
        }
    }
