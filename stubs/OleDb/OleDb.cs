/*
 * Stand-in for the System.Data.OleDb types that Components calls (Mono's own throw "OleDb is not
 * implemented"). Compiled into Components, where these source types win over System.Data's. The
 * work goes to MySqlConnector against the local MariaDB that stands in for the Access database:
 * the "Provider=" part of the connection string is dropped, "?" markers bind by position, and
 * command text written with Access's [bracketed] names gets MariaDB's `backquoted` ones.
 */
using System.Data;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal MySqlConnection Conn;

        public OleDbConnection(string connectionString)
        {
            Conn = new MySqlConnection(Regex.Replace(connectionString, "(?i)Provider=[^;]*;?", ""));
        }

        public ConnectionState State { get { return Conn.State; } }

        public void Open() { Conn.Open(); }

        public void Close() { Conn.Close(); }

        public void Dispose() { Conn.Dispose(); }
    }

    public class OleDbTransaction
    {
    }

    public class OleDbParameter
    {
        internal MySqlParameter Param;

        public OleDbParameter(string name, object value)
        {
            // positional: the name is not sent
            Param = new MySqlParameter { Value = value ?? DBNull.Value };
        }
    }

    public class OleDbParameterCollection
    {
        internal MySqlParameterCollection Items;

        public void Add(OleDbParameter parm) { Items.Add(parm.Param); }

        public void AddWithValue(string name, object value) { Add(new OleDbParameter(name, value)); }

        public void Clear() { Items.Clear(); }
    }

    public class OleDbCommand
    {
        internal MySqlCommand Cmd = new MySqlCommand();
        OleDbConnection conn;

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection { Items = Cmd.Parameters };
        }

        public OleDbCommand(string cmdText, OleDbConnection connection) : this()
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public OleDbParameterCollection Parameters { get; private set; }

        // Access quotes names in [brackets], MariaDB in `backquotes`
        public string CommandText
        {
            get { return Cmd.CommandText; }
            set { Cmd.CommandText = Regex.Replace(value, "'[^']*'|\\[([^\\]']*)\\]", m => m.Groups[1].Success ? "`" + m.Groups[1].Value + "`" : m.Value); }
        }

        public CommandType CommandType { get { return Cmd.CommandType; } set { Cmd.CommandType = value; } }

        public OleDbConnection Connection
        {
            get { return conn; }
            set { conn = value; Cmd.Connection = value.Conn; }
        }

        public OleDbTransaction Transaction { get; set; }

        public int ExecuteNonQuery() { return Cmd.ExecuteNonQuery(); }

        public object ExecuteScalar() { return Cmd.ExecuteScalar(); }
    }

    public class OleDbDataAdapter
    {
        MySqlDataAdapter da;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            da = new MySqlDataAdapter(selectCommandText, selectConnection.Conn);
        }

        public int Fill(DataSet dataSet, string srcTable) { return da.Fill(dataSet, srcTable); }
    }
}
