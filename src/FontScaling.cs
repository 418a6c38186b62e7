/// <summary>
/// Rescales a font by 96 divided by the surface's horizontal DPI, so at 144 DPI a 12-point font
/// becomes 8-point.
/// </summary>
public sealed class FontScaling
{
  public FontScaling()
  {
  }

  public static System.Drawing.Font ScaleFont(System.Drawing.Graphics graphics, System.Drawing.Font font) => new System.Drawing.Font(font.Name, font.Size * (96f / graphics.DpiX), font.Style);

  public sealed class ScalingPlaceholder
  {
    public ScalingPlaceholder()
    {
    }
  }
}
