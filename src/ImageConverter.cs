using System.Drawing;
using System.Drawing.Imaging;

// Node images are stored as plain 32-bit bitmaps: a fresh copy of any image, in that format.
public sealed class ImageConverter
{
    public static Bitmap Normalize(Image image)
    {
        Bitmap bitmap = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
            graphics.DrawImage(image, 0, 0, image.Width, image.Height);
        }
        return bitmap;
    }
}
