using System.Drawing;
using System.Xml;
using Xunit;

public class HelperTests
{
    [Fact]
    public void TextBetweenMarkers()
    {
        Assert.Equal("title", TextHelper.GetBetween("a[title]b]", "[", "]"));
        Assert.Equal("title", TextHelper.hdb("a|title|b", "|"));
        Assert.Equal(string.Empty, TextHelper.GetBetween("a[title", "[", "]"));
    }

    [Fact]
    public void LinesSplitAndJoinBack()
    {
        string[] lines = { "Name=Title_Sys", "", "Date=StartTime" };
        Assert.Equal(lines, TextHelper.nmy(TextHelper.hdb(lines)));
        Assert.Equal(new[] { "a", "b" }, TextHelper.nmy("a\r\nb\n"));
        Assert.Empty(TextHelper.nmy(string.Empty));
    }

    [Fact]
    public void ColourStringsBothWays()
    {
        Color colour = Color.FromArgb(200, 10, 20, 30);
        Assert.Equal(colour.ToArgb(), ColorHelper.bru(ColorHelper.ToColorString(colour)).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), ColorHelper.ParseColor("#FF0000").ToArgb());
        Assert.Equal(Color.LightSteelBlue.ToArgb(), ColorHelper.ParseColor("LightSteelBlue").ToArgb());
        Assert.Equal(Color.Empty, ColorHelper.ParseColor(string.Empty));
        Assert.Equal(Color.FromArgb(255, 255, 65), ColorHelper.bru(Color.FromArgb(250, 200, 10), 55));
        Assert.Equal(Color.FromArgb(0, 0, 0), ColorHelper.bru(Color.FromArgb(10, 20, 30), -40));
    }

    [Fact]
    public void KeyValueLookup()
    {
        string[] lines = { "Caption=Title", "Start*=StartTime" };
        Assert.Equal("StartTime", ValueExtractor.ExtractBetweenMarkers(lines, "Start"));
        Assert.Equal(string.Empty, ValueExtractor.ExtractBetweenMarkers(lines, "Title"));
        Assert.Equal("Tasks", PathStore.LookupValue("<Fields><Field Key=\"Tasks.Title\" Table=\"Tasks\" /></Fields>", "Key", "Table", "Tasks.Title"));
        Assert.Equal("Contacts", ValueExtractor.GetNamePrefix("Contacts.Name"));
        Assert.Equal("Name", ValueExtractor.GetNameSuffix("Contacts.Name"));
    }

    [Fact]
    public void SeparatorsOfDelimitedFiles()
    {
        Assert.Equal("\t", ValueExtractor.SegmentMarkers.kcc(ResourceStrings.kzw(825019802)));
        Assert.Equal(";", ValueExtractor.SegmentMarkers.GetMarker(ResourceStrings.kzw(825019897)));
        Assert.Equal("|", ValueExtractor.SegmentMarkers.GetMarker("|"));
    }

    [Fact]
    public void XmlNodeReads()
    {
        XmlDocument document = new XmlDocument();
        document.LoadXml("<Filter><Row Name=\"1\" Field=\"Title\"><Operator>&lt;=</Operator></Row></Filter>");
        Assert.Equal("Title", XmlHelper.GetValue(document, "Filter/Row[@Name='1']/@Field"));
        Assert.Equal("<=", ValueDecoder.Decode(XmlHelper.GetValue(document, "Filter/Row/Operator")));
        Assert.Equal(string.Empty, XmlHelper.GetValue(document, "Filter/Missing"));
        Assert.Equal("a &lt; b", ValueDecoder.Encode("a < b"));
    }

    // The column listing ListTransferPanel writes is what the export reads back.
    [Fact]
    public void ColumnListingReadsBackInOrder()
    {
        string xml = ResourceStrings.kzw(825019456) + ResourceStrings.kzw(825019311) + "1" + ResourceStrings.kzw(825019322) + "Title" + ResourceStrings.kzw(825086869)
            + ResourceStrings.kzw(825019311) + "2" + ResourceStrings.kzw(825019322) + "StartTime" + ResourceStrings.kzw(825086869) + ResourceStrings.kzw(825019352);
        Assert.Equal(new[] { "Title", "StartTime" }, ArrayFormatter.EmptyMarkerTwo.SplitItems(xml));
    }

    [Fact]
    public void DatesInSql()
    {
        System.DateTime date = new System.DateTime(2024, 3, 5, 14, 7, 9);
        Assert.Equal("2024-03-05 14:07:09", PathParts.Resources2.SpareGroup.ExpandDateSql(date));
        Assert.Equal("date(StartTime) = '2024-03-05'", PathParts.Resources2.SpareGroup.kyh("date(StartTime)", "=", date));
    }
}
