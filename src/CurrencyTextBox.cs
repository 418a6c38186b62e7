/*
 * Implements a TextBox for entering a currency amount with a fixed number of fraction digits and a
 * currency suffix. Key presses are filtered in OnKeyPress: only digits, control keys, a decimal
 * separator and a single leading minus get through, and the caret is moved by hand for the last
 * two. OnEnter strips the suffix so the bare number can be edited, and OnLeave and
 * OnVisibleChanged reformat the text. All reformatting runs the current text through
 * DecimalFromText and then FormatedText, so the text is the only store of the value. Amount is a
 * separate field that no other member reads or writes.
 */
using System;

using System.Drawing;

using System.Globalization;

using System.Windows.Forms;

[ToolboxBitmap(typeof(TextBox))]
public sealed class CurrencyTextBox : TextBox
{
    /// <summary>
    /// Captured once in the constructor from the current culture; separators inserted by OnKeyPress
    /// and the final parse in DecimalFromText both use it.
    /// </summary>
    private string decimalSeparator;

    private bool entering = false;

    private int storedSelectionStart = 0;

    private int storedSelectionLength = 0;

    /// <summary>
    /// Controls both the format pattern and how many fraction digits DecimalFromText keeps.
    /// </summary>
    private int decimalPlaces = 2;

    private string currencySymbol = CultureInfo.CurrentUICulture.NumberFormat.CurrencySymbol;

    private bool allowNegative = true;

    private decimal amount = 0;

    public CurrencyTextBox()
    {
        decimalSeparator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
        this.SuspendLayout();
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Name = "hnl";
        // Starts the box showing zero in the same pattern that DisplayText falls back to for blank
        // text.
        DisplayText = 0.ToString(TextHelper.hdb(DecimalPlaces));
        this.ResumeLayout(false);
    }

    public int DecimalPlaces
    {
        get
        {
            return decimalPlaces;
        }

        set
        {
            // Strips the suffix before the field is assigned, because the strip uses the old
            // CurrencySymbol; the text is then reparsed and formatted with the new number of
            // places.
            DisplayText = DisplayText.Replace(ResourceStrings.kzw(825005867) + CurrencySymbol.Replace(" ", string.Empty), string.Empty);
            decimalPlaces = value;
            base.Text = FormatedText(DecimalFromText(DisplayText));
            this.SelectionStart = 0;
        }
    }

    public string CurrencySymbol
    {
        get
        {
            return currencySymbol;
        }

        set
        {
            // The order is the same as in DecimalPlaces: the old symbol is removed first, then the
            // text is formatted with the new one.
            DisplayText = DisplayText.Replace(ResourceStrings.kzw(825005867) + CurrencySymbol.Replace(" ", string.Empty), string.Empty);
            currencySymbol = value;
            base.Text = FormatedText(DecimalFromText(DisplayText));
            this.SelectionStart = 0;
        }
    }

    public bool AllowNegative
    {
        get
        {
            return allowNegative;
        }

        set
        {
            allowNegative = value;
        }
    }

    public decimal Amount
    {
        get
        {
            return amount;
        }

        set
        {
            amount = value;
        }
    }

    public string DisplayText
    {
        get
        {
            return base.Text;
        }

        set
        {
            // Blank or whitespace-only text is replaced by a formatted zero, so the text is never
            // empty. The caret is always reset to the start.
            base.Text = (value.Trim().Length > 0) ? value : 0.ToString(TextHelper.hdb(DecimalPlaces));
            this.SelectionStart = 0;
        }
    }

    public decimal NumericValue
    {
        get
        {
            return DecimalFromText(DisplayText);
        }

        set
        {
            // Goes through DecimalFromText, so extra fraction digits are dropped, not rounded:
            // 1.239 with 2 places keeps "1.23" before formatting.
            base.Text = FormatedText(DecimalFromText(value.ToString()));
            this.SelectionStart = 0;
        }
    }

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        int separatorIndex = DisplayText.IndexOf(decimalSeparator);
        decimal value = DecimalFromText(DisplayText);
        int decimalDigits = CountDecimalDigitsWithoutZeros();
        if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
        {
            // Blocks a digit typed after the separator once the fraction is full. With 2 places
            // and "12.34", the count is 1, which is at least 2 - 1, so the digit is refused.
            if (char.IsNumber(e.KeyChar) && this.SelectionStart > separatorIndex && decimalDigits >= DecimalPlaces - 1 && DisplayText.IndexOf(decimalSeparator) != -1)
            {
                e.Handled = true;
            }

            // Length cap: no digit is accepted once the text is longer than 15 characters,
            // whatever the caret position.
            if (char.IsNumber(e.KeyChar) && DisplayText.Length > 15)
            {
                e.Handled = true;
            }

            // Stops a digit from being typed in front of an existing minus sign. Keys already
            // marked Handled still reach the base call, but the flag keeps them from being
            // inserted.
            if (char.IsNumber(e.KeyChar) && this.SelectionStart == 0 && this.SelectionLength == 0 && DisplayText.IndexOf('-') != -1)
            {
                e.Handled = true;
            }
            else
            {
                base.OnKeyPress(e);
            }
        }
        else
        {
            // A key that matches the start of either resource string counts as a separator key.
            // The separator is inserted only if none exists; otherwise the caret just jumps past
            // the existing one.
            if (ResourceStrings.kzw(825005883).StartsWith(e.KeyChar.ToString()) || ResourceStrings.kzw(825005875).StartsWith(e.KeyChar.ToString()))
            {
                if (DisplayText.IndexOf(decimalSeparator) == -1)
                {
                    DisplayText = DisplayText.Insert(this.SelectionStart, decimalSeparator);
                }

                this.SelectionStart = DisplayText.IndexOf(decimalSeparator) + 1;
            }
            else if (e.KeyChar == '-' && AllowNegative && DisplayText.IndexOf('-') == -1)
            {
                DisplayText = ResourceStrings.kzw(825003149) + DisplayText;
                this.SelectionStart = 1;
            }

            // Every other non-digit, non-control key is swallowed here, including the separator
            // and minus that were applied by hand above.
            e.Handled = true;
        }

        StoreSelection();
    }

    /// event actions
    protected override void OnEnter(System.EventArgs e)
    {
        entering = true;
        base.OnEnter(e);
        // Removes the suffix (resource string plus the symbol with its spaces removed) so editing
        // sees only the number.
        DisplayText = DisplayText.Replace(ResourceStrings.kzw(825005867) + CurrencySymbol.Replace(" ", string.Empty), string.Empty);
        StoreSelection();
    }

    /// event actions
    protected override void OnGotFocus(System.EventArgs e)
    {
        this.SelectAll();
    }

    protected override void OnVisibleChanged(System.EventArgs e)
    {
        base.OnVisibleChanged(e);
        base.Text = FormatedText(DecimalFromText(DisplayText));
    }

    /// event actions
    protected override void OnLeave(System.EventArgs e)
    {
        base.OnLeave(e);
        // Remembers the caret index so it can be put back after the text is reformatted.
        int selectionStart = this.SelectionStart;
        if (selectionStart < 0)
        {
            return;
        }

        base.Text = FormatedText(DecimalFromText(DisplayText));
        this.SelectionStart = selectionStart;
        StoreSelection();
    }

    protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
    {
        base.OnMouseDown(e);
    }

    protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
    {
        base.OnMouseUp(e);
        entering = false;
        StoreSelection();
    }

    /// store of cursor position
    private void StoreSelection()
    {
        storedSelectionStart = this.SelectionStart;
        storedSelectionLength = this.SelectionLength;
    }

    /// <summary>
    /// Returns the number of characters after the separator minus one: for "12.34", 5 - 1 - 3 = 1.
    /// </summary>
    private int CountDecimalDigitsWithoutZeros()
    {
        int firstDecimalIndex = DisplayText.IndexOf(decimalSeparator) + 1;
        return DisplayText.Trim().Length - 1 - firstDecimalIndex;
    }

    private string FormatedText(decimal value)
    {
        // The appended resource string and symbol form the suffix that the DecimalPlaces and
        // CurrencySymbol setters and OnEnter strip again.
        return value.ToString(TextHelper.hdb(DecimalPlaces) + ResourceStrings.kzw(825005867) + CurrencySymbol);
    }

    private decimal DecimalFromText(string text)
    {
        string digits = string.Empty;
        int fractionDigits = 0;
        bool pastSeparator = false;
        string source = text;
        // A blank symbol is not removed, since an empty search string cannot be replaced.
        if (CurrencySymbol.Trim() != string.Empty)
        {
            source = source.Replace(CurrencySymbol, string.Empty);
        }

        for (int i = 0; i < source.Length; i++)
        {
            char c = source[i];
            // Keeps digits, minus, comma and period; any comma or period marks the start of the
            // fraction.
            if (!char.IsNumber(c) && c != '-' && c != ',' && c != '.')
            {
                continue;
            }

            if (pastSeparator)
            {
                fractionDigits++;
            }

            if (c == ',' || c == '.')
            {
                pastSeparator = true;
            }

            // Characters past DecimalPlaces are skipped but the loop still runs to the end. For
            // "1.2345" with 2 places the kept text is "1.23".
            if (fractionDigits <= DecimalPlaces)
            {
                digits += c;
            }
        }

        if (!TextHelper.IsNumeric(digits))
        {
            // Text that is not numeric falls back to the pattern string from TextHelper.hdb.
            digits = TextHelper.hdb(DecimalPlaces);
        }

        // Maps both separator forms to the culture separator, because Convert.ToDecimal parses
        // with the current culture.
        digits = digits.Replace(ResourceStrings.kzw(825005875), decimalSeparator).Replace(ResourceStrings.kzw(825005883), decimalSeparator);
        return Convert.ToDecimal(digits);
    }
}
