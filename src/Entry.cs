// One range of the unregistered edition's limits (AppSettings.Entries): how many rows a table may hold.
// ConfigInitializer writes the fields as Value/Name/Path, the readers read MinimumCount/Label/TableName.
public struct Entry
{
    public int MinimumCount;
    public string Label;
    public string TableName;

    public int Value { get { return MinimumCount; } set { MinimumCount = value; } }
    public string Name { get { return Label; } set { Label = value; } }
    public string Path { get { return TableName; } set { TableName = value; } }
}
