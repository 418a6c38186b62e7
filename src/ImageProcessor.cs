using System.Drawing;

// Image helpers of the painters: each pixel through UiHelpers' colour rules.
public static class ImageProcessor
{
    // A grey copy of the image, made lighter or darker by amount (disabled and dimmed images).
    public static Image GrayscaleWithOffset(Image image, int amount)
    {
        Bitmap result = new Bitmap(image);
        for (int y = 0; y < result.Height; y++)
            for (int x = 0; x < result.Width; x++)
                result.SetPixel(x, y, UiHelpers.AdjustBrightness(result.GetPixel(x, y), amount));
        return result;
    }

    // A copy of the image with amount added to each colour channel.
    public static Image OffsetRgbChannels(Image image, int amount)
    {
        Bitmap result = new Bitmap(image);
        if (amount != 0)
            for (int y = 0; y < result.Height; y++)
                for (int x = 0; x < result.Width; x++)
                    result.SetPixel(x, y, UiHelpers.OffsetColorChannels(result.GetPixel(x, y), amount));
        return result;
    }
}
