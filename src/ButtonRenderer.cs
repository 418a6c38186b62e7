/*
 * Paints a gradient-styled button face with an optional image, caption, sub-caption and glow,
 * using GDI+. Both RenderButton overloads run the same fixed sequence: background fill, two-part
 * gradient body, outer and inner borders, content measuring and placement, glow ellipse, image,
 * then caption and sub-caption text. One overload creates a Bitmap of the requested size and
 * returns it. The other paints onto a Graphics the caller supplies, starting at its origin, and
 * leaves that Graphics with the quality and text settings passed in. Both overloads read the
 * static glow center, so one value is shared by every call in the process.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Xml.XPath;

/// <summary>
/// Holds only static members; apart from the two static glow-center fields, no state survives
/// between calls.
/// </summary>
public sealed class ButtonRenderer
{
    /// <summary>
    /// Horizontal center, in button pixels, of the glow ellipse. The default of -1 puts that center
    /// one pixel left of the button's left edge. Because the field is static, it must be set before
    /// a render that uses Glow or FlatGlow, and the value applies to every button rendered after
    /// that.
    /// </summary>
    public static int GlowCenterX = -1;
    public static int GlowCenterY = -1;

    
    /// <summary>
    /// Returns a new Bitmap holding the painted button, and the caller owns it. A transparency of
    /// -1 means fill and border colors keep their own alpha. A value of 0 or more replaces alpha
    /// for Flat or FlatGlow horizontal buttons and also sets the glow alpha. Caption and sub-text
    /// are skipped entirely when useTextEffect is set with any effect other than Normal.
    /// </summary>
    public static Image RenderButton(SizeF size, string text, Font textFont, Color textShadowColor, int textShadowDepth, Image image, bool enabled, bool roundTop, bool roundBottom, int cornerRadius, int borderWidth, int innerBorderWidth, int imageTextSpacing, int padding, Color backColor, Color textColor, Color glowColor, Color topStartColor, Color topEndColor, Color bottomStartColor, Color bottomEndColor, Color borderStartColor, Color borderEndColor, Color innerBorderStartColor, Color innerBorderEndColor, GradientStyle2 gradientStyle, TextImageRelation textImageRelation, ButtonShape alignment, ImageLayout2 imageLayout, string subText, Font subTextFont, Color subTextColor, int subTextSpacing, Color subTextShadowColor, int subTextShadowOffset, ButtonState state, ButtonFlatStyle flatStyle, CompositingQuality compositingQuality, SmoothingMode smoothingMode, TextRenderingHint textRenderingHint, int transparency, bool useTextEffect, TextEffect textEffect, bool useImageEffect, TextEffect imageEffect)
    {
        // The size is truncated to whole pixels, so 99.9 by 30.5 gives a 99 by 30 bitmap. Every
        // later coordinate uses the same (int) casts, so shapes line up with its edges.
        Bitmap bitmap = new Bitmap((int) size.Width, (int) size.Height);
        Graphics g = Graphics.FromImage(bitmap);
        // Stays Vertical unless the Left image layout splits the body into left and right halves.
        // The border section resets it to Vertical before choosing its own mode.
        LinearGradientMode gradientMode = LinearGradientMode.Vertical;

        g.CompositingQuality = compositingQuality;
        g.SmoothingMode = smoothingMode;
        g.InterpolationMode = InterpolationMode.HighQualityBicubic;

        // Base layer under everything else. In the Normal state, with a style that is neither flat
        // horizontal nor Diagonal, no body gradient and no border are drawn, so only this fill,
        // any glow and the content appear.
        g.FillRectangle(new SolidBrush(backColor), new Rectangle(0, 0, (int) size.Width, (int) size.Height));

        // The two-part body is painted on hover, for Flat or FlatGlow buttons with the Horizontal
        // gradient, and for every Diagonal button. Pressed on its own gets borders but no body.
        if (state == ButtonState.Hover || (gradientStyle == GradientStyle2.Horizontal && (flatStyle == ButtonFlatStyle.Flat || flatStyle == ButtonFlatStyle.FlatGlow)) || gradientStyle == GradientStyle2.Diagonal)
        {
            Color gradientTopStart = topStartColor;
            Color gradientTopEnd = topEndColor;
            Color gradientBottomStart = bottomStartColor;
            Color gradientBottomEnd = bottomEndColor;
            // Each alpha starts as transparency but is only applied in the flat horizontal case
            // below. In every other case the four colors keep their own alpha.
            int topStartAlpha = transparency;
            int topEndAlpha = transparency;
            int bottomStartAlpha = transparency;
            int bottomEndAlpha = transparency;

            // With transparency 0 or more, each stop's alpha becomes transparency limited to that
            // color's own alpha, so the setting can fade a color but never make it more opaque.
            // Example: transparency 200 on a color with alpha 128 gives 128, and transparency 60
            // gives 60.
            if (gradientStyle == GradientStyle2.Horizontal && (flatStyle == ButtonFlatStyle.Flat || flatStyle == ButtonFlatStyle.FlatGlow) && transparency > -1)
            {
                if (topStartAlpha < 0)
                {
                    topStartAlpha = 0;
                }

                if (topEndAlpha < 0)
                {
                    topEndAlpha = 0;
                }

                if (bottomStartAlpha < 0)
                {
                    bottomStartAlpha = 0;
                }

                if (bottomEndAlpha < 0)
                {
                    bottomEndAlpha = 0;
                }

                if (topStartAlpha > topStartColor.A)
                {
                    topStartAlpha = topStartColor.A;
                }

                if (topEndAlpha > topEndColor.A)
                {
                    topEndAlpha = topEndColor.A;
                }

                if (bottomStartAlpha > bottomStartColor.A)
                {
                    bottomStartAlpha = bottomStartColor.A;
                }

                if (bottomEndAlpha > bottomEndColor.A)
                {
                    bottomEndAlpha = bottomEndColor.A;
                }

                // Color.FromArgb(alpha, color) keeps the red, green and blue values and replaces
                // only the alpha.
                gradientTopStart = Color.FromArgb(topStartAlpha, topStartColor);
                gradientTopEnd = Color.FromArgb(topEndAlpha, topEndColor);
                gradientBottomStart = Color.FromArgb(bottomStartAlpha, bottomStartColor);
                gradientBottomEnd = Color.FromArgb(bottomEndAlpha, bottomEndColor);
            }

            // A disabled button discards the alpha work above: each stop is rebuilt from the
            // original parameter through UiHelpers.AdjustBrightness with 0. This check runs after
            // the transparency block, so the disabled colors always take effect.
            if (enabled == false)
            {
                gradientTopStart = UiHelpers.AdjustBrightness(topStartColor, 0);
                gradientTopEnd = UiHelpers.AdjustBrightness(topEndColor, 0);
                gradientBottomStart = UiHelpers.AdjustBrightness(bottomStartColor, 0);
                gradientBottomEnd = UiHelpers.AdjustBrightness(bottomEndColor, 0);
            }
            else if (gradientStyle == GradientStyle2.Diagonal)
            {
                // Setting the inner border width to 0 here suppresses the inner border for an
                // enabled Diagonal button, because innerWidth is copied from this parameter later
                // in the border section. Only the two top stops go through
                // UiHelpers.OffsetColorChannels with -10; the bottom stops are unchanged.
                innerBorderWidth = 0;
                gradientTopStart = UiHelpers.OffsetColorChannels(topStartColor, -10);
                gradientTopEnd = UiHelpers.OffsetColorChannels(topEndColor, -10);
            }


            // Convert.ToInt32 rounds halves to even: height 30 gives 15, 31 gives 16 and 25 gives
            // 12.
            int half = Convert.ToInt32((size.Height / 2.0f));
            // The top band is half + 1 tall and the bottom band starts at half - 1, so they
            // overlap by two rows and leave no gap. Example at height 30: the top band covers rows
            // 0-15, and the bottom starts at row 14 with height 16, covering rows 14-29.
            Rectangle topRect = new Rectangle(0, 0, (int) size.Width, half + 1);
            Rectangle bottomRect = new Rectangle(0, half - 1, (int) size.Width, (int) size.Height - half + 1);

            // The Left layout splits the body into left and right halves instead. It applies the
            // same half-plus-one arithmetic to the width and uses horizontal gradients, while the
            // variables keep their top and bottom names.
            if (imageLayout == ImageLayout2.Left)
            {
                half = Convert.ToInt32((size.Width / 2.0f));
                gradientMode = LinearGradientMode.Horizontal;
                topRect = new Rectangle(0, 0, half + 1, (int) size.Height);
                bottomRect = new Rectangle(half - 1, 0, (int) size.Width - half + 1, (int) size.Height);
            }

            // The first band gets CornerStyle.Top when roundTop is set and the second gets
            // CornerStyle.Bottom when roundBottom is set; otherwise each gets None. The second
            // band is painted last, so it covers the two overlapping rows.
            DrawingHelper.FillRoundedRectangle(g, topRect, cornerRadius, new LinearGradientBrush(topRect, gradientTopStart, gradientTopEnd, gradientMode), roundTop ? CornerStyle.Top : CornerStyle.None);
            DrawingHelper.FillRoundedRectangle(g, bottomRect, cornerRadius, new LinearGradientBrush(bottomRect, gradientBottomStart, gradientBottomEnd, gradientMode), roundBottom ? CornerStyle.Bottom : CornerStyle.None);
        }

        // Borders are drawn in every case that paints a body, and also when Pressed. A pressed
        // button that is neither flat horizontal nor Diagonal therefore shows only an outline over
        // the background.
        if (state == ButtonState.Hover || state == ButtonState.Pressed || (gradientStyle == GradientStyle2.Horizontal && (flatStyle == ButtonFlatStyle.Flat || flatStyle == ButtonFlatStyle.FlatGlow)) || gradientStyle == GradientStyle2.Diagonal)
        {
            // Round is kept only when both roundTop and roundBottom are true. The three checks
            // below cover the other combinations, and no two of them can match together.
            CornerStyle corners = CornerStyle.Round;

            if (roundTop == false && roundBottom == false)
            {
                corners = CornerStyle.None;
            }

            if (roundTop == false && roundBottom)
            {
                corners = CornerStyle.Bottom;
            }

            if (roundTop && roundBottom == false)
            {
                corners = CornerStyle.Top;
            }

            Color borderStart = borderStartColor;
            Color borderEnd = borderEndColor;
            Color innerStart = innerBorderStartColor;
            Color innerEnd = innerBorderEndColor;

            // Same clamp as the body: for Flat or FlatGlow horizontal buttons only, a transparency
            // of 0 or more is limited to each border color's own alpha.
            int borderStartAlpha = transparency;
            int borderEndAlpha = transparency;
            int innerStartAlpha = transparency;
            int innerEndAlpha = transparency;

            if (gradientStyle == GradientStyle2.Horizontal && (flatStyle == ButtonFlatStyle.Flat || flatStyle == ButtonFlatStyle.FlatGlow) && transparency > -1)
            {
                if (borderStartAlpha < 0)
                {
                    borderStartAlpha = 0;
                }

                if (borderEndAlpha < 0)
                {
                    borderEndAlpha = 0;
                }

                if (borderEndAlpha < 0)
                {
                    borderEndAlpha = 0;
                }

                if (innerEndAlpha < 0)
                {
                    innerEndAlpha = 0;
                }

                if (borderStartAlpha > borderStartColor.A)
                {
                    borderStartAlpha = borderStartColor.A;
                }

                if (borderEndAlpha > borderEndColor.A)
                {
                    borderEndAlpha = borderEndColor.A;
                }

                if (innerStartAlpha > innerBorderStartColor.A)
                {
                    innerStartAlpha = innerBorderStartColor.A;
                }

                if (innerEndAlpha > innerBorderEndColor.A)
                {
                    innerEndAlpha = innerBorderEndColor.A;
                }

                borderStart = Color.FromArgb(borderStartAlpha, borderStartColor);
                borderEnd = Color.FromArgb(borderEndAlpha, borderEndColor);
                innerStart = Color.FromArgb(innerStartAlpha, innerBorderStartColor);
                innerEnd = Color.FromArgb(innerEndAlpha, innerBorderEndColor);
            }

            // Read here, after the body section, which may already have zeroed innerBorderWidth
            // for an enabled Diagonal button.
            int innerWidth = innerBorderWidth;
            // Reset because the Left layout may have left the mode Horizontal. The outer border
            // gradient is vertical unless Diagonal overrides it below.
            gradientMode = LinearGradientMode.Vertical;

            // Disabled again takes precedence: all four border colors are rebuilt from the
            // original parameters, dropping any transparency alpha.
            if (enabled == false)
            {
                borderStart = UiHelpers.AdjustBrightness(borderStartColor, 0);
                borderEnd = UiHelpers.AdjustBrightness(borderEndColor, 0);
                innerStart = UiHelpers.AdjustBrightness(innerBorderStartColor, 0);
                innerEnd = UiHelpers.AdjustBrightness(innerBorderEndColor, 0);
            }
            else if (gradientStyle == GradientStyle2.Diagonal)
            {
                // For an enabled Diagonal button the outer border gradient runs corner to corner,
                // with its stops swapped. The start comes from borderEndColor with offset -100 and
                // the end from borderStartColor with 150. The inner border colors stay as they
                // are, and its width is already 0.
                gradientMode = LinearGradientMode.ForwardDiagonal;
                borderStart = UiHelpers.OffsetColorChannels(borderEndColor, -100);
                borderEnd = UiHelpers.OffsetColorChannels(borderStartColor, 150);
            }


            if (borderWidth > 0)
            {
                // With a positive radius, the full-size rectangle is stroked by a pen borderWidth
                // wide, filled with the border gradient.
                if (cornerRadius > 0)
                {
                    DrawingHelper.DrawRoundedRectangle(g, new Rectangle(0, 0, (int) size.Width, (int) size.Height), cornerRadius, new Pen(new LinearGradientBrush(new Rectangle(0, 0, (int) size.Width, (int) size.Height), borderStart, borderEnd, gradientMode), borderWidth), corners);
                }
                else
                {
                    // With square corners, two one-pixel polylines are drawn whatever borderWidth
                    // is. The left and top edges are drawn in borderStart; the right and bottom
                    // edges, one pixel inside the bitmap, are drawn in borderEnd. The result is
                    // two solid colors rather than a gradient.
                    Point[] borderPoints;

                    borderPoints = new Point[3];
                    borderPoints.SetValue(new Point(0, (int) size.Height), 0);
                    borderPoints.SetValue(new Point(0, 0), 1);
                    borderPoints.SetValue(new Point((int) size.Width, 0), 2);

                    g.DrawLines(new Pen(borderStart, 1), borderPoints);

                    borderPoints = new Point[3];
                    borderPoints.SetValue(new Point((int) size.Width - 1, 0), 0);
                    borderPoints.SetValue(new Point((int) size.Width - 1, (int) size.Height - 1), 1);
                    borderPoints.SetValue(new Point(0, (int) size.Height - 1), 2);

                    g.DrawLines(new Pen(borderEnd, 1), borderPoints);
                }
            }

            if (innerWidth > 0)
            {
                // Inset by borderWidth on every side, so a 100x30 button with borderWidth 1 gets a
                // 98x28 inner rectangle at (1,1). Its gradient is always vertical, whatever
                // gradientStyle is.
                Rectangle innerRect = new Rectangle(borderWidth, borderWidth, (int) size.Width - (borderWidth * 2), (int) size.Height - (borderWidth * 2));
                DrawingHelper.DrawRoundedRectangle(g, innerRect, cornerRadius, new Pen(new LinearGradientBrush(innerRect, innerStart, innerEnd, LinearGradientMode.Vertical), innerWidth), corners);

            }
        }

        // Stays zero when there is no image, so the size arithmetic below reduces to the text
        // alone. imageTextSpacing is still added in that case.
        SizeF imageSize = new SizeF(0, 0);

        if (image != null)
        {
            imageSize.Height = image.Height;
            imageSize.Width = image.Width;
        }

        // textSize describes the whole caption block: the main text stacked over the sub-text with
        // subTextSpacing between, as wide as the wider of the two. Example: text 60x20, sub-text
        // 80x14 and spacing 2 give 80x36.
        SizeF textSize = g.MeasureString(text, textFont);
        textSize.Height = textSize.Height + g.MeasureString(subText, subTextFont).Height + subTextSpacing;

        if (g.MeasureString(subText, subTextFont).Width > textSize.Width)
        {
            textSize.Width = g.MeasureString(subText, subTextFont).Width;
        }

        SizeF contentSize = new SizeF(0, 0);

        // contentSize is the box holding image and caption together. Stacked relations add the
        // heights plus spacing and take the wider width. Side-by-side relations add the widths
        // plus spacing plus one pixel and take the taller height. Overlay takes the larger value
        // on each axis.
        if (textImageRelation == TextImageRelation.TextAboveImage || textImageRelation == TextImageRelation.ImageAboveText)
        {
            contentSize.Height = imageSize.Height + imageTextSpacing + textSize.Height;

            if (imageSize.Width > textSize.Width)
            {
                contentSize.Width = imageSize.Width;
            }
            else
            {
                contentSize.Width = textSize.Width;
            }
        }
        else if (textImageRelation == TextImageRelation.TextBeforeImage || textImageRelation == TextImageRelation.ImageBeforeText)
        {
            // Example: an image 16 wide, spacing 4 and a caption 80 wide give 16 + 4 + 80 + 1 =
            // 101.
            contentSize.Width = imageSize.Width + imageTextSpacing + textSize.Width + 1;

            if (imageSize.Height > textSize.Height)
            {
                contentSize.Height = imageSize.Height;
            }
            else
            {
                contentSize.Height = textSize.Height;
            }
        }
        else if (textImageRelation == TextImageRelation.Overlay)
        {
            if (imageSize.Width > textSize.Width)
            {
                contentSize.Width = imageSize.Width;
            }
            else
            {
                contentSize.Width = textSize.Width;
            }

            if (imageSize.Height > textSize.Height)
            {
                contentSize.Height = imageSize.Height;
            }
            else
            {
                contentSize.Height = textSize.Height;
            }
        }

        PointF contentLocation = new PointF(0, 0);

        // Top rows place the content padding below the top edge. Middle rows center it, rounded by
        // Convert.ToInt32. Bottom rows end it padding above the bottom edge. Example: height 40,
        // content 36 and padding 3 give y values of 3, 2 and 1.
        if (alignment == ButtonShape.TopLeft || alignment == ButtonShape.TopCenter || alignment == ButtonShape.TopRight)
        {
            contentLocation.Y = padding;
        }
        else if (alignment == ButtonShape.MiddleLeft || alignment == ButtonShape.MiddleCenter || alignment == ButtonShape.MiddleRight)
        {
            contentLocation.Y = Convert.ToInt32((size.Height - contentSize.Height) / 2);
        }
        else if (alignment == ButtonShape.BottomLeft || alignment == ButtonShape.BottomCenter || alignment == ButtonShape.BottomRight)
        {
            contentLocation.Y = size.Height - (int) contentSize.Height - padding;
        }

        // Horizontal placement mirrors the vertical rule using the width. Content wider than the
        // button gives a negative X for center and right alignment, and nothing clamps it.
        if (alignment == ButtonShape.TopLeft || alignment == ButtonShape.MiddleLeft || alignment == ButtonShape.BottomLeft)
        {
            contentLocation.X = padding;
        }
        else if (alignment == ButtonShape.TopCenter || alignment == ButtonShape.MiddleCenter || alignment == ButtonShape.BottomCenter)
        {
            contentLocation.X = Convert.ToInt32((size.Width - (int) contentSize.Width) / 2);
        }
        else if (alignment == ButtonShape.TopRight || alignment == ButtonShape.MiddleRight || alignment == ButtonShape.BottomRight)
        {
            contentLocation.X = size.Width - (int) contentSize.Width - padding;
        }

        // textRect is the box handed to DrawContentText, and textLocation anchors the sub-text.
        // One of the three relation branches below fills in each of them.
        Rectangle textRect = new Rectangle(0, 0, 0, 0);

        PointF textLocation = new PointF(0, 0);
        PointF imageLocation = new PointF(0, 0);

        if (textImageRelation == TextImageRelation.TextBeforeImage || textImageRelation == TextImageRelation.ImageBeforeText)
        {
            switch (textImageRelation)
            {
                case TextImageRelation.ImageBeforeText:
                    imageLocation.X = contentLocation.X;
                    textLocation.X = imageLocation.X + imageSize.Width + imageTextSpacing;

                    break;
                case TextImageRelation.TextBeforeImage:
                    textLocation.X = contentLocation.X;
                    imageLocation.X = textLocation.X + textSize.Width + imageTextSpacing;

                    break;
            }

            // Image and caption are each centered vertically inside the content box. The (int)
            // cast drops fractions, so an odd difference leaves the extra pixel below.
            imageLocation.Y = contentLocation.Y + (int) ((contentSize.Height - imageSize.Height) / 2);
            textLocation.Y = contentLocation.Y + (int) ((contentSize.Height - textSize.Height) / 2);

            textRect.X = (int) textLocation.X;
            textRect.Y = (int) textLocation.Y;
            // The width is the content width minus the image and spacing, which equals the caption
            // width plus the extra pixel. With the numbers above: 101 - 20 = 81.
            textRect.Width = (int) contentSize.Width - (int) (imageSize.Width + imageTextSpacing);
            textRect.Height = (int) textSize.Height;
        }

        if (textImageRelation == TextImageRelation.TextAboveImage || textImageRelation == TextImageRelation.ImageAboveText)
        {
            switch (textImageRelation)
            {
                case TextImageRelation.ImageAboveText:
                    imageLocation.Y = contentLocation.Y;
                    textLocation.Y = imageLocation.Y + imageSize.Height + imageTextSpacing;

                    break;
                case TextImageRelation.TextAboveImage:
                    textLocation.Y = contentLocation.Y;
                    imageLocation.Y = textLocation.Y + textSize.Height + imageTextSpacing;

                    break;
            }

            imageLocation.X = contentLocation.X + (int) ((contentSize.Width - imageSize.Width) / 2);
            // In stacked layouts the caption is centered on the whole button rather than on the
            // content box. textRect spans the full width less one pixel and is drawn TopCenter,
            // and the sub-text is centered on x = size.Width / 2.
            textLocation.X = (int) (size.Width / 2);

            textRect.X = 0;
            textRect.Y = (int) textLocation.Y;
            textRect.Width = (int) size.Width - 1;
            textRect.Height = (int) textSize.Height;
        }

        if (textImageRelation == TextImageRelation.Overlay)
        {
            imageLocation.X = contentLocation.X + (int) ((contentSize.Width - imageSize.Width) / 2);
            // Overlay centers the two pieces independently in the same box, so the caption is
            // drawn on top of the image.
            textLocation.X = contentLocation.X + (int) ((contentSize.Width - textSize.Width) / 2);
            imageLocation.Y = contentLocation.Y + (int) ((contentSize.Height - imageSize.Height) / 2);
            textLocation.Y = contentLocation.Y + (int) ((contentSize.Height - textSize.Height) / 2);

            textRect.X = (int) textLocation.X;
            textRect.Y = (int) textLocation.Y;
            // Rounded up so the box is never narrower than the measured caption.
            textRect.Width = (int) Math.Ceiling(textSize.Width);
            textRect.Height = (int) textSize.Height;
        }

        // The glow is painted only for Horizontal buttons styled Glow or FlatGlow. It comes after
        // the borders and before the image and text, so it lies over the body and under the
        // content.
        if ((flatStyle == ButtonFlatStyle.Glow && gradientStyle == GradientStyle2.Horizontal) || (flatStyle == ButtonFlatStyle.FlatGlow && gradientStyle == GradientStyle2.Horizontal))
        {
            int glowAlpha = transparency;

            // The glow alpha is transparency clamped to 0..150, and -1 also gives 150. Example:
            // transparency 200 gives 150, and 80 gives 80.
            if (glowAlpha > 150 || transparency == -1)
            {
                glowAlpha = 150;
            }

            if (glowAlpha < 0)
            {
                glowAlpha = 0;
            }

            using (GraphicsPath glowPath = new GraphicsPath())
            {
                // The ellipse is 40 pixels wider than the button and centered horizontally on
                // GlowCenterX. It starts 5 pixels above mid-height and is 10 pixels taller than
                // the button, so its lower part falls outside. Example: a 100x30 button with
                // GlowCenterX 50 gives x -20, y 10 and size 140x40.
                glowPath.AddEllipse((int) (GlowCenterX - ((size.Width + 40) / 2)), (int) size.Height / 2 - 5, (int) size.Width + 40, (int) size.Height + 10);

                using (PathGradientBrush glowBrush = new PathGradientBrush(glowPath))
                {
                    // The fill fades from the shifted glow color at glowAlpha in the middle to
                    // fully transparent glowColor at the rim.
                    glowBrush.CenterColor = Color.FromArgb(glowAlpha, UiHelpers.OffsetColorChannels(glowColor, 30));
                    glowBrush.SurroundColors = new Color[]
                    {Color.FromArgb(0, glowColor)};

                    g.FillPath(glowBrush, glowPath);
                }
            }
        }

        int offsetX = 0;
        int offsetY = 0;

        // Diagonal shifts the image and text one pixel right and down. The shift is added at draw
        // time, after layout has been computed.
        if (gradientStyle == GradientStyle2.Diagonal)
        {
            offsetX = 1;
            offsetY = 1;
        }

        if (image != null)
        {
            Image drawImage = image;

            // Anti-aliasing is switched off for the image only, and the requested smoothingMode is
            // restored right after.
            g.SmoothingMode = SmoothingMode.None;

            // A disabled image goes through ImageProcessor.GrayscaleWithOffset with -150. An
            // enabled image with the Dimmed image effect uses -180. Disabled wins when both apply.
            if (enabled == false)
            {
                drawImage = ImageProcessor.GrayscaleWithOffset(drawImage,  - 150);
            }
            else if (useImageEffect && imageEffect == TextEffect.Dimmed)
            {
                drawImage = ImageProcessor.GrayscaleWithOffset(drawImage,  - 180);
            }


            // The image is drawn at the processed image's own pixel size, without scaling it to
            // the button.
            g.DrawImage(drawImage, new Rectangle((int) imageLocation.X + offsetX, (int) imageLocation.Y + offsetY, drawImage.Width, drawImage.Height));
            g.SmoothingMode = smoothingMode;
        }

        // Reapplies the requested quality settings, so text drawing does not depend on what the
        // image step left behind.
        g.CompositingQuality = compositingQuality;
        g.SmoothingMode = smoothingMode;
        g.InterpolationMode = InterpolationMode.HighQualityBicubic;

        Color captionColor = textColor;
        Color captionSubColor = subTextColor;

        // Disabled text is drawn at alpha 100 out of 255, replacing any alpha the colors carried.
        if (enabled == false)
        {
            captionColor = Color.FromArgb(100, textColor);
            captionSubColor = Color.FromArgb(100, subTextColor);
        }

        // The sub-text is centered on its x when the caption is stacked with the image and starts
        // at its x otherwise. Near line alignment makes the given y the top of the line.
        StringFormat subTextFormat = new StringFormat();

        if (textImageRelation == TextImageRelation.TextAboveImage || textImageRelation == TextImageRelation.ImageAboveText)
        {
            subTextFormat.Alignment = StringAlignment.Center;
        }
        else
        {
            subTextFormat.Alignment = StringAlignment.Near;
        }

        subTextFormat.LineAlignment = StringAlignment.Near;
        subTextFormat.Trimming = StringTrimming.EllipsisCharacter;

        ContentAlignment textAlignment = ContentAlignment.TopLeft;

        if (textImageRelation == TextImageRelation.TextAboveImage || textImageRelation == TextImageRelation.ImageAboveText)
        {
            textAlignment = ContentAlignment.TopCenter;
        }

        // Set after the image is drawn; both text calls below use this hint.
        g.TextRenderingHint = textRenderingHint;

        // Only the caption box gets the Diagonal offset here; the sub-text adds it to its own
        // coordinates.
        textRect.X = textRect.X + offsetX;
        textRect.Y = textRect.Y + offsetY;

        // Caption and sub-text are both skipped when useTextEffect is true and textEffect is
        // anything but Normal. No other text effect is painted anywhere in this method.
        if (!useTextEffect || (useTextEffect && textEffect == TextEffect.Normal))
        {
            // The box has the full caption-block height and top alignment, so the main text sits
            // at its top and the lower part is left for the sub-text.
            DrawingHelper.DrawContentText(g, text, textFont, captionColor, textShadowColor, textShadowDepth, textRect, textAlignment, textRenderingHint, StringTrimming.EllipsisCharacter);
        }

        if (!useTextEffect || (useTextEffect && textEffect == TextEffect.Normal))
        {
            // The sub-text is drawn twice: first in subTextShadowColor, shifted by
            // subTextShadowOffset on both axes, then in its own color on top. Its y is the caption
            // top plus the main text's measured height plus subTextSpacing, matching how textSize
            // stacked them. Example: textLocation.Y 5, text height 20 and spacing 2 give 27.
            g.DrawString(subText, FontScaling.ScaleFont(g, subTextFont), new SolidBrush(subTextShadowColor), textLocation.X + offsetX + subTextShadowOffset, textLocation.Y + (g.MeasureString(text, textFont)).Height + subTextSpacing + offsetY + subTextShadowOffset, subTextFormat);
            g.DrawString(subText, FontScaling.ScaleFont(g, subTextFont), new SolidBrush(captionSubColor), textLocation.X + offsetX, textLocation.Y + (g.MeasureString(text, textFont)).Height + subTextSpacing + offsetY, subTextFormat);
        }

        // Flush pushes any pending GDI+ operations into the bitmap before it is returned.
        g.Flush();

        return bitmap;
    }

    /// <summary>
    /// Paints the same button as the Bitmap overload, but onto the caller's Graphics, with the
    /// button's top-left at that Graphics' origin; nothing is allocated or returned and Flush is
    /// not called. CompositingQuality, SmoothingMode, InterpolationMode and TextRenderingHint are
    /// left set on g afterwards, so a caller that needs its own settings must restore them.
    /// </summary>
    public static void RenderButton(Graphics g, SizeF size, string text, Font textFont, Color textShadowColor, int textShadowDepth, Image image, bool enabled, bool roundTop, bool roundBottom, int cornerRadius, int borderWidth, int innerBorderWidth, int imageTextSpacing, int padding, Color backColor, Color textColor, Color glowColor, Color topStartColor, Color topEndColor, Color bottomStartColor, Color bottomEndColor, Color borderStartColor, Color borderEndColor, Color innerBorderStartColor, Color innerBorderEndColor, GradientStyle2 gradientStyle, TextImageRelation textImageRelation, ButtonShape alignment, ImageLayout2 imageLayout, string subText, Font subTextFont, Color subTextColor, int subTextSpacing, Color subTextShadowColor, int subTextShadowOffset, ButtonState state, ButtonFlatStyle flatStyle, CompositingQuality compositingQuality, SmoothingMode smoothingMode, TextRenderingHint textRenderingHint, int transparency, bool useTextEffect, TextEffect textEffect, bool useImageEffect, TextEffect imageEffect)
    {
        LinearGradientMode gradientMode = LinearGradientMode.Vertical;

        g.CompositingQuality = compositingQuality;
        g.SmoothingMode = smoothingMode;
        g.InterpolationMode = InterpolationMode.HighQualityBicubic;

        g.FillRectangle(new SolidBrush(backColor), new Rectangle(0, 0, (int) size.Width, (int) size.Height));

        // The body gradient runs under the same conditions as in the Bitmap overload: hover, flat
        // horizontal or Diagonal.
        if (state == ButtonState.Hover || (gradientStyle == GradientStyle2.Horizontal && (flatStyle == ButtonFlatStyle.Flat || flatStyle == ButtonFlatStyle.FlatGlow)) || gradientStyle == GradientStyle2.Diagonal)
        {
            Color gradientTopStart = topStartColor;
            Color gradientTopEnd = topEndColor;
            Color gradientBottomStart = bottomStartColor;
            Color gradientBottomEnd = bottomEndColor;

            int topStartAlpha = transparency;
            int topEndAlpha = transparency;
            int bottomStartAlpha = transparency;
            int bottomEndAlpha = transparency;


            // Transparency clamp example: transparency 255 on a fully opaque color stays 255, and
            // on a color with alpha 90 it becomes 90.
            if (gradientStyle == GradientStyle2.Horizontal && (flatStyle == ButtonFlatStyle.Flat || flatStyle == ButtonFlatStyle.FlatGlow) && transparency > -1)
            {
                if (topStartAlpha < 0)
                {
                    topStartAlpha = 0;
                }

                if (topEndAlpha < 0)
                {
                    topEndAlpha = 0;
                }

                if (bottomStartAlpha < 0)
                {
                    bottomStartAlpha = 0;
                }

                if (bottomEndAlpha < 0)
                {
                    bottomEndAlpha = 0;
                }

                if (topStartAlpha > topStartColor.A)
                {
                    topStartAlpha = topStartColor.A;
                }

                if (topEndAlpha > topEndColor.A)
                {
                    topEndAlpha = topEndColor.A;
                }

                if (bottomStartAlpha > bottomStartColor.A)
                {
                    bottomStartAlpha = bottomStartColor.A;
                }

                if (bottomEndAlpha > bottomEndColor.A)
                {
                    bottomEndAlpha = bottomEndColor.A;
                }

                gradientTopStart = Color.FromArgb(topStartAlpha, topStartColor);
                gradientTopEnd = Color.FromArgb(topEndAlpha, topEndColor);
                gradientBottomStart = Color.FromArgb(bottomStartAlpha, bottomStartColor);
                gradientBottomEnd = Color.FromArgb(bottomEndAlpha, bottomEndColor);
            }

            // Disabled overrides both the transparency alphas and the Diagonal adjustments.
            // Because this is an if/else, a disabled Diagonal button keeps its inner border width.
            if (enabled == false)
            {
                gradientTopStart = UiHelpers.AdjustBrightness(topStartColor, 0);
                gradientTopEnd = UiHelpers.AdjustBrightness(topEndColor, 0);
                gradientBottomStart = UiHelpers.AdjustBrightness(bottomStartColor, 0);
                gradientBottomEnd = UiHelpers.AdjustBrightness(bottomEndColor, 0);
            }
            else if (gradientStyle == GradientStyle2.Diagonal)
            {
                innerBorderWidth = 0;
                gradientTopStart = UiHelpers.OffsetColorChannels(topStartColor, -10);
                gradientTopEnd = UiHelpers.OffsetColorChannels(topEndColor, -10);
            }


            // Example at height 31: half is 16, the top band covers rows 0-16, and the bottom band
            // starts at row 15 with height 16.
            int half = Convert.ToInt32((size.Height / 2.0f));
            Rectangle topRect = new Rectangle(0, 0, (int) size.Width, half + 1);
            Rectangle bottomRect = new Rectangle(0, half - 1, (int) size.Width, (int) size.Height - half + 1);

            // Left layout example at width 100: the left band is 51 wide from x 0, and the right
            // band is 51 wide from x 49.
            if (imageLayout == ImageLayout2.Left)
            {
                half = Convert.ToInt32((size.Width / 2.0f));
                gradientMode = LinearGradientMode.Horizontal;
                topRect = new Rectangle(0, 0, half + 1, (int) size.Height);
                bottomRect = new Rectangle(half - 1, 0, (int) size.Width - half + 1, (int) size.Height);
            }

            DrawingHelper.FillRoundedRectangle(g, topRect, cornerRadius, new LinearGradientBrush(topRect, gradientTopStart, gradientTopEnd, gradientMode), roundTop ? CornerStyle.Top : CornerStyle.None);
            DrawingHelper.FillRoundedRectangle(g, bottomRect, cornerRadius, new LinearGradientBrush(bottomRect, gradientBottomStart, gradientBottomEnd, gradientMode), roundBottom ? CornerStyle.Bottom : CornerStyle.None);
        }

        if (state == ButtonState.Hover || state == ButtonState.Pressed || (gradientStyle == GradientStyle2.Horizontal && (flatStyle == ButtonFlatStyle.Flat || flatStyle == ButtonFlatStyle.FlatGlow)) || gradientStyle == GradientStyle2.Diagonal)
        {
            // Corner example: roundTop true with roundBottom false yields Top; both false yields
            // None.
            CornerStyle corners = CornerStyle.Round;

            if (roundTop == false && roundBottom == false)
            {
                corners = CornerStyle.None;
            }

            if (roundTop == false && roundBottom)
            {
                corners = CornerStyle.Bottom;
            }

            if (roundTop && roundBottom == false)
            {
                corners = CornerStyle.Top;
            }

            Color borderStart = borderStartColor;
            Color borderEnd = borderEndColor;
            Color innerStart = innerBorderStartColor;
            Color innerEnd = innerBorderEndColor;

            int borderStartAlpha = transparency;
            int borderEndAlpha = transparency;
            int innerStartAlpha = transparency;
            int innerEndAlpha = transparency;

            // Border alphas follow the same rule as the body; with transparency -1 the colors pass
            // through unchanged.
            if (gradientStyle == GradientStyle2.Horizontal && (flatStyle == ButtonFlatStyle.Flat || flatStyle == ButtonFlatStyle.FlatGlow) && transparency > -1)
            {
                if (borderStartAlpha < 0)
                {
                    borderStartAlpha = 0;
                }

                if (borderEndAlpha < 0)
                {
                    borderEndAlpha = 0;
                }

                if (borderEndAlpha < 0)
                {
                    borderEndAlpha = 0;
                }

                if (innerEndAlpha < 0)
                {
                    innerEndAlpha = 0;
                }

                if (borderStartAlpha > borderStartColor.A)
                {
                    borderStartAlpha = borderStartColor.A;
                }

                if (borderEndAlpha > borderEndColor.A)
                {
                    borderEndAlpha = borderEndColor.A;
                }

                if (innerStartAlpha > innerBorderStartColor.A)
                {
                    innerStartAlpha = innerBorderStartColor.A;
                }

                if (innerEndAlpha > innerBorderEndColor.A)
                {
                    innerEndAlpha = innerBorderEndColor.A;
                }

                borderStart = Color.FromArgb(borderStartAlpha, borderStartColor);
                borderEnd = Color.FromArgb(borderEndAlpha, borderEndColor);
                innerStart = Color.FromArgb(innerStartAlpha, innerBorderStartColor);
                innerEnd = Color.FromArgb(innerEndAlpha, innerBorderEndColor);
            }

            // Read after the body section, so the Diagonal zeroing of innerBorderWidth above takes
            // effect.
            int innerWidth = innerBorderWidth;
            gradientMode = LinearGradientMode.Vertical;

            if (enabled == false)
            {
                borderStart = UiHelpers.AdjustBrightness(borderStartColor, 0);
                borderEnd = UiHelpers.AdjustBrightness(borderEndColor, 0);
                innerStart = UiHelpers.AdjustBrightness(innerBorderStartColor, 0);
                innerEnd = UiHelpers.AdjustBrightness(innerBorderEndColor, 0);
            }
            else if (gradientStyle == GradientStyle2.Diagonal)
            {
                // ForwardDiagonal runs the border gradient from the top-left corner to the
                // bottom-right corner of the full button rectangle.
                gradientMode = LinearGradientMode.ForwardDiagonal;
                borderStart = UiHelpers.OffsetColorChannels(borderEndColor, -100);
                borderEnd = UiHelpers.OffsetColorChannels(borderStartColor, 150);
            }


            if (borderWidth > 0)
            {
                if (cornerRadius > 0)
                {
                    DrawingHelper.DrawRoundedRectangle(g, new Rectangle(0, 0, (int) size.Width, (int) size.Height), cornerRadius, new Pen(new LinearGradientBrush(new Rectangle(0, 0, (int) size.Width, (int) size.Height), borderStart, borderEnd, gradientMode), borderWidth), corners);
                }
                else
                {
                    // The left and top polyline runs through (0,height), (0,0) and (width,0). The
                    // right and bottom line sits at width-1 and height-1, inside the painted area.
                    Point[] borderPoints;

                    borderPoints = new Point[3];
                    borderPoints.SetValue(new Point(0, (int) size.Height), 0);
                    borderPoints.SetValue(new Point(0, 0), 1);
                    borderPoints.SetValue(new Point((int) size.Width, 0), 2);

                    g.DrawLines(new Pen(borderStart, 1), borderPoints);

                    borderPoints = new Point[3];
                    borderPoints.SetValue(new Point((int) size.Width - 1, 0), 0);
                    borderPoints.SetValue(new Point((int) size.Width - 1, (int) size.Height - 1), 1);
                    borderPoints.SetValue(new Point(0, (int) size.Height - 1), 2);

                    g.DrawLines(new Pen(borderEnd, 1), borderPoints);
                }
            }

            if (innerWidth > 0)
            {
                // Example: borderWidth 2 on a 120x40 button gives an inner box at (2,2) sized
                // 116x36.
                Rectangle innerRect = new Rectangle(borderWidth, borderWidth, (int) size.Width - (borderWidth * 2), (int) size.Height - (borderWidth * 2));
                DrawingHelper.DrawRoundedRectangle(g, innerRect, cornerRadius, new Pen(new LinearGradientBrush(innerRect, innerStart, innerEnd, LinearGradientMode.Vertical), innerWidth), corners);

            }
        }

        SizeF imageSize = new SizeF(0, 0);

        if (image != null)
        {
            imageSize.Height = image.Height;
            imageSize.Width = image.Width;
        }

        // Text is measured with g itself, so the result depends on g's current state, including
        // its TextRenderingHint, which this method assigns only later.
        SizeF textSize = g.MeasureString(text, textFont);
        textSize.Height = textSize.Height + g.MeasureString(subText, subTextFont).Height + subTextSpacing;

        if (g.MeasureString(subText, subTextFont).Width > textSize.Width)
        {
            textSize.Width = g.MeasureString(subText, subTextFont).Width;
        }

        SizeF contentSize = new SizeF(0, 0);

        // Stacked example: a 32x32 image, spacing 4 and an 80x36 caption block give content of
        // 80x72.
        if (textImageRelation == TextImageRelation.TextAboveImage || textImageRelation == TextImageRelation.ImageAboveText)
        {
            contentSize.Height = imageSize.Height + imageTextSpacing + textSize.Height;

            if (imageSize.Width > textSize.Width)
            {
                contentSize.Width = imageSize.Width;
            }
            else
            {
                contentSize.Width = textSize.Width;
            }
        }
        else if (textImageRelation == TextImageRelation.TextBeforeImage || textImageRelation == TextImageRelation.ImageBeforeText)
        {
            contentSize.Width = imageSize.Width + imageTextSpacing + textSize.Width + 1;

            if (imageSize.Height > textSize.Height)
            {
                contentSize.Height = imageSize.Height;
            }
            else
            {
                contentSize.Height = textSize.Height;
            }
        }
        else if (textImageRelation == TextImageRelation.Overlay)
        {
            // Overlay example: a 32x32 image and an 80x36 caption give content of 80x36.
            if (imageSize.Width > textSize.Width)
            {
                contentSize.Width = imageSize.Width;
            }
            else
            {
                contentSize.Width = textSize.Width;
            }

            if (imageSize.Height > textSize.Height)
            {
                contentSize.Height = imageSize.Height;
            }
            else
            {
                contentSize.Height = textSize.Height;
            }
        }

        PointF contentLocation = new PointF(0, 0);

        // With right or bottom alignment, content larger than the button minus padding yields
        // negative coordinates; nothing clamps them.
        if (alignment == ButtonShape.TopLeft || alignment == ButtonShape.TopCenter || alignment == ButtonShape.TopRight)
        {
            contentLocation.Y = padding;
        }
        else if (alignment == ButtonShape.MiddleLeft || alignment == ButtonShape.MiddleCenter || alignment == ButtonShape.MiddleRight)
        {
            contentLocation.Y = Convert.ToInt32((size.Height - contentSize.Height) / 2);
        }
        else if (alignment == ButtonShape.BottomLeft || alignment == ButtonShape.BottomCenter || alignment == ButtonShape.BottomRight)
        {
            contentLocation.Y = size.Height - (int) contentSize.Height - padding;
        }

        if (alignment == ButtonShape.TopLeft || alignment == ButtonShape.MiddleLeft || alignment == ButtonShape.BottomLeft)
        {
            contentLocation.X = padding;
        }
        else if (alignment == ButtonShape.TopCenter || alignment == ButtonShape.MiddleCenter || alignment == ButtonShape.BottomCenter)
        {
            contentLocation.X = Convert.ToInt32((size.Width - (int) contentSize.Width) / 2);
        }
        else if (alignment == ButtonShape.TopRight || alignment == ButtonShape.MiddleRight || alignment == ButtonShape.BottomRight)
        {
            contentLocation.X = size.Width - (int) contentSize.Width - padding;
        }

        Rectangle textRect = new Rectangle(0, 0, 0, 0);

        PointF textLocation = new PointF(0, 0);
        PointF imageLocation = new PointF(0, 0);

        if (textImageRelation == TextImageRelation.TextBeforeImage || textImageRelation == TextImageRelation.ImageBeforeText)
        {
            switch (textImageRelation)
            {
                case TextImageRelation.ImageBeforeText:
                    imageLocation.X = contentLocation.X;
                    textLocation.X = imageLocation.X + imageSize.Width + imageTextSpacing;

                    break;
                case TextImageRelation.TextBeforeImage:
                    textLocation.X = contentLocation.X;
                    imageLocation.X = textLocation.X + textSize.Width + imageTextSpacing;

                    break;
            }

            // Example: content height 36 and an image 16 tall put the image 10 pixels below the
            // content top; a caption block 36 tall sits at 0.
            imageLocation.Y = contentLocation.Y + (int) ((contentSize.Height - imageSize.Height) / 2);
            textLocation.Y = contentLocation.Y + (int) ((contentSize.Height - textSize.Height) / 2);

            textRect.X = (int) textLocation.X;
            textRect.Y = (int) textLocation.Y;
            textRect.Width = (int) contentSize.Width - (int) (imageSize.Width + imageTextSpacing);
            textRect.Height = (int) textSize.Height;
        }

        if (textImageRelation == TextImageRelation.TextAboveImage || textImageRelation == TextImageRelation.ImageAboveText)
        {
            switch (textImageRelation)
            {
                case TextImageRelation.ImageAboveText:
                    imageLocation.Y = contentLocation.Y;
                    textLocation.Y = imageLocation.Y + imageSize.Height + imageTextSpacing;

                    break;
                case TextImageRelation.TextAboveImage:
                    textLocation.Y = contentLocation.Y;
                    imageLocation.Y = textLocation.Y + textSize.Height + imageTextSpacing;

                    break;
            }

            imageLocation.X = contentLocation.X + (int) ((contentSize.Width - imageSize.Width) / 2);
            // Only the sub-text uses this x; the caption is positioned through textRect, which
            // starts at 0.
            textLocation.X = (int) (size.Width / 2);

            textRect.X = 0;
            textRect.Y = (int) textLocation.Y;
            textRect.Width = (int) size.Width - 1;
            textRect.Height = (int) textSize.Height;
        }

        if (textImageRelation == TextImageRelation.Overlay)
        {
            imageLocation.X = contentLocation.X + (int) ((contentSize.Width - imageSize.Width) / 2);
            textLocation.X = contentLocation.X + (int) ((contentSize.Width - textSize.Width) / 2);
            imageLocation.Y = contentLocation.Y + (int) ((contentSize.Height - imageSize.Height) / 2);
            textLocation.Y = contentLocation.Y + (int) ((contentSize.Height - textSize.Height) / 2);

            textRect.X = (int) textLocation.X;
            textRect.Y = (int) textLocation.Y;
            textRect.Width = (int) Math.Ceiling(textSize.Width);
            textRect.Height = (int) textSize.Height;
        }

        if ((flatStyle == ButtonFlatStyle.Glow && gradientStyle == GradientStyle2.Horizontal) || (flatStyle == ButtonFlatStyle.FlatGlow && gradientStyle == GradientStyle2.Horizontal))
        {
            int glowAlpha = transparency;

            if (glowAlpha > 150 || transparency == -1)
            {
                glowAlpha = 150;
            }

            if (glowAlpha < 0)
            {
                glowAlpha = 0;
            }

            using (GraphicsPath glowPath = new GraphicsPath())
            {
                // On a caller's Graphics the ellipse is not confined to the button unless g is
                // clipped. It extends 20 pixels past each side and height/2 + 5 pixels below the
                // bottom edge, which is 20 pixels for a height of 30.
                glowPath.AddEllipse((int) (GlowCenterX - ((size.Width + 40) / 2)), (int) size.Height / 2 - 5, (int) size.Width + 40, (int) size.Height + 10);

                using (PathGradientBrush glowBrush = new PathGradientBrush(glowPath))
                {
                    glowBrush.CenterColor = Color.FromArgb(glowAlpha, UiHelpers.OffsetColorChannels(glowColor, 30));
                    glowBrush.SurroundColors = new Color[]
                    {Color.FromArgb(0, glowColor)};

                    g.FillPath(glowBrush, glowPath);
                }
            }
        }

        int offsetX = 0;
        int offsetY = 0;

        if (gradientStyle == GradientStyle2.Diagonal)
        {
            offsetX = 1;
            offsetY = 1;
        }

        if (image != null)
        {
            Image drawImage = image;

            g.SmoothingMode = SmoothingMode.None;

            if (enabled == false)
            {
                drawImage = ImageProcessor.GrayscaleWithOffset(drawImage,  - 150);
            }
            else if (useImageEffect && imageEffect == TextEffect.Dimmed)
            {
                drawImage = ImageProcessor.GrayscaleWithOffset(drawImage,  - 180);
            }

            g.DrawImage(drawImage, new Rectangle((int) imageLocation.X + offsetX, (int) imageLocation.Y + offsetY, drawImage.Width, drawImage.Height));
            g.SmoothingMode = smoothingMode;
        }

        // These assignments stay on g after the method returns.
        g.CompositingQuality = compositingQuality;
        g.SmoothingMode = smoothingMode;
        g.InterpolationMode = InterpolationMode.HighQualityBicubic;

        Color captionColor = textColor;
        Color captionSubColor = subTextColor;

        // Disabled example: a textColor with alpha 255 is drawn at alpha 100, roughly 39 percent
        // opacity.
        if (enabled == false)
        {
            captionColor = Color.FromArgb(100, textColor);
            captionSubColor = Color.FromArgb(100, subTextColor);
        }

        StringFormat subTextFormat = new StringFormat();

        if (textImageRelation == TextImageRelation.TextAboveImage || textImageRelation == TextImageRelation.ImageAboveText)
        {
            subTextFormat.Alignment = StringAlignment.Center;
        }
        else
        {
            subTextFormat.Alignment = StringAlignment.Near;
        }

        subTextFormat.LineAlignment = StringAlignment.Near;
        subTextFormat.Trimming = StringTrimming.EllipsisCharacter;

        ContentAlignment textAlignment = ContentAlignment.TopLeft;

        if (textImageRelation == TextImageRelation.TextAboveImage || textImageRelation == TextImageRelation.ImageAboveText)
        {
            textAlignment = ContentAlignment.TopCenter;
        }

        // This hint also remains on g afterwards.
        g.TextRenderingHint = textRenderingHint;

        textRect.X = textRect.X + offsetX;
        textRect.Y = textRect.Y + offsetY;

        // Same gate as in the Bitmap overload: a call asking for any non-Normal text effect gets
        // no caption or sub-text.
        if (!useTextEffect || (useTextEffect && textEffect == TextEffect.Normal))
        {
            DrawingHelper.DrawContentText(g, text, textFont, captionColor, textShadowColor, textShadowDepth, textRect, textAlignment, textRenderingHint, StringTrimming.EllipsisCharacter);
        }

        if (!useTextEffect || (useTextEffect && textEffect == TextEffect.Normal))
        {
            // The shadow is drawn first and the sub-text over it. With subTextShadowOffset 0, the
            // shadow sits exactly under the sub-text and is hidden only where the sub-text color
            // is opaque.
            g.DrawString(subText, FontScaling.ScaleFont(g, subTextFont), new SolidBrush(subTextShadowColor), textLocation.X + offsetX + subTextShadowOffset, textLocation.Y + (g.MeasureString(text, textFont)).Height + subTextSpacing + offsetY + subTextShadowOffset, subTextFormat);
            g.DrawString(subText, FontScaling.ScaleFont(g, subTextFont), new SolidBrush(captionSubColor), textLocation.X + offsetX, textLocation.Y + (g.MeasureString(text, textFont)).Height + subTextSpacing + offsetY, subTextFormat);
        }
    }
}
