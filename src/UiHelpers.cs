/*
 * Provides static helpers for hit testing, a marker file in the temp folder, grey and
 * channel-shifted colours, random colours, and text measurement. The colour helpers clamp each
 * channel to 0 to 255 and keep the input's alpha. Each measurement helper creates a Graphics for
 * the desktop window handle, measures with GDI+, disposes the Graphics in a finally block and
 * truncates the result to whole pixels. A single static Random serves every RandomColor call.
 */
#region "Package"
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using System.Resources;
using System.Drawing.Text;
#endregion "End Package"

#region "Utils"

public sealed class UiHelpers
{
    #region "Constructor"
    public UiHelpers()
    {
    }
    #endregion "End constructor"

    #region "Utils arguments"

    private static System.Random random = new System.Random();

    #endregion "End utils arguments"

    #region "Utils methods"

    /// <summary>
    /// Edges count as inside: the point may equal Left + Width or Top + Height. For a 10×10
    /// rectangle at (0,0), the point (10,10) returns true, unlike with Rectangle.Contains.
    /// </summary>
    public static bool IsInsideRect(Point point, Rectangle rect)
    {
        bool result = false;
        bool returnValue;
        // The non-short-circuit | evaluates all four comparisons, and any true one marks the point
        // as outside.
        bool outside = point.X < rect.Left | point.X > rect.Left + rect.Width | point.Y < rect.Top | point.Y > rect.Top + rect.Height;
        if (!outside)
        {
            result = true;
        }
        returnValue = result;
        return returnValue;
    }

    public static string GetTempFilePath()
    {
        // Path.GetTempPath ends with a directory separator, so this names a file called .running
        // directly in the temp folder.
        return Path.GetTempPath() + ".running";
    }


    public static void DeleteTempFile()
    {
        // Checking first means the delete only runs when the marker file is present.
        bool exists = File.Exists(GetTempFilePath());
        if (exists)
            File.Delete(GetTempFilePath());
    }
    #region "Utils toolbox control"

    public static Color AdjustBrightness(Color color, int amount)
    {
        // Averages the three channels with integer division before adding amount. For (255, 0, 0)
        // and amount 20 this gives 85 + 20 = 105, so the result is grey (105, 105, 105).
        int gray = (color.R + color.G + color.B) / 3 + amount;
        Color result;
        bool inRange = gray <= 255;
        if (!inRange)
        {
            gray = 255;
        }
        inRange = gray >= 0;
        if (!inRange)
        {
            gray = 0;
        }
        result = Color.FromArgb(color.A, gray, gray, gray);
        return result;
    }

    public static Color OffsetColorChannels(Color color, int amount)
    {
        // Each channel is shifted by the same amount and clamped on its own, so (250, 10, 100)
        // with amount 10 gives (255, 20, 110).
        int red = color.R + amount;
        int green = color.G + amount;
        int blue = color.B + amount;
        Color result;
        bool inRange = red <= 255;
        if (!inRange)
        {
            red = 255;
        }
        inRange = red >= 0;
        if (!inRange)
        {
            red = 0;
        }
        inRange = green <= 255;
        if (!inRange)
        {
            green = 255;
        }
        inRange = green >= 0;
        if (!inRange)
        {
            green = 0;
        }
        inRange = blue <= 255;
        if (!inRange)
        {
            blue = 255;
        }
        inRange = blue >= 0;
        if (!inRange)
        {
            blue = 0;
        }
        result = Color.FromArgb(color.A, red, green, blue);
        return result;
    }

    public static Color RandomColor()
    {
        // Next(256) returns 0 to 255, so each channel covers the full range. FromArgb with three
        // arguments makes the colour opaque.
        int red = random.Next(256);
        int green = random.Next(256);
        int blue = random.Next(256);
        return Color.FromArgb(red, green, blue);
    }

    #endregion "End utils toolbox control"

    #region "Utils print"

    public static int MeasureTextHeight(string text, Font font)
    {
        int height = 0;
        // A Graphics for IntPtr.Zero measures against the desktop, so no control has to exist.
        Graphics graphics = Graphics.FromHwnd(IntPtr.Zero);
        int result;
        try
        {
            height = (int)graphics.MeasureString(text, font).Height;
        }
        finally
        {
            bool hasGraphics = graphics != null;
            if (hasGraphics)
            {
                ((IDisposable)graphics).Dispose();
            }
        }
        result = height;
        return result;
    }

    public static int MeasureWrappedHeight(string text, Font font, int width)
    {
        // Each '@' is treated as a space. Empty entries from repeated spaces still count as a line
        // each.
        string[] words = text.Replace("@", " ").Split(" ".ToCharArray());
        int lineCount = 0;
        int height = 0;
        Graphics graphics = Graphics.FromHwnd(IntPtr.Zero);
        string word;
        int extraLines, result;
        string[] items;
        int index;
        bool hasGraphics;
        try
        {
            items = words;
            for (index = 0; index < items.Length; index++)
            {
                word = items[index];
                lineCount += 1;
                // Each word takes at least one line, plus one more for each full width it spans.
                // At width 100 a 250-pixel word adds 2, so three words that include one such word
                // give 5 lines.
                extraLines = (int)(graphics.MeasureString(word, font).Width / width);
                lineCount += extraLines;
            }
            // Line height comes from a fixed capital-letter sample, so every line gets the same
            // height whatever its words.
            height = lineCount * (int)graphics.MeasureString("ABCEFGHIJKLMNOPQRSTUVWXYZ", font).Height;
        }
        finally
        {
            hasGraphics = graphics != null;
            if (hasGraphics)
            {
                ((IDisposable)graphics).Dispose();
            }
        }
        result = height;
        return result;
    }

    public static int MeasureTextWidth(string text, Font font)
    {
        int width = 0;
        Graphics graphics = Graphics.FromHwnd(IntPtr.Zero);
        int result;
        try
        {
            // The float width is truncated, not rounded, so 99.9 becomes 99.
            width = (int)graphics.MeasureString(text, font).Width;
        }
        finally
        {
            bool hasGraphics = graphics != null;
            if (hasGraphics)
            {
                ((IDisposable)graphics).Dispose();
            }
        }
        result = width;
        return result;
    }

    #endregion "End utils print"

    #endregion "End utils methods"
}
#endregion "End utils"
