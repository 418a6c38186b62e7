using System.Drawing;

// The alarm settings that SettingsDialog reads and writes (AppHost.jq.ke.ki.*): two hour ranges with
// their colours and three options, kept in ValueStore under "Alarm".
public static partial class AppHost
{
    public static class jq
    {
        public static class ke
        {
            public static class ki
            {
                public static class km { public static int ejp() { return ValueStore.GetIntValue(AppConfig.FirstIndex, "Alarm", "FirstStart", 1); } public static void ejp(int value) { ValueStore.SetIntValue(AppConfig.FirstIndex, "Alarm", "FirstStart", value); } }
                public static class kp { public static int ejs() { return ValueStore.GetIntValue(AppConfig.FirstIndex, "Alarm", "FirstEnd", 18); } public static void ejs(int value) { ValueStore.SetIntValue(AppConfig.FirstIndex, "Alarm", "FirstEnd", value); } }
                public static class kl { public static Color ejo() { return Color.FromArgb(ValueStore.GetIntValue(AppConfig.FirstIndex, "Alarm", "FirstColor", Color.Black.ToArgb())); } public static void ejo(Color value) { ValueStore.SetIntValue(AppConfig.FirstIndex, "Alarm", "FirstColor", value.ToArgb()); } }
                public static class ku { public static bool ejx() { return ValueStore.GetBoolValue(AppConfig.FirstIndex, "Alarm", "UseDefault", false); } public static void ejx(bool value) { ValueStore.SetBoolValue(AppConfig.FirstIndex, "Alarm", "UseDefault", value); } }
                public static class kn { public static int ejq() { return ValueStore.GetIntValue(AppConfig.FirstIndex, "Alarm", "SecondStart", 8); } public static void ejq(int value) { ValueStore.SetIntValue(AppConfig.FirstIndex, "Alarm", "SecondStart", value); } }
                public static class ko { public static int ejr() { return ValueStore.GetIntValue(AppConfig.FirstIndex, "Alarm", "SecondEnd", 12); } public static void ejr(int value) { ValueStore.SetIntValue(AppConfig.FirstIndex, "Alarm", "SecondEnd", value); } }
                public static class kt { public static Color ejw() { return Color.FromArgb(ValueStore.GetIntValue(AppConfig.FirstIndex, "Alarm", "SecondColor", Color.Black.ToArgb())); } public static void ejw(Color value) { ValueStore.SetIntValue(AppConfig.FirstIndex, "Alarm", "SecondColor", value.ToArgb()); } }
                public static class kq { public static bool ejt() { return ValueStore.GetBoolValue(AppConfig.FirstIndex, "Alarm", "FromHour", false); } public static void ejt(bool value) { ValueStore.SetBoolValue(AppConfig.FirstIndex, "Alarm", "FromHour", value); } }
                public static class kr { public static bool eju() { return ValueStore.GetBoolValue(AppConfig.FirstIndex, "Alarm", "ShowAlarm", false); } public static void eju(bool value) { ValueStore.SetBoolValue(AppConfig.FirstIndex, "Alarm", "ShowAlarm", value); } }
            }
        }
    }
}
