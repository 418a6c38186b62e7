/*
 * Hides BackgroundImage, Text and Cursor from the design-time property list of controls using this
 * designer, after base filtering.
 */
using System.Collections.Generic;
using System.Windows.Forms.Design;
using System.Collections;

public sealed class PropertyFilterDesigner : ControlDesigner
{
    protected override void PreFilterProperties(IDictionary properties)
    {
        // Base filtering runs first, so these removals apply to the final set of entries.
        base.PreFilterProperties(properties);
        properties.Remove("BackgroundImage");
        properties.Remove("Text");
        properties.Remove("Cursor");
    }
}
