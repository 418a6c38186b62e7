/*
 * Builds a serial string bound to the logical disk that holds the executable, and derives a longer
 * key string from such a serial. BuildSerialKey reads the disk's volume serial, file system and
 * description, scrambles them with MixText, and writes marker digits and title characters into a
 * template laid out in six-character groups. It then fills the '*' slots and passes the result to
 * StringCipher.EncodeChars. TransformKey reads the same six-character groups back.
 */
using tx = TextHelper;
using System;
using System.Data.SQLite;
using System.IO;
using System.Management;
using ManagementObject = Wmi.ManagementObject; // the stand-in for WMI's disk query (stubs/Wmi)

public sealed class LicenseKeyBuilder
{
	/// <summary>
	/// Maps each digit to 1..4 in a repeating cycle: 0, 4 and 8 give 1; 1, 5 and 9 give 2; 2 and 6
	/// give 3; 3 and 7 give 4; any other value gives 1. For example, 7 gives 4.
	/// </summary>
	public static int ResolveStage(int value)
	{
		int result;
		if (value == 0 || value == 4 || value == 8)
		{
			result = 1;
		}
		else
		{
			if (value == 1 || value == 5 || value == 9)
			{
				result = 2;
			}
			else
			{
				if (value == 2 || value == 6)
				{
					result = 3;
				}
				else
				{
					if (value == 3 || value == 7)
					{
						result = 4;
					}
					else
					{
						result = 1;
					}
				}
			}
		}
		return result;
	}
	/// <summary>
	/// Rewrites the string one position at a time. When tx.hdd is true, the character is converted
	/// to an integer that indexes a ten-character digit table; otherwise tx.hdb's result indexes a
	/// sixteen-character table. Any exception empties the whole result.
	/// </summary>
	public static string MixText(string value)
	{
		string text = value;
		string paramName = "۱۲۳۴۵۶۷۸۹۰";
		string paramName4 = "2CFAE835D907B461";
		string result;
		try
		{
			for (int i = 0; i <= value.Length - 1; i++)
			{
				if (tx.hdd(value[i].ToString()))
				{
					text = tx.hdb(text, i, paramName[Convert.ToInt32(value[i].ToString())].ToString());
				}
				else
				{
					text = tx.hdb(text, i, paramName4[tx.hdb(value[i].ToString(), false)].ToString());
				}
			}
		}
		catch (Exception)
		{
			text = string.Empty;
		}
		result = text;
		return result;
	}
	public static string BuildSerialKey()
	{
		string text = string.Empty;
		string text2 = "AACA48BCC846CAA4";
		// The drive letter comes from the executable's directory, so the key follows the volume
		// the program runs from.
		ManagementObject managementObject = new ManagementObject("Win32_logicaldisk.deviceid=\"" + Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)[0] + ":\"");
		managementObject.Get();
		string text3 = string.Empty;
		text3 = managementObject["VolumeSerialNumber"].ToString();
		string value = text3;
		string text4 = LicenseKeyBuilder.MixText(tx.uj.hdy(tx.nmx(value).ToString("000"), 3, "0"));
		text3 = managementObject["FileSystem"].ToString();
		// Only the first letter of the file system name is kept.
		string text5 = text3.Substring(0, 1);
		text3 = managementObject["Description"].ToString().Replace("-", string.Empty);
		string text6 = LicenseKeyBuilder.MixText(tx.uj.hdy(text3.Replace("-", string.Empty), 8, "0"));
		string text7 = AppText.Title;
		// Builds five six-character groups. Group i starts at (i-1)*6, holds a stage digit there,
		// and holds a title character at start+stage. For example, i=2 with serial digit 7: start
		// 6, stage 4, marker at 6, title character at 10.
		for (int i = 1; i <= 5; i++)
		{
			int num = (i - 1) * 6;
			int index = LicenseKeyBuilder.ResolveStage(Convert.ToInt32(value[i - 1].ToString()));
			text2 = tx.hdb(text2, num, index.ToString());
			text2 = tx.hdb(text2, num + index, text7.Substring(Convert.ToInt32(AppInfo.amk.Substring(i, 1)), 1));
		}
		// The copy is taken before the seed pass, so its '*' slots stay open for the disk-derived
		// characters.
		text = text2;
		string text8 = SeedProvider.bvs();
		for (int i = 0; i <= text2.Length - 1; i++)
		{
			if (text2[i] == '*')
			{
				text2 = tx.hdb(text2, i, text8[i].ToString());
			}
		}
		text4 = text4.Insert(1, text5) + text6;
		text4 = text4.Insert(4, AppInfo.amr[0].ToString()) + text4.Insert(8, AppInfo.amo[0].ToString().ToUpper()) + text4.Insert(11, AppInfo.amm[0].ToString().ToUpper());
		int num2 = 0;
		// Fills the copy's '*' slots in order from text4 and stops when text4 runs out, leaving
		// any later slots as '*'.
		for (int i = 0; i <= text.Length - 1; i++)
		{
			if (text[i] == '*' && num2 < text4.Length)
			{
				text = tx.hdb(text, i, text4[num2].ToString());
				num2++;
			}
		}
		text2 = StringCipher.EncodeChars(text);
		return text2;
	}
	public static string EncodeKey(string key)
	{
		string result = LicenseKeyBuilder.TransformKey(key, true);
		return result;
	}
	/// <summary>
	/// Each group's first digit gives the offset of a title character inside that group. Each such
	/// character is replaced by its index in AppText.Title, and the characters at offset 2 of each
	/// group are collected. With decode true, which is what EncodeKey passes,
	/// StringCipher.DecodeChars runs first.
	/// </summary>
	public static string TransformKey(string key, bool decode)
	{
		string text = string.Empty;
		string text2 = key;
		if (decode)
		{
			text2 = StringCipher.DecodeChars(key);
		}
		string text3 = AppText.Title;
		string text4 = string.Concat(new string[]
		{
			text2[Convert.ToInt32(text2[0].ToString())].ToString(),
			text2[6 + Convert.ToInt32(text2[6].ToString())].ToString(),
			text2[12 + Convert.ToInt32(text2[12].ToString())].ToString(),
			text2[18 + Convert.ToInt32(text2[18].ToString())].ToString(),
			text2[24 + Convert.ToInt32(text2[24].ToString())].ToString()
		});
		for (int i = 0; i <= text4.Length - 1; i++)
		{
			text4 = tx.hdb(text4, i, text3.IndexOf(text4[i]).ToString());
		}
		text4 = "38F068C37AF" + text4;
		string text5 = string.Concat(new string[]
		{
			text2[2].ToString(),
			text2[8].ToString(),
			text2[14].ToString(),
			text2[20].ToString(),
			text2[26].ToString()
		});
		text = string.Concat(new string[]
		{
			"E07B38E1A046C51EE437FE89B4E4455F1E72C5B614BAD03A9769BD0C87B6351AE02BBBFBAC537EB4A0BB820518BB671FBE0B4AF02785C48826145403E6E855C91EA51CB",
			text4,
			"E5D0AFA895F79D15CBD01D",
			text5,
			"F92505987A0C855."
		});
		string result = text;
		return result;
	}
}
