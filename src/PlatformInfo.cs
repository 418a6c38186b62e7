using System.Globalization;

public static class PlatformInfo
{
    // The number of decimal digits of money amounts in the user's culture (ValueFormatter's "N" + lfp()).
    public static string lfp()
    {
        return NumberFormatInfo.CurrentInfo.CurrencyDecimalDigits.ToString();
    }
}
