using System.Drawing;
using System.Windows.Forms;

namespace Rendering
{
    // A panel that draws a soft shadow of the colour, depth pixels wide, along its right and bottom edges.
    public sealed class ShadowPanel : Panel
    {
        private Color shadowColor = Color.Gray;
        private int shadowDepth = 5;

        public ShadowPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
        }

        public void SetShadowColor(Color value) { shadowColor = value; Invalidate(); }
        public void SetShadowDepth(int value) { shadowDepth = value; Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (shadowDepth <= 0 || Width <= shadowDepth || Height <= shadowDepth) return;
            using (Image shadow = ShadowRenderer.CreateShadowImage(shadowColor, new Size(shadowDepth, shadowDepth), Width - shadowDepth, Height - shadowDepth))
            {
                e.Graphics.DrawImage(shadow, shadowDepth, shadowDepth);
            }
        }
    }
}
