using System;
using System.Windows.Forms;

// The tree, list and entry editors that nothing else in the program opens: the "Lists" menu.
public partial class MainForm
{
    private void AddEditorMenu()
    {
        ToolStripMenuItem menu = new ToolStripMenuItem("&Lists");
        menu.Name = "listsMenuItem";
        menu.DropDownItems.Add("&Categories...", null, delegate { DialogHelpers.EntryEditPrompt.PromptEntry(ResourceStrings.Get(824985364), ResourceStrings.Get(824985345),
            ResourceStrings.Get(825032741), EmptyHost.EmptyHostChild.EntryFieldKind.Text, ResourceStrings.Get(825032755), ResourceStrings.Get(825048973),
            ResourceStrings.Get(825049084), ResourceStrings.Get(825049025), true, true); });
        menu.DropDownItems.Add("&Departments...", null, delegate { DialogPrompt.Prompt(); });
        menu.DropDownItems.Add("&Tree...", null, delegate { DialogLauncher2.ShowInputDialog(); });
        menu.DropDownItems.Add("Calendar t&ree...", null, delegate { DialogLauncher3.TryEdit(false, true); });
        mainMenu.Items.Add(menu);
    }
}
