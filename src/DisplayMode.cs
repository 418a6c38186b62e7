// Where the database is opened from. DatabaseInitializer.Initialize names the modes Normal/Secure,
// AppDirectories and PresetFileManager name the same two Primary/Secondary: Secure (connect to the
// file in the data folder) is Primary, Normal (no database) is Secondary.
public enum DisplayMode
{
    Secure = 0,
    Primary = 0,
    Normal = 1,
    Secondary = 1
}
