using System;

// Whether DiagnosticReport may send its report, and to which address: the setting Report/Address
// (empty by default, so nothing is sent). Probe(prefix) lists the environment variables starting with prefix.
public static class EnvironmentProbe
{
    public static string Address()
    {
        return ValueStore.GetStringValue(AppConfig.FirstIndex, "Report", "Address", string.Empty);
    }

    public static bool Probe()
    {
        return Address() != string.Empty;
    }

    public static string[] Probe(string prefix)
    {
        System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
        foreach (string name in Environment.GetEnvironmentVariables().Keys)
            if (name.StartsWith(prefix, StringComparison.Ordinal))
                names.Add(name);
        names.Sort();
        return names.ToArray();
    }
}
