using System;

// A Yes/No choice (with an empty one) for a Boolean filter field.
public sealed class ChoiceComboBox : ComboHost
{
    public enum AppearanceKind { Standard, Flat }
    public delegate void ChoiceChangedHandler(object sender, EventArgs e);
    public event ChoiceChangedHandler ChoiceChanged;
    public AppearanceKind Appearance = AppearanceKind.Standard;
    public bool AutoSelect = false;
    public bool ShowSeparator = false;

    public ChoiceComboBox()
    {
        Combo.Items.AddRange(new object[] { string.Empty, ChoiceTypes.Item.Yes.ToString(), ChoiceTypes.Item.No.ToString() });
    }

    public ChoiceTypes.Item SelectedChoice
    {
        get { return ItemIndex < 0 ? ChoiceTypes.Item.None : (ChoiceTypes.Item)ItemIndex; }
        set { ItemIndex = (int)value; }
    }

    // "Yes", "No" or empty; any other text chooses none.
    public string ChoiceText
    {
        get { return SelectedChoice == ChoiceTypes.Item.None ? string.Empty : SelectedChoice.ToString(); }
        set { ItemIndex = Math.Max(0, Combo.Items.IndexOf(value)); }
    }

    protected override void OnItemChanged(EventArgs e)
    {
        if (ChoiceChanged != null) ChoiceChanged(this, e);
    }
}
