using System.Windows.Forms;

// Plain panel of the control library (Ctrls) that keeps space between docked controls.
public sealed class SpacerPanel : Panel
{
}
