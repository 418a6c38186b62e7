using System.Drawing;
using System.Windows.Forms;

public static class ControlBoundsHelper
{
    // The control's bounds in screen coordinates (where its popups are placed); form is the control's form.
    public static Rectangle GetScreenBounds(Control control, Form form)
    {
        return new Rectangle(control.PointToScreen(Point.Empty), control.Size);
    }
}
