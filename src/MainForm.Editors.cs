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
        menu.DropDownItems.Add("&Node images...", null, delegate { DialogHelper.ShowSettingsDialog(false, true); });
        menu.DropDownItems.Add("C&riteria...", null, delegate { EditCriteria(); });
        menu.DropDownItems.Add("&Panel fields...", null, delegate { OrderPanelFields(); });
        menu.DropDownItems.Add("Classi&fier...", null, delegate { PickClassifierNode(); });
        menu.DropDownItems.Add("Dated &entries...", null, delegate { using (EntryDialog form = new EntryDialog()) form.ShowDialog(this); });
        menu.DropDownItems.Add("New diary entr&y...", null, delegate { using (EntryEditorForm form = new EntryEditorForm()) form.ShowDialog(this); });
        mainMenu.Items.Add(menu);
    }

    // The criteria over the lookup list's columns and the order of its panel fields, kept while the program runs.
    private string[] criteria = new string[0];
    private string[] panelFields = { "*Title|Title", "*Notes|Notes", "Created|Created", "Modified|Modified" };
    private string classifierKey = string.Empty;

    private void EditCriteria()
    {
        using (EntryEditorForm2 form = new EntryEditorForm2())
        {
            form.FieldNames = new[] { "Title=Categories.Title", "Notes=Categories.Notes", "Created=Categories.Created" };
            form.EntryValues = criteria;
            if (form.ShowDialog(this) == DialogResult.OK) criteria = form.EntryValues;
        }
    }

    private void OrderPanelFields()
    {
        using (ItemOrderForm form = new ItemOrderForm())
        {
            form.ItemEntries = panelFields;
            form.ShowDialog(this);
            panelFields = form.ItemEntries;
        }
    }

    private void PickClassifierNode()
    {
        using (NodePickerDialog form = new NodePickerDialog())
        {
            form.treeFileName = "classifier-tree.xml";
            form.gridFileName = "classifier-grid.xml";
            if (form.ShowDialog(this) == DialogResult.OK) classifierKey = form.selectedKey;
        }
    }
}
