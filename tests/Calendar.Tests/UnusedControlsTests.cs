using System.Drawing;
using Xunit;

// The rules the controls no form uses hold (the example hosts them for trying by hand).
public class UnusedControlsTests
{
    [Fact]
    public void CurrencyBoxReadsTheAmountOutOfItsFormattedText()
    {
        var box = new CurrencyTextBox { DecimalPlaces = 2, CurrencySymbol = "EUR" };
        box.NumericValue = 1234.5m;
        Assert.Contains("EUR", box.DisplayText);
        Assert.Equal(1234.5m, box.NumericValue);
        box.DisplayText = "";
        Assert.Equal(0m, box.NumericValue);
    }

    [Fact]
    public void NumericBoxDropsDigitsBeyondItsDecimalPlaces()
    {
        var box = new NumericTextBox();
        box.SetValue(12.345m);
        Assert.Equal(12.34m, box.GetValue());
    }

    [Fact]
    public void DecimalRangeKeepsTheLowerLimitUnderTheUpper()
    {
        var range = new DecimalRangeBox();
        range.Maximum = 10m;
        range.Minimum = 20m;
        Assert.Equal(20m, range.Maximum);
        range.Maximum = 5m;
        Assert.Equal(5m, range.Minimum);
    }

    [Fact]
    public void WatermarkShowsWhileEmptyAndGoesOnFocus()
    {
        var box = new WatermarkTextBox();
        box.SetWatermark("Name");
        Assert.Equal("Name", box.Text);
        Assert.True(box.GetWatermarkActive());
        box.ClearWatermark();
        Assert.Equal("", box.Text);
        box.Text = "typed";
        box.ShowWatermark();
        Assert.Equal("typed", box.Text);
    }

    [Fact]
    public void FlatListFindsItemsByIdAndText()
    {
        var list = new MiscCtrl.WebFlatStringList();
        list.AddItem(7, 0, "alpha", "Alpha");
        list.AddItem(9, 0, "beta", "Beta");
        Assert.Equal(1, list.FindItemById(9));
        Assert.Equal(0, list.FindItemByText("alpha"));
        Assert.Equal(-1, list.FindItemByText("gamma"));
    }

    [Fact]
    public void PaperSizesAreListedOnlyWithTheDatabaseOpenAndPickingOneGivesItsSize()
    {
        var combo = new PaperSizeComboBox();
        DatabaseInitializer.ConnectionHolder.CloseConnection();
        combo.PopulatePaperSizes();
        Assert.Empty(combo.PaperCombo.Items);
        TestDatabase.Open();
        combo.PopulatePaperSizes();
        Assert.Equal(17, combo.PaperCombo.Items.Count);
        combo.PaperCombo.SelectedIndex = 2;
        Assert.Equal(new SizeF(21f, 29.7f), combo.GetItemSize());
    }
}
