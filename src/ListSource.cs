// The control a PaperSizeTypes.PaperSizeList lists its paper sizes for (PaperSizeComboBox).
public interface ListSource
{
}
