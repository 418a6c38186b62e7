public sealed partial class ChartEditorDialog
{
    public sealed partial class ComboItem
    {
        public string GetValue() { return value; }
        public string GetText() { return text; }
    }
}
