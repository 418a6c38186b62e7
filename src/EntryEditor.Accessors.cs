public sealed partial class EntryEditor
{
    public string imt() { return FilterXml; }
    public void imt(string value) { FilterXml = value; }
    public void imu(string value) { FieldsXml = value; }
    public void imx(string value) { ListExpression = value; }
}
