// What a report definition shows: a chart, or a table (grid) of rows.
public enum EditMode
{
    Chart,
    Grid
}
