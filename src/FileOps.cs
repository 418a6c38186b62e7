using System.Drawing;

public static class FileOps
{
    // Writes the picture of a .BMP file as a JPEG file at target (the program keeps its pictures as JPEG).
    public static void LoadImageFromFile(string source, string target)
    {
        using (Image image = ImageProcessor.LoadImageSafe(source))
            ImageProcessor.SaveAsJpeg(image, target);
    }
}
