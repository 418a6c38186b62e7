using System.Drawing;

// Colours of the painters and of the database's colour columns (ForeColor, BackColor, Color).
public static class ColorHelper
{
    // The colour with amount added to each channel (lighter when positive, darker when negative).
    public static Color ChangeBrightness(Color color, int amount)
    {
        return UiHelpers.OffsetColorChannels(color, amount);
    }

    // The colour a stored string names: an ARGB number (as ToColorString writes it), "#RRGGBB" or a colour name.
    // An empty or unknown string gives Color.Empty.
    public static Color ParseColor(string text)
    {
        int argb;
        if (string.IsNullOrEmpty(text))
            return Color.Empty;
        if (int.TryParse(text, out argb))
            return Color.FromArgb(argb);
        try { return ColorTranslator.FromHtml(text); }
        catch (System.Exception) { return Color.Empty; }
    }

    // The string stored for a colour: its ARGB number.
    public static string ToColorString(Color color)
    {
        return color.ToArgb().ToString();
    }
}
