/// <summary>
/// Summary description for AppPaths.
/// </summary>
public static class AppPaths
{
    /// <summary>
    /// Evaluated once, on first use of the class, and writable afterwards.
    /// </summary>
    public static string DataFolder = ResourceStrings.Get(825095293);
}
