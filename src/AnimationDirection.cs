
// The way DayTimelineControl2 scrolls towards its target time.
public enum AnimationDirection
{
    Forward,
    Backward
}
