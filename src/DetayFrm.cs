/*
 * Holds a helper that opens TreeEditorForm modally and a borderless month-calendar popup form.
 * Each helper method sets the form's read-only and expand flags, shows it, reports whether it
 * closed with OK and disposes it. The popup fits itself to its calendar on load, asks Windows for
 * a drop shadow through its class style, and closes when the mouse leaves or a date is picked.
 */
#region ..Using directives..
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Drawing.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using FastReport;
using Rendering;
using System.Diagnostics.CodeAnalysis;
#endregion

/// <summary>This class opens the tree editor dialog</summary>
internal sealed class DialogHelper
{
	public static bool ShowSettingsDialog(bool readOnly, bool expandOnLoad)
	{
		bool result = false;
		TreeEditorForm form = new TreeEditorForm();
		form.IsReadOnly = readOnly;
		form.ExpandOnLoad = expandOnLoad;
		if (form.ShowDialog() == DialogResult.OK)
		{
			result = true;
		}
		form.Dispose();
		return result;
	}

	public static bool ShowSettingsDialogWithValue(bool readOnly, bool expandOnLoad, ref string selectedPath)
	{
		bool result = false;
		TreeEditorForm form = new TreeEditorForm();
		form.IsReadOnly = readOnly;
		form.ExpandOnLoad = expandOnLoad;
		form.SelectedPath = selectedPath;
		if (form.ShowDialog() == DialogResult.OK)
		{
			// Copies the path back only on OK; a cancel leaves the caller's value untouched.
			selectedPath = form.SelectedPath;
			result = true;
		}
		form.Dispose();
		return result;
	}
}

/// <summary>This class represents the drop-down calendar popup</summary>
public sealed class CalendarPopup : Form
{
	#region Member Variables

	private const int CS_DROPSHADOW = 0x20000;

	public MonthCalendar Calendar;
	private ShadowPanel shadowPanel;
	private Process process;
	private Panel contentPanel;
	public bool anchorLeft = true;

	private IContainer components = null;
	#endregion Member Variables

	public CalendarPopup()
	{
		InitializeComponent();
	}

	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams createParams = base.CreateParams;
			// Adds the drop-shadow class style to the popup window.
			createParams.ClassStyle |= CS_DROPSHADOW;
			return createParams;
		}
	}

	private void OnPopupLoad(object sender, EventArgs e)
	{
		// Trims 4 pixels so the calendar, placed at (-2,-2), loses its border edge. With
		// anchorLeft, the popup is shifted left by its own width so its right edge lands at the
		// original Left.
		contentPanel.Width = Calendar.Width - 4;
		contentPanel.Height = Calendar.Height - 4;
		Width = contentPanel.Width;
		Height = contentPanel.Height;
		if (anchorLeft)
		{
			Left -= Width;
		}
	}

	private void OnPopupMouseLeave(object sender, EventArgs e)
	{
		Close();
	}

	private void OnDateSelected(object sender, DateRangeEventArgs e)
	{
		Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		Calendar = new MonthCalendar();
		shadowPanel = new ShadowPanel();
		process = new Process();
		contentPanel = new Panel();
		contentPanel.SuspendLayout();
		SuspendLayout();

		Calendar.Font = new Font(ResourceStrings.GetString(825007787), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
		Calendar.Location = new Point(-2, -2);
		Calendar.Margin = new Padding(0);
		Calendar.MaxSelectionCount = 1;
		Calendar.Name = ResourceStrings.GetString(824976950);
		Calendar.ShowWeekNumbers = true;
		Calendar.TabIndex = 0;
		Calendar.MouseLeave += new EventHandler(OnPopupMouseLeave);
		Calendar.DateSelected += new DateRangeEventHandler(OnDateSelected);

		shadowPanel.Dock = DockStyle.Fill;
		shadowPanel.Location = new Point(0, 0);
		shadowPanel.Name = ResourceStrings.GetString(824976924);
		shadowPanel.SetShadowColor(Color.Gray);
		shadowPanel.SetShadowDepth(5);
		shadowPanel.Size = new Size(262, 166);
		shadowPanel.TabIndex = 1;
		shadowPanel.TabStop = false;
		shadowPanel.Visible = false;

		process.StartInfo.Domain = string.Empty;
		process.StartInfo.LoadUserProfile = false;
		process.StartInfo.Password = null;
		process.StartInfo.StandardErrorEncoding = null;
		process.StartInfo.StandardOutputEncoding = null;
		process.StartInfo.UserName = string.Empty;
		process.SynchronizingObject = this;

		contentPanel.BorderStyle = BorderStyle.FixedSingle;
		contentPanel.Controls.Add(Calendar);
		contentPanel.Location = new Point(0, 0);
		contentPanel.Name = ResourceStrings.GetString(824977001);
		contentPanel.Size = new Size(259, 163);
		contentPanel.TabIndex = 2;

		AutoScaleMode = AutoScaleMode.None;
		AutoValidate = AutoValidate.Disable;
		ClientSize = new Size(262, 166);
		Controls.Add(contentPanel);
		Controls.Add(shadowPanel);
		FormBorderStyle = FormBorderStyle.None;
		ImeMode = ImeMode.Close;
		Name = ResourceStrings.GetString(824976971);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.Manual;
		Text = ResourceStrings.GetString(824976986);
		Load += new EventHandler(OnPopupLoad);
		MouseLeave += new EventHandler(OnPopupMouseLeave);
		contentPanel.ResumeLayout(false);
		ResumeLayout(false);
	}
}
