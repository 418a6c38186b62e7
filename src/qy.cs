// Mouse state of ItemListControl.
public sealed class qy
{
    public enum HoverState { MOUSE_LEAVE, MOUSE_OVER }
}
