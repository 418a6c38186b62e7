/*
 * A text box that shows placeholder text in a lighter color while it holds no user input. Gaining
 * focus calls ClearWatermark, which empties the box and restores the active color. Losing focus
 * calls ShowWatermark, which puts the placeholder back. The watermarkActive flag records whether
 * Text currently holds the placeholder rather than user input.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

[ToolboxBitmap(typeof(TextBox))]
public sealed class WatermarkTextBox : TextBox
{
    private bool isFocused;
    private string watermarkText;
    /// <summary>
    /// True while Text holds the placeholder. ClearWatermark and ShowWatermark read it to decide
    /// whether to act.
    /// </summary>
    private bool watermarkActive;
    private Color watermarkColor;
    private Color activeColor;

    public WatermarkTextBox()
    {
        isFocused = false;
        watermarkText = ResourceStrings.kzw(825088492);
        watermarkActive = false;
        watermarkColor = Color.LightGray;
        activeColor = Color.Black;

        SuspendLayout();
        this.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.Name = ResourceStrings.kzw(825088508);
        ResumeLayout(false);

        // The flag was set false just above, so this branch depends only on that initial value.
        bool condition = !GetWatermarkActive();
        if(!condition)
        {
            this.Text = GetWatermarkText();
            this.ForeColor = GetWatermarkColor();
        }

        // These two subscriptions drive the swap between placeholder and user text on every focus
        // change.
        GotFocus += OnGotFocusHandler;
        LostFocus += OnLostFocusHandler;
    }

    public string GetWatermarkText()
    {
        return watermarkText;
    }

    public void SetWatermarkText(string value)
    {
        watermarkText = value;
    }
    
    public bool GetWatermarkActive()
    {
        return watermarkActive;
    }

    public void SetWatermarkActive(bool value)
    {
        watermarkActive = value;
    }

    public Color GetWatermarkColor()
    {
        return watermarkColor;
    }

    public void SetWatermarkColor(Color value)
    {
        watermarkColor = value;
    }
    
    public Color GetActiveColor()
    {
        return activeColor;
    }

    public void SetActiveColor(Color value)
    {
        activeColor = value;
    }

    protected override void OnEnter(EventArgs e)
    {
        base.OnEnter(e);
        // Tracks focus for painting. Invalidate requests a repaint so the new state is drawn.
        isFocused = true;
        Invalidate();
    }

    protected override void OnLeave(EventArgs e)
    {
        base.OnLeave(e);
        isFocused = false;
        Invalidate();
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        base.OnKeyDown(e);
    }

    protected override void OnKeyUp(KeyEventArgs e)
    {
        base.OnKeyUp(e);
    }

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        base.OnKeyPress(e);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // These quality settings are applied before base.OnPaint, so Paint handlers draw with
        // them.
        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

        SuspendLayout();
        ResumeLayout(true);

        base.OnPaint(e);
    }

    public void ClearWatermark()
    {
        // Acts only while the placeholder is shown. Otherwise user text is left untouched.
        bool condition = !GetWatermarkActive();
        if(!condition)
        {
            SetWatermarkActive(false);
            this.Text = string.Empty;
            this.ForeColor = GetActiveColor();
        }
    }

    public void ShowWatermark()
    {
        // The placeholder is shown when the box is empty and inactive, or when ForeColor already
        // equals the watermark color. For example, "abc" in Black with a LightGray watermark is
        // kept, while an empty inactive box is filled.
        bool condition = ((GetWatermarkActive() || !string.IsNullOrEmpty(this.Text)) && this.ForeColor != GetWatermarkColor());
        if(!condition)
        {
            SetWatermarkActive(true);
            this.Text = GetWatermarkText();
            this.ForeColor = GetWatermarkColor();
        }
    }

    public void SetWatermark(string value)
    {
        // If the placeholder is already showing in the watermark color, ShowWatermark redraws it
        // at once with the new text.
        SetWatermarkText(value);
        ShowWatermark();
    }

    private void OnGotFocusHandler(object sender, EventArgs e)
    {
        ClearWatermark();
    }

    private void OnLostFocusHandler(object sender, EventArgs e)
    {
        ShowWatermark();
    }
}
