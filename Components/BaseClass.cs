/*
 * Static data-access helpers. Most methods open an OleDb connection on the web.config "connStr"
 * string, run one query or command, and close it. The ExecuteNonQuery overloads instead take their
 * connection string from the caller and share PrepareCommand. The three Check methods count rows
 * that match a name and password, and treat any count above zero as a valid login. Calls share
 * nothing except the connection string, which is read once on first use.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Data.SqlClient;


namespace Components {
    public class BaseClass {

        /// <summary>
        /// Read once during type initialization. If the "connStr" entry is missing, the indexer
        /// yields null and the first use of the class throws TypeInitializationException.
        /// </summary>
        public static string strConn = WebConfigurationManager.ConnectionStrings["connStr"].ConnectionString;
        public static string ConnString;

        public BaseClass() {
        }
        //获取   conn
        public static string getConn() {
            return strConn;
        }
        /// <summary>
        /// Returns an unopened SqlConnection built from its own fixed connection string, not from
        /// strConn. The caller must open and dispose it.
        /// </summary>
        public static SqlConnection CreateSqlConnection() {
            SqlConnection conn;
            conn = new SqlConnection("server=.;database=db_ExamOnline;uid=sa;pwd=your_password");
            return conn;
        }
        //返回受到影响的行数 执行SQL语句和存储过程，不返回任何结果集
        public static int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, params OleDbParameter[] cmdParms) {
            OleDbCommand cmd = new OleDbCommand();
            using (OleDbConnection conn = new OleDbConnection(connString)) {
                // PrepareCommand opens the connection, and the using block closes it even if
                // ExecuteNonQuery throws.
                PrepareCommand(cmd, conn, null, cmdType, cmdText, cmdParms);
                int val = cmd.ExecuteNonQuery();
                // Detaches the caller's OleDbParameter objects, because a parameter already held
                // by one command cannot be added to another. This lets the same array be passed
                // again.
                cmd.Parameters.Clear();
                return val;
            }
        }
        /// <summary>
        /// Opens the connection if needed, attaches the optional transaction and adds the
        /// parameters in array order. Order is what counts, because OleDb binds ? placeholders by
        /// position, not by name.
        /// </summary>
        private static void PrepareCommand(OleDbCommand cmd, OleDbConnection conn, OleDbTransaction trans, CommandType cmdType, string cmdText, OleDbParameter[] cmdParms) {
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            if (trans != null)
                cmd.Transaction = trans;
            cmd.CommandType = cmdType;

            if (cmdParms != null) {
                foreach (OleDbParameter parm in cmdParms)
                    cmd.Parameters.Add(parm);
            }
        }
        public static int ExecuteNonQuery(string connString, string cmdText, params OleDbParameter[] cmdParms) {
            OleDbCommand cmd = new OleDbCommand();
            using (OleDbConnection conn = new OleDbConnection(connString)) {
                PrepareCommand(cmd, conn, null, CommandType.Text, cmdText, cmdParms);
                int val = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return val;
            }
        }


        // conn connection
        public static OleDbConnection CreateOleDbConnection() {
            OleDbConnection conn;
            conn = new OleDbConnection(strConn);
            return conn;
        }

        //绑定DataGrid 
        public static void BindDG(GridView dg, string id, string strSql, string Tname) {
            OleDbConnection conn = CreateOleDbConnection();
            OleDbDataAdapter ad = new OleDbDataAdapter(strSql, conn);
            DataSet ds = new DataSet();
            // Fill opens the closed connection itself and closes it again, so the Close below
            // finds it already closed. The table is stored and looked up under the name Tname.
            ad.Fill(ds, Tname);
            dg.DataSource = ds.Tables[Tname];
            // Makes the id column the GridView's data key, so DataKeys returns that column's value
            // for each row.
            dg.DataKeyNames = new string[] { id };
            dg.DataBind();
            conn.Close();

        }
        //执行sql语句并返回dataset
        public static DataSet getDataset(string sql, string Tname) {
            OleDbConnection conn = CreateOleDbConnection();
            conn.Open();
            OleDbDataAdapter adapter = new OleDbDataAdapter(sql, conn);
            DataSet ds = new DataSet();
            // The connection was opened above, so Fill leaves it open until the Close on the next
            // line.
            adapter.Fill(ds, Tname);
            conn.Close();
            return ds;
        }
        //执行sql语句
        public bool ExecSQL(string sQueryString) {
            OleDbConnection conn = CreateOleDbConnection();
            conn.Open();
            OleDbCommand cmd = new OleDbCommand(sQueryString, conn);
            // Only a failure of the command turns into false; an exception from Open above still
            // reaches the caller.
            try { cmd.ExecuteNonQuery(); conn.Close(); }
            catch (Exception) { conn.Close(); return false; }
            return true;
        }
        //操作数据库
        public static void OperateData(string strsql) {
            OleDbConnection conn = CreateOleDbConnection();
            conn.Open();
            OleDbCommand cmd = new OleDbCommand(strsql, conn);
            cmd.ExecuteNonQuery();
            conn.Close();

        }

        //测试登陆用户
        public static bool CheckStudent(string studentNum, string studentPwd) {
            OleDbConnection conn = CreateOleDbConnection();
            conn.Open();
            OleDbCommand cmd;
            int count;
            // The parameters bind by position to the ? marks, so the names below are ignored and
            // their order must match. The last condition keeps only rows whose student flag is 1.
            cmd = new OleDbCommand("select count(*) from Student where 姓名=? and 密码=? and 学生=1", conn);
            cmd.Parameters.AddWithValue("@name", studentNum ?? "");
            cmd.Parameters.AddWithValue("@pwd", studentPwd ?? "");
            count = Convert.ToInt32(cmd.ExecuteScalar());
            conn.Close();
            // Any count above zero succeeds, so duplicate rows for the same name and password
            // still log in.
            if (count > 0) {
                return true;
            }
            else {
                return false;
            }

        }

        //测试教师登陆
        public static bool CheckTeacher(string teacherNum, string teacherPwd) {
            OleDbConnection conn = CreateOleDbConnection();
            conn.Open();
            OleDbCommand cmd;
            int count;
            // Same table as CheckStudent; flag value 0 selects teacher rows.
            cmd = new OleDbCommand("select count(*) from Student where 姓名=? and 密码=? and 学生=0", conn);
            cmd.Parameters.AddWithValue("@name", teacherNum ?? "");
            cmd.Parameters.AddWithValue("@pwd", teacherPwd ?? "");
            count = Convert.ToInt32(cmd.ExecuteScalar());
            conn.Close();
            if (count > 0) {
                return true;
            }
            else {
                return false;
            }
        }

        //测试管理
        public static bool CheckAdmin(string adminNum, string adminPwd) {
            OleDbConnection conn = CreateOleDbConnection();
            conn.Open();
            OleDbCommand cmd;
            int count;
            // The brackets quote user, which serves here as both table and column name.
            cmd = new OleDbCommand("select count(*) from [user] where [user]=? and passwd=?", conn);
            cmd.Parameters.AddWithValue("@user", adminNum ?? "");
            cmd.Parameters.AddWithValue("@passwd", adminPwd ?? "");
            count = Convert.ToInt32(cmd.ExecuteScalar());
            conn.Close();
            if (count > 0) {
                return true;
            }
            else {
                return false;
            }
        }

    }
}
