
public sealed partial class EmptyStateB
{
    public enum ButtonStyle
    {
        Standard,
        Calendar
    }
}
public sealed partial class StorageAccess
{
    // The type of a value kept in the settings file.
    public enum ValueKind
    {
        String,
        Integer,
        Boolean
    }
}
