#pragma warning disable 1591

using System;
using System.Drawing;
using System.Windows.Forms;

public partial class DateDisplayControl
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateDisplayControl));
        this.titleContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.firstDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.lastDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.todayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
        this.refreshPictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.addPictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.dateLabelToolTip = new System.Windows.Forms.ToolTip(this.components);
        this.DayOfWeek_Label = new GradientLabel();
        this.Day_Label = new CaptionLabel();
        this.Month_Label = new CaptionLabel();
        this.TodayTimer = new System.Windows.Forms.Timer(this.components);
        this.panel1 = new System.Windows.Forms.Panel();
        this.Year_Label = new GradientLabel();
        this.pctShowCalendarPanel = new CloseButton();
        this.YearOfWeek_Label = new GradientLabel();
        this.MonthOfWeek_Label = new GradientLabel();
        this.TodayEventPanel = new CalendarIconButton();
        this.pctRefreshPicture = new DateIconButton();
        this.pctHideCalendarPanel = new TooltipPanel();
        this.AddPictureControl = new DateIcon();
        this.MonthNameLabel = new GradientLabel();
        this.titleContextMenuStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // titleContextMenuStrip
        // 
        this.titleContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.firstDayToolStripMenuItem,
        this.lastDayToolStripMenuItem,
        this.todayToolStripMenuItem,
        this.toolStripMenuItem1,
        this.refreshPictureToolStripMenuItem,
        this.addPictureToolStripMenuItem});
        this.titleContextMenuStrip.Name = "titleContextMenuStrip";
        this.titleContextMenuStrip.Size = new System.Drawing.Size(165, 120);
        // 
        // firstDayToolStripMenuItem
        // 
        this.firstDayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("firstDayToolStripMenuItem.Image")));
        this.firstDayToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.firstDayToolStripMenuItem.Name = "firstDayToolStripMenuItem";
        this.firstDayToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
        this.firstDayToolStripMenuItem.Text = "First day of week";
        // 
        // lastDayToolStripMenuItem
        // 
        this.lastDayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("lastDayToolStripMenuItem.Image")));
        this.lastDayToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.lastDayToolStripMenuItem.Name = "lastDayToolStripMenuItem";
        this.lastDayToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
        this.lastDayToolStripMenuItem.Text = "Last day of week";
        // 
        // todayToolStripMenuItem
        // 
        this.todayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("todayToolStripMenuItem.Image")));
        this.todayToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.todayToolStripMenuItem.Name = "todayToolStripMenuItem";
        this.todayToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
        this.todayToolStripMenuItem.Text = "Today";
        // 
        // toolStripMenuItem1
        // 
        this.toolStripMenuItem1.Name = "toolStripMenuItem1";
        this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 6);
        // 
        // refreshPictureToolStripMenuItem
        // 
        this.refreshPictureToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshPictureToolStripMenuItem.Image")));
        this.refreshPictureToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.refreshPictureToolStripMenuItem.Name = "refreshPictureToolStripMenuItem";
        this.refreshPictureToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
        this.refreshPictureToolStripMenuItem.Text = "Refresh Picture";
        // 
        // addPictureToolStripMenuItem
        // 
        this.addPictureToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addPictureToolStripMenuItem.Image")));
        this.addPictureToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.addPictureToolStripMenuItem.Name = "addPictureToolStripMenuItem";
        this.addPictureToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
        this.addPictureToolStripMenuItem.Text = "Add Picture";
        // 
        // DayOfWeek_Label
        // 
        this.DayOfWeek_Label.AllowTextAnimation = false;
        this.DayOfWeek_Label.AnimationDelay = 200;
        this.DayOfWeek_Label.AnimationStep = 10;
        this.DayOfWeek_Label.BackColor = Color.Transparent;
        this.DayOfWeek_Label.BorderColor = Color.Gray; this.DayOfWeek_Label.BorderThekness = 1;
        this.DayOfWeek_Label.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.DayOfWeek_Label.ForeColor = Color.Black; this.DayOfWeek_Label.GradientBackground.BottomColor = Color.Blue;
        this.DayOfWeek_Label.GradientBackground.TopColor = Color.White; this.DayOfWeek_Label.GradientBackground.GradientBgEnabled = false;
        this.DayOfWeek_Label.GradientBackground.GradientBgMode = Ctrls.Properties.GradientBackground.Mode.Horizontal; this.DayOfWeek_Label.GradientBackground.BorderRectangle = new Rectangle(-1, -1, 2, 2);
        this.DayOfWeek_Label.HoverEnabled = false;
        this.DayOfWeek_Label.HoverFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.DayOfWeek_Label.HoverTextColor = Color.Gold;
        this.DayOfWeek_Label.Location = new System.Drawing.Point(302, 22);
        this.DayOfWeek_Label.Margin = new System.Windows.Forms.Padding(0);
        this.DayOfWeek_Label.Name = "DayOfWeek_Label";
        this.DayOfWeek_Label.PressEnabled = false;
        this.DayOfWeek_Label.ReflectionEnabled = false;
        this.DayOfWeek_Label.ShadowEnabled = false;
        this.DayOfWeek_Label.ShowBorder = false;
        this.DayOfWeek_Label.Size = new System.Drawing.Size(48, 15);
        this.DayOfWeek_Label.TabIndex = 49;
        this.DayOfWeek_Label.Text = "gartaroLabel5";
        this.DayOfWeek_Label.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.DayOfWeek_Label.TextMarqueeEnabled = false;
        this.DayOfWeek_Label.TextMarqueeInterval = 700;
        this.DayOfWeek_Label.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit; this.DayOfWeek_Label.ShadowColor = Color.FromArgb(30, 0, 0, 0);
        this.DayOfWeek_Label.ShadowOffsetDistance = 1;
        this.DayOfWeek_Label.StringTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.dateLabelToolTip.SetToolTip(this.DayOfWeek_Label, "Name Of Hijri Day");
        // 
        // Day_Label
        // 
        this.Day_Label.AllowTextAnimation = false;
        this.Day_Label.AnimationDelay = 200;
        this.Day_Label.AnimationStep = 10;
        this.Day_Label.BackColor = Color.Transparent;
        this.Day_Label.BorderColor = Color.Gray; this.Day_Label.BorderThekness = 1;
        this.Day_Label.FirstDay = new DateTime(2013, 3, 17, 16, 4, 49, 765);
        this.Day_Label.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.Day_Label.GradientBackground.BottomColor = Color.Blue;
        this.Day_Label.GradientBackground.TopColor = Color.White; this.Day_Label.GradientBackground.GradientBgEnabled = false;
        this.Day_Label.GradientBackground.GradientBgMode = Ctrls.Properties.GradientBackground.Mode.Horizontal; this.Day_Label.GradientBackground.BorderRectangle = new Rectangle(-1, -1, 2, 2);
        this.Day_Label.HoverEnabled = false;
        this.Day_Label.HoverFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.Day_Label.HoverTextColor = Color.Gold;
        this.Day_Label.Location = new System.Drawing.Point(189, 33);
        this.Day_Label.Name = "Day_Label";
        this.Day_Label.PressEnabled = false;
        this.Day_Label.ReflectionEnabled = false;
        this.Day_Label.ShadowEnabled = false;
        this.Day_Label.ShowBorder = false;
        this.Day_Label.Size = new System.Drawing.Size(100, 15);
        this.Day_Label.TabIndex = 57;
        this.Day_Label.Text = "gartaroLabel4";
        this.Day_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Day_Label.TextMarqueeEnabled = false;
        this.Day_Label.TextMarqueeInterval = 700;
        this.Day_Label.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit; this.Day_Label.ShadowColor = Color.FromArgb(30, 0, 0, 0);
        this.Day_Label.ShadowOffsetDistance = 1;
        this.Day_Label.StringTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.dateLabelToolTip.SetToolTip(this.Day_Label, "Hijri Day Of Month");
        this.Day_Label.DisplayMode = DisplayMode2.NextDay;
        // 
        // Month_Label
        // 
        this.Month_Label.AllowTextAnimation = false;
        this.Month_Label.AnimationDelay = 200;
        this.Month_Label.AnimationStep = 10;
        this.Month_Label.BackColor = Color.Transparent;
        this.Month_Label.BorderColor = Color.Gray; this.Month_Label.BorderThekness = 1;
        this.Month_Label.FirstDay = new DateTime(2013, 3, 17, 16, 4, 49, 781);
        this.Month_Label.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.Month_Label.GradientBackground.BottomColor = Color.Blue;
        this.Month_Label.GradientBackground.TopColor = Color.White; this.Month_Label.GradientBackground.GradientBgEnabled = false;
        this.Month_Label.GradientBackground.GradientBgMode = Ctrls.Properties.GradientBackground.Mode.Horizontal; this.Month_Label.GradientBackground.BorderRectangle = new Rectangle(-1, -1, 2, 2);
        this.Month_Label.HoverEnabled = false;
        this.Month_Label.HoverFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.Month_Label.HoverTextColor = Color.Gold;
        this.Month_Label.Location = new System.Drawing.Point(0, 33);
        this.Month_Label.Name = "Month_Label";
        this.Month_Label.PressEnabled = false;
        this.Month_Label.ReflectionEnabled = false;
        this.Month_Label.ShadowEnabled = false;
        this.Month_Label.ShowBorder = false;
        this.Month_Label.Size = new System.Drawing.Size(100, 15);
        this.Month_Label.TabIndex = 56;
        this.Month_Label.Text = "gartaroLabel3";
        this.Month_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Month_Label.TextMarqueeEnabled = false;
        this.Month_Label.TextMarqueeInterval = 700;
        this.Month_Label.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit; this.Month_Label.ShadowColor = Color.FromArgb(30, 0, 0, 0);
        this.Month_Label.ShadowOffsetDistance = 1;
        this.Month_Label.StringTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.dateLabelToolTip.SetToolTip(this.Month_Label, "Name Of Hijri Month");
        this.Month_Label.DisplayMode = DisplayMode2.PreviousDay;
        // 
        // panel1
        // 
        this.panel1.BackColor = Color.DimGray; this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel1.Location = new System.Drawing.Point(0, 302);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(435, 1);
        this.panel1.TabIndex = 62;
        this.panel1.Visible = false;
        //
        // Year_Label
        // 
        this.Year_Label.AllowTextAnimation = false;
        this.Year_Label.AnimationDelay = 200;
        this.Year_Label.AnimationStep = 10;
        this.Year_Label.BackColor = Color.Transparent;
        this.Year_Label.BorderColor = Color.DarkGray; this.Year_Label.BorderThekness = 1;
        this.Year_Label.Font = new Font("Segoe UI", 54.75F);
        this.Year_Label.ForeColor = Color.Gray; this.Year_Label.GradientBackground.BottomColor = Color.Blue;
        this.Year_Label.GradientBackground.TopColor = Color.White; this.Year_Label.GradientBackground.GradientBgEnabled = false;
        this.Year_Label.GradientBackground.GradientBgMode = Ctrls.Properties.GradientBackground.Mode.Horizontal; this.Year_Label.GradientBackground.BorderRectangle = new Rectangle(-1, -1, 2, 2);
        this.Year_Label.HoverEnabled = false;
        this.Year_Label.HoverFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.Year_Label.HoverTextColor = Color.Gold;
        this.Year_Label.Location = new System.Drawing.Point(14, 123);
        this.Year_Label.Margin = new System.Windows.Forms.Padding(0);
        this.Year_Label.Name = "Year_Label";
        this.Year_Label.PressEnabled = false;
        this.Year_Label.ReflectionEnabled = false;
        this.Year_Label.ShadowEnabled = false;
        this.Year_Label.ShowBorder = false;
        this.Year_Label.Size = new System.Drawing.Size(367, 83);
        this.Year_Label.TabIndex = 66;
        this.Year_Label.Text = "gartaroLabel2";
        this.Year_Label.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.Year_Label.TextMarqueeEnabled = false;
        this.Year_Label.TextMarqueeInterval = 700;
        this.Year_Label.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit; this.Year_Label.ShadowColor = Color.FromArgb(30, 0, 0, 0);
        this.Year_Label.ShadowOffsetDistance = 1;
        this.Year_Label.StringTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.Year_Label.Visible = false;
        //
        // pctShowCalendarPanel
        // 
        this.pctShowCalendarPanel.BackColor = Color.Transparent;
        this.pctShowCalendarPanel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.pctShowCalendarPanel.Cursor = Cursors.Hand;
        this.pctShowCalendarPanel.DateNow = new System.DateTime(2014, 10, 9, 14, 17, 24, 113);
        this.pctShowCalendarPanel.DayPadding = new System.Windows.Forms.Padding(0);
        this.pctShowCalendarPanel.DayDigitColor = Color.Red;
        this.pctShowCalendarPanel.DayDigitFont = new Font("Segoe UI", 8F, FontStyle.Bold);
        this.pctShowCalendarPanel.DayAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.pctShowCalendarPanel.DayNameColor = Color.Black;
        this.pctShowCalendarPanel.DayNameFont = new Font("Segoe UI", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.pctShowCalendarPanel.DayTextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.pctShowCalendarPanel.DayShadowColor = Color.FromArgb(20, 0, 0, 0);
        this.pctShowCalendarPanel.DayShadowOffset = 1;
        this.pctShowCalendarPanel.DayShadowEnabled = true;
        this.pctShowCalendarPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.pctShowCalendarPanel.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.pctShowCalendarPanel.Location = new System.Drawing.Point(315, 0);
        this.pctShowCalendarPanel.MonthAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.pctShowCalendarPanel.MonthColor = Color.Black;
        this.pctShowCalendarPanel.MonthFont = new Font("Segoe UI", 8F, FontStyle.Bold);
        this.pctShowCalendarPanel.MonthPadding = new System.Windows.Forms.Padding(0, 5, 0, 5);
        this.pctShowCalendarPanel.MonthTextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.pctShowCalendarPanel.MonthShadowColor = Color.FromArgb(40, 0, 0, 0);
        this.pctShowCalendarPanel.MonthShadowOffset = 1;
        this.pctShowCalendarPanel.MonthShadowEnabled = true;
        this.pctShowCalendarPanel.Name = "pctShowCalendarPanel";
        this.pctShowCalendarPanel.Size = new System.Drawing.Size(120, 302);
        this.pctShowCalendarPanel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        this.pctShowCalendarPanel.TabIndex = 65;
        this.pctShowCalendarPanel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.pctShowCalendarPanel.TodayImage = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825044074))));
        this.pctShowCalendarPanel.TodayImageVisible = true;
        this.pctShowCalendarPanel.Visible = false;
        this.pctShowCalendarPanel.YearBackColor = Color.Gray;
        this.pctShowCalendarPanel.YearBackEnabled = true;
        this.pctShowCalendarPanel.YearCornerRadius = 1;
        this.pctShowCalendarPanel.YearPadding = new System.Windows.Forms.Padding(0);
        this.pctShowCalendarPanel.YearDigitColor = Color.Red;
        this.pctShowCalendarPanel.YearDigitFont = new Font("Segoe UI", 8F, FontStyle.Bold);
        this.pctShowCalendarPanel.YearAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.pctShowCalendarPanel.YearNameColor = Color.Black;
        this.pctShowCalendarPanel.YearNameFont = new Font("Segoe UI", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.pctShowCalendarPanel.YearTextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        this.pctShowCalendarPanel.YearShadowColor = Color.FromArgb(20, 0, 0, 0);
        this.pctShowCalendarPanel.YearShadowOffset = 1;
        this.pctShowCalendarPanel.YearShadowEnabled = true;
        this.pctShowCalendarPanel.SelectedDate += new CloseButton.CloseButtonClickHandler(this.Control_SelectedDate);
        // 
        // YearOfWeek_Label
        // 
        this.YearOfWeek_Label.AllowTextAnimation = false;
        this.YearOfWeek_Label.AnimationDelay = 200;
        this.YearOfWeek_Label.AnimationStep = 10;
        this.YearOfWeek_Label.BackColor = Color.Transparent;
        this.YearOfWeek_Label.BorderColor = Color.DarkGray; this.YearOfWeek_Label.BorderThekness = 1;
        this.YearOfWeek_Label.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.YearOfWeek_Label.ForeColor = Color.SteelBlue; this.YearOfWeek_Label.GradientBackground.BottomColor = Color.Blue;
        this.YearOfWeek_Label.GradientBackground.TopColor = Color.White; this.YearOfWeek_Label.GradientBackground.GradientBgEnabled = false;
        this.YearOfWeek_Label.GradientBackground.GradientBgMode = Ctrls.Properties.GradientBackground.Mode.Horizontal; this.YearOfWeek_Label.GradientBackground.BorderRectangle = new Rectangle(-1, -1, 2, 2);
        this.YearOfWeek_Label.HoverEnabled = false;
        this.YearOfWeek_Label.HoverFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.YearOfWeek_Label.HoverTextColor = Color.Gold;
        this.YearOfWeek_Label.Location = new System.Drawing.Point(-33, 81);
        this.YearOfWeek_Label.Margin = new System.Windows.Forms.Padding(0);
        this.YearOfWeek_Label.Name = "YearOfWeek_Label";
        this.YearOfWeek_Label.PressEnabled = false;
        this.YearOfWeek_Label.ReflectionEnabled = false;
        this.YearOfWeek_Label.ShadowEnabled = false;
        this.YearOfWeek_Label.ShowBorder = false;
        this.YearOfWeek_Label.Size = new System.Drawing.Size(275, 30);
        this.YearOfWeek_Label.TabIndex = 64;
        this.YearOfWeek_Label.Text = "gartaroLabel1";
        this.YearOfWeek_Label.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.YearOfWeek_Label.TextMarqueeEnabled = false;
        this.YearOfWeek_Label.TextMarqueeInterval = 700;
        this.YearOfWeek_Label.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit; this.YearOfWeek_Label.ShadowColor = Color.FromArgb(30, 0, 0, 0);
        this.YearOfWeek_Label.ShadowOffsetDistance = 1;
        this.YearOfWeek_Label.StringTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.YearOfWeek_Label.Visible = false;
        // 
        // MonthOfWeek_Label
        // 
        this.MonthOfWeek_Label.AllowTextAnimation = false;
        this.MonthOfWeek_Label.AnimationDelay = 200;
        this.MonthOfWeek_Label.AnimationStep = 10;
        this.MonthOfWeek_Label.BackColor = Color.Transparent;
        this.MonthOfWeek_Label.BorderColor = Color.DarkGray; this.MonthOfWeek_Label.BorderThekness = 1;
        this.MonthOfWeek_Label.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.MonthOfWeek_Label.ForeColor = Color.SteelBlue; this.MonthOfWeek_Label.GradientBackground.BottomColor = Color.Blue;
        this.MonthOfWeek_Label.GradientBackground.TopColor = Color.White; this.MonthOfWeek_Label.GradientBackground.GradientBgEnabled = false;
        this.MonthOfWeek_Label.GradientBackground.GradientBgMode = Ctrls.Properties.GradientBackground.Mode.Horizontal; this.MonthOfWeek_Label.GradientBackground.BorderRectangle = new Rectangle(-1, -1, 2, 2);
        this.MonthOfWeek_Label.HoverEnabled = false;
        this.MonthOfWeek_Label.HoverFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.MonthOfWeek_Label.HoverTextColor = Color.Gold;
        this.MonthOfWeek_Label.Location = new System.Drawing.Point(-33, 51);
        this.MonthOfWeek_Label.Margin = new System.Windows.Forms.Padding(0);
        this.MonthOfWeek_Label.Name = "MonthOfWeek_Label";
        this.MonthOfWeek_Label.PressEnabled = false;
        this.MonthOfWeek_Label.ReflectionEnabled = false;
        this.MonthOfWeek_Label.ShadowEnabled = false;
        this.MonthOfWeek_Label.ShowBorder = false;
        this.MonthOfWeek_Label.Size = new System.Drawing.Size(275, 30);
        this.MonthOfWeek_Label.TabIndex = 63;
        this.MonthOfWeek_Label.Text = "gartaroLabel1";
        this.MonthOfWeek_Label.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.MonthOfWeek_Label.TextMarqueeEnabled = false;
        this.MonthOfWeek_Label.TextMarqueeInterval = 700;
        this.MonthOfWeek_Label.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit; this.MonthOfWeek_Label.ShadowColor = Color.FromArgb(30, 0, 0, 0);
        this.MonthOfWeek_Label.ShadowOffsetDistance = 1;
        this.MonthOfWeek_Label.StringTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.MonthOfWeek_Label.Visible = false;
        // 
        // TodayEventPanel
        // 
        this.TodayEventPanel.BackColor = Color.Transparent;
        this.TodayEventPanel.HighlightWidth = -180;
        this.TodayEventPanel.FirstDay = new DateTime(2013, 3, 20, 21, 3, 46, 516);
        this.TodayEventPanel.PressWidth = -200;
        this.TodayEventPanel.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.TodayEventPanel.Image = ((System.Drawing.Bitmap)(resources.GetObject("DayOfYear_Label.Image")));
        this.TodayEventPanel.ImageEnabled = false;
        this.TodayEventPanel.ImageHighlight = 700;
        this.TodayEventPanel.Location = new System.Drawing.Point(365, 3);
        this.TodayEventPanel.Name = "TodayEventPanel";
        this.TodayEventPanel.ImagePadding = 100;
        this.TodayEventPanel.Size = new System.Drawing.Size(16, 16);
        this.TodayEventPanel.TabIndex = 61;
        this.TodayEventPanel.IconClick += new CalendarIconButton.CalendarIconClickHandler(this.Picture_Click);
        // 
        // pctRefreshPicture
        // 
        this.pctRefreshPicture.BackColor = Color.Transparent;
        this.pctRefreshPicture.Cursor = Cursors.Hand;
        this.pctRefreshPicture.Date = new System.DateTime(2013, 3, 18, 13, 15, 2, 118);
        this.pctRefreshPicture.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.pctRefreshPicture.Location = new System.Drawing.Point(397, 3);
        this.pctRefreshPicture.Name = "pctRefreshPicture";
        this.pctRefreshPicture.PanelColor = System.Drawing.Color.WhiteSmoke;
        this.pctRefreshPicture.PanelHoverColor = System.Drawing.Color.WhiteSmoke;
        this.pctRefreshPicture.PanelHoverFontColor = System.Drawing.Color.WhiteSmoke;
        this.pctRefreshPicture.PanelStyle = EmptyStateB.ButtonStyle.Calendar;
        this.pctRefreshPicture.Size = new System.Drawing.Size(16, 16);
        this.pctRefreshPicture.TabIndex = 59;
        // 
        // pctHideCalendarPanel
        // 
        this.pctHideCalendarPanel.BackColor = Color.Transparent;
        this.pctHideCalendarPanel.HighlightWidth = -180;
        this.pctHideCalendarPanel.SetLastUpdated(new System.DateTime(2013, 3, 17, 18, 31, 24, 308));
        this.pctHideCalendarPanel.PressWidth = -200;
        this.pctHideCalendarPanel.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.pctHideCalendarPanel.Image = ((System.Drawing.Bitmap)(resources.GetObject(ResourceStrings.GetString(825036642))));
        this.pctHideCalendarPanel.ImageEnabled = false;
        this.pctHideCalendarPanel.ImageHighlight = 700;
        this.pctHideCalendarPanel.Location = new System.Drawing.Point(343, 3);
        this.pctHideCalendarPanel.Name = "pctHideCalendarPanel";
        this.pctHideCalendarPanel.ImagePadding = 100;
        this.pctHideCalendarPanel.Size = new System.Drawing.Size(16, 16);
        this.pctHideCalendarPanel.TabIndex = 58;
        // 
        // AddPictureControl
        // 
        this.AddPictureControl.BackColor = Color.Transparent;
        this.AddPictureControl.Cursor = Cursors.Arrow;
        this.AddPictureControl.Date = new System.DateTime(2013, 3, 18, 0, 0, 0, 0);
        this.AddPictureControl.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.AddPictureControl.Location = new System.Drawing.Point(321, 3);
        this.AddPictureControl.ColumnColor = System.Drawing.Color.Gold;
        this.AddPictureControl.Name = "AddPictureControl";
        this.AddPictureControl.RowColor = System.Drawing.Color.White;
        this.AddPictureControl.Size = new System.Drawing.Size(16, 16);
        this.AddPictureControl.TabIndex = 60;
        // 
        // MonthNameLabel
        // 
        this.MonthNameLabel.AllowTextAnimation = false;
        this.MonthNameLabel.AnimationDelay = 200;
        this.MonthNameLabel.AnimationStep = 10;
        this.MonthNameLabel.BackColor = Color.Transparent;
        this.MonthNameLabel.BorderColor = Color.DarkGray; this.MonthNameLabel.BorderThekness = 1;
        this.MonthNameLabel.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.MonthNameLabel.ForeColor = Color.SteelBlue; this.MonthNameLabel.GradientBackground.BottomColor = Color.Blue;
        this.MonthNameLabel.GradientBackground.TopColor = Color.White; this.MonthNameLabel.GradientBackground.GradientBgEnabled = false;
        this.MonthNameLabel.GradientBackground.GradientBgMode = Ctrls.Properties.GradientBackground.Mode.Horizontal; this.MonthNameLabel.GradientBackground.BorderRectangle = new Rectangle(-1, -1, 2, 2);
        this.MonthNameLabel.HoverEnabled = false;
        this.MonthNameLabel.HoverFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.MonthNameLabel.HoverTextColor = Color.Gold;
        this.MonthNameLabel.Location = new System.Drawing.Point(0, 0);
        this.MonthNameLabel.Margin = new System.Windows.Forms.Padding(0);
        this.MonthNameLabel.Name = "MonthNameLabel";
        this.MonthNameLabel.PressEnabled = false;
        this.MonthNameLabel.ReflectionEnabled = false;
        this.MonthNameLabel.ShadowEnabled = false;
        this.MonthNameLabel.ShowBorder = false;
        this.MonthNameLabel.Size = new System.Drawing.Size(275, 30);
        this.MonthNameLabel.TabIndex = 48;
        this.MonthNameLabel.Text = "gartaroLabel1";
        this.MonthNameLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.MonthNameLabel.TextMarqueeEnabled = false;
        this.MonthNameLabel.TextMarqueeInterval = 700;
        this.MonthNameLabel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit; this.MonthNameLabel.ShadowColor = Color.FromArgb(30, 0, 0, 0);
        this.MonthNameLabel.ShadowOffsetDistance = 1;
        this.MonthNameLabel.StringTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // EventLorsaLix
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = Color.Transparent; this.Controls.Add(this.Year_Label);
        this.Controls.Add(this.pctShowCalendarPanel);
        this.Controls.Add(this.YearOfWeek_Label);
        this.Controls.Add(this.MonthOfWeek_Label);
        this.Controls.Add(this.DayOfWeek_Label);
        this.Controls.Add(this.TodayEventPanel);
        this.Controls.Add(this.pctRefreshPicture);
        this.Controls.Add(this.pctHideCalendarPanel);
        this.Controls.Add(this.AddPictureControl);
        this.Controls.Add(this.Day_Label);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.Month_Label);
        this.Controls.Add(this.MonthNameLabel);
        this.Name = "EventLorsaLix";
        this.Size = new System.Drawing.Size(435, 303);
        this.titleContextMenuStrip.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.ContextMenuStrip titleContextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem firstDayToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem lastDayToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem todayToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem refreshPictureToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem addPictureToolStripMenuItem;
    private System.Windows.Forms.ToolTip dateLabelToolTip;
    private System.Windows.Forms.Timer TodayTimer;
    private CaptionLabel Month_Label;
    private System.Windows.Forms.Panel panel1;
    private GradientLabel DayOfWeek_Label;
    private GradientLabel MonthOfWeek_Label;
    private GradientLabel YearOfWeek_Label;
    private CloseButton pctShowCalendarPanel;
    private TooltipPanel pctHideCalendarPanel;
    private DateIconButton pctRefreshPicture;
    private DateIcon AddPictureControl;
    private CalendarIconButton TodayEventPanel;
    private CaptionLabel Day_Label;
    private GradientLabel Year_Label;
    private GradientLabel MonthNameLabel;
}

#pragma warning restore 1591
