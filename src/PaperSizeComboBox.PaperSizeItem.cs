using System.Drawing;

public sealed partial class PaperSizeComboBox : ListSource
{
  public sealed partial class PaperSizeItem
  {
    // The paper's width and height in cm.
    public SizeF mbf()
    {
      return this.size;
    }
  }
}
