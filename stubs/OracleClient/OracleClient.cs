/*
 * Stand-in for System.Data.OracleClient: only the members that the project calls. There is no
 * Oracle server here, so each class hands its work to MySqlConnector against the local MariaDB.
 * The "Data Source=" name of the Oracle connection string is looked up among the application's
 * connection strings (app.config / web.config), every session runs in MariaDB's Oracle mode, and
 * ":name" markers in SQL text and parameter names become MySqlConnector's "@name".
 */
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.OracleClient
{
    public class OracleConnection : IDisposable
    {
        internal MySqlConnection Conn;
        // read once: with an HttpContext outside a hosted site Mono's web configuration throws
        static readonly ConnectionStringSettingsCollection Settings = ConfigurationManager.ConnectionStrings;

        public OracleConnection(string connectionString)
        {
            string source = new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"].ToString();
            // This stub reads only the Data Source key and uses the connection string stored under
            // that name in the configuration, adding NoBackslashEscapes. User Id, Password and any
            // other key given here are ignored, unlike the real OracleConnection, which uses them
            // when it opens. A name missing from the configuration throws a NullReferenceException
            // here, because the collection returns null for it.
            Conn = new MySqlConnection(new MySqlConnectionStringBuilder(Settings[source].ConnectionString) { NoBackslashEscapes = true }.ConnectionString);
        }

        public ConnectionState State { get { return Conn.State; } }

        public void Open()
        {
            Conn.Open();
            new MySqlCommand("SET sql_mode='ORACLE,NO_BACKSLASH_ESCAPES'", Conn).ExecuteNonQuery();
        }

        public void Close() { Conn.Close(); }

        public void Dispose() { Conn.Dispose(); }
    }

    public class OracleParameter
    {
        internal MySqlParameter Param;

        public OracleParameter(string name, object value)
        {
            Param = new MySqlParameter("@" + name.TrimStart(':', '@'), value ?? DBNull.Value);
        }
    }

    public class OracleParameterCollection
    {
        internal MySqlParameterCollection Items;

        public void Add(OracleParameter parm) { Items.Add(parm.Param); }

        public void Clear() { Items.Clear(); }
    }

    public class OracleCommand
    {
        internal MySqlCommand Cmd;

        public OracleCommand(string cmdText, OracleConnection connection)
        {
            // :name outside string literals becomes @name
            string sql = Regex.Replace(cmdText, "'[^']*'|:([A-Za-z_]\\w*)", m => m.Groups[1].Success ? "@" + m.Groups[1].Value : m.Value);
            Cmd = new MySqlCommand(sql, connection.Conn);
            Parameters = new OracleParameterCollection { Items = Cmd.Parameters };
        }

        public OracleParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery() { return Cmd.ExecuteNonQuery(); }

        public object ExecuteScalar() { return Cmd.ExecuteScalar(); }

        public OracleDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }

        public OracleDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OracleDataReader(Cmd.ExecuteReader(behavior));
        }
    }

    /// <summary>
    /// Reads the rows of one query, as MySqlConnector's reader does.
    /// </summary>
    public class OracleDataReader : DbDataReader
    {
        MySqlDataReader dr;

        internal OracleDataReader(MySqlDataReader reader) { dr = reader; }

        public override void Close() { dr.Close(); }
        public override bool Read() { return dr.Read(); }
        public override bool NextResult() { return dr.NextResult(); }
        public override int Depth { get { return dr.Depth; } }
        public override int FieldCount { get { return dr.FieldCount; } }
        public override bool HasRows { get { return dr.HasRows; } }
        public override bool IsClosed { get { return dr.IsClosed; } }
        public override int RecordsAffected { get { return dr.RecordsAffected; } }
        public override object this[int ordinal] { get { return dr[ordinal]; } }
        public override object this[string name] { get { return dr[name]; } }
        public override bool GetBoolean(int ordinal) { return dr.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return dr.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return dr.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return dr.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return dr.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return dr.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return dr.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return dr.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return dr.GetDouble(ordinal); }
        public override Collections.IEnumerator GetEnumerator() { return dr.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return dr.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return dr.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return dr.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return dr.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return dr.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return dr.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return dr.GetName(ordinal); }
        public override int GetOrdinal(string name) { return dr.GetOrdinal(name); }
        public override string GetString(int ordinal) { return dr.GetString(ordinal); }
        public override object GetValue(int ordinal) { return dr.GetValue(ordinal); }
        public override int GetValues(object[] values) { return dr.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return dr.IsDBNull(ordinal); }
    }

    public class OracleDataAdapter
    {
        MySqlDataAdapter da;

        public OracleDataAdapter(string selectCommandText, OracleConnection connection)
            : this(new OracleCommand(selectCommandText, connection))
        {
        }

        public OracleDataAdapter(OracleCommand selectCommand)
        {
            da = new MySqlDataAdapter(selectCommand.Cmd);
        }

        public int Fill(DataSet ds) { return da.Fill(ds); }

        public int Fill(DataTable dt) { return da.Fill(dt); }
    }
}
