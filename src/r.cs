using System.Drawing;

// The schedule settings that OptionsDialog3 reads and writes (r.du.dy.dz.*): two hour ranges with
// their colours and three options, kept in ValueStore under "Schedule" (the hours default to the views' own).
public static class r
{
    public static class du
    {
        public static class dy
        {
            public static class dz
            {
                public static class eb { public static int cbi() { return ValueStore.GetIntValue(AppConfig.FirstIndex, "Schedule", "FirstStart", 7); } public static void cbi(int value) { ValueStore.SetIntValue(AppConfig.FirstIndex, "Schedule", "FirstStart", value); } }
                public static class ee { public static int cbl() { return ValueStore.GetIntValue(AppConfig.FirstIndex, "Schedule", "FirstEnd", 20); } public static void cbl(int value) { ValueStore.SetIntValue(AppConfig.FirstIndex, "Schedule", "FirstEnd", value); } }
                public static class ea { public static Color cbh() { return Color.FromArgb(ValueStore.GetIntValue(AppConfig.FirstIndex, "Schedule", "FirstColor", Color.Black.ToArgb())); } public static void cbh(Color value) { ValueStore.SetIntValue(AppConfig.FirstIndex, "Schedule", "FirstColor", value.ToArgb()); } }
                public static class ei { public static bool cbp() { return ValueStore.GetBoolValue(AppConfig.FirstIndex, "Schedule", "ShowFirst", false); } public static void cbp(bool value) { ValueStore.SetBoolValue(AppConfig.FirstIndex, "Schedule", "ShowFirst", value); } }
                public static class ec { public static int cbj() { return ValueStore.GetIntValue(AppConfig.FirstIndex, "Schedule", "SecondStart", 8); } public static void cbj(int value) { ValueStore.SetIntValue(AppConfig.FirstIndex, "Schedule", "SecondStart", value); } }
                public static class ed { public static int cbk() { return ValueStore.GetIntValue(AppConfig.FirstIndex, "Schedule", "SecondEnd", 18); } public static void cbk(int value) { ValueStore.SetIntValue(AppConfig.FirstIndex, "Schedule", "SecondEnd", value); } }
                public static class eh { public static Color cbo() { return Color.FromArgb(ValueStore.GetIntValue(AppConfig.FirstIndex, "Schedule", "SecondColor", Color.White.ToArgb())); } public static void cbo(Color value) { ValueStore.SetIntValue(AppConfig.FirstIndex, "Schedule", "SecondColor", value.ToArgb()); } }
                public static class ef { public static bool cbm() { return ValueStore.GetBoolValue(AppConfig.FirstIndex, "Schedule", "SecondOption1", true); } public static void cbm(bool value) { ValueStore.SetBoolValue(AppConfig.FirstIndex, "Schedule", "SecondOption1", value); } }
                public static class eg { public static bool cbn() { return ValueStore.GetBoolValue(AppConfig.FirstIndex, "Schedule", "SecondOption2", false); } public static void cbn(bool value) { ValueStore.SetBoolValue(AppConfig.FirstIndex, "Schedule", "SecondOption2", value); } }
            }
        }
    }
}
