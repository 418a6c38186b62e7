/*
 * Reads, writes and deletes slot numbers kept per id. EditMode.Chart selects one table and every
 * other mode selects a second one.
 */
using System;

/// <summary>
/// Summary description for SlotIndex.
/// </summary>
public sealed class SlotIndex
{
    public SlotIndex() { }

    public static int ParseSlotNumber(string name) {
        // Drops the first three characters and parses the rest, so "abc12" gives 12. Names shorter
        // than three characters throw ArgumentOutOfRangeException, and a non-numeric remainder
        // throws FormatException.
        return Convert.ToInt32(name.Substring(3, name.Length - 3));
    }

    public static void SetSlotValue(int id, int index, EditMode type) {
        DatabaseInitializer.ReaderHelper.SetValue((type == EditMode.Chart)?ResourceStrings.Get(825095176):ResourceStrings.Get(825095205), ResourceStrings.Get(825095275), id, index);
    }

    public static int GetSlotValue(int id, string name, EditMode type) {
        int val = -1;

        // A negative id skips the database and parses the whole name as the number. Unlike
        // ParseSlotNumber, no prefix is removed here.
        if (id > -1) {
            val = Convert.ToInt32(DatabaseInitializer.ReaderHelper.GetValue((type == EditMode.Chart)?ResourceStrings.Get(825029513):ResourceStrings.Get(825029542), ResourceStrings.Get(825029441), id));
        } else {
            val = Convert.ToInt32(name);
        }

        return val;
    }

    public static void ClearSlot(int id, EditMode type) {
        // Deletes the rows whose condition matches the id, using the same table choice as
        // SetSlotValue.
        DatabaseInitializer.SqliteExecutor.Delete((type == EditMode.Chart)?ResourceStrings.Get(825095176):ResourceStrings.Get(825095205), ResourceStrings.Get(824997752) + id.ToString());
    }
}
