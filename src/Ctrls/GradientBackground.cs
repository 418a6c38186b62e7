using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ctrls.Properties
{
    // Holds the gradient direction used by the gradient settings of the Ctrls controls.
    public sealed class GradientBackground
    {
        public enum Mode
        {
            Horizontal,
            CenterHorizontal
        }

        private GradientBackground()
        {
        }
    }

    // Gradient back of a control: colours, on/off, direction and the area it covers.
    public sealed class GradientFill
    {
        private readonly Control owner;
        private Color startColor = Color.Blue;
        private Color endColor = Color.White;
        private bool enabled;
        private GradientBackground.Mode mode = GradientBackground.Mode.Horizontal;
        private Rectangle area = new Rectangle(-1, -1, 2, 2);

        public GradientFill(Control owner)
        {
            this.owner = owner;
        }

        public Color StartColor { get { return startColor; } set { startColor = value; owner.Invalidate(); } }
        public Color EndColor { get { return endColor; } set { endColor = value; owner.Invalidate(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; owner.Invalidate(); } }
        public GradientBackground.Mode Mode { get { return mode; } set { mode = value; owner.Invalidate(); } }
        public Rectangle Area { get { return area; } set { area = value; owner.Invalidate(); } }

        // Fills bounds when enabled; an area of (-1, -1, 2, 2) means the whole bounds.
        public void Paint(Graphics g, Rectangle bounds)
        {
            if (!enabled || bounds.Width <= 0 || bounds.Height <= 0)
                return;
            Rectangle r = bounds;
            if (area.X >= 0 && area.Y >= 0 && area.Width > 2 && area.Height > 2)
                r = area;
            using (LinearGradientBrush brush = new LinearGradientBrush(r, startColor, endColor, LinearGradientMode.Horizontal))
            {
                if (mode == GradientBackground.Mode.CenterHorizontal)
                    brush.SetBlendTriangularShape(0.5f);
                g.FillRectangle(brush, r);
            }
        }

        #region Caller names
        public Color BackColor1 { get { return StartColor; } set { StartColor = value; } }
        public Color BackColor2 { get { return EndColor; } set { EndColor = value; } }
        public Color BackColour01 { get { return StartColor; } set { StartColor = value; } }
        public Color BackColour02 { get { return EndColor; } set { EndColor = value; } }
        public Rectangle BorderRectangle { get { return Area; } set { Area = value; } }
        public Color BottomColor { get { return StartColor; } set { StartColor = value; } }
        public Rectangle Bounds { get { return Area; } set { Area = value; } }
        public Rectangle BrushBackgroundBlendPosition { get { return Area; } set { Area = value; } }
        public Color BrushBackgroundColor { get { return StartColor; } set { StartColor = value; } }
        public Color BrushBackgroundColorTo { get { return EndColor; } set { EndColor = value; } }
        public Ctrls.Properties.GradientBackground.Mode BrushBackgroundMode { get { return Mode; } set { Mode = value; } }
        public bool BrushBackgroundVisible { get { return Enabled; } set { Enabled = value; } }
        public Color Color1 { get { return StartColor; } set { StartColor = value; } }
        public Color Color2 { get { return EndColor; } set { EndColor = value; } }
        public Color ColorFrom { get { return StartColor; } set { StartColor = value; } }
        public Color ColorTo { get { return EndColor; } set { EndColor = value; } }
        public Ctrls.Properties.GradientBackground.Mode Direction { get { return Mode; } set { Mode = value; } }
        public bool Draw3Dframe { get { return Enabled; } set { Enabled = value; } }
        public bool Gamma { get { return Enabled; } set { Enabled = value; } }
        public bool GradientBgEnabled { get { return Enabled; } set { Enabled = value; } }
        public Ctrls.Properties.GradientBackground.Mode GradientBgMode { get { return Mode; } set { Mode = value; } }
        public Ctrls.Properties.GradientBackground.Mode GradientMode { get { return Mode; } set { Mode = value; } }
        public Rectangle Rbm { get { return Area; } set { Area = value; } }
        public Rectangle Rect { get { return Area; } set { Area = value; } }
        public Rectangle Rectangle { get { return Area; } set { Area = value; } }
        public Rectangle RepeatRectangle { get { return Area; } set { Area = value; } }
        public void SetArea(Rectangle value) { Area = value; }
        public void SetBounds(Rectangle value) { Area = value; }
        public void SetColor1(Color value) { StartColor = value; }
        public void SetColor2(Color value) { EndColor = value; }
        public void SetEnabled(bool value) { Enabled = value; }
        public void SetEndColor(Color value) { EndColor = value; }
        public void SetMode(Ctrls.Properties.GradientBackground.Mode value) { Mode = value; }
        public void SetRectangle(Rectangle value) { Area = value; }
        public void SetStartColor(Color value) { StartColor = value; }
        public Color TopColor { get { return EndColor; } set { EndColor = value; } }
        public void lhh(Color value) { StartColor = value; }
        public void lhh(bool value) { Enabled = value; }
        public void lhh(Ctrls.Properties.GradientBackground.Mode value) { Mode = value; }
        public void lhh(Rectangle value) { Area = value; }
        public void lhi(Color value) { EndColor = value; }
        #endregion
    }

    // Per-side borders (colour, visible, width) of a control.
    public sealed class BorderSides
    {
        private readonly Control owner;
        private Color bottomColor = Color.Gray, leftColor = Color.Gray, rightColor = Color.Gray, topColor = Color.Gray;
        private bool bottomVisible, leftVisible, rightVisible, topVisible;
        private int bottomWidth = 1, leftWidth = 1, rightWidth = 1, topWidth = 1;

        public BorderSides(Control owner)
        {
            this.owner = owner;
        }

        public Color BottomColor { get { return bottomColor; } set { bottomColor = value; owner.Invalidate(); } }
        public bool BottomVisible { get { return bottomVisible; } set { bottomVisible = value; owner.Invalidate(); } }
        public int BottomWidth { get { return bottomWidth; } set { bottomWidth = value; owner.Invalidate(); } }
        public Color LeftColor { get { return leftColor; } set { leftColor = value; owner.Invalidate(); } }
        public bool LeftVisible { get { return leftVisible; } set { leftVisible = value; owner.Invalidate(); } }
        public int LeftWidth { get { return leftWidth; } set { leftWidth = value; owner.Invalidate(); } }
        public Color RightColor { get { return rightColor; } set { rightColor = value; owner.Invalidate(); } }
        public bool RightVisible { get { return rightVisible; } set { rightVisible = value; owner.Invalidate(); } }
        public int RightWidth { get { return rightWidth; } set { rightWidth = value; owner.Invalidate(); } }
        public Color TopColor { get { return topColor; } set { topColor = value; owner.Invalidate(); } }
        public bool TopVisible { get { return topVisible; } set { topVisible = value; owner.Invalidate(); } }
        public int TopWidth { get { return topWidth; } set { topWidth = value; owner.Invalidate(); } }

        // Draws each visible side inside bounds.
        public void Paint(Graphics g, Rectangle bounds)
        {
            if (topVisible && topWidth > 0)
                Fill(g, topColor, bounds.Left, bounds.Top, bounds.Width, topWidth);
            if (bottomVisible && bottomWidth > 0)
                Fill(g, bottomColor, bounds.Left, bounds.Bottom - bottomWidth, bounds.Width, bottomWidth);
            if (leftVisible && leftWidth > 0)
                Fill(g, leftColor, bounds.Left, bounds.Top, leftWidth, bounds.Height);
            if (rightVisible && rightWidth > 0)
                Fill(g, rightColor, bounds.Right - rightWidth, bounds.Top, rightWidth, bounds.Height);
        }

        private static void Fill(Graphics g, Color color, int x, int y, int width, int height)
        {
            using (SolidBrush brush = new SolidBrush(color))
                g.FillRectangle(brush, x, y, width, height);
        }

        #region Caller names
        public Color BorderColor { get { return LeftColor; } set { LeftColor = value; } }
        public int BorderSize { get { return LeftWidth; } set { LeftWidth = value; } }
        public bool BorderVisible { get { return LeftVisible; } set { LeftVisible = value; } }
        public bool BottomDashed { get { return BottomVisible; } set { BottomVisible = value; } }
        public Color FooterColor { get { return RightColor; } set { RightColor = value; } }
        public int FooterSize { get { return RightWidth; } set { RightWidth = value; } }
        public bool FooterVisible { get { return RightVisible; } set { RightVisible = value; } }
        public Color HeaderColor { get { return TopColor; } set { TopColor = value; } }
        public int HeaderSize { get { return TopWidth; } set { TopWidth = value; } }
        public bool HeaderVisible { get { return TopVisible; } set { TopVisible = value; } }
        public bool LeftDashed { get { return LeftVisible; } set { LeftVisible = value; } }
        public Color OuterBorderColor1 { get { return BottomColor; } set { BottomColor = value; } }
        public bool OuterBorderColor1Alpha { get { return BottomVisible; } set { BottomVisible = value; } }
        public int OuterBorderColor1Size { get { return BottomWidth; } set { BottomWidth = value; } }
        public Color OuterBorderColor2 { get { return LeftColor; } set { LeftColor = value; } }
        public bool OuterBorderColor2Alpha { get { return LeftVisible; } set { LeftVisible = value; } }
        public int OuterBorderColor2Size { get { return LeftWidth; } set { LeftWidth = value; } }
        public Color OuterBorderColor3 { get { return RightColor; } set { RightColor = value; } }
        public bool OuterBorderColor3Alpha { get { return RightVisible; } set { RightVisible = value; } }
        public int OuterBorderColor3Size { get { return RightWidth; } set { RightWidth = value; } }
        public Color OuterBorderColor4 { get { return TopColor; } set { TopColor = value; } }
        public bool OuterBorderColor4Alpha { get { return TopVisible; } set { TopVisible = value; } }
        public int OuterBorderColor4Size { get { return TopWidth; } set { TopWidth = value; } }
        public bool RightDashed { get { return RightVisible; } set { RightVisible = value; } }
        public void SetBottom(Color value) { BottomColor = value; }
        public void SetBottom(bool value) { BottomVisible = value; }
        public void SetBottom(int value) { BottomWidth = value; }
        public void SetBottomColor(Color value) { BottomColor = value; }
        public void SetBottomVisible(bool value) { BottomVisible = value; }
        public void SetBottomWidth(int value) { BottomWidth = value; }
        public void SetLeft(Color value) { LeftColor = value; }
        public void SetLeft(bool value) { LeftVisible = value; }
        public void SetLeft(int value) { LeftWidth = value; }
        public void SetLeftColor(Color value) { LeftColor = value; }
        public void SetLeftVisible(bool value) { LeftVisible = value; }
        public void SetLeftWidth(int value) { LeftWidth = value; }
        public void SetRight(Color value) { RightColor = value; }
        public void SetRight(bool value) { RightVisible = value; }
        public void SetRight(int value) { RightWidth = value; }
        public void SetRightColor(Color value) { RightColor = value; }
        public void SetRightVisible(bool value) { RightVisible = value; }
        public void SetRightWidth(int value) { RightWidth = value; }
        public void SetTop(Color value) { TopColor = value; }
        public void SetTop(bool value) { TopVisible = value; }
        public void SetTop(int value) { TopWidth = value; }
        public void SetTopColor(Color value) { TopColor = value; }
        public void SetTopVisible(bool value) { TopVisible = value; }
        public void SetTopWidth(int value) { TopWidth = value; }
        public Color ShadowColor { get { return BottomColor; } set { BottomColor = value; } }
        public int ShadowSize { get { return BottomWidth; } set { BottomWidth = value; } }
        public bool ShadowVisible { get { return BottomVisible; } set { BottomVisible = value; } }
        public bool ShowBottom { get { return BottomVisible; } set { BottomVisible = value; } }
        public bool ShowLeft { get { return LeftVisible; } set { LeftVisible = value; } }
        public bool ShowRight { get { return RightVisible; } set { RightVisible = value; } }
        public bool ShowTop { get { return TopVisible; } set { TopVisible = value; } }
        public bool TopDashed { get { return TopVisible; } set { TopVisible = value; } }
        public void lhb(Color value) { LeftColor = value; }
        public void lhb(bool value) { LeftVisible = value; }
        public void lhb(int value) { LeftWidth = value; }
        public void lhc(Color value) { TopColor = value; }
        public void lhc(bool value) { TopVisible = value; }
        public void lhc(int value) { TopWidth = value; }
        public void lhd(Color value) { RightColor = value; }
        public void lhd(bool value) { RightVisible = value; }
        public void lhd(int value) { RightWidth = value; }
        public void lhe(Color value) { BottomColor = value; }
        public void lhe(bool value) { BottomVisible = value; }
        public void lhe(int value) { BottomWidth = value; }
        #endregion
    }
}
