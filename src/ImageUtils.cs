using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

public sealed class ImageUtils {
  public ImageUtils() {
  }

  /// <summary>
  /// Returns an empty string when curShablonValue is negative. Otherwise it joins the cache
  /// directory, intContent, the number and a fixed suffix, so 3 gives cache + intContent + "3" +
  /// suffix.
  /// </summary>
  public static string BuildLabel(int curShablonValue, string intContent) {
    string shabVal = string.Empty;

    if (curShablonValue > -1)
      shabVal = string.Concat(AppDirectories.CacheDirectory(), intContent, curShablonValue, ResourceStrings.kzw(825013359));

    return shabVal;
  }

  /// <summary>
  /// Nothing happens when picImage is null. The picture shown is loaded from strFileName, not taken
  /// from picImage.
  /// </summary>
  public static void ShowImage(Image picImage, string strHeader, string strFileName) {
    if (picImage != null) {
      if (File.Exists(strFileName)) {
        DocumentPrintForm frmZobr = new DocumentPrintForm();
        frmZobr.SourcePath = strFileName;
        frmZobr.DocumentTitle = strHeader;
        frmZobr.pictureBox.Load(strFileName);
        frmZobr.pictureBox.Image = new Bitmap(frmZobr.pictureBox.Image); // a 32 bpp copy: Mono's PictureBox does not draw a 24 bpp picture

        // The form is modal, so it is disposed only after the user closes it.
        frmZobr.ShowDialog();
        frmZobr.Dispose();
      } else {
        MessageBox.Show(ResourceStrings.kzw(824995436) + strFileName + ResourceStrings.kzw(824995450), ResourceStrings.kzw(824975503), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
  }

  /// <summary>
  /// Копирует указанный файл по указанному пути
  /// </summary>
  /// <param name="fileFrom"></param>
  /// <param name="fileTo"></param>
  public static void CopyFile(string fileFrom, string fileTo) {
    // Names that the suffix check matches go through FileOps.LoadImageFromFile instead of a plain
    // copy. File.Copy throws if fileTo already exists.
    if (SuffixChecker.EndsWithCode(fileFrom) == true) {
      FileOps.LoadImageFromFile(fileFrom, fileTo);
    } else {
      File.Copy(fileFrom, fileTo);
    }
  }

  public static void CompareBitmaps(string strFile1, int filePath1, int filePath2) { FileUtils.CopyFile(AppDirectories.ResolveFilePath(strFile1, filePath1, false), AppDirectories.ResolveFilePath(strFile1, filePath2, false), true); }

  /// <summary>
  /// Получение массива байт из объекта класса PictureBox
  /// </summary>
  /// <param name="curPictBox"></param>
  /// <returns></returns>
  public static byte[] PictureBoxToBytes(PictureBox curPictBox) {
    MemoryStream mssUserImage = new MemoryStream();
    // The stream always holds BMP data, whatever the image's own format. This throws if the box
    // holds no image.
    curPictBox.Image.Save(mssUserImage, ImageFormat.Bmp);
    return mssUserImage.ToArray();
  }

  /// <summary>
  /// Получение массива байт из объекта класса Image
  /// </summary>
  /// <param name="img"></param>
  /// <returns></returns>
  public static byte[] ImageToBmpBytes(Image img) {
    MemoryStream mssUserImage = new MemoryStream();
    img.Save(mssUserImage, ImageFormat.Bmp);
    return mssUserImage.ToArray();
  }

  /// <summary>
  /// Получение массива байт из объекта класса Image и формата файла
  /// </summary>
  /// <param name="img"></param>
  /// <param name="imageFormat"></param>
  /// <returns></returns>
  public static byte[] ImageToBytes(Image img, ImageFormat imageFormat) {
    MemoryStream mssUserImage = new MemoryStream();
    img.Save(mssUserImage, imageFormat);
    return mssUserImage.ToArray();
  }
}
