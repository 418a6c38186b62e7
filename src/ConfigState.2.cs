
public sealed partial class EmptyStateB
{
    public enum ButtonStyle
    {
        Standard,
        Calendar
    }
}
