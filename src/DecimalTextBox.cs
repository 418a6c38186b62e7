using System;
using System.Globalization;
using System.Windows.Forms;

// A text box for a decimal number, shown in TextFormat with a Suffix; Value reads and sets the number.
public sealed class DecimalTextBox : TextBox
{
    public bool AllowNegative = true;
    public int DecimalPlaces = 2;
    public decimal Increment = 1m;
    public decimal MaximumValue = 0m;
    public decimal MinimumValue = 0m;
    public bool UseRange = false;
    public bool ShowThousands = false;
    public string Suffix = string.Empty;
    public string TextFormat = string.Empty;

    public DecimalTextBox()
    {
        TextAlign = HorizontalAlignment.Right;
    }

    public decimal Value
    {
        get
        {
            decimal value;
            string text = Suffix != string.Empty ? Text.Replace(Suffix, string.Empty) : Text;
            return decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? value : 0m;
        }
        set
        {
            if (UseRange) value = Math.Max(MinimumValue, Math.Min(MaximumValue, value));
            if (!AllowNegative && value < 0) value = 0;
            string format = TextFormat != string.Empty ? TextFormat : (ShowThousands ? "N" : "F") + DecimalPlaces.ToString();
            Text = value.ToString(format) + Suffix;
        }
    }

    // Digits, the decimal separator and (when allowed) the minus sign only.
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar.ToString() != separator && !(AllowNegative && e.KeyChar == '-'))
            e.Handled = true;
        base.OnKeyPress(e);
    }

    protected override void OnLeave(EventArgs e)
    {
        Value = Value;
        base.OnLeave(e);
    }

    public void axr(bool value) { AllowNegative = value; }
    public void axr(decimal value) { Increment = value; }
    public void axr(string value) { Suffix = value; }
    public void axs(bool value) { UseRange = value; }
    public void axs(string value) { TextFormat = value; }
    public decimal axu() { return Value; }
    public void axu(decimal value) { Value = value; }
}
