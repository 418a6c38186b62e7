
public sealed partial class LineDivider
{
    // Place of the divider line: Left/Center/Right for a vertical line, Top/Middle/Bottom for a horizontal one.
    public enum LineAlignment
    {
        Left,
        Center,
        Right,
        Top,
        Middle,
        Bottom,
        Vertical
    }
}
