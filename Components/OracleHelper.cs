/*
 * Runs SQL against the Oracle database named by OracleReportData.OracleConnStr. Each method opens
 * its own connection, runs one command and closes it again. Values go in as OracleParameters
 * (":Name" in the SQL text), attached in PrepareCommand; callers that build the whole SQL text
 * pass none.
 */
using System.Data;
using System.Data.OracleClient;

namespace Components
{
    public class OracleHelper
    {
        public OracleHelper()
        {
        }

        /// <summary>
        /// 执行查询，返回DataSet
        /// </summary>
        public DataSet GetDs(string strSql, params OracleParameter[] cmdParms)
        {
            using (OracleConnection conn = new OracleConnection(OracleReportData.OracleConnStr))
            {
                OracleCommand cmd = PrepareCommand(conn, strSql, cmdParms);
                DataSet ds = new DataSet();
                new OracleDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回受影响的行数
        /// </summary>
        public int RunSql(string strSql, params OracleParameter[] cmdParms)
        {
            using (OracleConnection conn = new OracleConnection(OracleReportData.OracleConnStr))
            {
                return PrepareCommand(conn, strSql, cmdParms).ExecuteNonQuery();
            }
        }

        //返回查询结果的第一个值，没有行或为空时返回""
        public string RunSqlReturn(string strSql, params OracleParameter[] cmdParms)
        {
            using (OracleConnection conn = new OracleConnection(OracleReportData.OracleConnStr))
            {
                object val = PrepareCommand(conn, strSql, cmdParms).ExecuteScalar();
                return val == null ? "" : val.ToString();
            }
        }

        private static OracleCommand PrepareCommand(OracleConnection conn, string cmdText, OracleParameter[] cmdParms)
        {
            conn.Open();
            OracleCommand cmd = new OracleCommand(cmdText, conn);
            if (cmdParms != null)
            {
                foreach (OracleParameter parm in cmdParms)
                    cmd.Parameters.Add(parm);
            }
            return cmd;
        }
    }
}
