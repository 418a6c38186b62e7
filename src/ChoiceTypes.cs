// The answers a ChoiceComboBox offers.
public sealed class ChoiceTypes
{
    public enum Item { None, Yes, No }
}
