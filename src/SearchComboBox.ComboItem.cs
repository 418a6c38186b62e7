public sealed partial class SearchComboBox
{
    private sealed partial class ComboItem
    {
        public string GetText() { return _Texte; }
        public int GetId() { return _Id; }
    }
}
