using System.Drawing;

public static class ShadowRenderer
{
    // A width x height shadow of the colour that fades out over the blur size at its edges.
    public static Image CreateShadowImage(Color color, Size blur, int width, int height)
    {
        Bitmap image = new Bitmap(System.Math.Max(1, width), System.Math.Max(1, height));
        for (int y = 0; y < image.Height; y++)
            for (int x = 0; x < image.Width; x++)
            {
                int dx = System.Math.Min(x, image.Width - 1 - x), dy = System.Math.Min(y, image.Height - 1 - y);
                float fx = blur.Width > 0 ? System.Math.Min(1f, (dx + 1f) / (blur.Width + 1f)) : 1f;
                float fy = blur.Height > 0 ? System.Math.Min(1f, (dy + 1f) / (blur.Height + 1f)) : 1f;
                image.SetPixel(x, y, Color.FromArgb((int)(color.A * fx * fy), color));
            }
        return image;
    }
}
