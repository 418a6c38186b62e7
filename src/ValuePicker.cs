/*
 * Keeps a selected index and a current string value, shows them in a read-only text box, and lets
 * the user change or clear them with two small image buttons. Both setters write to the text box
 * only outside design mode and while the database connection reports connected. The select button
 * opens an input dialog on copies of both values and applies them only when it returns true. The
 * remove button asks for a Yes/No confirmation before resetting the index to -1. The changed and
 * cleared notifications fire after every click, while picked fires only when the user accepts.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;

public sealed partial class ValuePicker : System.Windows.Forms.UserControl {
	
	/// <summary>
	/// Starts from the same resource key as the designer's label text, so the getter matches the
	/// label before any setter call.
	/// </summary>
	private string labelText = ResourceStrings.kzw(825077568);
	
	private bool labelVisible = false;
	
	/// <summary>
	/// -1 means nothing is selected and is the value that disables the remove button.
	/// </summary>
	private int selectedIndex = -1;
	
	/// <summary>
	/// Public field: assigning it directly skips the text box update that SetCurrentValue performs.
	/// </summary>
	public string CurrentValue = string.Empty;
	
	public string GetLabelText() {
		return this.labelText;
	}
	
	public void SetLabelText(string text) {
		this.labelText = text;
		this.messageLabel.Text = this.labelText;
	}
	
	public bool GetLabelVisible() {
		return this.labelVisible;
	}
	
	public void SetLabelVisible(bool visible) {
		this.labelVisible = visible;
		this.messageLabel.Visible = visible;
	}
	
	public int GetSelectedIndex() {
		return this.selectedIndex;
	}
	
	/// <summary>
	/// Stores the index even when the text box is not refreshed, then re-evaluates the remove
	/// button so its state follows the index.
	/// </summary>
	public void SetSelectedIndex(int index) {
		this.selectedIndex = index;
		bool skip = this.DesignMode || !DatabaseInitializer.ConnectionHolder.IsConnected();
		if (!skip) {
			this.valueTextBox.Text = TreeNodeSearchHelper.ResolveFullName(AppConfig.FirstIndex, ResourceStrings.kzw(825024068), index);
		}
		this.UpdateRemoveButton();
	}
	
	public string GetCurrentValue() {
		return this.CurrentValue;
	}
	
	/// <summary>
	/// Unlike SetSelectedIndex, this leaves the remove button's enabled state unchanged.
	/// </summary>
	public void SetCurrentValue(string value) {
		this.CurrentValue = value;
		bool skip = this.DesignMode || !DatabaseInitializer.ConnectionHolder.IsConnected();
		if (!skip) {
			this.valueTextBox.Text = this.CurrentValue;
		}
	}
	
	/// <summary>
	///On Load event.
	///</summary>
	private void ValuePickerLoad(System.Object sender, System.EventArgs e) {
		// Clears any text the designer or an earlier setter put in the box before the control is
		// shown.
		this.valueTextBox.Text=string.Empty;
		this.messageLabel.Height = 15;
		// A transparent control gives the label a fixed WhiteSmoke background; any other colour is
		// copied onto the label.
		bool transparent = !(this.BackColor != System.Drawing.Color.Transparent);
		if (!transparent) {
			this.messageLabel.BackColor = this.BackColor;
		} else {
			this.messageLabel.BackColor = System.Drawing.Color.WhiteSmoke;
		}
		this.PositionButtons();
		this.UpdateRemoveButton();
	}
	
	/// <summary>
	///On Resize
	///</summary>
	protected override void OnResize(EventArgs e) {
		base.OnResize(e);
		this.PositionButtons();
	}
	
	/// <summary>
	/// Right-aligns the button panel inside the text box and centres it vertically. With the
	/// designer sizes (box 367x20 at top 15, panel 55x16), left = 367 - 56 = 311 and top = 15 + (20
	/// - 16) / 2 = 17.
	/// </summary>
	private void PositionButtons() {
		int left = this.valueTextBox.Width;
		left -= this.buttonPanel.Width + 1;
		this.buttonPanel.Top = this.valueTextBox.Top + (this.valueTextBox.Height - this.buttonPanel.Height) / 2;
		this.buttonPanel.Left = left;
	}
	
	private void UpdateRemoveButton() {
		bool hasSelection = !(this.GetSelectedIndex()== -1);
		if (!hasSelection) {
			this.removeButton.Enabled = false;
		} else {
			this.removeButton.Enabled = true;
		}
	}
	
	private void SelectButtonClick(System.Object sender, System.EventArgs e) {
		int index = this.GetSelectedIndex();
		string value = this.GetCurrentValue();
		// The dialog edits local copies through ref, so a cancelled dialog leaves the stored
		// values untouched.
		bool cancelled = !DialogLauncher2.ShowInputDialogWithFlag(true, ref value, ref index);
		if (!cancelled) {
			// The index is applied before the value, so the text box ends up showing CurrentValue
			// rather than the name resolved from the index.
			this.SetSelectedIndex(index);
			this.SetCurrentValue(value);
			this.RaisePicked(e);
		}
		// Runs whether or not the dialog was accepted, so handlers also see cancelled clicks.
		this.RaiseChanged(e);
		return;
	}
	
	private void RemoveButtonClick(System.Object sender, System.EventArgs e) {
		bool declined = !(System.Windows.Forms.MessageBox.Show(ResourceStrings.kzw(825087651), ResourceStrings.kzw(825002063), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes);
		if (!declined) {
			// Resetting to -1 also disables the remove button through UpdateRemoveButton.
			this.SetSelectedIndex(-1);
			this.RaisePicked(e);
		}
		// Fires even when the user answers No.
		this.RaiseCleared(e);
		return;
	}

	#region Event & delegate

	public delegate void ValueEventHandler(object sender, System.EventArgs e);

	public delegate void ChangeEventHandler(object sender, System.EventArgs e);

	public delegate void PickEventHandler(object sender, System.EventArgs e);

	private PickEventHandler picked;
	private ChangeEventHandler changed;
	private ChangeEventHandler cleared;

	
	/// <summary>
	///Adds a handler that runs after a value was picked or removed.
	///</summary>
	public void AddPickedHandler(PickEventHandler handler) {
		// Lock-free add: if another thread replaced the field between the read and
		// CompareExchange, the returned reference differs and the loop retries with the newer
		// list.
		PickEventHandler current = this.picked;
		PickEventHandler previous, combined;
		do {
			previous = current;
			combined = (PickEventHandler)System.Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref this.picked, combined, previous);
		} while (!object.ReferenceEquals(current, previous) );
	}
	
	/// <summary>
	///Removes a handler that runs after a value was picked or removed.
	///</summary>
	public void RemovePickedHandler(PickEventHandler handler) {
		PickEventHandler current = this.picked;
		PickEventHandler previous, combined;
		do {
			previous = current;
			// Removing a handler that was never added yields the same list, so the exchange
			// succeeds and nothing changes.
			combined = (PickEventHandler)System.Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref this.picked, combined, previous);
		} while (!object.ReferenceEquals(current, previous) );
	}
	
	/// <summary>
	///Occurs after a value was picked or removed.
	///</summary>
	protected void RaisePicked(System.EventArgs e) {
		// Invokes with this control as sender and does nothing when no handler is registered.
		bool noHandler = !(this.picked != null);
		if (!noHandler) {
			this.picked(this, e);
		}
	}

	/// <summary>
	///Adds a handler that runs after the select button was clicked.
	///</summary>
	public void AddChangedHandler(ChangeEventHandler handler) {
		ChangeEventHandler current = this.changed;
		ChangeEventHandler previous, combined;
		do {
			previous = current;
			combined = (ChangeEventHandler)System.Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref this.changed, combined, previous);
		} while (!object.ReferenceEquals(current, previous) );
	}
	
	/// <summary>
	///Removes a handler that runs after the select button was clicked.
	///</summary>
	public void RemoveChangedHandler(ChangeEventHandler handler) {
		ChangeEventHandler current = this.changed;
		ChangeEventHandler previous, combined;
		do {
			previous = current;
			combined = (ChangeEventHandler)System.Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref this.changed, combined, previous);
		} while (!object.ReferenceEquals(current, previous) );
	}
	
	/// <summary>
	///Occurs after the select button click event.
	///</summary>
	protected void RaiseChanged(System.EventArgs e) {
		bool noHandler = !(this.changed != null);
		if (!noHandler) {
			this.changed(this, e);
		}
	}
	
	/// <summary>
	///Adds a handler that runs after the remove button was clicked.
	///</summary>
	public void AddClearedHandler(ChangeEventHandler handler) {
		ChangeEventHandler current = this.cleared;
		ChangeEventHandler previous, combined;
		do {
			previous = current;
			combined = (ChangeEventHandler)System.Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref this.cleared, combined, previous);
		} while (!object.ReferenceEquals(current, previous) );
	}
	
	/// <summary>
	///Removes a handler that runs after the remove button was clicked.
	///</summary>
	public void RemoveClearedHandler(ChangeEventHandler handler) {
		ChangeEventHandler current = this.cleared;
		ChangeEventHandler previous, combined;
		do {
			previous = current;
			combined = (ChangeEventHandler)System.Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref this.cleared, combined, previous);
		} while (!object.ReferenceEquals(current, previous) );
	}
	
	/// <summary>
	///Occurs after the remove button click event.
	///</summary>
	protected void RaiseCleared(System.EventArgs e) {
		bool noHandler = !(this.cleared != null);
		if (!noHandler) {
			this.cleared(this, e);
		}
	}
	#endregion
}
#pragma warning restore 1591
