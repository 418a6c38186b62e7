/*
 * Static helpers that fit an image into a box while keeping its aspect ratio. Some return only the
 * geometry; others render a letterboxed 24-bit bitmap. The fit rule compares cross products
 * (imageWidth*boxHeight against imageHeight*boxWidth), so aspect ratios are compared without
 * division. The relatively wider side is pinned to the box and the other side is scaled to match.
 * The rendering methods load the source from the path when it is non-empty and otherwise copy the
 * given image. They then paint the background, draw the scaled source centered, dispose the source
 * and hand the new bitmap on.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
public sealed class ImageFit {
 public ImageFit() {
 }
 /// <summary>
 /// Returns the placement of the image inside a box with its origin at the box's top-left corner.
 /// For example, box 200x100 with image 400x100 gives a 200x50 rectangle at (0,25).
 /// </summary>
 public static Rectangle FitRectangle(int boxWidth, int boxHeight, int imageWidth, int imageHeight) {
  int width = imageWidth;
  int height = imageHeight;
  Rectangle result;
  // An image that already fits keeps its own size and is only centered, so small images are never
  // enlarged here.
  bool check = imageWidth <= boxWidth && !(imageHeight > boxHeight);
  if (!check) {
   // False means the image is relatively wider than the box, so its width is pinned to the box
   // width.
   check = imageWidth * boxHeight <= imageHeight * boxWidth;
   if (!check) {
    width = boxWidth;
    height = Convert.ToInt32((float)boxWidth * (float)imageHeight / imageWidth);
   } else {
    // When both cross-product tests hold, the ratios are equal and the result is exactly the box
    // size.
    check = imageHeight * boxWidth <= imageWidth * boxHeight;
    if (!check) {
     width = Convert.ToInt32((float)boxHeight * (float)imageWidth / imageHeight);
     height = boxHeight;
    } else {
     width = boxWidth;
     height = boxHeight;
    }
   }
  }
  // Integer division centers the image, so an odd leftover pixel ends up on the right or bottom.
  result = new Rectangle((boxWidth - width) / 2, (boxHeight - height) / 2, width, height);
  return result;
 }
 /// <summary>
 /// Unlike FitRectangle this has no already-fits test, so small images are enlarged too. For
 /// example, box 100x100 with image 50x25 gives 100x50.
 /// </summary>
 public static Size ScaleToFit(int boxWidth, int boxHeight, int imageWidth, int imageHeight) {
  int width = boxWidth;
  int height = boxHeight;
  Size result;
  bool check = imageWidth * boxHeight <= imageHeight * boxWidth;
  if (!check) {
   width = boxWidth;
   // Convert.ToInt32 rounds to the nearest integer, with ties to even, rather than truncating.
   height = Convert.ToInt32((float)boxWidth * (float)imageHeight / imageWidth);
  } else {
   check = imageHeight * boxWidth <= imageWidth * boxHeight;
   if (!check) {
    width = Convert.ToInt32((float)boxHeight * (float)imageWidth / imageHeight);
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
 /// The comparisons are reversed from ScaleToFit, so the relatively shorter side is pinned and the
 /// other side overflows the box. For example, box 100x100 with image 50x100 gives 100x200.
 /// </summary>
 public static Size ScaleToFill(int boxWidth, int boxHeight, int imageWidth, int imageHeight) {
  int width = boxWidth;
  int height = boxHeight;
  Size result;
  bool check = imageWidth * boxHeight >= imageHeight * boxWidth;
  if (!check) {
   width = boxWidth;
   height = Convert.ToInt32((float)boxWidth * (float)imageHeight / imageWidth);
  } else {
   check = imageHeight * boxWidth >= imageWidth * boxHeight;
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
 /// Renders onto a width x height canvas using the same rule as FitRectangle applied to the
 /// source's size. The box then owns the new bitmap, and Tag records the path, which is empty when
 /// the picture came from image.
 /// </summary>
 public static void LoadIntoPictureBox(PictureBox box, Color background, int width, int height, string path, Image image) {
  Bitmap source=new Bitmap(1, 1, PixelFormat.Format24bppRgb);
  // A non-empty path selects the file; otherwise the image is copied, so the later Dispose
  // releases only the copy.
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
   check = drawWidth <= width && !(drawHeight > height);
   if (!check) {
    check = drawWidth * height <= drawHeight * width;
    if (!check) {
     drawWidth = width;
     drawHeight = Convert.ToInt32((float)width * (float)source.Height / source.Width);
    } else {
     check = drawHeight * width <= drawWidth * height;
     if (!check) {
      // This branch truncates with an int cast, while the width-pinned branch rounds with
      // Convert.ToInt32, so results can differ by one pixel from FitRectangle.
      drawWidth = (int)(height * ((float)source.Width / (float)source.Height));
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
  // The source is disposed only after the Graphics is released; target is not disposed because the
  // box keeps it.
  source.Dispose();
  box.Image = target;
  box.Tag = path;
 }
 /// <summary>
 /// Returns a new bitmap that the caller owns. Before drawing, it shrinks the source with
 /// GetThumbnailImage to the computed size, and it sets no interpolation or pixel-offset mode,
 /// unlike LoadIntoPictureBox.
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
    check = drawWidth * target.Height <= drawHeight * target.Width;
    if (!check) {
     drawWidth = target.Width;
     drawHeight = Convert.ToInt32((float)target.Width * (float)source.Height / source.Width);
    } else {
     check = drawHeight * target.Width <= drawWidth * target.Height;
     if (!check) {
      drawWidth = Convert.ToInt32((float)target.Height * (float)source.Width / source.Height);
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
  source.Dispose();
  source = null;
  return target;
 }
 /// <summary>
 /// Uses the same fit-inside rule as CreateThumbnail rather than ScaleToFill. It differs only in
 /// letting DrawImage scale the full source directly.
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
    check = drawWidth * target.Height <= drawHeight * target.Width;
    if (!check) {
     drawWidth = target.Width;
     drawHeight = Convert.ToInt32((float)target.Width * (float)source.Height / source.Width);
    } else {
     check = drawHeight * target.Width <= drawWidth * target.Height;
     if (!check) {
      drawWidth = Convert.ToInt32((float)target.Height * (float)source.Width / source.Height);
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
  source.Dispose();
  return target;
 }
}
