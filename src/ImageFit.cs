using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
/// <summary>
/// Static helpers that fit an image inside a box and keep its aspect ratio. A square image always
/// takes the whole box.
/// </summary>
public sealed class ImageFit {
 public ImageFit() {
 }
 /// <summary>
 /// Returns a rectangle centred in the box. Wider images take the full box width and taller ones
 /// the full box height. Example: box 200x100 and image 400x200 give height 100*200/400 = 50, so
 /// the rectangle is 200x50 at (0, 25).
 /// </summary>
 public static Rectangle FitRectangle(int boxWidth, int boxHeight, int imageWidth, int imageHeight) {
  int width = 0;
  int height = 0;
  Rectangle result;
  // The scaling branches run only when the image is larger than the box in width or height.
  bool check = imageWidth <= boxWidth && !(imageHeight > boxHeight);
  if (!check) {
   check = imageWidth <= imageHeight;
   if (!check) {
    width = boxWidth;
    // Convert.ToInt32 rounds to the nearest integer and sends halves to the even side, so 12.5
    // becomes 12.
    height = Convert.ToInt32((float)boxHeight * (float)imageHeight / imageWidth);
   } else {
    check = imageHeight <= imageWidth;
    if (!check) {
     width = Convert.ToInt32((float)boxWidth * (float)imageWidth / imageHeight);
     height = boxHeight;
    } else {
     width = boxWidth;
     height = boxHeight;
    }
   }
  }
  // Integer halving drops the odd pixel, so the extra margin pixel goes to the right or bottom
  // edge.
  result = new Rectangle((boxWidth - width) / 2, (boxHeight - height) / 2, width, height);
  return result;
 }
 /// <summary>
 /// Uses the same ratio rules as FitRectangle, but it has no early exit for images that already fit
 /// and it returns only the size.
 /// </summary>
 public static Size ScaleToFit(int boxWidth, int boxHeight, int imageWidth, int imageHeight) {
  int width = boxWidth;
  int height = boxHeight;
  Size result;
  bool check = imageWidth <= imageHeight;
  if (!check) {
   width = boxWidth;
   height = Convert.ToInt32((float)boxHeight * (float)imageHeight / imageWidth);
  } else {
   check = imageHeight <= imageWidth;
   if (!check) {
    width = Convert.ToInt32((float)boxWidth * (float)imageWidth / imageHeight);
    height = boxHeight;
   } else {
    width = boxWidth;
    height = boxHeight;
   }
  }
  result = new Size(width, height);
  return result;
 }
 /// <summary>
 /// Landscape images keep the box width and portrait ones keep the box height, and the other side
 /// is derived from that same box side. Example: box 100x100 and image 200x100 give 100x50.
 /// </summary>
 public static Size ScaleToFill(int boxWidth, int boxHeight, int imageWidth, int imageHeight) {
  int width = boxWidth;
  int height = boxHeight;
  Size result;
  bool check = imageWidth <= imageHeight;
  if (!check) {
   width = boxWidth;
   height = Convert.ToInt32((float)boxWidth * (float)imageHeight / imageWidth);
  } else {
   check = imageHeight <= imageWidth;
   if (!check) {
    height = boxHeight;
    width = Convert.ToInt32((float)boxHeight * (float)imageWidth / imageHeight);
   } else {
    width = boxWidth;
    height = boxHeight;
   }
  }
  result = new Size(width, height);
  return result;
 }
 /// <summary>
 /// Draws the image scaled and centred on a new 24-bit bitmap of width x height filled with
 /// background, then gives that bitmap to the box. Tag keeps the path, which is empty when the
 /// image argument was used.
 /// </summary>
 public static void LoadIntoPictureBox(PictureBox box, Color background, int width, int height, string path, Image image) {
  Bitmap source=new Bitmap(1, 1, PixelFormat.Format24bppRgb);
  // Only the empty string selects the image argument. Any other path, null included, is opened as
  // a file.
  bool check = !(path != "");
  Bitmap loaded;
  if (!check) {
   loaded = new Bitmap(path);
   source = loaded;
  } else {
   loaded = new Bitmap(image);
   source = loaded;
  }
  Bitmap target = new Bitmap(width, height, PixelFormat.Format24bppRgb);
  Graphics graphics = Graphics.FromImage(target);
  try {
   graphics.SmoothingMode = SmoothingMode.HighQuality;
   graphics.CompositingQuality = CompositingQuality.HighQuality;
   graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
   graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
   graphics.FillRectangle(new SolidBrush(background), 0, 0, width, height);
   graphics.DrawRectangle(new Pen(background), 0, 0, width, height);
   int drawWidth = source.Width;
   int drawHeight = source.Height;
   // An image no larger than the target is drawn at its own size and centred.
   check = drawWidth <= width && !(drawHeight > height);
   if (!check) {
    check = drawWidth <= drawHeight;
    if (!check) {
     drawWidth = width;
     drawHeight = Convert.ToInt32((float)height * (float)source.Height / source.Width);
    } else {
     check = drawHeight <= drawWidth;
     if (!check) {
      // This branch truncates with a cast, while the landscape branch rounds.
      drawWidth = (int)(width * ((float)source.Width / (float)source.Height));
      drawHeight = height;
     } else {
      drawWidth = width;
      drawHeight = height;
     }
    }
   }
   graphics.DrawImage(source, (width - drawWidth) / 2, (height - drawHeight) / 2, drawWidth, drawHeight);
  } finally {
   check = graphics == null;
   if (!check) {
    ((IDisposable)graphics).Dispose();
   }
  }
  box.Image = target;
  box.Tag = path;
 }
 /// <summary>
 /// Works like LoadIntoPictureBox but returns the bitmap, and the caller owns it. The source is
 /// shrunk with GetThumbnailImage before it is drawn.
 /// </summary>
 public static Image CreateThumbnail(Color background, int width, int height, string path, Image image) {
  Bitmap source=new Bitmap(width, height, PixelFormat.Format24bppRgb);
  bool check = !(path != "");
  Bitmap loaded;
  if (!check) {
   loaded = new Bitmap(path);
   source = loaded;
  } else {
   loaded = new Bitmap(image);
   source = loaded;
  }
  Bitmap target = new Bitmap(width, height, PixelFormat.Format24bppRgb);
  Graphics graphics = Graphics.FromImage(target);
  try {
   graphics.SmoothingMode=SmoothingMode.HighQuality;
   graphics.CompositingQuality=CompositingQuality.HighQuality;
   graphics.FillRectangle(new SolidBrush(background), 0, 0, target.Width, target.Height);
   graphics.DrawRectangle(new Pen(background), 0, 0, target.Width, target.Height);
   int drawWidth = source.Width;
   int drawHeight = source.Height;
   check = drawWidth <= target.Width && !(drawHeight > target.Height);
   if (!check) {
    check = drawWidth <= drawHeight;
    if (!check) {
     drawWidth = target.Width;
     drawHeight = Convert.ToInt32((float)target.Height * (float)source.Height / source.Width);
    } else {
     check = drawHeight <= drawWidth;
     if (!check) {
      drawWidth = Convert.ToInt32((float)target.Width * (float)source.Width / source.Height);
      drawHeight = target.Height;
     } else {
      drawWidth = target.Width;
      drawHeight = target.Height;
     }
    }
   }
   int targetWidth = target.Width;
   int targetHeight = target.Height;
   graphics.DrawImage(source.GetThumbnailImage(drawWidth, drawHeight, null, (IntPtr)0), (targetWidth - drawWidth) / 2, (targetHeight - drawHeight) / 2, drawWidth, drawHeight);
  } finally {
   check = graphics == null;
   if (!check) {
    ((IDisposable)graphics).Dispose();
   }
  }
  // Frees the bitmap loaded from the file or copied from image. The returned target does not
  // depend on it.
  source.Dispose();
  source = null;
  return target;
 }
 /// <summary>
 /// Same layout as CreateThumbnail, but the full source is drawn directly with no thumbnail pass.
 /// </summary>
 public static Image CreateFilledThumbnail(Color background, int width, int height, string path, Image image) {
  Bitmap source=new Bitmap(width, height, PixelFormat.Format24bppRgb);
  bool check = !(path != "");
  Bitmap loaded;
  if (!check) {
   loaded = new Bitmap(path);
   source = loaded;
  } else {
   loaded = new Bitmap(image);
   source = loaded;
  }
  Bitmap target = new Bitmap(width, height, PixelFormat.Format24bppRgb);
  Graphics graphics = Graphics.FromImage(target);
  try {
   graphics.SmoothingMode = SmoothingMode.HighQuality;
   graphics.CompositingQuality = CompositingQuality.HighQuality;
   graphics.FillRectangle(new SolidBrush(background), 0, 0, target.Width, target.Height);
   graphics.DrawRectangle(new Pen(background), 0, 0, target.Width, target.Height);
   int drawWidth = source.Width;
   int drawHeight = source.Height;
   check = drawWidth <= target.Width && !(drawHeight > target.Height);
   if (!check) {
    check = drawWidth <= drawHeight;
    if (!check) {
     drawWidth = target.Width;
     drawHeight = Convert.ToInt32((float)target.Height * (float)source.Height / source.Width);
    } else {
     check = drawHeight <= drawWidth;
     if (!check) {
      drawWidth = Convert.ToInt32((float)target.Width * (float)source.Width / source.Height);
      drawHeight = target.Height;
     } else {
      drawWidth = target.Width;
      drawHeight = target.Height;
     }
    }
   }
   int targetWidth = target.Width;
   int targetHeight = target.Height;
   graphics.DrawImage(source, (targetWidth - drawWidth) / 2, (targetHeight - drawHeight) / 2, drawWidth, drawHeight);
  } finally {
   check = graphics == null;
   if (!check) {
    ((IDisposable)graphics).Dispose();
   }
  }
  return target;
 }
}
