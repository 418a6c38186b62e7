using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

// Hosts each control of the program that no form of it uses on one window, to try them by hand.
static class Program
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        // The program's own database, opened as its start (Program.Main) and its main window open it (the combos list from it).
        AppEdition.Current = AppEdition.Kind.Calendar;
        AppInfo.Initialize(ResourceStrings.Get(825013509), ResourceStrings.Get(825013528), ResourceStrings.Get(825013629), ResourceStrings.Get(825013595), ResourceStrings.Get(825013416), string.Empty, System.Diagnostics.FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]).FileVersion, ResourceStrings.Get(825013435), string.Empty, string.Empty, LicenseType.Freeware, ResourceStrings.Get(825013391), ResourceStrings.Get(825013484));
        MainForm.InitializeStartup();
        DatabaseInitializer.InitState = DisplayMode.Secure;
        DatabaseInitializer.Initialize();
        BraceParser.RunPendingScripts();
        Application.Run(new ControlsForm());
    }
}

sealed class ControlsForm : Form
{
    private readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

    public ControlsForm()
    {
        Text = "Controls no form uses";
        Size = new Size(1000, 760);
        Controls.Add(flow);

        var captioned = new CaptionedTextBox2();
        captioned.Caption("Caption");
        Add("CaptionedTextBox2", captioned);
        var search = new SearchTextBox();
        search.SetHint("Search");
        Add("SearchTextBox", search);
        var clearable = new ClearableTextBox();
        clearable.SetHint("Type, then clear");
        Add("ClearableTextBox", clearable);
        Add("CurrencyTextBox", new CurrencyTextBox());
        var labeled = new LabeledComboBox();
        labeled.SetCaption("Pick a value");
        labeled.GetRenderer().Add(1, "One", null);
        labeled.GetRenderer().Add(2, "Two", null);
        labeled.FillItems();
        Add("LabeledComboBox", labeled);
        var numeric = new NumericTextBox();
        numeric.SetMaximum(1000m);
        Add("NumericTextBox", numeric);
        Add("DecimalRangeBox", new DecimalRangeBox());
        var gradient = new GradientPanel2 { Size = new Size(200, 80) };
        gradient.SetFillColor(Color.LightSteelBlue);
        Add("GradientPanel2", gradient);
        Add("SkinnedPanel", new SkinnedPanel { Size = new Size(200, 80) });
        var inline = new InlineTextEditor();
        inline.SetDisplayText("Click to edit");
        Add("InlineTextEditor", inline);
        var tiles = new ItemListControl { Size = new Size(120, 200) };
        foreach (string name in new[] { "First", "Second" })
        {
            var tile = new TileGallery.TileAppearance();
            tile.SetName(name);
            tile.SetText(name);
            tiles.Items().Add(tile);
        }
        Add("ItemListControl", tiles);
        Add("PaintCanvas", new PaintCanvas { Size = new Size(200, 150) });
        Add("PaperSizeComboBox", new PaperSizeComboBox());
        Add("SearchBox", new SearchBox());
        var watermark = new WatermarkTextBox { Width = 200 };
        watermark.SetWatermark("Shown while empty");
        Add("WatermarkTextBox", watermark);
        var list = new MiscCtrl.WebFlatStringList { Size = new Size(200, 80) };
        for (int i = 1; i <= 8; i++) list.AddItem(i, 0, "Item " + i, "Item " + i);
        Add("MiscCtrl.WebFlatStringList", list);
        var pages = new PageSelector();
        pages.SetKey("Categories");
        Add("PageSelector", pages);
        Add("RotatedLabelControl", new RotatedLabelControl { Text = "Rotated", Size = new Size(40, 120) });
        var container = new SmartTabsControls.TabsPanels { Size = new Size(200, 100) };
        new PanelCollection(container).Add(new StyledPanel2(new System.ComponentModel.Container()) { Text = "StyledPanel2" });
        Add("StyledPanel2 in PanelCollection", container);
        var tree = new FlatTreeView { Size = new Size(200, 100) };
        tree.Nodes.Add("Root").Nodes.Add("Child");
        Add("FlatTreeView", tree);
        Add("DataGridCellPainter", StripedGrid());
        Add("CellPainter", PaintedGrid());
        Add("ButtonRenderer.RenderButton", RenderedButton());
        Add("DataComboPanel", new DataComboPanel());
        var searchCombo = new SearchComboBox();
        searchCombo.SetSqlQuery("SELECT ID, Title FROM Categories WHERE FileID = " + AppConfig.FirstIndex);
        searchCombo.SetValueColumn("Title");
        Add("SearchComboBox", searchCombo);
        Add("FieldHintControl", new FieldHintControl());
    }

    private void Add(string name, Control control)
    {
        var box = new GroupBox { Text = name, AutoSize = true };
        control.Location = new Point(6, 18);
        box.Controls.Add(control);
        flow.Controls.Add(box);
    }

    // A grid whose rows DataGridCellPainter paints in stripes.
    private static DataGridView StripedGrid()
    {
        var grid = new DataGridView { Size = new Size(220, 120), ColumnCount = 2 };
        for (int i = 0; i < 4; i++) grid.Rows.Add("Row " + i, i);
        grid.CellPainting += (s, e) =>
        {
            if (e.RowIndex < 0 || grid.CurrentRow == null) return;
            DataGridCellPainter.PaintStripedCell(e, grid, Color.White, Color.Gainsboro, Color.LightSkyBlue);
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        };
        return grid;
    }

    // A grid whose headers and rows CellPainter paints.
    private static DataGridView PaintedGrid()
    {
        var grid = new CustomGrid.ModDataGridView { Size = new Size(220, 120), ColumnCount = 2, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        for (int i = 0; i < 4; i++) grid.Rows.Add("Row " + i, i);
        grid.CellPainting += (s, e) =>
        {
            if (e.RowIndex < 0) CellPainter.PaintHeaderCell(e, grid); else CellPainter.PaintCellWithSelection(e, grid);
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        };
        return grid;
    }

    // A panel that ButtonRenderer draws on (the RenderButton that paints on a Graphics).
    private static Panel RenderedButton()
    {
        var panel = new Panel { Size = new Size(160, 40) };
        var font = new Font(SystemFonts.DefaultFont, FontStyle.Regular);
        panel.Paint += (s, e) => ButtonRenderer.RenderButton(e.Graphics, panel.ClientSize, "Button", font, Color.Gray, 1, null, true, true, true, 6, 1, 1, 4, 2,
            Color.White, Color.Black, Color.White, Color.White, Color.Gainsboro, Color.Gainsboro, Color.Silver, Color.Gray, Color.DimGray, Color.White, Color.White,
            GradientStyle2.Horizontal, TextImageRelation.ImageBeforeText, ButtonShape.RoundRect, ImageLayout2.Center, string.Empty, font, Color.Black, 0, Color.Gray, 0,
            ButtonState.Normal, ButtonFlatStyle.Glass, CompositingQuality.HighQuality, SmoothingMode.AntiAlias, TextRenderingHint.ClearTypeGridFit, 0, false, TextEffect.Normal, false, TextEffect.Normal);
        return panel;
    }
}
