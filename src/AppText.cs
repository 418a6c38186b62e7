/// <summary>
/// Holds the application title as a shared static string read from ResourceStrings.
/// </summary>
public sealed class AppText
{
  public AppText()
  {
  }

  public static string Title = ResourceStrings.kzw(825093381);
}
