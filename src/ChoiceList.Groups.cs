// The file list's static part that ReportHelper calls when a calendar is deleted (the control itself is
// AppointmentForm's, brought in with it): removes the files of a group kept for the owner.
public partial class ChoiceList
{
    public static void RemoveFromGroup(int ownerId, int groupId)
    {
        DatabaseInitializer.SqliteExecutor.Execute(ResourceStrings.Get(824985465), ResourceStrings.Get(825075839) + groupId.ToString() + ResourceStrings.Get(825075719) + ownerId.ToString());
    }
}
