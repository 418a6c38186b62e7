// What SegmentParser.GetValidationState finds in a text: nothing to say, or an empty text.
public enum ValidationState
{
    None,
    Empty
}
