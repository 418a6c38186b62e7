/*
 * Nested holders: a CollectionBase list that keeps its given ListSource, and a record of name and
 * caption, both empty, plus a null image.
 */
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

public sealed class PaperSizeTypes
{
  public sealed class PaperSizeList : CollectionBase
  {
    private ListSource source;

    public PaperSizeList(ListSource source)
    {
      this.source = source;
    }
  }

  public sealed class PaperSizeInfo
  {
    private string name = string.Empty;
    private string caption = string.Empty;
    private Image image = null;
  }
}
