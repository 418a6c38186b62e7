/*
 * Parses text split by resource-string markers: a number before the first marker, the segment
 * between two consecutively numbered markers, and an empty-or-not state.
 */
using System;

public sealed class SegmentParser
{
    public SegmentParser()
    {
    }

    public static int ReadLeadingNumber(string text)
    {
        // Converts everything before the first occurrence of the marker; if it first occurs at
        // index 3, the first three characters are converted.
        return Convert.ToInt32(text.Substring(0, text.IndexOf(ResourceStrings.GetString(824997821))));
    }

    public static string ExtractSegment(string text, int index)
    {
        // For index 2 the result is the text between the marker built with 2 and the one built
        // with 3; both must be present, start before end.
        string start_marker = ResourceStrings.GetString(824997809) + Convert.ToString(index) + ResourceStrings.GetString(824997768);
        string end_marker = ResourceStrings.GetString(824997809) + Convert.ToString(index + 1) + ResourceStrings.GetString(824997768);
        return text.Substring(text.IndexOf(start_marker) + start_marker.Length, text.IndexOf(end_marker) - text.IndexOf(start_marker) - start_marker.Length);
    }

    public static ValidationState GetValidationState(string text)
    {
        // None unless TextHelper reports the text empty.
        ValidationState state = ValidationState.None;
        if (TextHelper.IsEmpty(text))
        {
            state = ValidationState.Empty;
        }
        return state;
    }
}
