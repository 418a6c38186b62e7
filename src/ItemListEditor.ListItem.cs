public sealed partial class ItemListEditor
{
    public sealed partial class ListItem
    {
        public string GetNumber() { return number; }
        public string GetName() { return name; }
        public string GetState() { return state; }
    }
}
