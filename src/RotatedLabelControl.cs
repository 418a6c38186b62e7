/*
 * Draws a vertical label. Each paint renders a rounded, bordered box with a shadowed, centered
 * string onto an off-screen bitmap whose width and height are swapped, then rotates that bitmap
 * 270 degrees and stretches it over the control. Corner radius, fill color and Text are changed
 * through setters that call Refresh, so every change repaints at once. The DrawingHelper,
 * UiHelpers and FontScaling helpers do the drawing work, and all GDI objects created during a
 * paint are disposed before it returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class RotatedLabelControl : UserControl
{
    private Int32 cornerRadius = 5;
    private System.Drawing.Color fillColor = System.Drawing.Color.Beige;

    public RotatedLabelControl()
    {
        InitializeControl();
    }

    private void InitializeControl()
    {
        // User painting with double buffering avoids flicker from the off-screen rotation.
        // ResizeRedraw repaints on every size change, and transparent back colors are allowed.
        // Turning off Selectable keeps the label from taking focus.
        SetStyle(
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer |
            ControlStyles.DoubleBuffer |
            ControlStyles.ResizeRedraw |
            ControlStyles.SupportsTransparentBackColor |
            ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.Selectable, false);

        SuspendLayout();

        AutoScaleDimensions = new SizeF(6F, 14F);
        AutoScaleMode = AutoScaleMode.None;
        BackColor = SystemColors.Control;
        Font = new Font(ResourceStrings.kzw(825007787)
                        , 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
        Name = ResourceStrings.kzw(825097081);
        // The default is a tall, narrow strip, 22 wide by 100 high, matching the rotated layout.
        Size = new Size(22, 100);
        ResumeLayout(false);

    }

    public Int32 GetCornerRadius() { return cornerRadius; }
    public void SetCornerRadius(Int32 val)
    {
        cornerRadius = val;
        Refresh();
    }

    public System.Drawing.Color GetFillColor() { return fillColor; }
    public void SetFillColor(System.Drawing.Color val) { fillColor = val; Refresh(); }
    /// <summary>
    /// UserControl hides Text from the designer. These attributes expose and serialize it, and the
    /// setter repaints the control.
    /// </summary>
    [Browsable(true)]
     [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
        get { return base.Text; }
        set { base.Text = value; Refresh(); }
    }
    protected override void OnPaint(PaintEventArgs e)
    {
        e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        e.Graphics.InterpolationMode =
         System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

        SuspendLayout();
       // Width and height are swapped so the box is drawn in landscape. For a 22 by 100 control
       // the bitmap is 100 by 22, and after the 270-degree rotation it is 22 by 100 again before
       // being drawn at the control's size.
       int W = this.Height;
        int H = this.Width;
        System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(W, H);
        System.Drawing.Graphics graphics =
           System.Drawing.Graphics.FromImage(bitmap);
        graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        graphics.InterpolationMode =
         System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, W, H);
        SolidBrush fillBrush = new SolidBrush(GetFillColor());
        // The border color is derived from the fill color through OffsetColorChannels with an
        // offset of -10. The shadow brush below uses an offset of -60 at alpha 100.
        Pen borderPen = new Pen(UiHelpers.OffsetColorChannels(GetFillColor(), -10));
        DrawingHelper.FillRoundedRectangle(
         graphics,
         rect,
                    GetCornerRadius(),
                     fillBrush
                     , CornerStyle.All
        );

        DrawingHelper.DrawRoundedRectangle(
         graphics,
         rect,
        GetCornerRadius(),
        borderPen
        , CornerStyle.All
        );

        SizeF textSize = graphics.MeasureString(Text, this.Font);
        // Centers the measured text in the unrotated bitmap, truncating half-sizes to int. With W
        // at 100 and text 40 wide, X is 50 - 20 = 30.
        PointF textLocation = new PointF((W / 2) - (int)(textSize.Width / 2),
            (H / 2) - (int)(textSize.Height / 2));
        StringFormat SF = new StringFormat();
        SF.Alignment = StringAlignment.Center;
        SF.LineAlignment = StringAlignment.Center;
        SF.Trimming = StringTrimming.EllipsisCharacter;
        graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
        Font scaledFont = FontScaling.ScaleFont(graphics, this.Font);
        SolidBrush shadowBrush = new SolidBrush(System.Drawing.Color.FromArgb(100, UiHelpers.OffsetColorChannels(GetFillColor(), -60)));
        SolidBrush textBrush = new SolidBrush(this.ForeColor);
        // The shadow is drawn first, one pixel right and down, so the main text painted next
        // covers all of it except the offset edge.
        graphics.DrawString(Text,
            scaledFont,
            shadowBrush,
            textLocation.X+1, textLocation.Y+1);
        graphics.DrawString(Text,
            scaledFont,
            textBrush,
            textLocation.X, textLocation.Y);
        graphics.Flush();

        System.Drawing.Image img = bitmap;
        img.RotateFlip(RotateFlipType.Rotate270FlipNone);
        e.Graphics.DrawImage(img, 0, 0, this.Width, this.Height);

        // FontScaling may return the control's own Font, which must stay alive, so only a distinct
        // font is disposed.
        if (!ReferenceEquals(scaledFont, this.Font)) scaledFont.Dispose();
        textBrush.Dispose();
        shadowBrush.Dispose();
        SF.Dispose();
        borderPen.Dispose();
        fillBrush.Dispose();
        graphics.Dispose();
        bitmap.Dispose();

        ResumeLayout(true);
    }
}
