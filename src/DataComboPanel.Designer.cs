using System.Drawing;
using System.Windows.Forms;
using MiscCtrl;

public sealed partial class DataComboPanel
{
    #region Variables
    private System.Windows.Forms.ToolTip ToolTip1;

    private GradientLabel fancyButton1;

    private MiscCtrl.DataComboBox dcbAppointmentDate;

    private System.Windows.Forms.TextBox tbAppointmentDate;

    private FancyLabel fancyLabel1;

    private System.Windows.Forms.Panel pnlHeader;

    private System.Windows.Forms.Panel pnlHeaderSeparator;

    private ImageButton tiAlternative;

    private System.Windows.Forms.Panel pnlAlternative;

    private Font fntAppointmentDate = new System.Drawing.Font("Arial", 8.25F);

    private string strAppointmentDate = string.Empty;

    private Color colorAppointmentDate = System.Drawing.Color.Black;

    private string dsAppointmentDate = string.Empty;

    private System.ComponentModel.IContainer components = null;

    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
