// How ImageViewerForm fits the picture into its panel: as it is, to the panel's width, or zoomed.
public enum FitMode
{
    original,
    fitwidth,
    fitall
}
