
public sealed partial class TimelineControl
{
    // What a mouse drag does: nothing, select a time range, move an item, or move its start or its end.
    enum DragMode { None, Select, Move, ResizeStart, ResizeEnd }

    // The way the view scrolls towards its target time.
    enum ScrollDirection { Up, Down }
}
