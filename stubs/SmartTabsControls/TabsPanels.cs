// Stands in for SmartTabsControls.TabsPanels of the SmartTabsControls library (no registry serves it):
// a control holding pages, one shown at a time, with a strip of tabs to switch them. Only the members
// the program calls; the cosmetic ones store their value.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SmartTabsControls
{
    public class TabsPanels : ContainerControl
    {
        public enum TabHeaderStyle { Normal, Default, Rounded }
        public enum TabAlignment { Top, Bottom, Left, Rounded }
        public enum TabSizeMode { Fixed, Vertical, Normal }

        public class SelectedTabChangedEventArgs : EventArgs
        {
            public readonly int Index;
            public SelectedTabChangedEventArgs(int index) { Index = index; }
        }

        public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        // The pages in tab order.
        public class PageCollection
        {
            private readonly TabsPanels owner;
            internal readonly List<Control> Pages = new List<Control>();
            internal PageCollection(TabsPanels owner) { this.owner = owner; }
            public int Count { get { return Pages.Count; } }
            public Control this[int index] { get { return Pages[index]; } }

            // Appends the page (moving it to the end if it is there already).
            public int Add(Control page)
            {
                Pages.Remove(page);
                Pages.Add(page);
                page.Parent = owner;
                owner.ShowPage();
                return Pages.Count - 1;
            }
            public int nqh(Control page) { return Add(page); }
        }

        public class BorderSettings
        {
            public Color BottomColor { get; set; }
            public void ltj(Color value) { BottomColor = value; }
            public void SetBottom(Color value) { BottomColor = value; }
            public bool BottomDashed { get; set; }
            public void ltj(bool value) { BottomDashed = value; }
            public void SetBottom(bool value) { BottomDashed = value; }
            public int BottomWidth { get; set; }
            public void ltj(int value) { BottomWidth = value; }
            public void SetBottom(int value) { BottomWidth = value; }
            public Color LeftColor { get; set; }
            public void ltg(Color value) { LeftColor = value; }
            public void SetLeft(Color value) { LeftColor = value; }
            public bool LeftDashed { get; set; }
            public void ltg(bool value) { LeftDashed = value; }
            public void SetLeft(bool value) { LeftDashed = value; }
            public int LeftWidth { get; set; }
            public void ltg(int value) { LeftWidth = value; }
            public void SetLeft(int value) { LeftWidth = value; }
            public Color RightColor { get; set; }
            public void lti(Color value) { RightColor = value; }
            public void SetRight(Color value) { RightColor = value; }
            public bool RightDashed { get; set; }
            public void lti(bool value) { RightDashed = value; }
            public void SetRight(bool value) { RightDashed = value; }
            public int RightWidth { get; set; }
            public void lti(int value) { RightWidth = value; }
            public void SetRight(int value) { RightWidth = value; }
            public Color TopColor { get; set; }
            public void lth(Color value) { TopColor = value; }
            public void SetTop(Color value) { TopColor = value; }
            public bool TopDashed { get; set; }
            public void lth(bool value) { TopDashed = value; }
            public void SetTop(bool value) { TopDashed = value; }
            public int TopWidth { get; set; }
            public void lth(int value) { TopWidth = value; }
            public void SetTop(int value) { TopWidth = value; }
        }

        public class ShadowSettings
        {
            public Image BottomImage { get; set; }
            public void ltt(Image value) { BottomImage = value; }
            public void SetNextPressedImage(Image value) { BottomImage = value; }
            public int BottomSize { get; set; }
            public void ltn(int value) { BottomSize = value; }
            public void SetPreviousOffset(int value) { BottomSize = value; }
            public Image BottomStartImage { get; set; }
            public void ltu(Image value) { BottomStartImage = value; }
            public void SetPreviousHoverImage(Image value) { BottomStartImage = value; }
            public Image BottomEndImage { get; set; }
            public void ltv(Image value) { BottomEndImage = value; }
            public void SetPreviousPressedImage(Image value) { BottomEndImage = value; }
            public bool BottomVisible { get; set; }
            public void ltn(bool value) { BottomVisible = value; }
            public void SetPreviousVisible(bool value) { BottomVisible = value; }
            public Image LeftImage { get; set; }
            public void ltm(Image value) { LeftImage = value; }
            public void SetNextImage(Image value) { LeftImage = value; }
            public Image LeftStartImage { get; set; }
            public void ltk(Image value) { LeftStartImage = value; }
            public void SetCloseImage(Image value) { LeftStartImage = value; }
            public int LeftSize { get; set; }
            public void ltk(int value) { LeftSize = value; }
            public void SetCloseOffset(int value) { LeftSize = value; }
            public Image LeftEndImage { get; set; }
            public void ltl(Image value) { LeftEndImage = value; }
            public void SetMenuImage(Image value) { LeftEndImage = value; }
            public bool LeftVisible { get; set; }
            public void ltk(bool value) { LeftVisible = value; }
            public void SetCloseVisible(bool value) { LeftVisible = value; }
            public Image RightImage { get; set; }
            public void lts(Image value) { RightImage = value; }
            public void SetNextHoverImage(Image value) { RightImage = value; }
            public Image RightStartImage { get; set; }
            public void ltq(Image value) { RightStartImage = value; }
            public void SetMenuHoverImage(Image value) { RightStartImage = value; }
            public int RightSize { get; set; }
            public void ltm(int value) { RightSize = value; }
            public void SetNextOffset(int value) { RightSize = value; }
            public Image RightEndImage { get; set; }
            public void ltr(Image value) { RightEndImage = value; }
            public void SetMenuPressedImage(Image value) { RightEndImage = value; }
            public bool RightVisible { get; set; }
            public void ltm(bool value) { RightVisible = value; }
            public void SetNextVisible(bool value) { RightVisible = value; }
            public Image TopImage { get; set; }
            public void ltn(Image value) { TopImage = value; }
            public void SetPreviousImage(Image value) { TopImage = value; }
            public int TopSize { get; set; }
            public void ltl(int value) { TopSize = value; }
            public void SetMenuOffset(int value) { TopSize = value; }
            public Image TopStartImage { get; set; }
            public void lto(Image value) { TopStartImage = value; }
            public void SetCloseHoverImage(Image value) { TopStartImage = value; }
            public Image TopEndImage { get; set; }
            public void ltp(Image value) { TopEndImage = value; }
            public void SetClosePressedImage(Image value) { TopEndImage = value; }
            public bool TopVisible { get; set; }
            public void ltl(bool value) { TopVisible = value; }
            public void SetMenuVisible(bool value) { TopVisible = value; }
        }

        public class TabStyleSettings
        {
            public bool AnimateHover { get; set; }
            public void ltx(bool value) { AnimateHover = value; }
            public void SetGradient(bool value) { AnimateHover = value; }
            public bool AutoWidth { get; set; }
            public void ltw(bool value) { AutoWidth = value; }
            public void SetRounded(bool value) { AutoWidth = value; }
            public byte CornerRadius { get; set; }
            public void lty(byte value) { CornerRadius = value; }
            public void SetCornerRadius(byte value) { CornerRadius = value; }
            public Point ImageOffset { get; set; }
            public void ltw(Point value) { ImageOffset = value; }
            public void SetTextOffset(Point value) { ImageOffset = value; }
            public byte ImageSpacing { get; set; }
            public void ltz(byte value) { ImageSpacing = value; }
            public void SetIconSpacing(byte value) { ImageSpacing = value; }
            public bool RoundCorners { get; set; }
            public void lty(bool value) { RoundCorners = value; }
            public void SetShowIcon(bool value) { RoundCorners = value; }
            public int BorderWidth { get; set; }
            public void ltx(int value) { BorderWidth = value; }
            public void SetBorderWidth(int value) { BorderWidth = value; }
            public Color GradientStartColor { get; set; }
            public void lua(Color value) { GradientStartColor = value; }
            public void SetBorderColor(Color value) { GradientStartColor = value; }
            public Color GradientEndColor { get; set; }
            public void luc(Color value) { GradientEndColor = value; }
            public void SetSelectedBorderColor(Color value) { GradientEndColor = value; }
            public Font HoverFont { get; set; }
            public void ltz(Font value) { HoverFont = value; }
            public void SetNormalFont(Font value) { HoverFont = value; }
            public Color BorderColor { get; set; }
            public void lub(Color value) { BorderColor = value; }
            public void SetHoverBorderColor(Color value) { BorderColor = value; }
            public Font NormalFont { get; set; }
            public void lty(Font value) { NormalFont = value; }
            public void SetHoverFont(Font value) { NormalFont = value; }
            public byte TextPadding { get; set; }
            public void ltw(byte value) { TextPadding = value; }
            public void SetMinWidth(byte value) { TextPadding = value; }
            public Color SelectedColor { get; set; }
            public void ltx(Color value) { SelectedColor = value; }
            public void SetSelectedBackColor(Color value) { SelectedColor = value; }
            public Color HoverTextColor { get; set; }
            public void ltz(Color value) { HoverTextColor = value; }
            public void SetNormalTextColor(Color value) { HoverTextColor = value; }
            public Font SelectedFont { get; set; }
            public void ltx(Font value) { SelectedFont = value; }
            public void SetSelectedFont(Font value) { SelectedFont = value; }
            public Color NormalTextColor { get; set; }
            public void lty(Color value) { NormalTextColor = value; }
            public void SetHoverTextColor(Color value) { NormalTextColor = value; }
            public Font PressedFont { get; set; }
            public void ltw(Font value) { PressedFont = value; }
            public void SetCaptionFont(Font value) { PressedFont = value; }
            public Color SelectedTextColor { get; set; }
            public void ltw(Color value) { SelectedTextColor = value; }
            public void SetBackColor(Color value) { SelectedTextColor = value; }
            public Size TabSize { get; set; }
            public void ltw(Size value) { TabSize = value; }
            public void SetSize(Size value) { TabSize = value; }
            public ContentAlignment ImageAlign { get; set; }
            public void ltx(ContentAlignment value) { ImageAlign = value; }
            public void SetSubtitleAlign(ContentAlignment value) { ImageAlign = value; }
            public Rectangle ImageBounds { get; set; }
            public void ltx(Rectangle value) { ImageBounds = value; }
            public void SetSubtitleBounds(Rectangle value) { ImageBounds = value; }
            public ContentAlignment TextAlign { get; set; }
            public void ltw(ContentAlignment value) { TextAlign = value; }
            public void SetCaptionAlign(ContentAlignment value) { TextAlign = value; }
            public Rectangle TextBounds { get; set; }
            public void ltw(Rectangle value) { TextBounds = value; }
            public void SetCaptionBounds(Rectangle value) { TextBounds = value; }
        }

        private readonly PageCollection panels;
        private int selectedIndex;
        private int tabsHeight = 20;
        private TabAlignment tabAlignment;
        private TabSizeMode tabSizeMode;

        public TabsPanels()
        {
            panels = new PageCollection(this);
            Borders = new BorderSettings();
            ShadowEffect = new ShadowSettings();
            TabStyle = new TabStyleSettings { TabSize = new Size(100, 30), NormalFont = SystemFonts.DefaultFont, SelectedFont = SystemFonts.DefaultFont, SelectedColor = Color.Gold };
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public PageCollection Panels { get { return panels; } }
        public PageCollection ovk() { return panels; }
        public PageCollection GetPageOrder() { return panels; }
        public BorderSettings Borders { get; private set; }
        public BorderSettings ovg() { return Borders; }
        public BorderSettings GetBorders() { return Borders; }
        public ShadowSettings ShadowEffect { get; private set; }
        public ShadowSettings ovf() { return ShadowEffect; }
        public ShadowSettings GetButtonImages() { return ShadowEffect; }
        public TabStyleSettings TabStyle { get; private set; }
        public TabStyleSettings ove() { return TabStyle; }
        public TabStyleSettings GetTabStyle() { return TabStyle; }

        public TabHeaderStyle HeaderStyle { get; set; }
        public void lss(TabHeaderStyle value) { HeaderStyle = value; }
        public void SetHeaderStyle(TabHeaderStyle value) { HeaderStyle = value; }
        public bool AutoSelect { get; set; }
        public void lss(bool value) { AutoSelect = value; }
        public void SetHotTrack(bool value) { AutoSelect = value; }
        public int DrawOffset { get; set; }
        public void lsu(int value) { DrawOffset = value; }
        public void SetBorderWidth(int value) { DrawOffset = value; }
        public Color HeaderColor { get; set; }
        public void lss(Color value) { HeaderColor = value; }
        public void SetBorderColor(Color value) { HeaderColor = value; }
        public bool HotTrack { get; set; }
        public void lst(bool value) { HotTrack = value; }
        public void SetShowBorder(bool value) { HotTrack = value; }
        public Color HotTrackColor { get; set; }
        public void lsv(Color value) { HotTrackColor = value; }
        public void SetBodyColor(Color value) { HotTrackColor = value; }
        public Color SeparatorColor { get; set; }
        public void lsu(Color value) { SeparatorColor = value; }
        public void SetBackgroundColor(Color value) { SeparatorColor = value; }
        public Color ShadowColor { get; set; }
        public void lst(Color value) { ShadowColor = value; }
        public void SetShadowColor(Color value) { ShadowColor = value; }
        public int ShadowDepth { get; set; }
        public void lsx(int value) { ShadowDepth = value; }
        public void SetSelectedIndex(int value) { ShadowDepth = value; }
        public bool ShowSeparator { get; set; }
        public void lsu(bool value) { ShowSeparator = value; }
        public void SetShowShadow(bool value) { ShowSeparator = value; }
        public int Spacing { get; set; }
        public void lsv(int value) { Spacing = value; }
        public void SetTabSpacing(int value) { Spacing = value; }
        public Padding TabPadding { get; set; }
        public void lss(Padding value) { TabPadding = value; }
        public void SetTabPadding(Padding value) { TabPadding = value; }
        public int TabSpacing { get; set; }
        public void lst(int value) { TabSpacing = value; }
        public void SetTabOverlap(int value) { TabSpacing = value; }
        public ContentAlignment TextAlign { get; set; }
        public void lss(ContentAlignment value) { TextAlign = value; }
        public void SetTextAlign(ContentAlignment value) { TextAlign = value; }
        public Rectangle TextBounds { get; set; }
        public void lss(Rectangle value) { TextBounds = value; }
        public void SetTextBounds(Rectangle value) { TextBounds = value; }
        public Color TextColor { get; set; }
        public void lsx(Color value) { TextColor = value; }
        public void SetDisabledTextColor(Color value) { TextColor = value; }
        public Font TextFont { get; set; }
        public void lss(Font value) { TextFont = value; }
        public void SetSmallFont(Font value) { TextFont = value; }
        public TextRenderingHint TextRenderingHint { get; set; }
        public void lss(TextRenderingHint value) { TextRenderingHint = value; }
        public void SetTextRenderingHint(TextRenderingHint value) { TextRenderingHint = value; }
        public Color TextShadowColor { get; set; }
        public void lsw(Color value) { TextShadowColor = value; }
        public void SetTextShadowColor(Color value) { TextShadowColor = value; }
        public int TextShadowDepth { get; set; }
        public void lsy(int value) { TextShadowDepth = value; }
        public void SetTextShadowOffset(int value) { TextShadowDepth = value; }
        public StringTrimming Trimming { get; set; }
        public void lss(StringTrimming value) { Trimming = value; }
        public void SetTrimming(StringTrimming value) { Trimming = value; }
        public bool UseVisualStyle { get; set; }
        public void lsv(bool value) { UseVisualStyle = value; }
        public void SetWrapText(bool value) { UseVisualStyle = value; }

        public void lss(TabAlignment value) { tabAlignment = value; PerformLayout(); }
        public void SetTabAlignment(TabAlignment value) { lss(value); }
        public void lss(TabSizeMode value) { tabSizeMode = value; }
        public void SetTabSizeMode(TabSizeMode value) { tabSizeMode = value; }

        // Height of the tab strip; 0 hides it.
        public int TabsHeight { get { return tabsHeight; } set { tabsHeight = value; ShowPage(); Invalidate(); } }
        public void lss(int value) { TabsHeight = value; }
        public void SetHeaderHeight(int value) { TabsHeight = value; }

        public int OverlapWidth { get; set; }   // the pixels tabs overlap by (AppointmentForm sets 1)

        // The index of the page shown.
        public void lsw(int index) { SelectPage(index); }
        public void SetStartIndex(int index) { SelectPage(index); }
        public int lsx() { return selectedIndex; }
        public int GetSelectedIndex() { return selectedIndex; }

        // Shows the page of that name.
        public void lss(string name)
        {
            int index = panels.Pages.FindIndex(p => p.Name == name);
            if (index >= 0) SelectPage(index);
        }

        private void SelectPage(int index)
        {
            if (index == selectedIndex) return;
            selectedIndex = index;
            ShowPage();
            Invalidate();
            SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(index));
        }

        private bool Vertical { get { return tabAlignment == TabAlignment.Left; } }

        private int StripSize
        {
            get { return tabsHeight <= 0 ? 0 : Vertical ? TabStyle.TabSize.Width : Math.Max(tabsHeight, TabStyle.TabSize.Height); }
        }

        private Rectangle PageBounds
        {
            get
            {
                Rectangle r = ClientRectangle;
                int s = StripSize;
                if (Vertical) { r.X += s; r.Width -= s; }
                else if (tabAlignment == TabAlignment.Bottom) r.Height -= s;
                else { r.Y += s; r.Height -= s; }
                return r;
            }
        }

        private Rectangle TabBounds(int i)
        {
            Size t = TabStyle.TabSize;
            if (Vertical) return new Rectangle(0, i * t.Height, t.Width, t.Height);
            int y = tabAlignment == TabAlignment.Bottom ? Height - StripSize : 0;
            return new Rectangle(i * t.Width, y, t.Width, StripSize);
        }

        // Shows the selected page over the page area and hides the others (and any child left out of the page order).
        internal void ShowPage()
        {
            foreach (Control child in Controls)
                if (panels.Pages.Count > 0 && !panels.Pages.Contains(child)) child.Visible = false;
            for (int i = 0; i < panels.Pages.Count; i++)
            {
                Control page = panels.Pages[i];
                page.Bounds = PageBounds;
                page.Visible = i == selectedIndex;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            ShowPage();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (StripSize == 0) return;
            for (int i = 0; i < panels.Pages.Count; i++)
            {
                Rectangle r = TabBounds(i);
                bool selected = i == selectedIndex;
                using (Brush back = new SolidBrush(selected ? TabStyle.SelectedColor : BackColor))
                    e.Graphics.FillRectangle(back, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                Control page = panels.Pages[i];
                TextRenderer.DrawText(e.Graphics, page.Text, selected ? TabStyle.SelectedFont : TabStyle.NormalFont, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (StripSize == 0) return;
            for (int i = 0; i < panels.Pages.Count; i++)
                if (TabBounds(i).Contains(e.Location)) SelectPage(i);
        }
    }
}
