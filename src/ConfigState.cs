/*
 * Reads and writes typed settings, either in the current user's registry under SOFTWARE\<section>
 * or in a Setting.xml file beside the executable, depending on the static ConfigState.CurrentMode
 * checked on every call. RegistryStore dispatches each typed overload: in File mode it goes
 * through StorageAccess, which loads the whole file with IniFile, reads or sets one node and
 * disposes it; otherwise it opens, uses and closes one registry key. The only shared state is the
 * mode field. Values are not copied between stores when the mode changes.
 */
using System;
using System.Data;
using System.Windows.Forms;

public sealed class ConfigState
{
	/// <summary>
	/// Mutable and static, so switching it redirects all later reads and writes process-wide;
	/// values already written stay in the other store.
	/// </summary>
	public static ConfigMode CurrentMode = ConfigMode.Registry;
}

public sealed class EmptyStateA
{

}

public sealed partial class EmptyStateB
{

}

public sealed class RegistryStore
{

	public static string ReadValue(string section, string name, string defaultValue)
	{
		string value = defaultValue;
		Microsoft.Win32.RegistryKey key;

		string result;

		if (ConfigState.CurrentMode == ConfigMode.File)
		{
			value = Convert.ToString(StorageAccess.ReadFromDefaultFile(StorageAccess.ValueKind.String, section, name, defaultValue));
		}
		else
		{
			// OpenSubKey returns null for a missing key, so the key is ensured first; reads
			// therefore also create the section.
			if (!RegistryHelper.KeyExists(section))
				RegistryHelper.EnsureRegistryKey(section);

			key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + section, true);
			// GetValue yields defaultValue only when the name is absent; a present value is
			// converted as stored.
			value = Convert.ToString(key.GetValue(name, defaultValue));
			key.Close();
		}

		result = value;

		return result;
	}

	public static int ReadValue(string section, string name, int defaultValue)
	{
		int value = defaultValue;
		Microsoft.Win32.RegistryKey key;

		int result;

		if (ConfigState.CurrentMode == ConfigMode.File)
		{
			value = Convert.ToInt32(StorageAccess.ReadFromDefaultFile(StorageAccess.ValueKind.Integer, section, name, defaultValue));
		}
		else
		{
			if (!RegistryHelper.KeyExists(section))
				RegistryHelper.EnsureRegistryKey(section);

			key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + section, true);
			// Convert.ToInt32 throws FormatException if the stored value is text such as "abc"; a
			// numeric string like "42" gives 42.
			value = Convert.ToInt32(key.GetValue(name, defaultValue));
			key.Close();
		}

		result = value;

		return result;
	}

	public static bool ReadValue(string section, string name, bool defaultValue)
	{
		bool value = defaultValue;
		Microsoft.Win32.RegistryKey key;

		bool result;

		if (ConfigState.CurrentMode == ConfigMode.File)
		{
			value = Convert.ToBoolean(StorageAccess.ReadFromDefaultFile(StorageAccess.ValueKind.Boolean, section, name, defaultValue));
		}
		else
		{
			if (!RegistryHelper.KeyExists(section))
				RegistryHelper.EnsureRegistryKey(section);

			key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + section, true);
			// SetValue stores a bool as the string "True" or "False", which Convert.ToBoolean
			// parses back.
			value = Convert.ToBoolean(key.GetValue(name, defaultValue));
			key.Close();
		}

		result = value;

		return result;
	}

	public static void WriteValue(string section, string name, string value)
	{
		Microsoft.Win32.RegistryKey key;

		if (ConfigState.CurrentMode == ConfigMode.File)
		{
			StorageAccess.WriteToDefaultFile(StorageAccess.ValueKind.String, section, name, value);
		}
		else
		{
			if (!RegistryHelper.KeyExists(section))
				RegistryHelper.EnsureRegistryKey(section);

			key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + section, true);
			key.SetValue(name, value);
			key.Close();
		}
	}

	public static void WriteValue(string section, string name, int value)
	{
		Microsoft.Win32.RegistryKey key;

		if (ConfigState.CurrentMode == ConfigMode.File)
		{
			StorageAccess.WriteToDefaultFile(StorageAccess.ValueKind.Integer, section, name, value);
		}
		else
		{
			if (!RegistryHelper.KeyExists(section))
				RegistryHelper.EnsureRegistryKey(section);

			key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + section, true);
			key.SetValue(name, value);
			key.Close();
		}
	}

	public static void WriteValue(string section, string name, bool value)
	{
		Microsoft.Win32.RegistryKey key;

		if (ConfigState.CurrentMode == ConfigMode.File)
		{
			StorageAccess.WriteToDefaultFile(StorageAccess.ValueKind.Boolean, section, name, value);
		}
		else
		{
			if (!RegistryHelper.KeyExists(section))
				RegistryHelper.EnsureRegistryKey(section);

			key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + section, true);
			key.SetValue(name, value);
			key.Close();
		}
	}
}

public sealed class EmptyStateC
{

}

public sealed partial class StorageAccess
{

	/// <summary>
	/// Backslashes become slashes, then "://" and "//" are deleted. For example, "App\Main" and
	/// "Width" give "App/Main/Width". A trailing slash in section joins the parts: "Data/" and "X"
	/// give "Data//X", then "DataX".
	/// </summary>
	public static string BuildKey(string section, string name)
	{
		return (section + '/' + name).Replace('\\', '/').Replace("://", string.Empty).Replace("//", string.Empty);
	}

	public static string GetExecutableDirectory()
	{
		// Returns the full path of Setting.xml in the executable's folder, not just the directory.
		return System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Setting.xml";
	}

	public static object ReadFromDefaultFile(StorageAccess.ValueKind kind, string section, string name, object defaultValue)
	{
		return ReadFromFile(GetExecutableDirectory(), kind, section, name, defaultValue);
	}

	/// <summary>
	/// Returns defaultValue unchanged unless the node holds a non-empty string. An unknown kind
	/// also keeps the default.
	/// </summary>
	public static object ReadFromFile(string path, StorageAccess.ValueKind kind, string section, string name, object defaultValue)
	{
		object value = defaultValue;

		IniFile file = new IniFile();
		file.SetCompressed(false);
		file.SetEncrypted(false);

		file.Load(path, true);
		// An empty string counts as missing, so a stored empty value cannot be read back and is
		// replaced by the default.
		if (file.GetRoot().GetNode(BuildKey(section, name)).GetString() != string.Empty)
		{
			switch (kind)
			{
				case StorageAccess.ValueKind.String:
					value = file.GetRoot().GetNode(BuildKey(section, name)).GetString();
					break;
				case StorageAccess.ValueKind.Integer:
					value = file.GetRoot().GetNode(BuildKey(section, name)).GetInt();
					break;
				case StorageAccess.ValueKind.Boolean:
					value = file.GetRoot().GetNode(BuildKey(section, name)).GetBool();
					break;
			}
		}
		else
		{
			// Seeds the file with the default so the entry exists next time; this loads and saves
			// the file through a second IniFile instance.
			WriteToFile(path, kind, section, name, defaultValue);
		}

		file.Dispose();

		return value;
	}

	public static void WriteToDefaultFile(StorageAccess.ValueKind kind, string section, string name, object value)
	{
		WriteToFile(GetExecutableDirectory(), kind, section, name, value);
	}

	/// <summary>
	/// Each call reloads, modifies and saves the whole file, so separate writes never batch.
	/// </summary>
	public static void WriteToFile(string path, StorageAccess.ValueKind kind, string section, string name, object value)
	{
		IniFile file = new IniFile();
		file.SetCompressed(false);
		file.SetEncrypted(false);

		file.Load(path, true);
		switch (kind)
		{
			case StorageAccess.ValueKind.String:
				file.GetRoot().GetNode(BuildKey(section, name)).SetString(Convert.ToString(value));
				break;
			case StorageAccess.ValueKind.Integer:
				file.GetRoot().GetNode(BuildKey(section, name)).SetInt(Convert.ToInt32(value));
				break;
			case StorageAccess.ValueKind.Boolean:
				file.GetRoot().GetNode(BuildKey(section, name)).SetBool(Convert.ToBoolean(value));
				break;
		}

		file.Save(path);
		file.Dispose();
	}
}
