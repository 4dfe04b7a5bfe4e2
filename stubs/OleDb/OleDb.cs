// Stand-in for the System.Data.OleDb classes that minenor uses (Mono does not implement OleDb and
// the Jet provider exists only on Windows). Compiled into the program, it takes the place of
// System.Data's types and hands the work on to SQLite through Mono.Data.Sqlite, behaving toward
// the code as Jet does: parameters bound by position, "select top N" run as "limit N", whole
// numbers as Int32, Yes/No columns as bool and date columns as DateTime.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public OleDbConnection(string connectionString)
        {
            Match source = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
            DataSource = source.Groups[1].Value;
        }

        public string DataSource { get; private set; }
        internal SqliteConnection Sqlite { get; private set; }
        public ConnectionState State { get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; } }

        /// <summary>Opens the database file, creating it from data.sql beside the program when it is missing.</summary>
        public void Open()
        {
            bool create = !File.Exists(DataSource);
            Sqlite = new SqliteConnection("Data Source=" + DataSource + ";Default Timeout=30");
            Sqlite.Open();
            if (create)
            {
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.sql")), Sqlite))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Close()
        {
            if (Sqlite != null) Sqlite.Dispose();
            Sqlite = null;
        }
    }

    /// <summary>A type only: nothing in the program begins a transaction.</summary>
    public class OleDbTransaction { }

    public class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter> { }

    public class OleDbCommand
    {
        public OleDbCommand(string sql) { CommandText = sql; }
        public OleDbCommand(string sql, OleDbConnection connection) : this(sql) { Connection = connection; }
        public OleDbCommand(string sql, OleDbConnection connection, OleDbTransaction transaction) : this(sql, connection) { }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        /// <summary>Rewrites Jet's SQL for SQLite: named placeholders bound by position, top N as limit N.</summary>
        internal SqliteCommand ToSqlite()
        {
            string sql = Regex.Replace(CommandText, @"@\w+", "?");
            Match top = Regex.Match(sql, @"^\s*select\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success) sql = "select " + sql.Substring(top.Length) + " limit " + top.Groups[1].Value;
            SqliteCommand cmd = new SqliteCommand(sql, Connection.Sqlite);
            foreach (OleDbParameter param in Parameters)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = param.Value ?? DBNull.Value });
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite()) return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = ToSqlite()) return OleDbDataReader.AsJet(cmd.ExecuteScalar());
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(ToSqlite());
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteCommand cmd;
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteCommand cmd)
        {
            this.cmd = cmd;
            reader = cmd.ExecuteReader();
        }

        public bool HasRows { get { return reader.HasRows; } }
        public int FieldCount { get { return reader.FieldCount; } }
        public bool Read() { return reader.Read(); }
        public string GetName(int i) { return reader.GetName(i); }

        public object this[string name]
        {
            get
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (string.Equals(reader.GetName(i), name, StringComparison.OrdinalIgnoreCase)) return GetValue(i);
                }
                throw new IndexOutOfRangeException(name);
            }
        }

        /// <summary>Date columns are read from their text, which may be in the current culture's form.</summary>
        public object GetValue(int i)
        {
            if (reader.IsDBNull(i)) return DBNull.Value;
            string type = reader.GetDataTypeName(i).ToUpperInvariant();
            if (type.StartsWith("DATE")) return DateTime.Parse(reader.GetString(i));
            return AsJet(reader.GetValue(i));
        }

        internal static object AsJet(object value)
        {
            return value is long ? (object)Convert.ToInt32(value) : value;
        }

        public void Close() { reader.Close(); }

        public void Dispose()
        {
            reader.Dispose();
            cmd.Dispose();
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            command = new OleDbCommand(sql, connection);
        }

        /// <summary>Opens and closes a closed connection itself, and leaves an open one open.</summary>
        public int Fill(DataSet dataSet)
        {
            bool closed = command.Connection.State == ConnectionState.Closed;
            if (closed) command.Connection.Open();
            DataTable table = dataSet.Tables.Add();
            using (OleDbDataReader reader = command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++) table.Columns.Add(reader.GetName(i), typeof(object));
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++) values[i] = reader.GetValue(i);
                    table.Rows.Add(values);
                }
            }
            if (closed) command.Connection.Close();
            return table.Rows.Count;
        }
    }
}
