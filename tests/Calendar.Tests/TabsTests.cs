using System.Windows.Forms;
using SmartTabsControls;
using Xunit;

public class TabsTests
{
    private static TabsPanels WithPages(out Panel first, out Panel second)
    {
        TabsPanels tabs = new TabsPanels { Size = new System.Drawing.Size(300, 200) };
        first = new Panel { Name = "generalPanel" };
        second = new Panel { Name = "alarmsPanel" };
        tabs.ovk().nqh(first);
        tabs.GetPageOrder().Add(second);
        return tabs;
    }

    [Fact]
    public void PageSwitchShowsThePageAndRaisesSelectedTabChanged()
    {
        Panel first, second;
        TabsPanels tabs = WithPages(out first, out second);
        int raised = -1;
        tabs.SelectedTabChanged += (sender, e) => raised = e.Index;
        tabs.lsw(1);
        Assert.Equal(1, raised);
        Assert.Equal(1, tabs.GetSelectedIndex());
        Assert.True(second.Visible && !first.Visible);
        tabs.lss("generalPanel");
        Assert.Equal(0, tabs.lsx());
        Assert.True(first.Visible && !second.Visible);
    }

    [Fact]
    public void HiddenStripGivesThePageTheWholeArea()
    {
        Panel first, second;
        TabsPanels tabs = WithPages(out first, out second);
        Assert.True(first.Top > 0);
        tabs.SetHeaderHeight(0);
        Assert.Equal(tabs.ClientRectangle, first.Bounds);
    }
}
