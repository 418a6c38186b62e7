/*
 * Writes a GDI device-independent bitmap, given as a header pointer and a pixel-data pointer, to
 * an image file through flat GDI+ calls, with the encoder chosen from the file's extension. Both
 * public methods first look up the encoder CLSID, then build a GDI+ bitmap from the DIB, save it
 * and release the native handle. One asks for the path in a save dialog and the other takes it
 * directly. The encoder list is read into a static field and shared by every call.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public sealed class ImageSaver
{
	/// <summary>
	/// These flat GDI+ functions return a status code in which 0 means success, and callers test
	/// that value.
	/// </summary>
	[DllImport("gdiplus.dll", EntryPoint = "GdipCreateBitmapFromGdiDib", ExactSpelling = true)]
	internal static extern int CreateBitmapFromGdiDib(IntPtr p0, IntPtr p1, ref IntPtr p2);
	[DllImport("gdiplus.dll", EntryPoint = "GdipSaveImageToFile", ExactSpelling = true, CharSet = CharSet.Unicode)]
	internal static extern int SaveImageToFile(IntPtr p0, string p1, [In] ref Guid p2, IntPtr p3);
	[DllImport("gdiplus.dll", EntryPoint = "GdipDisposeImage", ExactSpelling = true)]
	internal static extern int DisposeImage(IntPtr p0);
	/// <summary>
	/// Filled once, when the type is initialized, and reused for each lookup.
	/// </summary>
	private static ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
	/// <summary>
	/// Finds the first encoder whose FilenameExtension list contains the pattern. For example,
	/// "pic.png" becomes "*.PNG", which occurs in a list such as "*.PNG". Returns false and
	/// Guid.Empty when no codec lists it.
	/// </summary>
	private static bool TryGetEncoderClsid(string fileName, out Guid format)
	{
		format = Guid.Empty;
		string text = Path.GetExtension(fileName);
		bool flag = text == null;
		bool result;
		if (flag)
		{
			result = false;
		}
		else
		{
			// Codec extension lists are upper case, for example "*.JPG;*.JPEG;*.JPE;*.JFIF", so
			// the pattern is upper-cased to match them.
			text = "*" + text.ToUpper();
			ImageCodecInfo[] array = ImageSaver.encoders;
			int i = 0;
			while (i < array.Length)
			{
				ImageCodecInfo imageCodecInfo = array[i];
				bool flag2 = imageCodecInfo.FilenameExtension.IndexOf(text) >= 0;
				if (flag2)
				{
					format = imageCodecInfo.Clsid;
					result = true;
					return result;
				}
				i++;
			}
			result = false;
		}
		return result;
	}
	public static bool SaveBitmapWithDialog(string fileName, IntPtr bitmapInfo, IntPtr bitmapData)
	{
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.FileName = fileName;
		saveFileDialog.Title = "بروندادن پرونده‌ی تصویر";
		saveFileDialog.Filter = "BMP|*.BMP|GIF|*.GIF|JPEG|*.JPEG|JPG|*.JPG|PNG|*.PNG|TIFF|*.TIFF|WMF|*.WMF|EMF|*.EMF";
		// FilterIndex counts from 1, so BMP is preselected.
		saveFileDialog.FilterIndex = 1;
		// On cancel the method returns false before touching the bitmap pointers.
		bool flag = saveFileDialog.ShowDialog() != DialogResult.OK;
		bool result;
		if (flag)
		{
			result = false;
		}
		else
		{
			Guid guid;
			// The extension of the chosen name, not the selected filter, decides the output
			// format.
			bool flag2 = !ImageSaver.TryGetEncoderClsid(saveFileDialog.FileName, out guid);
			if (flag2)
			{
				MessageBox.Show("پسوند پرونده‌ی انتخاب شده مانند این: " + Path.GetExtension(saveFileDialog.FileName), "خطای ضبط تصویر", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				result = false;
			}
			else
			{
				IntPtr zero = IntPtr.Zero;
				int num = ImageSaver.CreateBitmapFromGdiDib(bitmapInfo, bitmapData, ref zero);
				// A non-zero status or a null handle both count as failure; in either case there
				// is no image to dispose.
				bool flag3 = num != 0 || zero == IntPtr.Zero;
				if (flag3)
				{
					result = false;
				}
				else
				{
					// Passing null encoder parameters makes the encoder use its defaults.
					num = ImageSaver.SaveImageToFile(zero, saveFileDialog.FileName, ref guid, IntPtr.Zero);
					// The handle is released whatever the save status, before the result is
					// returned.
					ImageSaver.DisposeImage(zero);
					result = (num == 0);
				}
			}
		}
		return result;
	}
	/// <summary>
	/// Same steps as SaveBitmapWithDialog without the prompt; an unknown extension shows the same
	/// message box.
	/// </summary>
	public static bool SaveBitmapToFile(string fileName, IntPtr bitmapInfo, IntPtr bitmapData)
	{
		Guid guid;
		bool flag = !ImageSaver.TryGetEncoderClsid(fileName, out guid);
		bool result;
		if (flag)
		{
			MessageBox.Show("پسوند پرونده‌ی انتخاب شده مانند این: " + Path.GetExtension(fileName), "خطای ضبط تصویر", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			result = false;
		}
		else
		{
			IntPtr zero = IntPtr.Zero;
			int num = ImageSaver.CreateBitmapFromGdiDib(bitmapInfo, bitmapData, ref zero);
			bool flag2 = num != 0 || zero == IntPtr.Zero;
			if (flag2)
			{
				result = false;
			}
			else
			{
				num = ImageSaver.SaveImageToFile(zero, fileName, ref guid, IntPtr.Zero);
				ImageSaver.DisposeImage(zero);
				result = (num == 0);
			}
		}
		return result;
	}
}
