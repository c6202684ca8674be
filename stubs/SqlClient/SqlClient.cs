// Stand-in for SQL Server's System.Data.SqlClient, which has no server on this machine:
// the members InvoiceServiceProgram calls, handing on to MySqlConnector against MariaDB.
// Compiled into Invoice100 from source, so it takes precedence over Mono's System.Data (CS0436).
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal readonly MySqlConnection connection;

        public SqlConnection(string connectionString) { connection = new MySqlConnection(connectionString); }

        public void Open() { connection.Open(); }

        public void Close() { connection.Close(); }
    }

    public class SqlCommand
    {
        internal readonly MySqlCommand command;

        public SqlCommand(string cmdText, SqlConnection connection) { command = new MySqlCommand(cmdText, connection.connection); }

        public MySqlParameterCollection Parameters { get { return command.Parameters; } }

        public CommandType CommandType { get { return command.CommandType; } set { command.CommandType = value; } }

        public SqlDataReader ExecuteReader() { return new SqlDataReader(command.ExecuteReader()); }

        public int ExecuteNonQuery() { return command.ExecuteNonQuery(); }

        public void Dispose() { command.Dispose(); }
    }

    public class SqlDataAdapter
    {
        private readonly MySqlDataAdapter adapter;

        public SqlDataAdapter(SqlCommand selectCommand) { adapter = new MySqlDataAdapter(selectCommand.command); }

        public int Fill(DataTable dataTable) { return adapter.Fill(dataTable); }
    }

    public class SqlDataReader
    {
        private readonly MySqlDataReader reader;

        internal SqlDataReader(MySqlDataReader reader) { this.reader = reader; }

        public bool HasRows { get { return reader.HasRows; } }
    }
}
