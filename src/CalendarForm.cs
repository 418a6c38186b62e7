/*
 * Shows a read-only calendar grid above a two-tab strip and a bottom button bar, and limits the
 * grid to dates around selectedDate. On load the grid loads its data, then ApplyFilter builds the
 * filter. Changing tabs rebuilds the filter, and a grid selection refreshes both tab subtitles.
 * selectedDate and the two week flags are read only during those events, so later changes to them
 * show up only at the next one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Printing;

public sealed class CalendarForm : Form
{
	private Panel bottomPanel;

	private StyledPanel statusPanel;

	private ImageButton2 closeButton;

	private ImageButton2 toolButton3;

	private ImageButton2 toolButton2;

	private ImageButton2 saveLayoutButton;

	private ContextMenuStrip contextMenu;

	private ToolStripMenuItem contextMenuItem1;

	private ToolStripMenuItem contextMenuItem2;

	private StyledPanel separatorPanel;

	private ToolTip toolTip;

	private ContextMenuStrip secondContextMenu;

	private ToolStripMenuItem secondMenuItem1;

	private ToolStripMenuItem secondMenuItem2;

	private ImageButton2 toolButton1;

	private CalendarBox calendarBox;

	private SmartTabsControls.TabsCtrl weekTabs;

	public DateTime selectedDate = DateTime.MinValue;

	public bool showFirstWeek = true;

	public bool showSecondWeek = true;

	private string originalTitle = string.Empty;

	private bool isFirstLoad = true;

	private IContainer components = null;

	public CalendarForm()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The original title is captured before anything else. Data must be loaded before ApplyFilter
	/// so that the filter applies to the loaded rows.
	/// </summary>
	private void CalendarForm_Load(object sender, EventArgs e)
	{
		originalTitle = this.Text;
		calendarBox.LoadData();
		ApplyFilter();
		isFirstLoad = false;
		AfterLoad();
	}

	private void AfterLoad()
	{
	}

	private void closeButton_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void ApplyFilter()
	{
		// The filter range depends on the tab. If weekTabs.lpx() is 0 or less, the range is the
		// single day selectedDate. Otherwise it runs from one day to eight days after it: for 10
		// March that gives 11 March to 18 March.
		DateTime startDate = selectedDate;
		DateTime endDate = selectedDate;
		bool isFirstTab = weekTabs.lpx() <= 0;
		if (!isFirstTab)
		{
			startDate = selectedDate.AddDays(1.0);
			endDate = selectedDate.AddDays(8.0);
		}
		CalendarBox box = calendarBox;
		string[] parts = new string[6];
		parts[0] = ResourceStrings.kzw(825034335);
		parts[1] = startDate.Month.ToString(ResourceStrings.kzw(825007762));
		parts[2] = startDate.Day.ToString(ResourceStrings.kzw(825007762));
		parts[3] = ResourceStrings.kzw(825034112);
		parts[4] = endDate.Month.ToString(ResourceStrings.kzw(825007762));
		parts[5] = endDate.Day.ToString(ResourceStrings.kzw(825007762));
		// SetFilter replaces the whole filter first, so the week clauses below are appended to
		// this range rather than to any earlier filter.
		box.SetFilter(string.Concat(parts));
		bool skip = !showFirstWeek;
		if (!skip)
		{
			CalendarBox firstBox = calendarBox;
			firstBox.SetFilter(firstBox.GetFilter() + ResourceStrings.kzw(825033995));
		}
		skip = !showSecondWeek;
		if (!skip)
		{
			CalendarBox secondBox = calendarBox;
			secondBox.SetFilter(secondBox.GetFilter() + ResourceStrings.kzw(825034086));
		}
		// Row -1 is passed after each filter change.
		calendarBox.SelectRow(-1);
	}

	private void calendarBox_GridSelect(object sender, CalendarBox.GridSelectArgs e)
	{
		UpdateTabCaptions();
	}

	private void weekTabs_TabChanged(object sender, SmartTabsControls.TabsCtrl.akx e)
	{
		ApplyFilter();
	}

	private void UpdateTabCaptions()
	{
		// Both subtitles use the same ranges as ApplyFilter, but they pass both week flags
		// whichever tab is active.
		weekTabs.osx().ish(0).SetSubtitleText(ResourceStrings.kzw(825033452) + SettingsData.SaveScheduleEntry(selectedDate, selectedDate, showFirstWeek, showSecondWeek).ToString() + ResourceStrings.kzw(825002488));
		weekTabs.osx().ish(1).SetSubtitleText(ResourceStrings.kzw(825033422) + SettingsData.SaveScheduleEntry(selectedDate.AddDays(1.0), selectedDate.AddDays(8.0), showFirstWeek, showSecondWeek).ToString() + ResourceStrings.kzw(825002488));
	}

	private void CalendarForm_MouseUp(object sender, MouseEventArgs e)
	{
		// The menu is placed at the cursor, converted to this form's client coordinates, with
		// offsets 0 and -49.
		CommonLib.WinForm.ShowContextMenu(0, -49, this, contextMenu, e, base.PointToClient(Control.MousePosition).X, base.PointToClient(Control.MousePosition).Y);
	}

	private void saveLayoutButton_Click(object sender, EventArgs e)
	{
		// A looked-up string is removed from the grid's column order and column widths before both
		// are saved as defaults.
		SettingsData.Defaults.SaveGridLayout(calendarBox.GetColumnOrder().Replace(ResourceStrings.kzw(825020170), string.Empty), calendarBox.GetColumnWidths().Replace(ResourceStrings.kzw(825020177), string.Empty));
	}

	protected override void Dispose(bool disposing)
	{
		// The container owns both context menus and the tooltip, so disposing it also disposes
		// them.
		bool skip = !disposing || components == null;
		if (!skip)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new Container();
		LabelStyle firstWeekTab = new LabelStyle();
		LabelStyle secondWeekTab = new LabelStyle();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(CalendarForm));
		bottomPanel = new Panel();
		contextMenu = new ContextMenuStrip(components);
		contextMenuItem1 = new ToolStripMenuItem();
		contextMenuItem2 = new ToolStripMenuItem();
		toolTip = new ToolTip(components);
		secondContextMenu = new ContextMenuStrip(components);
		secondMenuItem1 = new ToolStripMenuItem();
		secondMenuItem2 = new ToolStripMenuItem();
		calendarBox = new CalendarBox();
		weekTabs = new SmartTabsControls.TabsCtrl();
		statusPanel = new StyledPanel();
		saveLayoutButton = new ImageButton2();
		separatorPanel = new StyledPanel();
		toolButton3 = new ImageButton2();
		toolButton2 = new ImageButton2();
		toolButton1 = new ImageButton2();
		closeButton = new ImageButton2();
		bottomPanel.SuspendLayout();
		contextMenu.SuspendLayout();
		secondContextMenu.SuspendLayout();
		SuspendLayout();
		bottomPanel.Controls.Add(statusPanel);
		bottomPanel.Controls.Add(saveLayoutButton);
		bottomPanel.Controls.Add(separatorPanel);
		bottomPanel.Controls.Add(toolButton3);
		bottomPanel.Controls.Add(toolButton2);
		bottomPanel.Controls.Add(toolButton1);
		bottomPanel.Controls.Add(closeButton);
		bottomPanel.Dock = DockStyle.Bottom;
		bottomPanel.Location = new Point(0, 372);
		bottomPanel.Name = ResourceStrings.kzw(825004933);
		bottomPanel.Size = new Size(728, 20);
		bottomPanel.TabIndex = 18;
		ToolStripItemCollection menuItems = contextMenu.Items;
		ToolStripItem[] itemArray = new ToolStripItem[2];
		itemArray[0] = contextMenuItem1;
		itemArray[1] = contextMenuItem2;
		menuItems.AddRange(itemArray);
		contextMenu.Name = ResourceStrings.kzw(825001760);
		contextMenu.Size = new Size(103, 48);
		contextMenuItem1.Image = (Image)resources.GetObject(ResourceStrings.kzw(824976135));
		contextMenuItem1.ImageTransparentColor = Color.Fuchsia;
		contextMenuItem1.Name = ResourceStrings.kzw(824976234);
		contextMenuItem1.Size = new Size(102, 22);
		contextMenuItem1.Text = ResourceStrings.kzw(824976243);
		contextMenuItem2.Image = (Image)resources.GetObject(ResourceStrings.kzw(824976199));
		contextMenuItem2.ImageTransparentColor = Color.Fuchsia;
		contextMenuItem2.Name = ResourceStrings.kzw(824976042);
		contextMenuItem2.Size = new Size(102, 22);
		contextMenuItem2.Text = ResourceStrings.kzw(824976051);
		ToolStripItemCollection secondMenuItems = secondContextMenu.Items;
		itemArray = new ToolStripItem[2];
		itemArray[0] = secondMenuItem1;
		itemArray[1] = secondMenuItem2;
		secondMenuItems.AddRange(itemArray);
		secondContextMenu.Name = ResourceStrings.kzw(825001760);
		secondContextMenu.Size = new Size(189, 48);
		secondMenuItem1.Image = (Image)resources.GetObject(ResourceStrings.kzw(825033255));
		secondMenuItem1.ImageTransparentColor = Color.Transparent;
		secondMenuItem1.Name = ResourceStrings.kzw(825033245);
		secondMenuItem1.Size = new Size(188, 22);
		secondMenuItem1.Text = ResourceStrings.kzw(825033337);
		secondMenuItem2.Image = (Image)resources.GetObject(ResourceStrings.kzw(825033310));
		secondMenuItem2.ImageTransparentColor = Color.Transparent;
		secondMenuItem2.Name = ResourceStrings.kzw(825033140);
		secondMenuItem2.Size = new Size(188, 22);
		secondMenuItem2.Text = ResourceStrings.kzw(825033104);
		calendarBox.SetAllowAdd(true);
		calendarBox.SetAllowDelete(true);
		calendarBox.flz(true);
		calendarBox.SetAllowSort(true);
		calendarBox.SetAllowMultiSelect(false);
		calendarBox.SetAllowResize(true);
		calendarBox.fmd(false);
		calendarBox.fmb(false);
		calendarBox.fmc(false);
		calendarBox.flv(-1);
		calendarBox.SetAutoSizeColumn(ResourceStrings.kzw(825020242));
		calendarBox.flv(string.Empty);
		calendarBox.flw(string.Empty);
		calendarBox.flv((Bitmap)null);
		calendarBox.SetDisplayColumn(ResourceStrings.kzw(825037332));
		calendarBox.SetDrawBorder(false);
		calendarBox.SetDrawGridLines(true);
		calendarBox.SetAddButton((Control)null);
		calendarBox.flx((Control)null);
		calendarBox.flw((Control)null);
		calendarBox.fly((Control)null);
		calendarBox.fly((ToolStripMenuItem)null);
		calendarBox.flx((ToolStripMenuItem)null);
		calendarBox.flv((ToolStripMenuItem)null);
		calendarBox.flw((ToolStripMenuItem)null);
		calendarBox.Dock = DockStyle.Fill;
		calendarBox.flw(false);
		calendarBox.SetFullRowSelect(false);
		calendarBox.SetGridFont(new Font(ResourceStrings.kzw(825007787), 8f));
		calendarBox.SetHeaderFont(new Font(ResourceStrings.kzw(825007787), 9f, FontStyle.Bold));
		calendarBox.SetHeaderHeight(24);
		calendarBox.flw(-1);
		calendarBox.SetIdColumn((string)null);
		calendarBox.Location = new Point(0, 0);
		calendarBox.Name = ResourceStrings.kzw(825033209);
		calendarBox.SetReadOnly(true);
		calendarBox.SetParentColumn((string)null);
		calendarBox.SetRowHeight(20);
		calendarBox.fly((string)null);
		calendarBox.flx(false);
		calendarBox.flv(false);
		calendarBox.Size = new Size(728, 354);
		calendarBox.SetHiddenColumns((string[])null);
		calendarBox.SetFilter((string)null);
		calendarBox.TabIndex = 250;
		CalendarBox box = calendarBox;
		string[] columns = new string[4];
		columns[0] = ResourceStrings.kzw(825025885);
		columns[1] = ResourceStrings.kzw(825033183);
		columns[2] = ResourceStrings.kzw(825020242);
		columns[3] = ResourceStrings.kzw(825033004);
		box.SetVisibleColumns(columns);
		calendarBox.SetTableName((string)null);
		calendarBox.AddNotifyHandler(new CalendarBox.GridNotifyHandler(calendarBox_GridSelect));
		weekTabs.Dock = DockStyle.Bottom;
		weekTabs.lps(0);
		weekTabs.Location = new Point(0, 354);
		weekTabs.Name = ResourceStrings.kzw(825033019);
		weekTabs.lpo(Color.FromArgb(254, 166, 74));
		weekTabs.lpp(Color.Black);
		weekTabs.lpn(new Font(ResourceStrings.kzw(825007787), 12f, FontStyle.Bold, GraphicsUnit.Point, 0));
		weekTabs.lpn(Color.FromArgb(50, 0, 0, 0));
		weekTabs.lpw(1);
		weekTabs.lpn(true);
		weekTabs.Size = new Size(728, 18);
		weekTabs.TabIndex = 251;
		firstWeekTab.SetCaptionText(string.Empty);
		firstWeekTab.SetBackColor(Color.LightSteelBlue);
		firstWeekTab.SetSubtitleText(ResourceStrings.kzw(825032972));
		firstWeekTab.SetCaptionForeColor(Color.Black);
		firstWeekTab.SetCaptionFont(new Font(ResourceStrings.kzw(825007787), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0));
		firstWeekTab.SetIndentLevel(0);
		firstWeekTab.SetShowBorder(true);
		secondWeekTab.SetCaptionText(string.Empty);
		secondWeekTab.SetBackColor(Color.LightSteelBlue);
		secondWeekTab.SetSubtitleText(ResourceStrings.kzw(825032976));
		secondWeekTab.SetCaptionForeColor(Color.Black);
		secondWeekTab.SetCaptionFont(new Font(ResourceStrings.kzw(825007787), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0));
		secondWeekTab.SetIndentLevel(0);
		secondWeekTab.SetShowBorder(true);
		weekTabs.osx().nyj(firstWeekTab);
		weekTabs.osx().nyj(secondWeekTab);
		weekTabs.lpn((SmartTabsControls.TabsCtrl.ala)1);
		weekTabs.lpn((SmartTabsControls.TabsCtrl.akz)1);
		weekTabs.lpx(0);
		weekTabs.lpr(2);
		weekTabs.lpq(-1);
		weekTabs.TabStop = false;
		weekTabs.lpn(15);
		weekTabs.lpt(0);
		weekTabs.lpn(TextRenderingHint.AntiAliasGridFit);
		weekTabs.lpn(StringTrimming.EllipsisCharacter);
		weekTabs.lpu(4);
		weekTabs.lpv(1);
		weekTabs.lpn(new SmartTabsControls.TabsCtrl.aky(weekTabs_TabChanged));
		statusPanel.cae(ButtonShape.RoundedRectangle);
		statusPanel.BackColor = Color.Transparent;
		statusPanel.cai(Color.FromArgb(100, 255, 255, 255));
		statusPanel.caj(Color.FromArgb(100, 255, 255, 255));
		statusPanel.cag(0);
		statusPanel.cah(5);
		statusPanel.cak(Color.White);
		statusPanel.cal(Color.Silver);
		statusPanel.caf(1);
		statusPanel.cag(Color.Silver);
		statusPanel.cah(Color.Gainsboro);
		statusPanel.cah(true);
		statusPanel.cae(CompositingQuality.HighQuality);
		statusPanel.cae(0);
		statusPanel.Dock = DockStyle.Fill;
		statusPanel.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		statusPanel.cae((Bitmap)null);
		statusPanel.cai(0);
		statusPanel.caf(false);
		statusPanel.cam(700);
		statusPanel.Location = new Point(125, 0);
		statusPanel.Margin = new Padding(0);
		statusPanel.Name = ResourceStrings.kzw(825004945);
		statusPanel.cae(ImageLayout2.Center);
		statusPanel.Size = new Size(517, 20);
		statusPanel.cae(SmoothingMode.AntiAlias);
		statusPanel.cae(TextAlignmentMode.Default);
		statusPanel.cae(string.Empty);
		statusPanel.cam(Color.Black);
		statusPanel.cae(new Font(ResourceStrings.kzw(825007787), 10f));
		statusPanel.TabIndex = 34;
		statusPanel.Tag = ResourceStrings.kzw(825005025);
		statusPanel.caj(0);
		statusPanel.cae(false);
		statusPanel.cal(700);
		statusPanel.cae(TextImageRelation.ImageBeforeText);
		statusPanel.cae(TextRenderingHint.ClearTypeGridFit);
		statusPanel.can(Color.FromArgb(50, 0, 0, 0));
		statusPanel.cak(0);
		statusPanel.cae(Color.WhiteSmoke);
		statusPanel.caf(Color.LightGray);
		statusPanel.cag(true);
		saveLayoutButton.bvf(ButtonShape.RoundedRectangle);
		saveLayoutButton.BackColor = Color.Transparent;
		saveLayoutButton.bvj(Color.FromArgb(100, 255, 255, 255));
		saveLayoutButton.bvk(Color.FromArgb(100, 255, 255, 255));
		saveLayoutButton.bvh(0);
		saveLayoutButton.bvi(0);
		saveLayoutButton.bvl(Color.White);
		saveLayoutButton.bvm(Color.Silver);
		saveLayoutButton.bvg(1);
		saveLayoutButton.bvh(Color.Silver);
		saveLayoutButton.bvi(Color.Gainsboro);
		saveLayoutButton.bvi(true);
		saveLayoutButton.bvj(true);
		saveLayoutButton.bvg(string.Empty);
		saveLayoutButton.bvf(CompositingQuality.HighQuality);
		saveLayoutButton.bvf(0);
		saveLayoutButton.Cursor = Cursors.Hand;
		saveLayoutButton.bvf(ButtonState.Normal);
		saveLayoutButton.bvg((Bitmap)null);
		saveLayoutButton.Dock = DockStyle.Left;
		saveLayoutButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		saveLayoutButton.bvn(Color.AliceBlue);
		saveLayoutButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825028814)));
		saveLayoutButton.bvj(0);
		saveLayoutButton.bvg(false);
		saveLayoutButton.bvn(700);
		saveLayoutButton.Location = new Point(95, 0);
		saveLayoutButton.Margin = new Padding(0);
		saveLayoutButton.Name = ResourceStrings.kzw(825028824);
		saveLayoutButton.bvf(ImageLayout2.Center);
		saveLayoutButton.bvf(ButtonFlatStyle.Flat);
		saveLayoutButton.Size = new Size(30, 20);
		saveLayoutButton.bvf(SmoothingMode.AntiAlias);
		saveLayoutButton.bvf(TextAlignmentMode.Default);
		saveLayoutButton.bvf(string.Empty);
		saveLayoutButton.bvo(Color.Black);
		saveLayoutButton.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
		saveLayoutButton.bvp(Color.FromArgb(50, 0, 0, 0));
		saveLayoutButton.bvk(0);
		saveLayoutButton.TabIndex = 39;
		saveLayoutButton.TabStop = false;
		saveLayoutButton.Tag = ResourceStrings.kzw(825005025);
		saveLayoutButton.bvl(0);
		saveLayoutButton.bvf(false);
		saveLayoutButton.bvm(700);
		saveLayoutButton.bvf(TextImageRelation.Overlay);
		saveLayoutButton.bvf(TextRenderingHint.ClearTypeGridFit);
		saveLayoutButton.bvq(Color.FromArgb(50, 0, 0, 0));
		saveLayoutButton.bvo(0);
		toolTip.SetToolTip(saveLayoutButton, ResourceStrings.kzw(825028648));
		saveLayoutButton.bvf(Color.WhiteSmoke);
		saveLayoutButton.bvg(Color.LightGray);
		saveLayoutButton.bvh(true);
		saveLayoutButton.bvh(string.Empty);
		saveLayoutButton.bvh((Bitmap)null);
		saveLayoutButton.Click += saveLayoutButton_Click;
		separatorPanel.cae(ButtonShape.RoundedRectangle);
		separatorPanel.BackColor = Color.Transparent;
		separatorPanel.cai(Color.FromArgb(100, 255, 255, 255));
		separatorPanel.caj(Color.FromArgb(100, 255, 255, 255));
		separatorPanel.cag(0);
		separatorPanel.cah(5);
		separatorPanel.cak(Color.White);
		separatorPanel.cal(Color.Silver);
		separatorPanel.caf(1);
		separatorPanel.cag(Color.Silver);
		separatorPanel.cah(Color.Gainsboro);
		separatorPanel.cah(true);
		separatorPanel.cae(CompositingQuality.HighQuality);
		separatorPanel.cae(0);
		separatorPanel.Dock = DockStyle.Left;
		separatorPanel.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		separatorPanel.cae((Bitmap)null);
		separatorPanel.cai(0);
		separatorPanel.caf(false);
		separatorPanel.cam(700);
		separatorPanel.Location = new Point(90, 0);
		separatorPanel.Margin = new Padding(0);
		separatorPanel.Name = ResourceStrings.kzw(825033035);
		separatorPanel.cae(ImageLayout2.Center);
		separatorPanel.Size = new Size(5, 20);
		separatorPanel.cae(SmoothingMode.AntiAlias);
		separatorPanel.cae(TextAlignmentMode.Default);
		separatorPanel.cae(string.Empty);
		separatorPanel.cam(Color.Black);
		separatorPanel.cae(new Font(ResourceStrings.kzw(825007787), 10f));
		separatorPanel.TabIndex = 40;
		separatorPanel.Tag = ResourceStrings.kzw(825005025);
		separatorPanel.caj(0);
		separatorPanel.cae(false);
		separatorPanel.cal(700);
		separatorPanel.cae(TextImageRelation.ImageBeforeText);
		separatorPanel.cae(TextRenderingHint.ClearTypeGridFit);
		separatorPanel.can(Color.FromArgb(50, 0, 0, 0));
		separatorPanel.cak(0);
		separatorPanel.cae(Color.WhiteSmoke);
		separatorPanel.caf(Color.LightGray);
		separatorPanel.cag(true);
		separatorPanel.Visible = false;
		toolButton3.bvf(ButtonShape.RoundedRectangle);
		toolButton3.BackColor = Color.Transparent;
		toolButton3.bvj(Color.FromArgb(100, 255, 255, 255));
		toolButton3.bvk(Color.FromArgb(100, 255, 255, 255));
		toolButton3.bvh(0);
		toolButton3.bvi(5);
		toolButton3.bvl(Color.White);
		toolButton3.bvm(Color.Silver);
		toolButton3.bvg(1);
		toolButton3.bvh(Color.Silver);
		toolButton3.bvi(Color.Gainsboro);
		toolButton3.bvi(true);
		toolButton3.bvj(true);
		toolButton3.bvg(string.Empty);
		toolButton3.bvf(CompositingQuality.HighQuality);
		toolButton3.bvf(0);
		toolButton3.Cursor = Cursors.Hand;
		toolButton3.bvf(ButtonState.Normal);
		toolButton3.bvg((Bitmap)null);
		toolButton3.Dock = DockStyle.Left;
		toolButton3.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		toolButton3.bvn(Color.AliceBlue);
		toolButton3.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825022379)));
		toolButton3.bvj(0);
		toolButton3.bvg(false);
		toolButton3.bvn(700);
		toolButton3.Location = new Point(60, 0);
		toolButton3.Margin = new Padding(0);
		toolButton3.Name = ResourceStrings.kzw(825022388);
		toolButton3.bvf(ImageLayout2.Center);
		toolButton3.bvf(ButtonFlatStyle.Flat);
		toolButton3.Size = new Size(30, 20);
		toolButton3.bvf(SmoothingMode.AntiAlias);
		toolButton3.bvf(TextAlignmentMode.Default);
		toolButton3.bvf(string.Empty);
		toolButton3.bvo(Color.Black);
		toolButton3.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
		toolButton3.bvp(Color.FromArgb(50, 0, 0, 0));
		toolButton3.bvk(0);
		toolButton3.TabIndex = 38;
		toolButton3.TabStop = false;
		toolButton3.Tag = ResourceStrings.kzw(825005025);
		toolButton3.bvl(0);
		toolButton3.bvf(false);
		toolButton3.bvm(700);
		toolButton3.bvf(TextImageRelation.ImageBeforeText);
		toolButton3.bvf(TextRenderingHint.ClearTypeGridFit);
		toolButton3.bvq(Color.FromArgb(50, 0, 0, 0));
		toolButton3.bvo(0);
		toolTip.SetToolTip(toolButton3, ResourceStrings.kzw(825022339));
		toolButton3.bvf(Color.WhiteSmoke);
		toolButton3.bvg(Color.LightGray);
		toolButton3.bvh(true);
		toolButton3.bvh(string.Empty);
		toolButton3.bvh((Bitmap)null);
		toolButton3.Visible = false;
		toolButton2.bvf(ButtonShape.RoundedRectangle);
		toolButton2.BackColor = Color.Transparent;
		toolButton2.bvj(Color.FromArgb(100, 255, 255, 255));
		toolButton2.bvk(Color.FromArgb(100, 255, 255, 255));
		toolButton2.bvh(0);
		toolButton2.bvi(5);
		toolButton2.bvl(Color.White);
		toolButton2.bvm(Color.Silver);
		toolButton2.bvg(1);
		toolButton2.bvh(Color.Silver);
		toolButton2.bvi(Color.Gainsboro);
		toolButton2.bvi(true);
		toolButton2.bvj(true);
		toolButton2.bvg(string.Empty);
		toolButton2.bvf(CompositingQuality.HighQuality);
		toolButton2.bvf(0);
		toolButton2.Cursor = Cursors.Hand;
		toolButton2.bvf(ButtonState.Normal);
		toolButton2.bvg((Bitmap)null);
		toolButton2.Dock = DockStyle.Left;
		toolButton2.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		toolButton2.bvn(Color.AliceBlue);
		toolButton2.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825022355)));
		toolButton2.bvj(0);
		toolButton2.bvg(false);
		toolButton2.bvn(700);
		toolButton2.Location = new Point(30, 0);
		toolButton2.Margin = new Padding(0);
		toolButton2.Name = ResourceStrings.kzw(825022462);
		toolButton2.bvf(ImageLayout2.Center);
		toolButton2.bvf(ButtonFlatStyle.Flat);
		toolButton2.Size = new Size(30, 20);
		toolButton2.bvf(SmoothingMode.AntiAlias);
		toolButton2.bvf(TextAlignmentMode.Default);
		toolButton2.bvf(string.Empty);
		toolButton2.bvo(Color.Black);
		toolButton2.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
		toolButton2.bvp(Color.FromArgb(50, 0, 0, 0));
		toolButton2.bvk(0);
		toolButton2.TabIndex = 37;
		toolButton2.TabStop = false;
		toolButton2.Tag = ResourceStrings.kzw(825005025);
		toolButton2.bvl(0);
		toolButton2.bvf(false);
		toolButton2.bvm(700);
		toolButton2.bvf(TextImageRelation.ImageBeforeText);
		toolButton2.bvf(TextRenderingHint.ClearTypeGridFit);
		toolButton2.bvq(Color.FromArgb(50, 0, 0, 0));
		toolButton2.bvo(0);
		toolTip.SetToolTip(toolButton2, ResourceStrings.kzw(825022415));
		toolButton2.bvf(Color.WhiteSmoke);
		toolButton2.bvg(Color.LightGray);
		toolButton2.bvh(true);
		toolButton2.bvh(string.Empty);
		toolButton2.bvh((Bitmap)null);
		toolButton2.Visible = false;
		toolButton1.bvf(ButtonShape.RoundedRectangle);
		toolButton1.BackColor = Color.Transparent;
		toolButton1.bvj(Color.FromArgb(100, 255, 255, 255));
		toolButton1.bvk(Color.FromArgb(100, 255, 255, 255));
		toolButton1.bvh(0);
		toolButton1.bvi(5);
		toolButton1.bvl(Color.White);
		toolButton1.bvm(Color.Silver);
		toolButton1.bvg(1);
		toolButton1.bvh(Color.Silver);
		toolButton1.bvi(Color.Gainsboro);
		toolButton1.bvi(true);
		toolButton1.bvj(true);
		toolButton1.bvg(string.Empty);
		toolButton1.bvf(CompositingQuality.HighQuality);
		toolButton1.bvf(0);
		toolButton1.Cursor = Cursors.Hand;
		toolButton1.bvf(ButtonState.Normal);
		toolButton1.bvg((Bitmap)null);
		toolButton1.Dock = DockStyle.Left;
		toolButton1.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		toolButton1.bvn(Color.AliceBlue);
		toolButton1.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825022400)));
		toolButton1.bvj(0);
		toolButton1.bvg(false);
		toolButton1.bvn(700);
		toolButton1.Location = new Point(0, 0);
		toolButton1.Margin = new Padding(0);
		toolButton1.Name = ResourceStrings.kzw(825022252);
		toolButton1.bvf(ImageLayout2.Center);
		toolButton1.bvf(ButtonFlatStyle.Flat);
		toolButton1.Size = new Size(30, 20);
		toolButton1.bvf(SmoothingMode.AntiAlias);
		toolButton1.bvf(TextAlignmentMode.Default);
		toolButton1.bvf(string.Empty);
		toolButton1.bvo(Color.Black);
		toolButton1.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
		toolButton1.bvp(Color.FromArgb(50, 0, 0, 0));
		toolButton1.bvk(0);
		toolButton1.TabIndex = 36;
		toolButton1.TabStop = false;
		toolButton1.Tag = ResourceStrings.kzw(825005025);
		toolButton1.bvl(0);
		toolButton1.bvf(false);
		toolButton1.bvm(700);
		toolButton1.bvf(TextImageRelation.ImageBeforeText);
		toolButton1.bvf(TextRenderingHint.ClearTypeGridFit);
		toolButton1.bvq(Color.FromArgb(50, 0, 0, 0));
		toolButton1.bvo(0);
		toolTip.SetToolTip(toolButton1, ResourceStrings.kzw(825022270));
		toolButton1.bvf(Color.WhiteSmoke);
		toolButton1.bvg(Color.LightGray);
		toolButton1.bvh(true);
		toolButton1.bvh(string.Empty);
		toolButton1.bvh((Bitmap)null);
		toolButton1.Visible = false;
		closeButton.bvf(ButtonShape.RoundedRectangle);
		closeButton.BackColor = Color.Transparent;
		closeButton.bvj(Color.FromArgb(100, 255, 255, 255));
		closeButton.bvk(Color.FromArgb(100, 255, 255, 255));
		closeButton.bvh(0);
		closeButton.bvi(5);
		closeButton.bvl(Color.White);
		closeButton.bvm(Color.Silver);
		closeButton.bvg(1);
		closeButton.bvh(Color.Silver);
		closeButton.bvi(Color.Gainsboro);
		closeButton.bvi(true);
		closeButton.bvj(true);
		closeButton.bvg(string.Empty);
		closeButton.bvf(CompositingQuality.HighQuality);
		closeButton.bvf(0);
		closeButton.Cursor = Cursors.Hand;
		closeButton.bvf(ButtonState.Normal);
		closeButton.bvg((Bitmap)null);
		closeButton.Dock = DockStyle.Right;
		closeButton.Font = new Font(ResourceStrings.kzw(825007787), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		closeButton.bvn(Color.AliceBlue);
		closeButton.bvf((Bitmap)resources.GetObject(ResourceStrings.kzw(825005040)));
		closeButton.bvj(2);
		closeButton.bvg(false);
		closeButton.bvn(700);
		closeButton.Location = new Point(642, 0);
		closeButton.Margin = new Padding(0);
		closeButton.Name = ResourceStrings.kzw(825005018);
		closeButton.bvf(ImageLayout2.Center);
		closeButton.bvf(ButtonFlatStyle.Flat);
		closeButton.Size = new Size(86, 20);
		closeButton.bvf(SmoothingMode.AntiAlias);
		closeButton.bvf(TextAlignmentMode.Default);
		closeButton.bvf(string.Empty);
		closeButton.bvo(Color.Black);
		closeButton.bvf(new Font(ResourceStrings.kzw(825007787), 10f));
		closeButton.bvp(Color.FromArgb(50, 0, 0, 0));
		closeButton.bvk(0);
		closeButton.TabIndex = 35;
		closeButton.TabStop = false;
		closeButton.Tag = ResourceStrings.kzw(825005025);
		closeButton.Text = ResourceStrings.kzw(825004842);
		closeButton.bvl(0);
		closeButton.bvf(false);
		closeButton.bvm(700);
		closeButton.bvf(TextImageRelation.ImageBeforeText);
		closeButton.bvf(TextRenderingHint.ClearTypeGridFit);
		closeButton.bvq(Color.FromArgb(50, 0, 0, 0));
		closeButton.bvo(0);
		closeButton.bvf(Color.WhiteSmoke);
		closeButton.bvg(Color.LightGray);
		closeButton.bvh(true);
		closeButton.bvh(string.Empty);
		closeButton.bvh((Bitmap)null);
		closeButton.Click += closeButton_Click;
		AutoScaleMode = AutoScaleMode.None;
		ClientSize = new Size(728, 392);
		base.Controls.Add(calendarBox);
		base.Controls.Add(weekTabs);
		base.Controls.Add(bottomPanel);
		MinimizeBox = false;
		base.Name = ResourceStrings.kzw(825034510);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = ResourceStrings.kzw(825034540);
		base.Load += CalendarForm_Load;
		bottomPanel.ResumeLayout(false);
		contextMenu.ResumeLayout(false);
		secondContextMenu.ResumeLayout(false);
		ResumeLayout(false);
	}
}
