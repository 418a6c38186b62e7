using System;
using System.Drawing;
using System.IO;
using Xunit;

public class DataLayerTests
{
    public DataLayerTests()
    {
        TestDatabase.Open();
    }

    [Fact]
    public void TheScriptCreatesTheTablesOnceAndSkipsThemOnTheNextRun()
    {
        Assert.True(DatabaseInitializer.SqliteQueries.ContainsTable("IntValues"));
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Labels (Month, Day, Text) VALUES (1, 1, 'New Year')");
        BraceParser.RunScriptFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update", "update.sql"));
        Assert.Equal(1, DatabaseInitializer.SqliteExecutor.CountRows("Labels", string.Empty));
    }

    [Fact]
    public void ScriptConditionsSkipBlocksUpToEndIf()
    {
        string script = Path.GetTempFileName();
        File.WriteAllLines(script, new[]
        {
            "// a comment line: SQL{CREATE TABLE Never (ID INTEGER)}",
            "IFNOTTABLE(Labels)",
            "SQL{CREATE TABLE SkippedOne (ID INTEGER)}",
            "ENDIF",
            "IFTABLE(Missing)",
            "SQL{CREATE TABLE SkippedTwo (ID INTEGER)}",
            "ENDIF",
            "IFNOTCOLUMN(Labels.Colour)",
            "SQL{ALTER TABLE Labels ADD COLUMN Colour TEXT}",
            "ENDIF",
            "IFNOTCOLUMN(Labels.Colour)",
            "SQL{ALTER TABLE Labels ADD COLUMN Colour TEXT}",
            "ENDIF",
        });
        BraceParser.RunScriptFile(script);
        Assert.False(DatabaseInitializer.SqliteQueries.ContainsTable("Never"));
        Assert.False(DatabaseInitializer.SqliteQueries.ContainsTable("SkippedOne"));
        Assert.True(DatabaseInitializer.SqliteQueries.ContainsColumn("Labels", "Colour"));
    }

    [Fact]
    public void SqliteTableAddsMovesSavesAndDeletesRows()
    {
        int first = DatabaseInitializer.SqliteQueries.GetLastInsertId("Labels");
        int second = DatabaseInitializer.SqliteQueries.GetLastInsertId("Labels");
        Assert.True(second > first);

        DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable("SELECT * FROM Labels");
        table.Statements.Lines.Add("ORDER BY ID");
        table.Open();
        Assert.Equal(2, table.RecordCount());
        Assert.False(table.IsLoaded);
        Assert.True(table.MoveTo(second));
        table.SetValue("Text", "Feast");
        table.Save();
        table.MoveFirst();
        table.MoveNext();
        Assert.False(table.IsLoaded);
        table.MoveNext();
        Assert.True(table.IsLoaded);
        Assert.Equal("Feast", table.GetValue("Text"));
        Assert.False(table.MoveTo(-5));
        table.MoveTo(first);
        table.Delete();
        table.Close();

        Assert.Equal(1, DatabaseInitializer.SqliteExecutor.CountRows("Labels", string.Empty));
        Assert.Equal("Feast", DatabaseInitializer.ReaderHelper.GetValue("Labels", "Text", second));

        DatabaseInitializer.SqliteTable empty = new DatabaseInitializer.SqliteTable("SELECT * FROM Labels WHERE ID = -1");
        empty.Open();
        Assert.True(empty.IsEmpty());
        Assert.True(empty.IsLoaded);
    }

    [Fact]
    public void SqliteExecutorFindsUpdatesAndDeletesByIdAndWhere()
    {
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Labels (Month, Day, Text) VALUES (5, 1, 'May Day')");
        DatabaseInitializer.SqliteExecutor.Execute("INSERT INTO Labels (Month, Day, Text) VALUES (12, 25, 'Christmas')");
        int id = DatabaseInitializer.SqliteExecutor.FindId("Labels", "Month = 12");
        Assert.Equal(-1, DatabaseInitializer.SqliteExecutor.FindId("Labels", "Month = 7"));
        DatabaseInitializer.SqliteExecutor.Update("Labels", "Day = 26", "ID = " + id);
        Assert.Equal(26L, DatabaseInitializer.SqliteExecutor.Execute("Labels", "Day", "ID = " + id, string.Empty));
        DatabaseInitializer.ReaderHelper.SetValue("Labels", "Text", id, "Boxing Day");
        Assert.Equal("Boxing Day", DatabaseInitializer.ReaderHelper.Field("Labels", "Text", id));
        DatabaseInitializer.SqliteExecutor.DeleteById("Labels", id);
        DatabaseInitializer.SqliteExecutor.DeleteWhere("Labels", "Month = 5");
        Assert.Equal(0, DatabaseInitializer.SqliteExecutor.CountRows("Labels", string.Empty));
        Assert.Equal(DBNull.Value, DatabaseInitializer.ReaderHelper.GetValue("Labels", "Text", id));
    }

    [Fact]
    public void ValueStoreKeepsEachTypeAcrossARestart()
    {
        DateTime when = new DateTime(2026, 12, 24, 18, 30, 0);
        Bitmap picture = new Bitmap(3, 2);
        picture.SetPixel(1, 1, Color.Red);
        ValueStore.SetIntValue(-1, "Options", "Count", 42);
        ValueStore.SetBoolValue(-1, "Options", "Shown", true);
        ValueStore.SetStringValue(-1, "Options", "Owner", "O'Brien");
        ValueStore.SetDateTimeValue(-1, "Options", "Next", when);
        ValueStore.SetDecimalValue(-1, "Options", "Rate", 12.75m);
        ValueStore.SetImageValue(-1, "Options", "Logo", picture);
        ValueStore.SetIntValue(7, "Options", "Count", 3);

        TestDatabase.Reopen();

        Assert.Equal(42, ValueStore.GetIntValue(-1, "Options", "Count", 0));
        Assert.Equal(3, ValueStore.GetIntValue(7, "Options", "Count", 0));
        Assert.True(ValueStore.GetBoolValue(-1, "Options", "Shown", false));
        Assert.Equal("O'Brien", ValueStore.GetStringValue(-1, "Options", "Owner", string.Empty));
        Assert.Equal(when, ValueStore.GetDateTimeValue(-1, "Options", "Next", DateTime.MinValue));
        Assert.Equal(12.75m, ValueStore.GetDecimalValue(-1, "Options", "Rate", 0m));
        Bitmap back = (Bitmap)ValueStore.GetImageValue(-1, "Options", "Logo", null);
        Assert.Equal(new Size(3, 2), back.Size);
        Assert.Equal(Color.Red.ToArgb(), back.GetPixel(1, 1).ToArgb());
        Assert.Equal(9, ValueStore.GetIntValue(-1, "Options", "Missing", 9));
    }

    [Fact]
    public void LineStoreKeepsAFieldsValueListPerCalendar()
    {
        LineStore.SaveLines("Category", 3, new[] { "Work", "", "Home" });
        LineStore.SaveLines("Category", 4, new[] { "Other" });
        Assert.Equal(new[] { "Work", "Home" }, LineStore.LoadLines("Category", 3));
        Assert.Equal(new[] { "Other" }, LineStore.LoadLines("Category", 4));
    }

    [Fact]
    public void ValueStore2KeepsOneTextPerKeyRow()
    {
        DatabaseInitializer.SqliteExecutor.Execute("ALTER TABLE Variables ADD COLUMN Field1 TEXT");
        ValueStore2.SaveValue("Field1", 5, "Five");
        Assert.Equal("Five", ValueStore2.LoadValue("Field1", 5));
        Assert.Equal(string.Empty, ValueStore2.LoadValue("Field1", 6));

        EventHandler close = (sender, e) => { foreach (System.Windows.Forms.Form box in System.Windows.Forms.Application.OpenForms) if (box.GetType().Name == "MessageBoxForm") { box.Close(); return; } };
        System.Windows.Forms.Application.Idle += close; // a failed save shows its error in a message box
        try { ValueStore2.SaveValue("Field1", 7, "Tea at O'Neill's"); }
        finally { System.Windows.Forms.Application.Idle -= close; }
        Assert.Equal("Tea at O'Neill's", ValueStore2.LoadValue("Field1", 7));
    }
}
