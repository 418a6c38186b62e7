/*
 * Keeps one shared RetryOptions instance and copies its retry count, enabled flag, timeout and
 * interval between it and RegistryStore. LoadConfig reads these four values and SaveConfig writes
 * them. Both methods build the same key from a fixed prefix, the section name and a fixed suffix,
 * so each section keeps its own set of values.
 */
#region Using directives

#endregion

public sealed class ConfigManager {
  public ConfigManager() {
  }

  /// <summary>
  /// Shared by every caller. LoadConfig and SaveConfig change this one object in place and never
  /// replace it, so a reference taken earlier still sees reloaded values.
  /// </summary>
  public static RetryOptions Config = new RetryOptions();
  /// <summary>
  /// Инициализация настроек - загрузка
  /// </summary>
  public static void LoadConfig(string sectionName) {
    Config.RetryCount = RegistryStore.ReadValue(ResourceStrings.kzw(825007694) + sectionName + ResourceStrings.kzw(825093855), ResourceStrings.kzw(825093840), 0);
    Config.IsEnabled = RegistryStore.ReadValue(ResourceStrings.kzw(825007694) + sectionName + ResourceStrings.kzw(825093855), ResourceStrings.kzw(825093667), false);
    Config.TimeoutMs = RegistryStore.ReadValue(ResourceStrings.kzw(825007694) + sectionName + ResourceStrings.kzw(825093855), ResourceStrings.kzw(825093681), 5000);
    Config.IntervalMs = RegistryStore.ReadValue(ResourceStrings.kzw(825007694) + sectionName + ResourceStrings.kzw(825093855), ResourceStrings.kzw(825093634), 100);
  }
  /// <summary>
  /// Инициализация настроек - сохранение
  /// </summary>
  public static void SaveConfig(string sectionName) {
    RegistryStore.WriteValue(ResourceStrings.kzw(825007694) + sectionName + ResourceStrings.kzw(825093855), ResourceStrings.kzw(825093648), Config.RetryCount);
    RegistryStore.WriteValue(ResourceStrings.kzw(825007694) + sectionName + ResourceStrings.kzw(825093855), ResourceStrings.kzw(825093667), Config.IsEnabled);

    RegistryStore.WriteValue(ResourceStrings.kzw(825007694) + sectionName + ResourceStrings.kzw(825093855), ResourceStrings.kzw(825093681), Config.TimeoutMs);
    RegistryStore.WriteValue(ResourceStrings.kzw(825007694) + sectionName + ResourceStrings.kzw(825093855), ResourceStrings.kzw(825093634), Config.IntervalMs);
  }
}
