
public sealed partial class UnusedHelper
{
    public enum DisplayStyle
    {
        Default,
        BlackAndWhite,
        BlackAndWhitePlus
    }
}
