using System;
using System.Collections.Specialized;
using System.Data;            // llibreria: importacio de dades amb els connectors
using System.Data.OleDb;      // llibreria: importacio de dades amb els connectors: OLE
using System.Windows.Forms;
using Microsoft.Win32;

public sealed partial class Database
{
    #region Connector principal: CONNECTOR

    public sealed partial class ConnectionHolder
    {
        #region variables

        public static string ConnectionString;
        public static OleDbConnection Connection = new OleDbConnection();

        #endregion
    }

    #endregion

    #region Connector secundari: CSQL

    public sealed partial class QueryReader : IDisposable
    {
        #region variables

        public OleDbDataReader Reader;
        public StringCollection Statements = new StringCollection();
        private bool disposed = false;

        #endregion

        #region constructors

        public QueryReader(string e)
        {
            Statements.Add(e);
        }

        #endregion

        #region destructors

        ~QueryReader() { ReleaseResources(false); }
        public void Dispose()
        {
            ReleaseResources(true);
        }

        #endregion

    }

    #endregion

    #region Tractar els cors d'informació

    public sealed partial class FileQuery : IDisposable
    {
        #region variables

        public string FilePath;
        public OleDbDataReader Reader;
        private bool disposed = false;

        #endregion

        #region constructors

        public FileQuery(string e)
        {
            FilePath = e;
        }

        #endregion

        #region destructors

        ~FileQuery() { ReleaseResources(false); }
        public void Dispose()
        {
            ReleaseResources(true);
        }

        #endregion

    }

    #endregion

    #region Basic: UPDATE INSERT o DELETE

    public sealed partial class TableAdapterScope : IDisposable
    {
        #region variables

        private OleDbDataAdapter adapter = new OleDbDataAdapter(string.Empty, Database.ConnectionHolder.Connection);
        private OleDbCommandBuilder commandBuilder = new OleDbCommandBuilder();
        private bool disposed = false;

        #endregion

        #region constructors

        public TableAdapterScope(string e)
        {
            ExecuteCommand(e);
        }

        #endregion

        #region destructors

        ~TableAdapterScope() { ReleaseResources(false); }
        public void Dispose()
        {
            ReleaseResources(true);
        }

        #endregion

    }

    #endregion

    public sealed class DbAuxiliary
    {
    }

    public sealed class DbHelper
    {
    }

    #region Basic: SELECT

    public sealed partial class DataSession : IDisposable
    {
        #region variables

        public bool IsOpen = true;
        public bool IsDirty = false;
        public bool IsLoaded = false;
        private bool disposed = false;
        private int rowIndex = -1;
        public LineFile Lines = new LineFile();
        public DataSet Data = new DataSet();
        private OleDbDataAdapter adapter = new OleDbDataAdapter(string.Empty, Database.ConnectionHolder.Connection);
        private OleDbCommandBuilder commandBuilder = new OleDbCommandBuilder();

        #endregion

        #region constructors

        public DataSession() { }
        public DataSession(string e)
        {
            Lines.Lines.Add(e);
        }

        #endregion

        #region destructors

        ~DataSession() { ReleaseResources(false); }
        public void Dispose()
        {
            ReleaseResources(true);
        }

        #endregion

    }

    #endregion

    #region Funcions:

    //*************
    public sealed class DbUtilities
    {
        public static bool CompactDatabase(string e, string @as, bool by)
        {
            //----------------
            //COMPACTAR la base de dades
            //----------------

            bool @do = true;

            object @in = Activator.CreateInstance(Type.GetTypeFromProgID(ResourceStrings.Get(824994721)));

            Database.ConnectionHolder.CloseConnection();

            string @is = AppDirectories.BaseDirectory() + ResourceStrings.Get(824994701);
            try
            {

                System.IO.File.Delete(@is); //eliminar qui compactat

                object[] @add = new object[] {e,
                                             ResourceStrings.Get(824994716) + @is + ResourceStrings.Get(824994760)};
                object[] @and = @add;
                @in.GetType().InvokeMember(ResourceStrings.Get(824994601), System.Reflection.BindingFlags.InvokeMethod, null, @in, @and);

                System.IO.File.Delete(@as);
                System.IO.File.Move(@is, @as);

            }
            catch (Exception o)
            {
                @do = false;
                MessageBox.Show(o.Message, ResourceStrings.Get(824976774), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Database.ConnectionHolder.OpenConnection();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(@in);
                @in = null;
            }

            if (@do && by) MessageBox.Show(ResourceStrings.Get(824996290), ResourceStrings.Get(825020136), MessageBoxButtons.OK, MessageBoxIcon.Information);

            return @do;

        }

        //------------------
        public static int CountRows(string e) 
        {
            int @as = 0;

            Database.DataSession by = new Database.DataSession();
            by.Lines.Lines.Add(e);
            by.Open();
            @as = by.GetAffectedRows();
            by.Close();
            int @do = @as;
            return @do;

        }

        //------------------
        public static int CountTable(string e)
        {
            int @as = CountRows(ResourceStrings.Get(824985787) + e);
            return @as;

        }

        //------------------
        public static bool TableExists(string e)
        {
            bool @as = HasRows(e, string.Empty);
            return @as;

        }

        //------------------
        public static bool HasRows(string e, string @as)
        {
            bool by = true;
            if (CountRows(ResourceStrings.Get(824985787) + e + (@as != string.Empty ? ResourceStrings.Get(824969597) + @as : string.Empty)) > 0) by = false;
            return by;

        }

        //------------------
        public static int GetFallbackValue(string e, int @as)
        {
            int by = -1;
            int @do = by;
            return @do;
        }

        //------------------
        public static int ReadIntValue(string e)
        {
            int @as = 0;
            try
            {

                Database.DataSession by = new Database.DataSession();
                by.Lines.Lines.Add(ResourceStrings.Get(824985787) + e);
                by.Open();
                by.ResetPosition(); //reiniciar comptador de registres
                by.FillData();
                by.Close();

                by.Open();
                by.ReadRecord();

                @as = Convert.ToInt32(by.GetField(ResourceStrings.Get(825008235)));
                by.Close();
                by.Dispose();

            }
            catch (Exception @do)
            {
                MessageBox.Show(ResourceStrings.Get(825024804) + @do.Message);
            }
            int @if = @as;
            return @if;

        }

        //------------------
        public static void ReplaceMatchingEntries(LineFile e, string @as, string by)
        {

            for (int @do = 0; @do < e.Lines.Count; @do++)
            {
                if (e.Lines[@do].ToUpper().IndexOf(@as.ToUpper()) != -1 && e.Lines[@do].ToUpper().Substring(0, @as.Length) == @as.ToUpper())
                {
                    e.Lines[@do] = by;
                }
            }

        }

        //------------------
        public static bool ContainsName(string e)
        {
            //comprobar SI una determinada taula EXISTEIX

            bool @as = false;

            string[] by = GetTableNames();

            foreach (string @do in by)
            {
                if (@do == e)
                {
                    @as = true;
                    break;
                }
            }

            bool @if = @as;
            return @if;

        }

        //------------------
        public static bool CheckFieldPresence(string e, string @as)
        {
            bool by = false;


            bool @do = by;
            return @do;

        }

        //------------------
        public static string[] GetTableNames()
        {
            //retornar catàleg taules i vistes amb cadena

            string e = string.Empty;
            DataTable @as = Database.ConnectionHolder.Connection.GetSchema(ResourceStrings.Get(824994611));
            for (int by = 0; by < @as.Rows.Count; by++)
            {
                if (e != string.Empty) e += ResourceStrings.Get(825020970);
                e += @as.Rows[by][2].ToString();
            }

            string[] @do = e.Split('*');
            return @do;

        }

    }
    #endregion

}
