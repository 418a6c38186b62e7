namespace CommonLib
{
    // Window and form helpers of the maker's CommonLib library.
    public static partial class WinForm
    {
        // The creation date of the data folder, as FileMigrator writes it.
        public static string CreationDate = string.Empty;
    }
}
