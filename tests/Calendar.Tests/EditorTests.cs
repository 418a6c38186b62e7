using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TestReflection;

public class EditorTests
{
    public EditorTests()
    {
        TestDatabase.Open();
    }

    // Answers the next message box the program shows.
    internal static void Answer(DialogResult result)
    {
        EventHandler answer = null;
        answer = (sender, e) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Application.Idle -= answer;
                    form.DialogResult = result;
                    return;
                }
            }
        };
        Application.Idle += answer;
    }

    static TreeNode AddNode(Form form, TreeView tree, TreeNode parent, string text)
    {
        tree.SelectedNode = parent;
        Call(form, "OnAddClick", null, EventArgs.Empty);
        TreeNode node = tree.SelectedNode;
        node.Text = text;
        node.EndEdit(true);
        return node;
    }

    static OutlineEditorForm OpenOutline(out TreeView tree)
    {
        OutlineEditorForm form = new OutlineEditorForm();
        form.Show();
        tree = Field<TreeView>(form, "treeView");
        return form;
    }

    [Fact]
    public void CategoryTreeKeepsItsNodesLevelsAndOrderAfterARestart()
    {
        TreeView tree;
        using (OutlineEditorForm form = OpenOutline(out tree))
        {
            TreeNode root = tree.Nodes[0];
            TreeNode work = AddNode(form, tree, root, "Work");
            TreeNode home = AddNode(form, tree, root, "Home");
            AddNode(form, tree, work, "Meetings");
            tree.SelectedNode = home;
            Call(form, "OnMoveUpClick", null, EventArgs.Empty);
            Call(form, "OnOkClick", null, EventArgs.Empty);
        }
        TestDatabase.Reopen();
        using (OutlineEditorForm form = OpenOutline(out tree))
        {
            TreeNodeCollection top = tree.Nodes[0].Nodes;
            Assert.Equal(new[] { "Home", "Work" }, new[] { top[0].Text, top[1].Text });
            Assert.Equal("Meetings", top[1].Nodes[0].Text);
            Assert.Equal(0, Convert.ToInt32(DatabaseInitializer.SqliteExecutor.Execute("Departments", "Level", "Name='Work'", string.Empty)));
            Assert.Equal(1, Convert.ToInt32(DatabaseInitializer.SqliteExecutor.Execute("Departments", "Level", "Name='Meetings'", string.Empty)));
        }
    }

    [Fact]
    public void CategoryTreeRenamesDragsAndDeletesWithTheNodesBelow()
    {
        TreeView tree;
        using (OutlineEditorForm form = OpenOutline(out tree))
        {
            TreeNode root = tree.Nodes[0];
            TreeNode work = AddNode(form, tree, root, "Work");
            AddNode(form, tree, work, "Meetings");
            AddNode(form, tree, root, "Home");
            Call(form, "OnOkClick", null, EventArgs.Empty);
        }
        using (OutlineEditorForm form = OpenOutline(out tree))
        {
            TreeNode work = tree.Nodes[0].Nodes[0], home = tree.Nodes[0].Nodes[1];
            Call(form, "OnTreeAfterLabelEdit", tree, new NodeLabelEditEventArgs(home, "House"));
            home.Text = "House";
            DropOn(form, tree, home, work);
            Assert.Same(work, home.Parent);
            Call(form, "OnOkClick", null, EventArgs.Empty);
        }
        Assert.Equal(1, Convert.ToInt32(DatabaseInitializer.SqliteExecutor.Execute("Departments", "Level", "Name='House'", string.Empty)));
        using (OutlineEditorForm form = OpenOutline(out tree))
        {
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Answer(DialogResult.Yes);
            Call(form, "OnDeleteClick", null, EventArgs.Empty);
            Assert.Empty(tree.Nodes[0].Nodes);
            Call(form, "OnOkClick", null, EventArgs.Empty);
        }
        Assert.Equal(0, DatabaseInitializer.SqliteExecutor.CountRows("Departments", string.Empty));
    }

    [Fact]
    public void CategoryTreeAllowsFiveLevels()
    {
        TreeView tree;
        using (OutlineEditorForm form = OpenOutline(out tree))
        {
            TreeNode node = tree.Nodes[0];
            for (int level = 1; level <= 5; level++)
            {
                Assert.True(Field<Control>(form, "addButton").Enabled);
                node = AddNode(form, tree, node, "Level " + level);
            }
            Assert.Equal(5, node.Level);
            Assert.False(Field<Control>(form, "addButton").Enabled);
        }
    }

    [Fact]
    public void ValuePickerPicksANodeOfTheCategoryTree()
    {
        TreeView tree;
        using (OutlineEditorForm form = OpenOutline(out tree))
        {
            AddNode(form, tree, AddNode(form, tree, tree.Nodes[0], "Work"), "Meetings");
            Call(form, "OnOkClick", null, EventArgs.Empty);
        }
        EventHandler pick = null;
        pick = (sender, e) =>
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open is TreeEditorDialog && open.Visible)
                {
                    Application.Idle -= pick;
                    TreeView dialogTree = Field<TreeView>(open, "tvwProget");
                    dialogTree.SelectedNode = dialogTree.Nodes[0].Nodes[0].Nodes[0];
                    Call(open, "btnOK_Click", null, EventArgs.Empty);
                    return;
                }
            }
        };
        Application.Idle += pick;
        using (Form host = new Form())
        {
            ValuePicker picker = new ValuePicker();
            host.Controls.Add(picker);
            host.Show();
            Call(picker, "SelectButtonClick", null, EventArgs.Empty);
            Assert.Equal(DatabaseInitializer.SqliteExecutor.FindId("Departments", "Name='Meetings'"), picker.GetSelectedIndex());
            Assert.Equal("Work/Meetings", picker.GetCurrentValue());
        }
    }

    // Runs the lookup list editor as the program opens it and drives it with the action.
    static bool EditCategories(EmptyHost.EmptyHostChild.EntryFieldKind mode, Action<EntryEditorForm3> action)
    {
        EventHandler drive = null;
        drive = (sender, e) =>
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open is EntryEditorForm3 && open.Visible)
                {
                    Application.Idle -= drive;
                    action((EntryEditorForm3)open);
                    return;
                }
            }
        };
        Application.Idle += drive;
        return DialogHelpers.EntryEditPrompt.PromptEntry("Categories", "Uses", "CategoryID", mode, "Edit categories", "Category name", string.Empty,
            "In use", true, true);
    }

    static void Type(EntryEditorForm3 form, string name, Color color)
    {
        Call(form, "OnNewClick", null, EventArgs.Empty);
        Field<TextBox>(form, "nameTextBox").Text = name;
        Field<ColorPickerControl>(form, "backColorPicker").SetColor(color);
        Call(form, "OnSaveClick", null, EventArgs.Empty);
    }

    static void DeleteCategory(EmptyHost.EmptyHostChild.EntryFieldKind mode, string name, DialogResult answer)
    {
        EditCategories(mode, form =>
        {
            Field<EntryTree>(form, "entryTree").SelectEntry(DatabaseInitializer.SqliteExecutor.FindId("Categories", "Title='" + name + "'"));
            Answer(answer);
            Call(form, "OnDeleteClick", null, EventArgs.Empty);
            Call(form, "OnCancelClick", null, EventArgs.Empty);
        });
    }

    [Fact]
    public void LookupListKeepsEntriesWithTheirColours()
    {
        Assert.True(EditCategories(EmptyHost.EmptyHostChild.EntryFieldKind.Text, form =>
        {
            Type(form, "Meeting", Color.Red);
            Type(form, "Call", Color.Blue);
            Call(form, "OnOkClick", Field<Control>(form, "okButton"), EventArgs.Empty);
        }));
        Assert.Equal(ColorHelper.ToColorString(Color.Red), DatabaseInitializer.SqliteExecutor.Execute("Categories", "BackColor", "Title='Meeting'", string.Empty));
        EditCategories(EmptyHost.EmptyHostChild.EntryFieldKind.Text, form =>
        {
            TreeView tree = Field<TreeView>(Field<EntryTree>(form, "entryTree"), "tree");
            Assert.Equal(new[] { "Call", "Meeting" }, new[] { tree.Nodes[0].Text, tree.Nodes[1].Text });
            Assert.Equal(Color.Blue.ToArgb(), tree.Nodes[0].BackColor.ToArgb());
            Call(form, "OnCancelClick", null, EventArgs.Empty);
        });
        // New keeps the edit of the entry shown, as choosing another entry does
        EditCategories(EmptyHost.EmptyHostChild.EntryFieldKind.Text, form =>
        {
            Field<EntryTree>(form, "entryTree").SelectEntry(DatabaseInitializer.SqliteExecutor.FindId("Categories", "Title='Meeting'"));
            Field<TextBox>(form, "nameTextBox").Text = "Meetings";
            Call(form, "OnNewClick", null, EventArgs.Empty);
            Call(form, "OnCancelClick", null, EventArgs.Empty);
        });
        Assert.Equal(ColorHelper.ToColorString(Color.Red), DatabaseInitializer.SqliteExecutor.Execute("Categories", "BackColor", "Title='Meetings'", string.Empty));
        DeleteCategory(EmptyHost.EmptyHostChild.EntryFieldKind.Text, "Call", DialogResult.Yes);
        Assert.Equal(1, DatabaseInitializer.SqliteExecutor.CountRows("Categories", string.Empty));
    }

    [Fact]
    public void DeletingAnEntryInUseRestrictsNullifiesOrCascades()
    {
        DatabaseInitializer.SqliteExecutor.Execute("CREATE TABLE Uses (ID INTEGER PRIMARY KEY, CategoryID INTEGER)");
        EditCategories(EmptyHost.EmptyHostChild.EntryFieldKind.Text, form =>
        {
            Type(form, "Kept", Color.Red);
            Type(form, "Freed", Color.Red);
            Type(form, "Gone", Color.Red);
            Call(form, "OnOkClick", Field<Control>(form, "okButton"), EventArgs.Empty);
        });
        foreach (string name in new[] { "Kept", "Freed", "Gone" })
            DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Uses (CategoryID) VALUES (" + DatabaseInitializer.SqliteExecutor.FindId("Categories", "Title='" + name + "'") + ")");

        DeleteCategory(EmptyHost.EmptyHostChild.EntryFieldKind.Restrict, "Kept", DialogResult.OK);
        Assert.Equal(1, DatabaseInitializer.SqliteExecutor.CountRows("Categories", "Title='Kept'"));

        DeleteCategory(EmptyHost.EmptyHostChild.EntryFieldKind.Nullify, "Freed", DialogResult.Yes);
        Assert.Equal(0, DatabaseInitializer.SqliteExecutor.CountRows("Categories", "Title='Freed'"));
        Assert.Equal(1, DatabaseInitializer.SqliteExecutor.CountRows("Uses", "CategoryID IS NULL"));

        DeleteCategory(EmptyHost.EmptyHostChild.EntryFieldKind.Cascade, "Gone", DialogResult.Yes);
        Assert.Equal(2, DatabaseInitializer.SqliteExecutor.CountRows("Uses", string.Empty));
    }

    [Fact]
    public void CriteriaBuilderTurnsItsRowsIntoCriteriaLinesAndBack()
    {
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Categories (FileID, Title) VALUES (" + AppConfig.FirstIndex + ", 'Meeting')");
        string[] fields = { "Notes=Categories.Notes", "Title=Categories.Title" };
        string[] criteria;
        using (EntryEditorForm2 form = new EntryEditorForm2 { FieldNames = fields, EntryValues = new string[0] })
        {
            form.Show();
            Field<ComboBox>(form, "cmbfields").SelectedIndex = 1;
            ComboBox value = Field<ComboBox>(form, "cmbcriteria");
            Assert.Contains("Meeting", value.Items.Cast<object>());
            value.Text = "Meeting";
            Call(form, "ListerInclude", null, EventArgs.Empty);
            Field<ComboBox>(form, "cmboperator").SelectedIndex = 0;
            value.Text = "Call";
            Call(form, "ListerInclude", null, EventArgs.Empty);
            Call(form, "FormOk", Field<Control>(form, "btnupdate"), EventArgs.Empty);
            criteria = form.EntryValues;
            Assert.True(form.modified);
        }
        Assert.Equal(new[] { "Categories.Title=[=] Meeting", "OR", "Categories.Title=[=] Call" }, criteria);
        using (EntryEditorForm2 form = new EntryEditorForm2 { FieldNames = fields, EntryValues = criteria })
        {
            form.Show();
            Assert.Equal(new object[] { "Title=[=] Meeting", "|| Title=[=] Call" }, Field<ListBox>(form, "listcriterias").Items.Cast<object>());
        }
    }

    [Fact]
    public void ParameterEditorKeepsItsRulesAndStartsDecimalsAtZero()
    {
        using (Form host = new Form())
        {
            ParameterEditor editor = new ParameterEditor();
            host.Controls.Add(editor);
            host.Show();
            Assert.Equal(0m, Field<DecimalTextBox>(editor, "decimalValue").Value);
            editor.Categories(new[] { "Title=Categories.Title" });
            editor.Tags(new[] { "Categories.Title=[<>] Call", "AND", "Categories.Title=[=] Meeting" });
            editor.RebuildRules();
            Assert.Equal(new object[] { "Title=[<>] Call", "&& Title=[=] Meeting" }, Field<ListBox>(editor, "conditionList").Items.Cast<object>());
            editor.SerializeRules();
            Assert.Equal(new[] { "Categories.Title=[<>] Call", "AND", "Categories.Title=[=] Meeting" }, editor.Tags());
        }
    }

    [Fact]
    public void PanelFieldsKeepTheirNewOrderAndVisibility()
    {
        using (ItemOrderForm form = new ItemOrderForm { ItemEntries = new[] { "*Title|Title", "*Notes|Notes", "Created|Created" } })
        {
            form.Show();
            CheckedListBox items = Field<CheckedListBox>(form, "itemsListBox");
            items.SelectedIndex = 2;
            Call(form, "MoveUpMenuItem_Click", null, EventArgs.Empty);
            items.SelectedIndex = 0;
            Call(form, "MoveUpMenuItem_Click", null, EventArgs.Empty); // the first one goes to the end
            items.SetItemChecked(1, false);
            form.Close();
            Assert.True(form.Changed);
            Assert.Equal(new[] { "Created|Created", "Notes|Notes", "*Title|Title" }, form.ItemEntries);
        }
    }

    [Fact]
    public void ClassifierOffersTheShippedEntriesUnderTheirGroups()
    {
        foreach (string name in new[] { "classifier-tree.xml", "classifier-grid.xml" })
        {
            string shipped = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins", name);
            System.IO.File.Copy(shipped, PathHelper.GetPluginsFolder() + name, true);
        }
        using (NodePickerDialog form = new NodePickerDialog { treeFileName = "classifier-tree.xml", gridFileName = "classifier-grid.xml" })
        {
            form.Show();
            TreeView tree = Field<TreeView>(form, "trvclassifier");
            TreeNode group = tree.Nodes.Find("WP", true)[0];
            Assert.Equal("Projects", group.Text);
            tree.SelectedNode = group;
            Call(form, "btnOk_Click", null, EventArgs.Empty);
            Assert.Equal(string.Empty, form.selectedKey);
            tree.SelectedNode = tree.Nodes.Find("WP1", true)[0];
            Call(form, "btnOk_Click", null, EventArgs.Empty);
            Assert.Equal("WP1", form.selectedKey);
            Assert.Equal("Release", tree.SelectedNode.Text);
        }
    }

    // Picks the file in the next file dialog the program shows.
    static void PickFile(string path)
    {
        EventHandler pick = null;
        pick = (sender, e) =>
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open.GetType().Name == "DialogForm" && open.Visible)
                {
                    Application.Idle -= pick;
                    open.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    open.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    return;
                }
            }
        };
        Application.Idle += pick;
    }

    [Fact]
    public void TreeWithNodeImagesTakesANewNodeOnlyWithItsPicture()
    {
        string picture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "node-image.png");
        using (Bitmap image = new Bitmap(16, 16))
        {
            image.SetPixel(3, 3, Color.Red);
            image.Save(picture);
        }
        int round = 0;
        EventHandler fill = null;
        fill = (sender, e) =>
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open is ImageChooserForm && open.Visible && open.DialogResult == DialogResult.None)
                {
                    ImageChooserForm chooser = (ImageChooserForm)open;
                    chooser.PathTextBox.Text = "Garden";
                    if (round++ < 2)
                    {
                        ((Button)(round == 1 ? chooser.AcceptButton : chooser.CancelButton)).PerformClick(); // with no picture OK is off
                        return;
                    }
                    Application.Idle -= fill;
                    PickFile(picture);
                    Call(chooser, "OnPreviewClick", chooser.PreviewBox, EventArgs.Empty);
                    ((Button)chooser.AcceptButton).PerformClick();
                    return;
                }
            }
        };
        Application.Idle += fill;
        using (TreeEditorForm form = new TreeEditorForm())
        {
            form.Show();
            Call(form, "newRootMenuItem_Click", null, EventArgs.Empty);
            Call(form, "newRootMenuItem_Click", null, EventArgs.Empty);
            Call(form, "okButton_Click", null, EventArgs.Empty);
        }
        using (TreeEditorForm form = new TreeEditorForm())
        {
            form.Show();
            TreeNode node = Field<TreeView>(form, "treeView").Nodes[0];
            Assert.Equal("Garden", node.Text);
            Bitmap stored = (Bitmap)Field<ImageList>(form, "nodeImages").Images[node.ImageIndex];
            Assert.Equal(Color.Red.ToArgb(), stored.GetPixel(3, 3).ToArgb());
            HalfYearTests.OnDialog<ImageChooserForm>(chooser => ((Button)chooser.CancelButton).PerformClick());
            Call(form, "newRootMenuItem_Click", null, EventArgs.Empty); // cancelled: the loaded node stays selected
            Assert.Same(node, Field<TreeView>(form, "treeView").SelectedNode);
        }
    }

    // Types each text into the next one-line text dialog the program shows (null cancels it).
    static void Reply(params string[] texts)
    {
        int next = 0;
        EventHandler reply = null;
        reply = (sender, e) =>
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open is calendar.TextInputDialog && open.Visible && open.DialogResult == DialogResult.None)
                {
                    if (texts[next] != null) ((calendar.TextInputDialog)open).InputBox.Text = texts[next];
                    open.DialogResult = texts[next++] == null ? DialogResult.Cancel : DialogResult.OK;
                    if (next == texts.Length) Application.Idle -= reply;
                    return;
                }
            }
        };
        Application.Idle += reply;
    }

    [Fact]
    public void CalendarTreeKeepsNewRenamedAndDeletedNodes()
    {
        TreeView tree;
        using (TreeEditorDialog2 form = new TreeEditorDialog2())
        {
            form.Show();
            tree = Field<TreeView>(form, "treeview");
            Reply("Work", "Home", "Garden");
            Call(form, "Btn_New_Click", null, EventArgs.Empty);
            Call(form, "Btn_New_Click", null, EventArgs.Empty);
            Call(form, "Btn_Ins_Click", null, EventArgs.Empty);
            Call(form, "button_Commit_Click", null, EventArgs.Empty);
        }
        using (TreeEditorDialog2 form = new TreeEditorDialog2())
        {
            form.Show();
            tree = Field<TreeView>(form, "treeview");
            Assert.Equal("Garden", tree.Nodes[1].Nodes[0].Text);
            Reply(null, "Desk");
            Call(form, "Btn_New_Click", null, EventArgs.Empty); // cancelled: the first node stays selected, and a child goes below it
            Call(form, "Btn_Ins_Click", null, EventArgs.Empty);
            Assert.Equal("Desk", tree.Nodes[0].Nodes[0].Text);
            tree.SelectedNode = tree.Nodes[0];
            Reply("Office");
            Call(form, "Btn_Chg_Click", null, EventArgs.Empty);
            tree.SelectedNode = tree.Nodes[1].Nodes[0];
            Answer(DialogResult.Yes);
            Call(form, "Btn_Del_Click", null, EventArgs.Empty);
            Call(form, "button_Commit_Click", null, EventArgs.Empty);
        }
        using (TreeEditorDialog2 form = new TreeEditorDialog2())
        {
            form.Show();
            tree = Field<TreeView>(form, "treeview");
            Assert.Equal(new[] { "Office", "Home" }, new[] { tree.Nodes[0].Text, tree.Nodes[1].Text });
            Assert.Equal("Desk", tree.Nodes[0].Nodes[0].Text);
            Assert.Empty(tree.Nodes[1].Nodes);
        }
    }

    [Fact]
    public void TreeEditorDialogEditsTheSameCategoryTree()
    {
        using (TreeEditorDialog form = new TreeEditorDialog())
        {
            form.Show();
            TreeView tree = Field<TreeView>(form, "tvwProget");
            tree.SelectedNode = tree.Nodes[0];
            Call(form, "btnCopy_Click", null, EventArgs.Empty);
            tree.SelectedNode.Text = "Work";
            tree.SelectedNode.EndEdit(true);
            Reply("Office");
            Call(form, "btnRename_Click", null, EventArgs.Empty);
            Call(form, "btnOK_Click", null, EventArgs.Empty);
        }
        TreeView outline;
        using (OutlineEditorForm form = OpenOutline(out outline))
        {
            Assert.Equal("Office", outline.Nodes[0].Nodes[0].Text);
        }
    }

    [Fact]
    public void DatedEntriesAreAddedChangedAndDeletedInTheList()
    {
        using (EntryDialog form = new EntryDialog())
        {
            form.Show();
            CalendarBox list = Field<CalendarBox>(form, "entryList");
            Field<TextBox>(form, "nameTextBox").Text = "Anna";
            Field<TextBox>(form, "detailTextBox").Text = "Birthday";
            Call(form, "SaveButton_Click", null, EventArgs.Empty);
            Call(form, "NewButton_Click", null, EventArgs.Empty);
            Field<TextBox>(form, "nameTextBox").Text = "Ben";
            Call(form, "SaveButton_Click", null, EventArgs.Empty);
            Assert.Equal(2, list.RowCount);
            Field<TextBox>(form, "detailTextBox").Text = "Anniversary";
            Call(form, "SaveButton_Click", null, EventArgs.Empty);
            Assert.Equal(2, list.RowCount);
            Assert.Equal("Anniversary", DatabaseInitializer.SqliteExecutor.Execute("DatedEntries", "Detail", "Name='Ben'", string.Empty));
            Answer(DialogResult.Yes);
            Call(form, "DeleteButton_Click", null, EventArgs.Empty);
            Assert.Equal(1, list.RowCount);
            Assert.Equal("Anna", DatabaseInitializer.SqliteExecutor.Execute("DatedEntries", "Name", string.Empty, string.Empty));
        }
    }

    [Fact]
    public void ANewDiaryEntryIsKeptOnOkAndDroppedOnCancel()
    {
        foreach (bool ok in new[] { false, true })
            using (EntryEditorForm form = new EntryEditorForm())
            {
                form.Show();
                Field<TextBox>(form, "descriptionTextBox").Text = "Went skiing";
                if (ok) Call(form, "OnOkClick", Field<Control>(form, "okButton"), EventArgs.Empty);
                form.Close();
            }
        Assert.Equal(1, DatabaseInitializer.SqliteExecutor.CountRows("Diary", string.Empty));
        Assert.Equal("Went skiing", DatabaseInitializer.SqliteExecutor.Execute("Diary", "Description", string.Empty, string.Empty));
    }
}
