public sealed partial class ListTransferPanel
{
    public sealed partial class ListEntry
    {
        public string bom() { return key; }
        public string bon() { return text; }
    }

    public sealed partial class ItemRecord
    {
        private string bot() { return second; }
    }
}
