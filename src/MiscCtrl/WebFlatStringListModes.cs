namespace MiscCtrl
{
    // What the mouse wheel does on a WebFlatStringList.
    public enum WheelModes { MoveSelection, ScrollList }

    // How WebFlatStringList marks the selected and the hovered item.
    public enum SelectionModes { None, Fill, LeftLine, RightLine }
}
