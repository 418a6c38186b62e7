// Where RegistryStore keeps the settings: the registry, or the Setting.xml file beside the program.
public enum ConfigMode
{
    Registry,
    File
}
