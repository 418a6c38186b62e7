using System.Drawing;
using System.Windows.Forms;

namespace CustomGrid
{
    // A DataGridView with its own border style, padding and the images of a frame drawn around its rows.
    public class ModDataGridView : DataGridView
    {
        public enum GridBorderStyle { None, Single, Fixed3D }

        // The frame around the rows, per side: its image, its two corner images, an offset and whether it shows.
        // The designer sets them in the order of their names (Bottom, Left, Right, Top); CellPainter.DrawCellImages reads them.
        public sealed class FrameImages
        {
            private Bitmap bottom, bottomLeft, bottomRight, left, leftBottom, leftTop, right, rightBottom, rightTop, top, topLeft, topRight;
            private int bottomOffset, leftOffset, rightOffset, topOffset;
            private bool bottomVisible, leftVisible, rightVisible, topVisible;

            public Bitmap liw() { return bottom; }
            public void liw(Bitmap value) { bottom = value; }
            public Bitmap lix() { return bottomLeft; }
            public void lix(Bitmap value) { bottomLeft = value; }
            public Bitmap liy() { return bottomRight; }
            public void liy(Bitmap value) { bottomRight = value; }
            public int opr() { return bottomOffset; }
            public void liq(int value) { bottomOffset = value; }
            public bool opq() { return bottomVisible; }
            public void liq(bool value) { bottomVisible = value; }
            public Bitmap opl() { return left; }
            public void lin(Bitmap value) { left = value; }
            public Bitmap lip() { return leftBottom; }
            public void lip(Bitmap value) { leftBottom = value; }
            public Bitmap lio() { return leftTop; }
            public void lio(Bitmap value) { leftTop = value; }
            public void lin(int value) { leftOffset = value; }
            public bool lin() { return leftVisible; }
            public void lin(bool value) { leftVisible = value; }
            public Bitmap lit() { return right; }
            public void lit(Bitmap value) { right = value; }
            public Bitmap liv() { return rightBottom; }
            public void liv(Bitmap value) { rightBottom = value; }
            public Bitmap liu() { return rightTop; }
            public void liu(Bitmap value) { rightTop = value; }
            public void lip(int value) { rightOffset = value; }
            public bool opo() { return rightVisible; }
            public void lip(bool value) { rightVisible = value; }
            public Bitmap liq() { return top; }
            public void liq(Bitmap value) { top = value; }
            public Bitmap lir() { return topLeft; }
            public void lir(Bitmap value) { topLeft = value; }
            public Bitmap lis() { return topRight; }
            public void lis(Bitmap value) { topRight = value; }
            public int opn() { return topOffset; }
            public void lio(int value) { topOffset = value; }
            public bool opm() { return topVisible; }
            public void lio(bool value) { topVisible = value; }
        }

        // The row colours CellPainter paints with: rows (lhz to lia), alternate rows (lib to lic) and the selected row (lid to lie).
        public Color lhz = Color.White, lia = Color.WhiteSmoke, lib = Color.WhiteSmoke, lic = Color.Gainsboro, lid = Color.AliceBlue, lie = Color.LightSteelBlue;

        private FrameImages frame = new FrameImages();

        public FrameImages opi() { return frame; }
        // whether the selected row is painted as selected
        public bool oph() { return SelectionMode == DataGridViewSelectionMode.FullRowSelect; }
        // the area the frame's top images start at
        public Rectangle opj() { return DisplayRectangle; }

        public void lim(GridBorderStyle value)
        {
            BorderStyle = value == GridBorderStyle.None ? System.Windows.Forms.BorderStyle.None
                : value == GridBorderStyle.Single ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D;
        }

        public void lim(Padding value) { Padding = value; }
        public void lim(bool value) { DoubleBuffered = value; }
    }
}
