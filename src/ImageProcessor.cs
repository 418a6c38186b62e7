using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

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

    // The image of a file, read without keeping the file open (so it can be replaced or deleted).
    public static Image LoadImageSafe(string path)
    {
        using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
        using (Image image = Image.FromStream(stream))
            return new Bitmap(image);
    }

    // Writes the image as a JPEG file at the quality of the scanner settings' JPEG compression.
    public static void SaveAsJpeg(Image image, string path)
    {
        ImageCodecInfo jpeg = System.Array.Find(ImageCodecInfo.GetImageEncoders(), codec => codec.MimeType == "image/jpeg");
        using (EncoderParameters parameters = new EncoderParameters(1))
        {
            parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)ConfigManager.Config.JPGCompresion);
            image.Save(path, jpeg, parameters);
        }
    }

    // Prints the image in the middle of the page's margins, made smaller (never larger) to fit them.
    public static void PrintCentered(PrintPageEventArgs e, Image image)
    {
        Rectangle area = e.MarginBounds;
        float scale = System.Math.Min(1f, System.Math.Min((float)area.Width / image.Width, (float)area.Height / image.Height));
        int width = (int)(image.Width * scale), height = (int)(image.Height * scale);
        e.Graphics.DrawImage(image, area.Left + (area.Width - width) / 2, area.Top + (area.Height - height) / 2, width, height);
    }
}
