/*
 * Stand-in for the System.Data.OleDb classes that nich_down calls (Microsoft.Jet.OLEDB.4.0 on an
 * .mdb file). Mono has no OleDb, so the work is handed on to SQLite through Mono.Data.Sqlite, in
 * the file that "Data Source" names. "?" placeholders are bound by position as Jet does, and the
 * SQL runs as it is given, except Access's "DELETE * FROM", which SQLite writes "DELETE FROM".
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection connection;

        public OleDbConnection(string connectionString)
        {
            string file = Regex.Match(connectionString, @"Data Source=([^;]+)", RegexOptions.IgnoreCase).Groups[1].Value;
            connection = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(this);
        }

        public void Open()
        {
            connection.Open();
        }

        public void Close()
        {
            connection.Close();
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }

    public class OleDbCommand
    {
        private readonly OleDbConnection _connection;

        public OleDbCommand(OleDbConnection connection)
        {
            _connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        private SqliteCommand sqlite_command()
        {
            SqliteCommand command = _connection.connection.CreateCommand();
            command.CommandText = Regex.Replace(CommandText, @"^\s*DELETE\s+\*\s+FROM", "DELETE FROM", RegexOptions.IgnoreCase);
            foreach (object value in Parameters.values)
            {
                command.Parameters.Add(new SqliteParameter { Value = value });
            }
            return command;
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = sqlite_command())
            {
                return command.ExecuteScalar();
            }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = sqlite_command())
            {
                return command.ExecuteNonQuery();
            }
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> values = new List<object>();

        /// <summary>Jet binds by position, so the name is not used.</summary>
        public void AddWithValue(string parameterName, object value)
        {
            values.Add(value);
        }
    }
}
