using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

public sealed class BraceParser
{
    //-------------
    public static string ExtractBraceContent(string e)
    {
        string @as = string.Empty;
        if (e.IndexOf('{') > -1 && e.IndexOf('}') > -1)
        {
            int by = e.IndexOf('{') + 1;
            int @do = e.IndexOf('}');
            @as = e.Substring(by, @do - by);
        }
        return @as;
    }

    //--------------
    public static string ExtractCallArgument(string e)
    {
        string @as = string.Empty;
        if (e.IndexOf('(') > -1 && e.IndexOf(')') > -1)
        {
            int by = e.IndexOf('(') + 1;
            int @do = e.IndexOf('.') > -1 ? e.IndexOf('.') : e.IndexOf(')');
            @as = e.Substring(by, @do - by);
        }
        return @as;
    }

    //--------------
    public static string ExtractMemberName(string e)
    {
        string @as = string.Empty;
        if (e.IndexOf('(') > -1 && e.IndexOf('.') > -1 && e.IndexOf(')') > -1)
        {
            int by = e.IndexOf('.') + 1;
            int @do = e.IndexOf(')');
            @as = e.Substring(by, @do - by);
        }
        return @as;
    }

    //--------------
    public static string ExtractParenContent(string e)
    {
        string @as = string.Empty;
        if (e.IndexOf('(') > -1 && e.IndexOf(')') > -1)
        {
            int by = e.IndexOf('(') + 1;
            int @do = e.IndexOf(')');
            @as = e.Substring(by, @do - by);
        }
        return @as;
    }

    //----------------
    public static bool RunScriptFile(string e)
    {
        bool @as = false;
        bool by = true;
        bool @do = false;

        ProgressForm @if = new ProgressForm();
        LineFile @in = new LineFile();

        //el fitxer del registre de les instruccions executades
        if (File.Exists(e))
        {
            string @is = PathHelper.GetDataDirectory() + ResourceStrings.Get(825007286);
            string on = ResourceStrings.Get(824993900);
            FileHelper.EnsureDirectory(@is);
            LineFile or = new LineFile();
            if (File.Exists(@is + on))
            {
                or.ReadFileWithEncoding(@is + on, Encoding.Default);
            }
            @in.ReadFileWithEncoding(e, Encoding.Default);

            foreach (string @add in @in.Lines)
            {

                Application.DoEvents();
                if (by)
                {

                    if (@add.Trim().IndexOf(ResourceStrings.Get(824993913)) != 0)
                    {

                        if (@add.IndexOf(ResourceStrings.Get(824993904)) > -1 && @add.IndexOf('}') > -1)
                        {

                            string @and = ResourceStrings.Get(824993858);
                            string @for = ExtractBraceContent(@add);

                            //executar instruccions del fitxer
                            try
                            {
                                DatabaseInitializer.SqliteExecutor.Execute(@for);
                            }
                            catch (Exception @get) //capturar excepció
                            {
                                @and = ResourceStrings.Get(824993873) + ResourceStrings.Get(824993705) + @get.Message + ResourceStrings.Get(825030807);
                            }

                            or.Lines.Add(DateTime.Now.ToString() + ResourceStrings.Get(824993723) + @for + ResourceStrings.Get(824993669) + @and);
                            @do = true;

                        }
                        else
                        {

                            if (@add.IndexOf(ResourceStrings.Get(824993690)) > -1 && @add.IndexOf('(') > -1 && @add.IndexOf(')') > -1)
                            {

                                MessageBox.Show(ExtractParenContent(@add));

                            }
                            else
                            {

                                if (@add.IndexOf(ResourceStrings.Get(824993768)) > -1)
                                {

                                    string @int = AppDirectories.AlternateBaseDirectory() + ResourceStrings.Get(825007286);
                                    FileHelper.EnsureDirectory(@int);
                                    @int = @int + TextHelper.RemoveAccents(AppInfo.ProductName).ToUpper().Replace(' ', '_') + ResourceStrings.Get(825002028) + DateTime.Now.ToString(ResourceStrings.Get(825007529)).Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator, ResourceStrings.Get(825002045)) + ResourceStrings.Get(825002045) + DateTime.Now.ToString(ResourceStrings.Get(824985104)).Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.TimeSeparator, ResourceStrings.Get(825002045)) + ResourceStrings.Get(825002037);
                                    MessageBox.Show(ResourceStrings.Get(824993784) + @int, ResourceStrings.Get(824985044), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    PresetFileManager.ExportWithDialog(@int, false, true);

                                }
                                else
                                {

                                    if (@add.IndexOf(ResourceStrings.Get(824993448)) > -1)
                                    {

                                        if (@add.IndexOf(ResourceStrings.Get(824993466)) > -1) //progress bar (max value)
                                        {
                                            int @int = 0;
                                            string @new = TextHelper.Between(@add, ResourceStrings.Get(824967599), ResourceStrings.Get(825002488));
                                            if (TextHelper.IsNumeric(@new))
                                            {
                                                @int = Convert.ToInt32(@new);
                                            }
                                            if (@int > 0)
                                            {
                                                @if.Text = ResourceStrings.Get(824993415);
                                                @if.progressPanel.Visible = true;
                                                @if.statusLabel.Visible = true;
                                                @if.detailLabel.Visible = false;
                                                @if.waitLabel.Visible = true;
                                                @if.errorLabel.Visible = false;
                                                @if.okButton.Visible = false;
                                                @if.cancelButton.Visible = false;
                                                @if.closeButton.Visible = false;
                                                @if.progressBar.Minimum = 0;
                                                @if.progressBar.Maximum = @int;
                                                @if.progressBar.Value = 0;
                                                @if.Show();
                                                @if.Refresh();
                                            }
                                        }
                                        if (@add.IndexOf(ResourceStrings.Get(824993531)) > -1) //progress bar (increment)
                                        {
                                            if (@if.Visible)
                                            {
                                                Application.DoEvents();
                                                @if.progressBar.Value += 1;
                                                @if.Refresh();
                                                Application.DoEvents();
                                            }
                                        }
                                        if (@add.IndexOf(ResourceStrings.Get(824993482)) > -1) //progress bar (hide)
                                        {
                                            if (@if.Visible)
                                            {
                                                @if.Hide();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (@add.IndexOf('(') > -1 && @add.IndexOf(')') > -1)
                        {

                            if (@add.Trim().Substring(0, @add.IndexOf('(')).ToUpper() == ResourceStrings.Get(824993496))
                            {
                                if (DatabaseInitializer.SqliteQueries.ContainsTable(ExtractCallArgument(@add)))
                                {
                                    by = false;
                                }

                            }
                            else
                            {
                                if (@add.Trim().Substring(0, @add.IndexOf('(')).ToUpper() == ResourceStrings.Get(824993316))
                                {
                                    if (DatabaseInitializer.SqliteQueries.ContainsTable(ExtractCallArgument(@add)))
                                    {
                                        by = true;
                                    }

                                }
                                else
                                {

                                    if (@add.Trim().Substring(0, @add.IndexOf('(')).ToUpper() == ResourceStrings.Get(824993331))
                                    {
                                        if (DatabaseInitializer.SqliteQueries.ContainsColumn(ExtractCallArgument(@add), ExtractMemberName(@add)))
                                        {
                                            by = false;
                                        }

                                    }
                                    else
                                    {
                                        if (@add.Trim().Substring(0, @add.IndexOf('(')).ToUpper() == ResourceStrings.Get(824993311))
                                        {
                                            if (DatabaseInitializer.SqliteQueries.ContainsColumn(ExtractCallArgument(@add), ExtractMemberName(@add)))
                                            {
                                                by = true;
                                            }

                                        }
                                        else
                                        {

                                            if (@add.Trim().Substring(0, @add.IndexOf('(')).ToUpper() == ResourceStrings.Get(824993390))
                                            {
                                                if (DatabaseInitializer.SqliteQueries.ContainsView(ExtractParenContent(@add)))
                                                {
                                                    by = false;
                                                }

                                            }
                                            else
                                            {
                                                if (@add.Trim().Substring(0, @add.IndexOf('(')).ToUpper() == ResourceStrings.Get(824993402))
                                                {
                                                    if (DatabaseInitializer.SqliteQueries.ContainsView(ExtractParenContent(@add)))
                                                    {
                                                        by = true;
                                                    }
                                                    else
                                                    {
                                                        by = false;
                                                    }

                                                }
                                                else
                                                {

                                                    if (@add.Trim().Substring(0, @add.IndexOf('(')).ToUpper() == ResourceStrings.Get(824993353))
                                                    {
                                                        if (DatabaseInitializer.SqliteQueries.GetColumnTypeName(ExtractCallArgument(@add), ExtractMemberName(@add)) == ResourceStrings.Get(824997902))
                                                        {
                                                            by = false;
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
                else
                {

                    if (@add.Trim().ToUpper() == ResourceStrings.Get(824993361))
                    {
                        by = true;
                    }
                }
            }

            @if.Dispose();
            try
            {
                or.WriteFileWithEncoding(@is + on, Encoding.Default);
            }
            catch (Exception)
            {
            }
        }

        @in.Dispose();

        return @as;
    }

    //-----------------
    public static bool RunPendingScripts()
    {
        bool e = false;

        ScriptFromConfig();

        string @as = PathHelper.GetDataDirectory() + ResourceStrings.Get(824993202);
        bool by = File.Exists(@as);
        if (by)
        {
            RunScriptFile(@as);
            File.Delete(@as);
        }

        return e;
    }

    //-----------------
    // After a restore: brings the restored database up to date.
    public static void Cleanup()
    {
        RunPendingScripts();
    }

    //-----------------
    private static void ScriptFromConfig()
    {
        RunScriptFile(PathHelper.GetConfigFile() + ResourceStrings.Get(824993191));
    }

}
