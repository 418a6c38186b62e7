/*
 * Derives numbered names per id from values kept in ValueStore under AppConfig.FirstIndex. A
 * stored integer counter, a stored pattern string and a stored padding width are combined into one
 * name. The counter is changed only by IncrementCounter and ResetCounter, so BuildNumberedName
 * returns the same name until one of them is called.
 */
using System;

/// <summary>
/// Summary description for CounterService.
/// </summary>
public sealed class CounterService
{
    public CounterService() { }

    public static bool IsEnabled(string id) {
        return ValueStore.GetBoolValue(AppConfig.FirstIndex, id, ResourceStrings.Get(824998157), false);
    }

    public static int GetCounter(string id) {
        // The first read for an id creates the counter row with 1, so a new sequence starts at 1
        // and not 0.
        return ValueStore.GetIntValue(AppConfig.FirstIndex, id, ResourceStrings.Get(824998157), 1);
    }

    public static string BuildNumberedName(string id) {
        string val   = ValueStore.GetStringValue(AppConfig.FirstIndex, id, ResourceStrings.Get(824998175), string.Empty);
        int padding  = ValueStore.GetIntValue(AppConfig.FirstIndex, id, ResourceStrings.Get(824998162), 4);

        // The count of '0' characters in the pattern sets the width. Below four, the stored
        // padding (default 4) is used instead: a pattern with two zeros and padding 6 gives width
        // 6, and a pattern with five zeros gives 5.
        int tmp  = TextHelper.CountChar(val, '0');
        if (tmp < 4) {
            tmp = padding;
        }

        // The four replacements run in sequence, each working on the previous result; the
        // two-digit year is characters 2 and 3 of the four-digit year. The counter is appended,
        // formatted with a string repeated tmp times.
        return val.Replace(ResourceStrings.Get(824998240), DateTime.Now.Year.ToString()).Replace(ResourceStrings.Get(824998262), DateTime.Now.Year.ToString().Substring(2, 2)).Replace(ResourceStrings.Get(824998220), DateTime.Now.Month.ToString(ResourceStrings.Get(825007762))).Replace(ResourceStrings.Get(824998210), DateTime.Now.Month.ToString()) + GetCounter(id).ToString(TextHelper.Repeat(ResourceStrings.Get(825007328), tmp));
    }

    public static void IncrementCounter(string id) {
        // GetCounter returns 1 for a missing counter, so the first increment stores 2. From 1, two
        // calls in a row leave 3.
        ValueStore.SetIntValue(AppConfig.FirstIndex, id, ResourceStrings.Get(824998157), GetCounter(id) + 1);
    }

    public static void ResetCounter(string id) {
        ValueStore.SetIntValue(AppConfig.FirstIndex, id, ResourceStrings.Get(824998157), 1);
    }
}
