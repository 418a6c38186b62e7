using System;
using System.Windows.Forms;

/// <summary>
/// TreeView that uses the Explorer theme, no lines and full-row selection when themes are supported
/// and flat style is on. Otherwise it uses the classic look.
/// </summary>
public sealed class FlatTreeView : TreeView
{
    private const int TVS_NOHSCROLL = 0x8000;
    private const uint TVM_SETEXTENDEDSTYLE = 0x112C;
    private const uint TVM_GETEXTENDEDSTYLE = 0x112D;
    private const int TVS_EX_AUTOHSCROLL = 0x20;
    private const int TVS_EX_FADEINOUTEXPANDOS = 0x40;

    private bool flatStyle = true;

    /// <summary>
    /// Initializes a new instance of the <see cref="FlatTreeView"/> class.
    /// </summary>
    public FlatTreeView()
    {
        PathSeparator = ResourceStrings.Get(825006963); // the separator the tree paths in the tables are built with
    }

    /// <summary>
    /// Gets whether the flat style is used.
    /// </summary>
    /// <returns></returns>
    public bool GetFlatStyle()
    {
        return flatStyle;
    }

    /// <summary>
    /// Sets whether the flat style is used.
    /// </summary>
    /// <param name="value">if set to <c>true</c> [value].</param>
    public void SetFlatStyle(bool value)
    {
        flatStyle = value;
        // Refresh only repaints. The flat-style settings are applied in OnHandleCreated, so a
        // change takes full effect only when a handle is next created.
        Refresh();
    }

    /// <summary>
    /// Gets the create params.
    /// </summary>
    /// <value>
    /// The create params.
    /// </value>
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams create = base.CreateParams;

            // Applies whenever themes are supported, regardless of flat style. It removes the
            // standard horizontal scroll bar at window creation.
            if (NativeMethods.IsThemeSupported())
                create.Style |= TVS_NOHSCROLL;

            return create;
        }
    }

    /// <summary>
    /// Raises the <see cref="System.Windows.Forms.Control.HandleCreated"/> event.
    /// </summary>
    /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);

        // This needs the handle, so it runs after base.OnHandleCreated.
        if (NativeMethods.IsThemeSupported() && GetFlatStyle())
        {
            // Read, modify, write, so extended styles already set on the control are kept.
            int iTmp = NativeMethods.SendMessage(this.Handle, TVM_GETEXTENDEDSTYLE, 0, 0);

            iTmp = iTmp | TVS_EX_AUTOHSCROLL;
            iTmp = iTmp | TVS_EX_FADEINOUTEXPANDOS;
            NativeMethods.SendMessage(this.Handle, TVM_SETEXTENDEDSTYLE, 0, iTmp);

            NativeMethods.SetWindowTheme(this.Handle, @"Explorer", null);

            ShowLines = false;
            FullRowSelect = true;
        }
        else
        {
            // Turns lines back on and full-row select off, so switching flat style off restores
            // the classic look.
            ShowLines = true;
            FullRowSelect = false;
        }
    }
}
