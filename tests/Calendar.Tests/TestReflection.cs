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

    // Drops dragged on target as a tree window's drop handler gets it, with dragged held as the node being dragged.
    public static void DropOn(Form form, TreeView tree, TreeNode dragged, TreeNode target)
    {
        form.GetType().GetField("dragNode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, dragged);
        System.Drawing.Point point = tree.PointToScreen(new System.Drawing.Point(target.Bounds.X + 2, target.Bounds.Y + 2));
        Call(form, "OnTreeDragDrop", tree, new DragEventArgs(null, 0, point.X, point.Y, DragDropEffects.Move, DragDropEffects.Move));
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
