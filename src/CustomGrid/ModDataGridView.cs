using System.Drawing;
using System.Windows.Forms;

namespace CustomGrid
{
    // A DataGridView with its own border style, padding and the images of a frame drawn around its rows.
    public class ModDataGridView : DataGridView
    {
        public enum GridBorderStyle { None, Single, Fixed3D }

        // The frame: corner and side images, and per side an offset and whether the image is tiled.
        public sealed class FrameImages
        {
            private Bitmap topLeft, topRight, bottomLeft, bottomRight, top, bottom, left, right;
            private Bitmap topFill, bottomFill, leftFill, rightFill;
            private int topOffset, bottomOffset, leftOffset, rightOffset;
            private bool topTiled, bottomTiled, leftTiled, rightTiled;

            public Bitmap lir() { return topLeft; }
            public void lir(Bitmap value) { topLeft = value; }
            public Bitmap lis() { return topRight; }
            public void lis(Bitmap value) { topRight = value; }
            public Bitmap lit() { return bottomLeft; }
            public void lit(Bitmap value) { bottomLeft = value; }
            public Bitmap liu() { return bottomRight; }
            public void liu(Bitmap value) { bottomRight = value; }
            public Bitmap liv() { return top; }
            public void liv(Bitmap value) { top = value; }
            public Bitmap liw() { return bottom; }
            public void liw(Bitmap value) { bottom = value; }
            public Bitmap lix() { return left; }
            public void lix(Bitmap value) { left = value; }
            public Bitmap liy() { return right; }
            public void liy(Bitmap value) { right = value; }
            public void lin(Bitmap value) { topFill = value; }
            public void lio(Bitmap value) { bottomFill = value; }
            public void lip(Bitmap value) { leftFill = value; }
            public void liq(Bitmap value) { rightFill = value; }
            public void lin(int value) { topOffset = value; }
            public void lio(int value) { bottomOffset = value; }
            public void lip(int value) { leftOffset = value; }
            public void liq(int value) { rightOffset = value; }
            public void lin(bool value) { topTiled = value; }
            public void lio(bool value) { bottomTiled = value; }
            public void lip(bool value) { leftTiled = value; }
            public void liq(bool value) { rightTiled = value; }
        }

        private FrameImages frame = new FrameImages();

        public FrameImages opi() { return frame; }

        public void lim(GridBorderStyle value)
        {
            BorderStyle = value == GridBorderStyle.None ? System.Windows.Forms.BorderStyle.None
                : value == GridBorderStyle.Single ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D;
        }

        public void lim(Padding value) { Padding = value; }
        public void lim(bool value) { DoubleBuffered = value; }
    }
}
