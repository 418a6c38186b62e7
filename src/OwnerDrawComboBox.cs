using System;
using System.Globalization;

// A list of fixed items named by ListKey: "Months" gives the twelve month names (of the current culture when Localized).
public sealed class OwnerDrawComboBox : ComboHost
{
    public event EventHandler ItemChanged;
    public bool Localized = false;

    public new string ListKey
    {
        get { return base.ListKey; }
        set
        {
            base.ListKey = value;
            Combo.Items.Clear();
            if (value == "Months")
            {
                DateTimeFormatInfo format = Localized ? CultureInfo.CurrentCulture.DateTimeFormat : CultureInfo.InvariantCulture.DateTimeFormat;
                for (int month = 0; month < 12; month++) Combo.Items.Add(format.MonthNames[month]);
            }
        }
    }

    protected override void OnItemChanged(EventArgs e)
    {
        if (ItemChanged != null) ItemChanged(this, e);
    }
}
