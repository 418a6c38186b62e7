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

    [Fact]
    public void CellPainterPaintsTheSelectedRowAndAlternateRowsInTheirOwnColours()
    {
        var grid = new CustomGrid.ModDataGridView { ColumnCount = 1, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect };
        grid.lhz = grid.lia = Color.Red;
        grid.lib = grid.lic = Color.Green;
        grid.lid = grid.lie = Color.Blue;
        for (int i = 0; i < 3; i++) grid.Rows.Add("Row " + i);
        grid.Rows[2].Selected = true;
        using (var bitmap = new Bitmap(10, 10))
        using (var graphics = Graphics.FromImage(bitmap))
        {
            var colours = new Color[3];
            for (int row = 0; row < 3; row++)
            {
                var bounds = new Rectangle(0, 0, 10, 10);
                CellPainter.PaintCellWithSelection(new System.Windows.Forms.DataGridViewCellPaintingEventArgs(grid, graphics, bounds, bounds, row, 0,
                    System.Windows.Forms.DataGridViewElementStates.None, null, null, string.Empty, grid.DefaultCellStyle, null, System.Windows.Forms.DataGridViewPaintParts.All), grid);
                colours[row] = bitmap.GetPixel(5, 5);
            }
            Assert.Equal(new[] { Color.Red.ToArgb(), Color.Green.ToArgb(), Color.Blue.ToArgb() }, new[] { colours[0].ToArgb(), colours[1].ToArgb(), colours[2].ToArgb() });
        }
    }

    // The cross button does what its tooltip ("Clear") says, once the user confirms.
    [Fact]
    public void TheCrossButtonClearsTheTextOnceConfirmed()
    {
        var box = new ClearableTextBox { Text = "draft" };
        EditorTests.Answer(System.Windows.Forms.DialogResult.Yes);
        TestReflection.Call(TestReflection.Field<System.Windows.Forms.Control>(box, "crossXButton"), "OnClick", System.EventArgs.Empty);
        Assert.Equal(string.Empty, box.Text);
    }
}
