using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;

// The SQLite data layer: the members of DatabaseInitializer's nested classes that the program calls.
// Callers name several members in more than one way: each is written once, the others call it.
public sealed partial class DatabaseInitializer
{
    public sealed partial class ConnectionHolder
    {
        public static void Connect(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public static void Connect()
        {
            CloseConnection();
            Connection = new SQLiteConnection(ConnectionString);
            Connection.Open();
        }

        public static void OpenConnection()
        {
            if (!IsConnected())
                Connect();
        }

        public static void CloseConnection()
        {
            if (IsConnected())
                Connection.Close();
        }

        public static bool IsConnected()
        {
            return Connection != null && Connection.State == ConnectionState.Open;
        }

        // Consultation (read-only) mode: the database file may be read but not written.
        public static bool IsConsultationMode()
        {
            string file = new SQLiteConnectionStringBuilder(ConnectionString).DataSource;
            return IsConnected() && File.Exists(file) && new FileInfo(file).IsReadOnly;
        }
    }

    public sealed partial class SqliteExecutor
    {
        public static int Execute(string sql)
        {
            return Execute(ConnectionHolder.Connection, sql);
        }

        public static int Execute(SQLiteConnection connection, string sql)
        {
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                return command.ExecuteNonQuery();
        }

        // The first value of column in table, filtered and ordered when where/order are given.
        public static object Execute(string table, string column, string where, string order)
        {
            return ExecuteScalar("SELECT " + column + " FROM " + table + (where != string.Empty ? " WHERE " + where : string.Empty) + (order != string.Empty ? " ORDER BY " + order : string.Empty));
        }

        public static object ExecuteScalar(string sql)
        {
            using (SQLiteCommand command = new SQLiteCommand(sql, ConnectionHolder.Connection))
            {
                object value = command.ExecuteScalar();
                return value ?? DBNull.Value;
            }
        }

        // The id of the first row of table that matches where, or -1.
        public static int FindId(string table, string where)
        {
            object value = Execute(table, ResourceStrings.Get(825008235), where, ResourceStrings.Get(825008235));
            return value == DBNull.Value ? -1 : Convert.ToInt32(value);
        }

        public static int CountRows(string table, string where)
        {
            return Convert.ToInt32(ExecuteScalar("SELECT COUNT(*) FROM " + table + (where != string.Empty ? " WHERE " + where : string.Empty)));
        }

        public static int Update(string table, string set, string where)
        {
            return Execute("UPDATE " + table + " SET " + set + " WHERE " + where);
        }

        public static int Delete(string table, string where)
        {
            return Execute("DELETE FROM " + table + " WHERE " + where);
        }

        public static int DeleteById(string table, int id)
        {
            return Delete(table, ResourceStrings.Get(825008235) + "=" + id.ToString());
        }

        public static int DeleteWhere(string table, string where) { return Delete(table, where); }
        public static int DeleteRow(string table, int id) { return DeleteById(table, id); }
        public static int Execute(string table, int id) { return DeleteById(table, id); }
        // ReportHelper's delete of a calendar's rows: a table the database does not have is skipped.
        public static int Execute(string table, string where) { return SqliteQueries.ContainsTable(table) ? Delete(table, where) : 0; }
        // The id of the last row that matches where (callers use it for the row they just inserted).
        public static int jzx(string table, string where) { object value = Execute(table, ResourceStrings.Get(825008235), where, ResourceStrings.Get(825008235) + " DESC"); return value == DBNull.Value ? -1 : Convert.ToInt32(value); }
    }

    public sealed partial class ReaderHelper
    {
        // One field of the row of table whose id is id.
        public static object GetValue(string table, string column, int id)
        {
            return SqliteExecutor.Execute(table, column, ResourceStrings.Get(825008235) + "=" + id.ToString(), string.Empty);
        }

        public static void SetValue(string table, string column, int id, object value)
        {
            using (SQLiteCommand command = new SQLiteCommand("UPDATE " + table + " SET " + column + "=@value WHERE " + ResourceStrings.Get(825008235) + "=" + id.ToString(), ConnectionHolder.Connection))
            {
                command.Parameters.AddWithValue("@value", value ?? DBNull.Value);
                command.ExecuteNonQuery();
            }
        }

        public static object Field(string table, string column, int id) { return GetValue(table, column, id); }
        public static void Field(string table, string column, int id, object value) { SetValue(table, column, id, value); }
    }

    // The rows of the SQL held in Statements, with a current row. IsLoaded is the end-of-rows flag:
    // it is set when the query gives no row or a move goes past the last row.
    public sealed partial class SqliteTable
    {
        private DataTable Table
        {
            get { return Data.Tables[0]; }
        }

        public void Open()
        {
            Data = new DataSet();
            Adapter = new SQLiteDataAdapter(string.Join(" ", Statements.GetLines()), ConnectionHolder.Connection);
            mybuilder = new SQLiteCommandBuilder(Adapter);
            Adapter.Fill(Data);
            MoveFirst();
            IsChanged = false;
        }

        public void Close()
        {
            Data.Clear();
            CurrentRow = -1;
            IsLoaded = false;
        }

        public int RecordCount()
        {
            return Data.Tables.Count > 0 ? Table.Rows.Count : 0;
        }

        public bool IsEmpty()
        {
            return RecordCount() == 0;
        }

        public object GetValue(string column)
        {
            return Table.Rows[CurrentRow][column];
        }

        public void SetValue(string column, object value)
        {
            Table.Rows[CurrentRow][column] = value ?? DBNull.Value;
            IsChanged = true;
        }

        public void AddNew()
        {
            Table.Rows.Add(Table.NewRow());
            CurrentRow = Table.Rows.Count - 1;
            IsLoaded = false;
            IsChanged = true;
        }

        public void Save()
        {
            Adapter.Update(Table);
            IsChanged = false;
        }

        public void Delete()
        {
            Table.Rows[CurrentRow].Delete();
            Save();
            if (CurrentRow >= Table.Rows.Count)
                CurrentRow = Table.Rows.Count - 1;
            IsLoaded = Table.Rows.Count == 0;
        }

        public void MoveFirst()
        {
            CurrentRow = Table.Rows.Count > 0 ? 0 : -1;
            IsLoaded = Table.Rows.Count == 0;
        }

        public void MoveNext()
        {
            if (CurrentRow < Table.Rows.Count - 1)
                CurrentRow++;
            else
                IsLoaded = true;
        }

        public void MovePrevious()
        {
            if (CurrentRow > 0)
                CurrentRow--;
            IsLoaded = false;
        }

        public void MoveLast()
        {
            CurrentRow = Table.Rows.Count - 1;
            IsLoaded = Table.Rows.Count == 0;
        }

        // Makes the row whose id is id the current row; false when there is none.
        public bool MoveTo(int id)
        {
            for (int i = 0; i < Table.Rows.Count; i++)
            {
                if (Table.Rows[i].RowState != DataRowState.Deleted && Convert.ToInt32(Table.Rows[i][ResourceStrings.Get(825008235)]) == id)
                {
                    CurrentRow = i;
                    IsLoaded = false;
                    return true;
                }
            }
            return false;
        }

        public string ToXml(string dataSetName, string tableName, XmlWriteMode mode)
        {
            Data.DataSetName = dataSetName;
            Table.TableName = tableName;
            using (StringWriter writer = new StringWriter())
            {
                Data.WriteXml(writer, mode);
                return writer.ToString();
            }
        }

        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    Adapter.Dispose();
                    Data.Dispose();
                    GC.SuppressFinalize(this);
                }
                disposed = true;
            }
        }

        public void Load() { Open(); }
        public void Execute() { Open(); }
        // Reads the rows again into the same table (whatever ToXml named it), so that grids bound to it show them.
        public void kaw()
        {
            Close();
            Adapter.SelectCommand.CommandText = string.Join(" ", Statements.GetLines());
            Adapter.Fill(Table);
            MoveFirst();
        }
        public int RowCount() { return RecordCount(); }
        public object GetField(string column) { return GetValue(column); }
        public void SetField(string column, object value) { SetValue(column, value); }
        public void AddRow() { AddNew(); }
        public void SaveChanges() { Save(); }
        public void Update() { Save(); }
        public void DeleteRow() { Delete(); }
        public bool Seek(int id) { return MoveTo(id); }
        public bool Find(int id) { return MoveTo(id); }
    }

    public sealed partial class SqliteTableBuffer
    {
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    Adapter.Dispose();
                    Data.Dispose();
                    GC.SuppressFinalize(this);
                }
                disposed = true;
            }
        }
    }

    // Runs its statements and keeps the reader open until Close.
    public sealed partial class SqlStatementBatch
    {
        public void Open()
        {
            StringBuilder sql = new StringBuilder();
            foreach (string statement in Statements)
                sql.Append(statement).Append(' ');
            using (SQLiteCommand command = new SQLiteCommand(sql.ToString(), ConnectionHolder.Connection))
                Reader = command.ExecuteReader();
        }

        public void Close()
        {
            if (Reader != null)
                Reader.Close();
        }

        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    Close();
                    GC.SuppressFinalize(this);
                }
                disposed = true;
            }
        }
    }

    // A data adapter and its command builder over one SELECT.
    public sealed partial class SqliteAdapterSession
    {
        public void Execute(string sql)
        {
            mydata.SelectCommand.CommandText = sql;
            mybuilder.DataAdapter = mydata;
        }

        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    mybuilder.Dispose();
                    mydata.Dispose();
                    GC.SuppressFinalize(this);
                }
                disposed = true;
            }
        }
    }
}
