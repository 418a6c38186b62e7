// Stands in for SmartTabsControls.TabsCtrl of the SmartTabsControls library (no registry serves it):
// a strip of label tabs, one selected, raising the tab-changed event when the user picks another.
// Only the members the program calls; the cosmetic ones store their value.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SmartTabsControls
{
    public class TabsCtrl : Control
    {
        // A tab's label (the program's LabelStyle).
        public interface ITabLabel
        {
            string GetCaptionText();
            string GetSubtitleText();
            void SetSubtitleText(string value);
            Color GetBackColor();
            Font GetCaptionFont();
            Color GetCaptionForeColor();
        }

        public enum ala { None, Normal }
        public enum akz { None, Normal }

        public class akx : EventArgs
        {
            public readonly int Index;
            public akx(int index) { Index = index; }
        }

        public delegate void aky(object sender, akx e);

        public class TabCollection
        {
            private readonly TabsCtrl owner;
            internal readonly List<ITabLabel> Tabs = new List<ITabLabel>();
            internal TabCollection(TabsCtrl owner) { this.owner = owner; }
            public int nyj(ITabLabel tab) { Tabs.Add(tab); owner.Invalidate(); return Tabs.Count - 1; }
            public ITabLabel ish(int index) { return Tabs[index]; }
        }

        private readonly TabCollection tabs;
        private int selectedIndex = -1;
        private aky tabChanged;
        private Font font; private Color shadowColor; private bool flag; private int size;
        private TextRenderingHint renderingHint; private StringTrimming trimming; private ala style; private akz mode;
        private Color selectedColor = Color.Orange; private Color lineColor; private int q, r, s, t, u, v, w;

        public TabsCtrl()
        {
            tabs = new TabCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public TabCollection osx() { return tabs; }

        // The selected tab's index.
        public int lpx() { return selectedIndex; }
        public void lpx(int index) { selectedIndex = index; Invalidate(); }

        // Subscribes to the tab change.
        public void lpn(aky handler) { tabChanged += handler; }

        public void lpn(Font value) { font = value; }
        public void lpn(Color value) { shadowColor = value; }
        public void lpn(bool value) { flag = value; }
        public void lpn(int value) { size = value; }
        public void lpn(TextRenderingHint value) { renderingHint = value; }
        public void lpn(StringTrimming value) { trimming = value; }
        public void lpn(ala value) { style = value; }
        public void lpn(akz value) { mode = value; }
        public void lpo(Color value) { selectedColor = value; }
        public void lpp(Color value) { lineColor = value; }
        public void lpq(int value) { q = value; }
        public void lpr(int value) { r = value; }
        public void lps(int value) { s = value; }
        public void lpt(int value) { t = value; }
        public void lpu(int value) { u = value; }
        public void lpv(int value) { v = value; }
        public void lpw(int value) { w = value; }

        private Rectangle TabBounds(int i)
        {
            int width = Width / Math.Max(1, tabs.Tabs.Count);
            return new Rectangle(i * width, 0, width, Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < tabs.Tabs.Count; i++)
            {
                ITabLabel tab = tabs.Tabs[i];
                Rectangle b = TabBounds(i);
                using (Brush back = new SolidBrush(i == selectedIndex ? selectedColor : tab.GetBackColor()))
                    e.Graphics.FillRectangle(back, b);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, b.X, b.Y, b.Width - 1, b.Height - 1);
                string text = (tab.GetCaptionText() + " " + tab.GetSubtitleText()).Trim();
                TextRenderer.DrawText(e.Graphics, text, font ?? tab.GetCaptionFont(), b, tab.GetCaptionForeColor(), TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (int i = 0; i < tabs.Tabs.Count; i++)
                if (i != selectedIndex && TabBounds(i).Contains(e.Location))
                {
                    lpx(i);
                    tabChanged?.Invoke(this, new akx(i));
                }
        }
    }
}
