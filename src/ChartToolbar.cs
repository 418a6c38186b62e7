using System;
using System.Drawing;
using System.Windows.Forms;

// The kind of chart a definition is drawn as.
public enum ChartKind { Bar, Line, Pie }

// Three toggle buttons (bar, line, pie) choosing the chart type; ChartTypeChanged tells the owner.
public sealed class ChartToolbar : UserControl
{
    public delegate void ChartTypeChangedHandler(object sender, EventArgs e);
    public event ChartTypeChangedHandler ChartTypeChanged;
    private readonly CheckBox[] buttons = new CheckBox[3];
    private ChartKind chartType = ChartKind.Bar;

    public ChartToolbar()
    {
        for (int i = 2; i >= 0; i--)
        {
            ChartKind kind = (ChartKind)i;
            buttons[i] = new CheckBox { Appearance = Appearance.Button, Dock = DockStyle.Left, Width = 26, FlatStyle = FlatStyle.Flat, Text = kind.ToString().Substring(0, 1), Checked = kind == chartType };
            buttons[i].FlatAppearance.BorderSize = 0;
            buttons[i].Click += (s, e) => { ChartType = kind; ChartTypeChanged?.Invoke(this, EventArgs.Empty); };
            Controls.Add(buttons[i]);
        }
    }

    public ChartKind ChartType
    {
        get { return chartType; }
        set
        {
            chartType = value;
            for (int i = 0; i < 3; i++) buttons[i].Checked = i == (int)value;
        }
    }

    public bool BarButtonVisible { get { return buttons[0].Visible; } set { buttons[0].Visible = value; } }
    public bool LineButtonVisible { get { return buttons[1].Visible; } set { buttons[1].Visible = value; } }
    public bool PieButtonVisible { get { return buttons[2].Visible; } set { buttons[2].Visible = value; } }
}
