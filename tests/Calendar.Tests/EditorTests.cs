using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class EditorTests
{
    public EditorTests()
    {
        TestDatabase.Open();
    }

    static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(target, args);
    }

    static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
    }

    [Theory]
    [InlineData(typeof(OutlineEditorForm))]
    [InlineData(typeof(TreeEditorDialog))]
    [InlineData(typeof(TreeEditorDialog2))]
    [InlineData(typeof(TreeEditorForm))]
    [InlineData(typeof(NodePickerDialog))]
    [InlineData(typeof(EntryEditorForm3))]
    [InlineData(typeof(ItemOrderForm))]
    public void Smoke(Type type)
    {
        using (Form form = (Form)Activator.CreateInstance(type))
        {
            form.Show();
            Application.DoEvents();
            form.Close();
        }
    }
}
