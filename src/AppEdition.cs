// Which of the maker's programs this build is; set first thing by Program.Main.
public static class AppEdition
{
    public enum Kind
    {
        Calendar
    }

    public static Kind Current = Kind.Calendar;
}
