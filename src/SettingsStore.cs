/// <summary>
/// Loads and saves a set of process-wide static settings through RegistryStore, using locations
/// built from AppConfig.DefaultRoot plus resource strings. Load replaces each field it reads with
/// the value returned by RegistryStore.ReadValue. Save writes fields back under the same path and
/// name pairs that Load uses. Any code can read or change the fields between those calls.
/// </summary>
public sealed class SettingsStore
{
    /// <summary>
    /// These initial values are what Load passes on its first call, because each read hands over
    /// the field's current value as its third argument.
    /// </summary>
    public static bool FirstSettingEnabled = true;
    public static bool SecondSettingEnabled = true;
    public static bool ThirdSettingEnabled = false;
    public static bool FourthSettingEnabled = false;
    public static int FirstSettingLevel = 1;
    public static int SecondSettingLevel = 1;
    public static bool ThirdSettingEnabledFlag = true;
    public static bool FifthSettingEnabled = false;
    public static int SecondSettingCount = 0;
    public static int FirstSettingCount = 0;

    /// <summary>
    /// If Load is called again, it passes the values held at that moment, not these initializers.
    /// </summary>
    public static void Load()
    {
        // This group shares one path suffix and uses three different value names.
        FirstSettingEnabled = RegistryStore.ReadValue(AppConfig.DefaultRoot + ResourceStrings.GetString(825005376), ResourceStrings.GetString(825005223), FirstSettingEnabled);
        SecondSettingEnabled = RegistryStore.ReadValue(AppConfig.DefaultRoot + ResourceStrings.GetString(825005376), ResourceStrings.GetString(825005241), SecondSettingEnabled);
        FirstSettingLevel = RegistryStore.ReadValue(AppConfig.DefaultRoot + ResourceStrings.GetString(825005376), ResourceStrings.GetString(825005189), FirstSettingLevel);

        // This group uses a second path suffix, so it lives at a different location from the first
        // three values.
        FifthSettingEnabled = RegistryStore.ReadValue(AppConfig.DefaultRoot + ResourceStrings.GetString(825005202), ResourceStrings.GetString(825005307), FifthSettingEnabled);
        FirstSettingCount = RegistryStore.ReadValue(AppConfig.DefaultRoot + ResourceStrings.GetString(825005202), ResourceStrings.GetString(825005259), FirstSettingCount);
        SecondSettingCount = RegistryStore.ReadValue(AppConfig.DefaultRoot + ResourceStrings.GetString(825005202), ResourceStrings.GetString(825005278), SecondSettingCount);
        ThirdSettingEnabledFlag = RegistryStore.ReadValue(AppConfig.DefaultRoot + ResourceStrings.GetString(825005202), ResourceStrings.GetString(825005266), ThirdSettingEnabledFlag);

    }

    /// <summary>
    /// Each path and name pair here matches the corresponding read in Load.
    /// </summary>
    public static void Save()
    {
        RegistryStore.WriteValue(AppConfig.DefaultRoot + ResourceStrings.GetString(825005376), ResourceStrings.GetString(825005223), FirstSettingEnabled);
        RegistryStore.WriteValue(AppConfig.DefaultRoot + ResourceStrings.GetString(825005376), ResourceStrings.GetString(825005241), SecondSettingEnabled);
        RegistryStore.WriteValue(AppConfig.DefaultRoot + ResourceStrings.GetString(825005376), ResourceStrings.GetString(825005189), FirstSettingLevel);

        RegistryStore.WriteValue(AppConfig.DefaultRoot + ResourceStrings.GetString(825005202), ResourceStrings.GetString(825005307), FifthSettingEnabled);
        RegistryStore.WriteValue(AppConfig.DefaultRoot + ResourceStrings.GetString(825005202), ResourceStrings.GetString(825005259), FirstSettingCount);
        RegistryStore.WriteValue(AppConfig.DefaultRoot + ResourceStrings.GetString(825005202), ResourceStrings.GetString(825005278), SecondSettingCount);

    }
}
