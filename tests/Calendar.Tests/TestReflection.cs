using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

// Reaching a form's own fields and handlers, as a user's click would.
static class TestReflection
{
    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    public static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }

    // The controls in a window, at any depth.
    public static IEnumerable<Control> Descendants(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control inner in Descendants(child)) yield return inner;
        }
    }
}
