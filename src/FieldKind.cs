// The kind of value a filter field holds; EntryEditor shows the matching value editor.
public enum FieldKind
{
    Text,
    Memo,
    List,
    Selection,
    Integer,
    Decimal,
    Percent,
    Currency,
    Date,
    Time,
    Month,
    Year,
    Boolean
}
