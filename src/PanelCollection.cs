/*
 * Holds a typed list of StyledPanel2 controls that all belong to one UIContainer. Add and Remove
 * keep each panel's owner field and Parent in step with the list, then invalidate the container so
 * it repaints with the new set of panels.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms.Design;

/// <summary>
/// Represents a collection of styled panels.
/// </summary>
public sealed class PanelCollection : System.Collections.CollectionBase
{
    #region Fields

    private UIContainer owner;

    #endregion

    #region Constructors

    public PanelCollection(UIContainer _owner)
    {
        owner = _owner;
    }

    #endregion

    public StyledPanel2 this[int index]
    {
        get { return (StyledPanel2)List[index]; }
    }

    public bool Contains(StyledPanel2 group)
    {
        return List.Contains(group);
    }

    public int Add(StyledPanel2 group)
    {
        int i = 0;
        i = List.Add(group);
        // Setting Parent as well as owner makes the panel a child control of the container, so it
        // is laid out and drawn inside it.
        group.owner = owner;
        group.Parent = owner;

        owner.Invalidate();

        return i;
    }

    public void Remove(StyledPanel2 group)
    {
        List.Remove(group);
        group.owner = null;
        group.Parent = null;

        owner.Invalidate();
    }
}
