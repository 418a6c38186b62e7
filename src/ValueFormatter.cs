/// <summary>
/// Turns raw field values into display text, using a type name looked up for the field in a
/// template file. ReadTemplate extracts that type text between the dataNULL fmt marker and the
/// closing quote-bracket through PathStore.LookupValue. DetectValueType maps keywords in the type
/// to a numeric format string, and FormatValue converts the value using the same keyword order
/// before applying that format. FormatCount instead reads a caption from
/// DatabaseInitializer.ReaderHelper.
/// </summary>
public sealed class ValueFormatter
{
	public static string FormatCount(int count, EditMode mode)
	{
		string result = string.Empty;
		// The lookup key depends on mode: Chart reads under "Diametr:" and every other mode reads
		// under "Элемент:".
		result = DatabaseInitializer.ReaderHelper.GetValue((mode == EditMode.Chart) ? "Diametr:" : "Элемент:", "Caption", count).ToString();
		return result;
	}

	public static string ReadTemplate(string path, string fieldName)
	{
		// Reads the whole file on every call, so each FormatValue call reads the template twice.
		return PathStore.LookupValue(System.IO.File.ReadAllText(path), "<dataNULL fmt=\"", "\">", fieldName);
	}

	public static string DetectValueType(string path, string fieldName)
	{
		string format = string.Empty;
		// проверка на дату
		string fieldType = ReadTemplate(path, fieldName);
		// ToUpper makes the matching case-insensitive. The checks run in order and the first hit
		// wins, so "smallint" matches INT and gets "N0", which shows 1234 as 1,234 in a culture
		// that uses comma separators. A type matching no keyword gets an empty format.
		if (fieldType.ToUpper().IndexOf("DATE") != -1 || fieldType.ToUpper().IndexOf("TIME") != -1) format = string.Empty;
		else
		if (fieldType.ToUpper().IndexOf("INT") != -1 || fieldType.ToUpper().IndexOf("SMALL") != -1) format = "N0";
		else
		if (fieldType.ToUpper().IndexOf("COUNTER") != -1 || fieldType.ToUpper().IndexOf("SIZE") != -1)
		format = "N0";
		else
		if (fieldType.ToUpper().IndexOf("CURRENCY") != -1 || fieldType.ToUpper().IndexOf("MONEY") != -1)
		format = "N" + PlatformInfo.lfp();
		else
		if (fieldType.ToUpper().IndexOf("DOUBLE") != -1)
		format = PlatformInfo.lfp();
		else
		if (fieldType.ToUpper().IndexOf("BIT") != -1 || fieldType.ToUpper().IndexOf("BOOL") != -1) format = string.Empty;
		return format;
	}

	public static string FormatValue(string path, object value, string fieldName)
	{
		string result = string.Empty;
		string format = DetectValueType(path, fieldName); // формат
		// Conversion follows the same keyword order as DetectValueType. Bit or bool values become
		// one of two fixed Russian words, and unmatched types fall back to Convert.ToString.
		string fieldType = ReadTemplate(path, fieldName); // тип

		// проверка на дату
		if (fieldType.ToUpper().IndexOf("DATE") != -1 || fieldType.ToUpper().IndexOf("TIME") != -1) result = value.ToString();
		else
		if (fieldType.ToUpper().IndexOf("INT") != -1 || fieldType.ToUpper().IndexOf("SMALL") != -1)
		result = System.Convert.ToInt32(value).ToString(format);
		else
		if (fieldType.ToUpper().IndexOf("COUNTER") != -1 || fieldType.ToUpper().IndexOf("SIZE") != -1)
		result = System.Convert.ToInt64(value).ToString(format);
		else
		if (fieldType.ToUpper().IndexOf("CURRENCY") != -1 || fieldType.ToUpper().IndexOf("MONEY") != -1)
		result = System.Convert.ToDecimal(value).ToString(format);
		else
		if (fieldType.ToUpper().IndexOf("DOUBLE") != -1)
		result = System.Convert.ToDecimal(value).ToString(format);
		else
		if (fieldType.ToUpper().IndexOf("BIT") != -1 || fieldType.ToUpper().IndexOf("BOOL") != -1)
		result = System.Convert.ToBoolean(value) == true ? "просрочен" : "активен";
		else
		result = System.Convert.ToString(value);
		return result;
	}
}
