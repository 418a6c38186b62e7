public static partial class DialogHelpers
{
    // The tags of the expanded classifier nodes, kept from one NodePickerDialog to the next.
    public sealed class SharedStringHolder
    {
        public static string[] Items;
    }
}
