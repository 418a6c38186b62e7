/*
 * Declares a sealed partial class whose part here holds only an empty public constructor.
 */
using System.Windows.Forms;

public sealed partial class UnusedHelper
    {
        public UnusedHelper()
        {
        }
    }
