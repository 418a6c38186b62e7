using System.Collections.Generic;
using System.Drawing;
using System.IO;

// The program's named images: files <name>.png (or .bmp, .jpg, .ico) in the Images folder beside the program,
// or a file path. A name without a file gives a blank 16x16 placeholder.
public static class ResourceImages
{
    private static readonly Dictionary<string, Image> cache = new Dictionary<string, Image>();

    private static string FindFile(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        if (File.Exists(name)) return name;
        string folder = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Images");
        foreach (string extension in new[] { ".png", ".bmp", ".jpg", ".ico", ".gif" })
            if (File.Exists(Path.Combine(folder, name + extension)))
                return Path.Combine(folder, name + extension);
        return null;
    }

    public static Image GetImage(string name)
    {
        Image image;
        if (!cache.TryGetValue(name ?? string.Empty, out image))
        {
            string file = FindFile(name);
            image = file != null ? ImageProcessor.LoadImageSafe(file) : new Bitmap(16, 16);
            cache[name ?? string.Empty] = image;
        }
        return image;
    }

    // True when there is no image of that name (GetImage would give the placeholder).
    public static bool nms(string name) { return FindFile(name) == null; }
}
