// Kinds of the rows of the Images and Files tables (their Kind column) and cache file prefixes.
public static class TypeContainer
{
    // Contacts' pictures and files.
    public static class ReservedTypeOne
    {
        // The second group (Kind) of a contact's images and files; the first is 0 (ReportHelper.ZeroValue).
        public static int SharedGroupId() { return 1; }

        // Prefix of a contact's picture in the cache folder.
        public static string FilePrefix() { return "Contact"; }
    }

    // Appointments' pictures, files and notes.
    public static class ReservedTypeTwo
    {
        // The Kind of an appointment's images and files (the designer sets the same 1).
        public static int GetValue() { return 1; }

        // Prefix of the appointment's note field names.
        public static string GetPrefix() { return "Appointment"; }
    }
}
