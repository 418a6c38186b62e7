using System.Drawing;

namespace GfxLib
{
    // The edge images of a control's drop shadow (GfxLib): for each side an image, its start and end
    // pieces, its thickness and whether it shows.
    public class Shadow
    {
        public Image BottomImage { get; set; }
        public Image BottomStartImage { get; set; }
        public Image BottomEndImage { get; set; }
        public int BottomSize { get; set; }
        public bool BottomVisible { get; set; }
        public Image LeftImage { get; set; }
        public Image LeftStartImage { get; set; }
        public Image LeftEndImage { get; set; }
        public int LeftSize { get; set; }
        public bool LeftVisible { get; set; }
        public Image RightImage { get; set; }
        public Image RightStartImage { get; set; }
        public Image RightEndImage { get; set; }
        public int RightSize { get; set; }
        public bool RightVisible { get; set; }
        public Image TopImage { get; set; }
        public Image TopStartImage { get; set; }
        public Image TopEndImage { get; set; }
        public int TopSize { get; set; }
        public bool TopVisible { get; set; }
    }
}
