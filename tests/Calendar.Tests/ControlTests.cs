using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ControlTests
{
    // A left click as the window system delivers it: button down, then button up over the control.
    private static void ClickOn(Control control)
    {
        MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
        IntPtr point = (IntPtr) ((5 << 16) | 5);
        object[] down = { Message.Create(control.Handle, 0x201, (IntPtr) 1, point) };
        object[] up = { Message.Create(control.Handle, 0x202, IntPtr.Zero, point) };
        wndProc.Invoke(control, down);
        wndProc.Invoke(control, up);
    }

    [Fact]
    public void ClickingAnImageButton2RaisesClickAndTheAddedClickHandler()
    {
        using (ImageButton2 button = new ImageButton2())
        {
            button.Size = new System.Drawing.Size(80, 24);
            int clicks = 0, handled = 0;
            button.Click += (s, e) => clicks++;
            button.AddClickHandler((s, e) => handled++);
            ClickOn(button);
            Assert.Equal(1, clicks);
            Assert.Equal(1, handled);
        }
    }

    [Fact]
    public void IconBoxTogglesOnClickOnlyWhenCheckOnClick()
    {
        using (IconBox box = new IconBox())
        {
            box.Size = new System.Drawing.Size(16, 16);
            int changes = 0;
            box.CheckedChanged += (s, e) => changes++;
            ClickOn(box);
            Assert.True(box.Checked);
            ClickOn(box);
            Assert.False(box.Checked);
            Assert.Equal(2, changes);

            box.CheckOnClick = false;
            ClickOn(box);
            Assert.False(box.Checked);
            Assert.Equal(2, changes);
        }
    }

    [Fact]
    public void FramedImagePanelShowsItsInnerColourOverItsGradient()
    {
        using (FramedImagePanel panel = new FramedImagePanel())
        using (Bitmap shot = new Bitmap(100, 100))
        {
            foreach (Action<Bitmap> frame in new Action<Bitmap>[] { panel.BottomRightImage, panel.BottomLeftImage, panel.BottomTexture, panel.RightTexture, panel.TopRightImage })
                frame(new Bitmap(5, 5));
            panel.InnerColor(Color.Red);
            using (Graphics g = Graphics.FromImage(shot))
                TestReflection.Call(panel, "OnPaint", new PaintEventArgs(g, panel.ClientRectangle));
            Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(50, 50).ToArgb());
        }
    }
}
