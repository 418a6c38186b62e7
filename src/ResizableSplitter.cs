using System;
using System.Windows.Forms;

public enum SplitterStyle { Default }

// A splitter that hides (collapses) the control beside it when double-clicked, and shows it again.
public sealed class ResizableSplitter : Splitter
{
    private Control controlToHide;
    private bool collapsed;
    private bool expandOnClick;
    private Border3DStyle border3DStyle;
    private SplitterStyle style;

    public void SetMinLeft(int value) { MinSize = value; }
    public void SetMinRight(int value) { MinExtra = value; }
    public void SetBorder3DStyle(Border3DStyle value) { border3DStyle = value; }
    public void SetControlToHide(Control value) { controlToHide = value; }
    public void SetExpandOnClick(bool value) { expandOnClick = value; }
    public void SetStyle(SplitterStyle value) { style = value; }

    public void SetCollapsed(bool value)
    {
        collapsed = value;
        if (controlToHide != null) controlToHide.Visible = !value;
    }

    protected override void OnDoubleClick(EventArgs e)
    {
        base.OnDoubleClick(e);
        SetCollapsed(!collapsed);
    }

    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        if (expandOnClick && collapsed) SetCollapsed(false);
    }
}
