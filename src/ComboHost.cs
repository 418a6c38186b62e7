using System;
using System.Windows.Forms;

// A drop-down list inside a user control, with the combo settings EntryEditor's value boxes share.
public class ComboHost : UserControl
{
    protected ComboBox Combo = new ComboBox();
    public string ListKey = string.Empty;
    public bool OwnerDrawn = false;
    public bool ScrollWithWheel = true;

    public ComboHost()
    {
        Combo.Dock = DockStyle.Fill;
        Combo.DropDownStyle = ComboBoxStyle.DropDownList;
        Combo.SelectedIndexChanged += delegate(object sender, EventArgs e) { OnItemChanged(e); };
        Combo.MouseWheel += delegate(object sender, MouseEventArgs e) { if (!ScrollWithWheel) ((HandledMouseEventArgs)e).Handled = true; };
        Controls.Add(Combo);
        Height = Combo.Height;
    }

    public System.Drawing.Font ComboFont { get { return Combo.Font; } set { Combo.Font = value; } }
    public DrawMode ComboDrawMode { get { return Combo.DrawMode; } set { Combo.DrawMode = value; } }
    public FlatStyle ComboFlatStyle { get { return Combo.FlatStyle; } set { Combo.FlatStyle = value; } }
    public int ComboItemHeight { get { return Combo.ItemHeight; } set { Combo.ItemHeight = value; } }
    public ComboBoxStyle ComboStyle { get { return Combo.DropDownStyle; } set { Combo.DropDownStyle = value; } }

    // The selected item's index, -1 when none.
    public int ItemIndex
    {
        get { return Combo.SelectedIndex; }
        set { Combo.SelectedIndex = value < Combo.Items.Count ? value : -1; }
    }

    protected virtual void OnItemChanged(EventArgs e) { }
}
