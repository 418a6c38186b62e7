
/// <summary>
/// Joins the product name and AppInfo.amv with a fixed separator string.
/// </summary>
public static class PathConstants {
  public static string DataPath = AppInfo.ProductName + ResourceStrings.kzw(824988851) + AppInfo.amv;
}
