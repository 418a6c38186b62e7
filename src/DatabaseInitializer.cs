/*
 * Sets up and queries a SQLite database through one static connection held in ConnectionHolder.
 * Initialize, steered by the static InitState, builds a connection string from the active mode
 * directory and resource strings, connects, and runs a start-up statement; in Normal mode it does
 * nothing. The nested wrappers create their data adapters on ConnectionHolder.Connection when they
 * are constructed, so they work against whatever object that field holds at that moment.
 * SqliteQueries builds schema lookups, row counts, row cloning and a connection test on
 * SqliteTable and raw SQLiteCommand readers, and shows failures of the connection test and of the
 * id lookup in message boxes.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

public sealed partial class DatabaseInitializer
{
    public DatabaseInitializer()
    {
    }

    /// <summary>
    /// Selects the branch Initialize takes; the default Normal leaves the connection untouched.
    /// </summary>
    public static DisplayMode InitState = DisplayMode.Normal;

    /// <summary>
    /// Returns true in every branch, since nothing ever assigns false to returnvalue.
    /// </summary>
    public static bool Initialize()
    {
        bool returnvalue = true;

        switch (InitState)
        {
            case DisplayMode.Normal:
                break;
            case DisplayMode.Secure:
                // In Secure mode the connection string is assembled around the active mode
                // directory.
                string schema = AppDirectories.ActiveModeDirectory();
                // The length check keeps Substring(0, 2) from throwing on short paths; paths of
                // two characters or fewer are used as they are. When the first two characters
                // equal the resource string, that string is put in front once more, so the path
                // then starts with it twice.
                if (schema.Length > 2)
                {
                    if (schema.Substring(0, 2) == ResourceStrings.GetString(824995878))
                    {
                        schema = ResourceStrings.GetString(824995878) + schema;
                    }
                }
                // The string overload receives the assembled value before the parameterless
                // Connect and the Execute call run, so the start-up statement is issued only after
                // both connection steps.
                ConnectionHolder.Connect(ResourceStrings.GetString(824995901) + schema + ResourceStrings.GetString(824995850));
                ConnectionHolder.Connect();
                SqliteExecutor.Execute(ResourceStrings.GetString(824995911));
                break;
        }

        return returnvalue;
    }

    public sealed partial class SqliteAdapterSession : IDisposable
    {
        /// <summary>
        /// The adapter starts with empty command text and copies the reference held in
        /// ConnectionHolder.Connection at construction; assigning a new object to that static field
        /// later does not affect this adapter.
        /// </summary>
        private SQLiteDataAdapter mydata = new SQLiteDataAdapter(string.Empty, ConnectionHolder.Connection);
        private SQLiteCommandBuilder mybuilder = new SQLiteCommandBuilder();
        private bool disposed = false;

        /// <summary>
        /// The SQL is run immediately, so constructing the session is enough to execute it.
        /// </summary>
        public SqliteAdapterSession(string sql)
        {
            Execute(sql);
        }

        /// <summary>
        /// Finalizer path passes false; the public Dispose passes true.
        /// </summary>
        ~SqliteAdapterSession()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }

    public sealed partial class SqliteExecutor
    {
        public SqliteExecutor()
        {
        }
    }

    public sealed partial class ConnectionHolder
    {
        /// <summary>
        /// Static and never assigned in this class, so it stays null until other code sets it.
        /// </summary>
        public static string ConnectionString;

        public ConnectionHolder()
        {
        }

        /// <summary>
        /// Created without a connection string; the adapters and readers in these files that use it
        /// all share this one instance.
        /// </summary>
        public static SQLiteConnection Connection = new SQLiteConnection();
    }

    public sealed partial class SqlStatementBatch : IDisposable
    {
        public SQLiteDataReader Reader;
        /// <summary>
        /// Holds the batch's statements; the constructor adds its sql argument as the first entry.
        /// </summary>
        public StringCollection Statements = new StringCollection();
        private bool disposed = false;

        public SqlStatementBatch(string sql)
        {
            Statements.Add(sql);
        }

        ~SqlStatementBatch()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }

    public sealed partial class ReaderHelper
    {
        public ReaderHelper()
        {
        }
    }

    public sealed partial class SqliteTable : IDisposable
    {
        public bool HasHeader = true;
        public bool IsLoaded = false;
        public bool IsChanged = false;
        private bool disposed = false;
        /// <summary>
        /// Starts at -1, one before the first row index 0.
        /// </summary>
        public int CurrentRow = -1;
        /// <summary>
        /// Statement lines the table is loaded from; the sql constructor adds its argument here,
        /// and the SqliteQueries helpers add one line before calling Open.
        /// </summary>
        public LineFile Statements = new LineFile();
        public DataSet Data = new DataSet();
        /// <summary>
        /// Like the session adapter, this copies the static connection reference when the table
        /// object is created.
        /// </summary>
        public SQLiteDataAdapter Adapter = new SQLiteDataAdapter(string.Empty, ConnectionHolder.Connection);
        private SQLiteCommandBuilder mybuilder = new SQLiteCommandBuilder();

        public SqliteTable()
        {
        }

        public SqliteTable(string sql)
        {
            Statements.Lines.Add(sql);
        }

        ~SqliteTable()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }

    public sealed partial class SqliteTableBuffer : IDisposable
    {
        /// <summary>
        /// Same fields and defaults as SqliteTable; the two are separate types, so code typed to
        /// one cannot accept the other.
        /// </summary>
        public bool HasHeader = true;
        public bool IsLoaded = false;
        public bool IsChanged = false;
        private bool disposed = false;
        public int CurrentRow = -1;
        public LineFile Statements = new LineFile();
        public DataSet Data = new DataSet();
        public SQLiteDataAdapter Adapter = new SQLiteDataAdapter(string.Empty, ConnectionHolder.Connection);
        private SQLiteCommandBuilder mybuilder = new SQLiteCommandBuilder();

        public SqliteTableBuffer()
        {
        }

        public SqliteTableBuffer(string sql)
        {
            // The given statement becomes the first line of Statements.
            Statements.Lines.Add(sql);
        }

        ~SqliteTableBuffer()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }

    public sealed class SqliteQueryRunner : IDisposable
    {
        public string Query;
        public SQLiteDataReader Reader;
        private bool disposed = false;

        public SqliteQueryRunner(string sql)
        {
            Query = sql;
        }

        /// <summary>
        /// The stored Query is appended to a resource-string prefix and run; the resulting reader
        /// is kept in Reader for the caller to walk, and the command is disposed once the reader is
        /// obtained.
        /// </summary>
        public void ExecuteQuery()
        {
            SQLiteCommand command = new SQLiteCommand();
            command.Connection = ConnectionHolder.Connection;
            command.CommandText = ResourceStrings.GetString(824997531) + Query;
            Reader = command.ExecuteReader();
            command.Dispose();
        }

        /// <summary>
        /// ExecuteQuery must run first; before that Reader is null and Close throws
        /// NullReferenceException.
        /// </summary>
        public void CloseReader()
        {
            Reader.Close();
        }

        ~SqliteQueryRunner()
        {
            Dispose2(false);
        }

        public void Dispose()
        {
            Dispose2(true);
        }

        /// <summary>
        /// The disposed flag makes repeated calls do nothing. Only an explicit Dispose closes the
        /// reader and suppresses finalization; from the finalizer just the flag is set.
        /// </summary>
        protected void Dispose2(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (Reader != null)
                    {
                        Reader.Close();
                    }
                    GC.SuppressFinalize(this);
                }
                disposed = true;
            }
        }
    }

    public sealed class SqliteQueries
    {
        public SqliteQueries()
        {
        }

        public static bool TryConnect(bool buttonviewsetting)
        {
            // Tests the shared connection.
            return TryConnect(ConnectionHolder.Connection, buttonviewsetting);
        }

        /// <summary>
        /// Runs a resource-string statement as a probe. Any exception is caught, shown in an error
        /// box with its message, and turned into false. The confirmation box appears only when the
        /// probe succeeded and buttonviewsetting is true, so passing false gives a silent check.
        /// </summary>
        public static bool TryConnect(SQLiteConnection connection, bool buttonviewsetting)
        {
            bool result = true;
            try
            {
                SqliteExecutor.Execute(connection, ResourceStrings.GetString(824996336));
            }
            catch (Exception e)
            {
                result = false;
                MessageBox.Show(e.Message, ResourceStrings.GetString(824976774), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            if (result == true && buttonviewsetting == true)
            {
                MessageBox.Show(ResourceStrings.GetString(824996290), ResourceStrings.GetString(825020136), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return result;
        }

        /// <summary>
        /// Opens a temporary SqliteTable on sql, takes its RecordCount, and closes the table before
        /// returning the count.
        /// </summary>
        public static int CountRows(string sql)
        {
            int returnvalue = 0;

            SqliteTable mydata = new SqliteTable();
            mydata.Statements.Lines.Add(sql);
            mydata.Open();
            returnvalue = mydata.RecordCount();
            mydata.Close();

            return returnvalue;
        }

        public static int CountTableRows(string table)
        {
            // Puts a resource-string statement head in front of the table name and counts the rows
            // that returns.
            return CountRows(ResourceStrings.GetString(824985787) + table);
        }

        public static bool IsEmpty(string table)
        {
            // Same check with no condition, so the whole table is counted.
            return IsEmptyWhere(table, string.Empty);
        }

        public static bool IsEmptyWhere(string table, string column)
        {
            bool returnvalue = true;
            bool result;

            // The condition text is appended behind a resource-string joiner only when column is
            // non-empty. Any positive count makes the result false; a count of zero keeps the
            // default true.
            if (CountRows(ResourceStrings.GetString(824985787) + table + (column != string.Empty ? ResourceStrings.GetString(824969597) + column : string.Empty)) > 0)
            {
                returnvalue = false;
            }

            result = returnvalue;
            return result;
        }

        /// <summary>
        /// Copies the row selected by idx into a newly created row and returns the new row's id.
        /// GetLastInsertId, called between the two loads, inserts the target row itself, so the
        /// order matters: load the source, fetch the new id, then load that row for writing. For
        /// example, cloning idx 7 when the new row gets id 12 copies the columns of row 7 into row
        /// 12 and returns 12.
        /// </summary>
        public static int CloneTableRow(string table, int idx)
        {
            int returnvalue = -1;

            SqliteTable dataadapter_helper = new SqliteTable();
            dataadapter_helper.Statements.Lines.Add(ResourceStrings.GetString(824996135) + table + ResourceStrings.GetString(824996145) + idx.ToString());
            dataadapter_helper.Open();
            int lastid = GetLastInsertId(table);
            SqliteTable dataadapter_helper1 = new SqliteTable();
            dataadapter_helper1.Statements.Lines.Add(ResourceStrings.GetString(824996135) + table + ResourceStrings.GetString(824996145) + lastid.ToString());
            dataadapter_helper1.Open();

            string displayname = string.Empty;
            // Walks the source columns by index; the same names are used to write into the target
            // row.
            for (int i = 0; i <= dataadapter_helper.Data.Tables[0].Columns.Count - 1; i++)
            {
                displayname = dataadapter_helper.Data.Tables[0].Columns[i].ColumnName;
                // The column whose uppercased name equals this resource string is skipped, so the
                // new row keeps its own value there; every other column is copied.
                if (displayname.ToUpper() != ResourceStrings.GetString(824996125))
                {
                    dataadapter_helper1.SetValue(displayname, dataadapter_helper.GetValue(displayname));
                }
            }

            // One Save writes all copied values to the new row.
            dataadapter_helper1.Save();

            returnvalue = lastid;
            dataadapter_helper.Close();
            dataadapter_helper1.Close();

            return returnvalue;
        }

        /// <summary>
        /// Gets a new id by inserting: the table is opened through a resource-string suffix, a row
        /// is added and saved, then the table is closed and reopened so MoveLast reads the column
        /// named by a resource string from a fresh load rather than from the in-memory row. Any
        /// exception is shown in a message box and 0 is returned, so 0 also signals failure.
        /// </summary>
        public static int GetLastInsertId(string table)
        {
            int returnvalue = 0;

            try
            {
                SqliteTable dataadapter_helper = new SqliteTable();
                dataadapter_helper.Statements.Lines.Add(ResourceStrings.GetString(824985787) + table + ResourceStrings.GetString(824996116));
                dataadapter_helper.Open();
                dataadapter_helper.AddNew();
                dataadapter_helper.Save();
                dataadapter_helper.Close();
                dataadapter_helper.Open();
                dataadapter_helper.MoveLast();
                returnvalue = Convert.ToInt32(dataadapter_helper.GetValue(ResourceStrings.GetString(825008235)));
                dataadapter_helper.Close();
                dataadapter_helper.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(ResourceStrings.GetString(825024804) + e.Message);
            }

            return returnvalue;
        }

        /// <summary>
        /// Replaces each line that starts with prefix, ignoring case. The IndexOf test guarantees
        /// the line is at least as long as prefix, so Substring cannot throw. With prefix "ab",
        /// line "ABc" is replaced, while "xab" is kept because its first two letters are "XA". An
        /// empty prefix matches every line.
        /// </summary>
        public static void ReplaceMatchingEntries(LineFile file, string prefix, string replacement)
        {
            for (int i = 0; i < file.Lines.Count; i++)
            {
                if (file.Lines[i].ToUpper().IndexOf(prefix.ToUpper()) != -1 && file.Lines[i].ToUpper().Substring(0, prefix.Length) == prefix.ToUpper())
                {
                    file.Lines[i] = replacement;
                }
            }
        }

        /// <summary>
        /// Exact, case-sensitive comparison against GetTableNames; the loop stops at the first
        /// match.
        /// </summary>
        public static bool ContainsTable(string table)
        {
            bool found = false;
            foreach (string name in GetTableNames())
            {
                if (name == table)
                {
                    found = true;
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// Same exact, case-sensitive search over GetViewNames.
        /// </summary>
        public static bool ContainsView(string view)
        {
            bool found = false;
            foreach (string name in GetViewNames())
            {
                if (name == view)
                {
                    found = true;
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// Same exact, case-sensitive search over the column names of table.
        /// </summary>
        public static bool ContainsColumn(string table, string column)
        {
            bool found = false;
            foreach (string name in GetColumnNames(table))
            {
                if (name == column)
                {
                    found = true;
                    break;
                }
            }
            return found;
        }

        public static string[] GetColumnNames(string table)
        {
            return ReadColumnNames(ConnectionHolder.Connection, table);
        }

        /// <summary>
        /// Runs a statement built around the table name, takes one result column from each row,
        /// joins the values with a resource-string separator, and splits the joined text on '*'.
        /// With no rows the text stays empty and Split returns a single empty-string element, so
        /// the array is never zero-length.
        /// </summary>
        public static string[] ReadColumnNames(SQLiteConnection connection, string table)
        {
            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;
            command.CommandText = ResourceStrings.GetString(824996193) + table + ResourceStrings.GetString(825002488);
            SQLiteDataReader reader = command.ExecuteReader();
            command.Dispose();

            string names = string.Empty;
            while (reader.Read())
            {
                if (names != string.Empty)
                {
                    names += ResourceStrings.GetString(825020970);
                }
                names += reader[ResourceStrings.GetString(824973635)].ToString();
            }
            reader.Close();
            reader.Dispose();

            return names.Split(new char[] { '*' });
        }

        public static string[] GetTableNames()
        {
            return ReadTableNames(ConnectionHolder.Connection);
        }

        /// <summary>
        /// Same read, join and split as ReadColumnNames, with a fixed resource-string query and no
        /// table name.
        /// </summary>
        public static string[] ReadTableNames(SQLiteConnection connection)
        {
            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;
            command.CommandText = ResourceStrings.GetString(824996168);
            SQLiteDataReader reader = command.ExecuteReader();
            command.Dispose();

            string names = string.Empty;
            while (reader.Read())
            {
                if (names != string.Empty)
                {
                    names += ResourceStrings.GetString(825020970);
                }
                names += reader[ResourceStrings.GetString(824973635)].ToString();
            }
            reader.Close();
            reader.Dispose();

            return names.Split(new char[] { '*' });
        }

        public static string[] GetViewNames()
        {
            return ReadViewNames(ConnectionHolder.Connection);
        }

        /// <summary>
        /// Same pattern again with its own fixed resource-string query.
        /// </summary>
        public static string[] ReadViewNames(SQLiteConnection connection)
        {
            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;
            command.CommandText = ResourceStrings.GetString(824995970);
            SQLiteDataReader reader = command.ExecuteReader();
            command.Dispose();

            string names = string.Empty;
            while (reader.Read())
            {
                if (names != string.Empty)
                {
                    names += ResourceStrings.GetString(825020970);
                }
                names += reader[ResourceStrings.GetString(824973635)].ToString();
            }
            reader.Close();
            reader.Dispose();

            return names.Split(new char[] { '*' });
        }

        public static string[] GetColumnDefinitions(string table)
        {
            return ReadColumnDefinitions(ConnectionHolder.Connection, table);
        }

        /// <summary>
        /// Like ReadColumnNames, but each entry pairs the name column with a second result column,
        /// joined by another resource-string separator; GetColumnTypeName and ResolveColumnType
        /// look columns up in this list.
        /// </summary>
        public static string[] ReadColumnDefinitions(SQLiteConnection connection, string table)
        {
            SQLiteCommand command = new SQLiteCommand();
            command.Connection = connection;
            command.CommandText = ResourceStrings.GetString(824996193) + table + ResourceStrings.GetString(825002488);
            SQLiteDataReader reader = command.ExecuteReader();
            command.Dispose();

            string definitions = string.Empty;
            while (reader.Read())
            {
                if (definitions != string.Empty)
                {
                    definitions += ResourceStrings.GetString(825020970);
                }
                definitions = definitions + reader[ResourceStrings.GetString(824973635)].ToString() + ResourceStrings.GetString(825020962) + reader[ResourceStrings.GetString(824996060)].ToString();
            }
            reader.Close();
            reader.Dispose();

            return definitions.Split(new char[] { '*' });
        }

        public static string GetColumnTypeName(string table, string column)
        {
            // Passes the definition list and the column name to ArrayHelper.FindValue.
            return ArrayHelper.FindValue(GetColumnDefinitions(table), column);
        }

        public static Type GetColumnType(string table, string column)
        {
            return ResolveColumnType(table, column, ConnectionHolder.Connection);
        }

        /// <summary>
        /// Starts from string and tests the looked-up type name against resource-string fragments
        /// in a fixed order. The first fragment found decides the type, so an earlier fragment wins
        /// when a name contains several, and a name matching none stays string. The first two
        /// branches both give string.
        /// </summary>
        public static Type ResolveColumnType(string table, string column, SQLiteConnection connection)
        {
            Type result = typeof(string);
            string typename = ArrayHelper.FindValue(GetColumnDefinitions(table), column);

            if (typename.IndexOf(ResourceStrings.GetString(824998091)) != -1)
            {
                result = typeof(string);
            }
            else if (typename.IndexOf(ResourceStrings.GetString(824996049)) != -1)
            {
                result = typeof(string);
            }
            else if (typename.IndexOf(ResourceStrings.GetString(824997928)) != -1)
            {
                result = typeof(DateTime);
            }
            else if (typename.IndexOf(ResourceStrings.GetString(824998080)) != -1)
            {
                result = typeof(int);
            }
            else if (typename.IndexOf(ResourceStrings.GetString(824997902)) != -1)
            {
                result = typeof(decimal);
            }
            else if (typename.IndexOf(ResourceStrings.GetString(824997989)) != -1)
            {
                result = typeof(bool);
            }
            else if (typename.IndexOf(ResourceStrings.GetString(824997964)) != -1)
            {
                result = typeof(byte);
            }

            return result;
        }

        /// <summary>
        /// Reports false for every table.
        /// </summary>
        public static bool HasForeignKey(string table)
        {
            return false;
        }
    }
}
