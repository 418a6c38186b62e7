// Enums of the control library (Ctrls) used by the painted controls and ButtonRenderer.

// Shape of a painted button; ButtonRenderer also reads the nine alignment values as the place of the content.
public enum ButtonShape
{
    TopLeft,
    TopCenter,
    TopRight,
    MiddleLeft,
    MiddleCenter,
    MiddleRight,
    BottomLeft,
    BottomCenter,
    BottomRight,
    Rectangle,
    RoundRect,
    RoundRectangle,
    RoundedRectangle,
    Rounded,
    Capsule,
    Right,
    CustomCorners
}

public enum ButtonFlatStyle
{
    Standard,
    Flat,
    FlatGlow,
    Glow,
    Gradient,
    Glass,
    Popup,
    Raised,
    System,
    Custom,
    CenterLeft,
    Vertical
}

// Visual state of a painted button (System.Windows.Forms.ButtonState has no Hover or Pressed).
public enum ButtonState
{
    Normal,
    Flat,
    Hover,
    Pressed,
    Context,
    Highlighted
}

public enum ImageLayout2
{
    None,
    Tile,
    Center,
    Stretch,
    Left,
    Right,
    Vertical,
    Horizontal
}

public enum TextAlignmentMode
{
    Default,
    Center,
    Left,
    Middle,
    Normal,
    DisabledImage
}

// Horizontal: normal gradient; Diagonal: pressed look (content shifted).
public enum GradientStyle2
{
    Horizontal,
    Diagonal
}

public enum TextEffect
{
    Normal,
    Dimmed
}

// Corners that DrawingHelper rounds; Round is the same as All.
public enum CornerStyle
{
    None,
    All,
    Top,
    Bottom,
    Left,
    Right,
    Round = All
}

namespace GfxLib
{
    public enum TTextAligment
    {
        Left,
        Center,
        Right
    }
}
