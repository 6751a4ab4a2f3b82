/*
 * Wraps OleDb access to the database named by the connAccess connection string: it builds
 * connections, runs non-query commands, fills DataSets and binds them to GridViews, and checks
 * logins by counting matching rows. Most methods get a fresh connection from DBACon, open it, run
 * one command and close it again, so no connection is shared between calls. The ExecuteNonQuery
 * overloads go through PrepareCommand, which opens the connection and attaches the parameters
 * before the command runs.
 */
using System;
using System.Data.OleDb;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Configuration;


using System.Configuration;using System.Data;
namespace Components
{
    public class AccessHelp
    {
        public static string ConnString;

        /// <summary>
        /// Read once, when the class is first used; if web.config has no connAccess entry the
        /// indexer yields null and the class cannot be initialised.
        /// </summary>
        public static string strConn = WebConfigurationManager.ConnectionStrings["connAccess"].ConnectionString;//建立Web.config数据库连接属性
     
        public AccessHelp()
        {

        }
        public static string getConn()
        {
            return strConn;
        }



        /// <summary>
        /// Returns a new, unopened SqlConnection; the caller must open and dispose it.
        /// </summary>
        public static System.Data.SqlClient.SqlConnection DBCon()
        {

            return new System.Data.SqlClient.SqlConnection("server=.;database=db_ExamOnline;uid=sa;pwd=<password>");

           
        }

        
         /// <summary>
         /// Runs a command of the given type on a connection that the using block closes and
         /// disposes, whether the method returns or throws; returns the affected row count the
         /// provider reports.
         /// </summary>
         public static int ExecuteNonQuery(string connString, CommandType cmdType, string cmdText, params OleDbParameter[] cmdParms)
         {
             OleDbCommand cmd = new OleDbCommand();

             using (OleDbConnection conn = new OleDbConnection(connString))
             {
                 PrepareCommand(cmd, conn, null, cmdType, cmdText, cmdParms);
                 int val = cmd.ExecuteNonQuery();
                 // Clearing detaches the parameters so the same OleDbParameter objects can be
                 // added to another command, since a parameter can belong to only one collection.
                 cmd.Parameters.Clear();
                 return val;
             }
         }
        /// <summary>
        /// Opens the connection only when it isn't already open, so a caller may pass one that is
        /// in use. A null trans leaves the command outside any transaction, and a null cmdParms
        /// adds no parameters.
        /// </summary>
        private static void PrepareCommand(OleDbCommand cmd, OleDbConnection conn, OleDbTransaction trans
            , CommandType cmdType, string cmdText, params OleDbParameter[] cmdParms)
         {
             if (conn.State != System.Data.ConnectionState.Open)
                 conn.Open();
             cmd.Connection = conn;
             cmd.CommandText = cmdText;
             if (trans != null)
                 cmd.Transaction = trans;
             cmd.CommandType = cmdType;

             if (cmdParms != null)
             {
                 // OleDb binds parameters by position, not by name, so they must come in the order
                 // of the ? markers in cmdText.
                 foreach (OleDbParameter parm in cmdParms)
                     cmd.Parameters.Add(parm);
             }
         }


         /// <summary>
         /// Same as the overload above, with CommandType.Text fixed.
         /// </summary>
         public static int ExecuteNonQuery(string connString, string cmdText, params OleDbParameter[] cmdParms)
         {
             OleDbCommand cmd = new OleDbCommand();

             using (OleDbConnection conn = new OleDbConnection(connString))
             {
                 PrepareCommand(cmd, conn, null, CommandType.Text, cmdText, cmdParms);
                 int val = cmd.ExecuteNonQuery();
                 cmd.Parameters.Clear();
                 return val;
             }
         }


        //统一成OleDb数据库操作
        public static OleDbConnection DBACon()
        {
         
            // Returned closed; callers open it themselves, except where a data adapter opens and
            // closes it around Fill.
            return new System.Data.OleDb.OleDbConnection(strConn);


        }
        /// <summary>
        /// Fills a DataSet table named Tname from strSql and binds it to dg, with id as the data
        /// key so rows can be found by that column. The adapter opens the closed connection for
        /// Fill and closes it again afterwards, so the final Close has nothing left to do.
        /// </summary>
        public static void BindDG(GridView dg, string id, string strSql, string Tname)
        {
            OleDbConnection DBCon = DBACon();
            OleDbDataAdapter sda = new OleDbDataAdapter(strSql, DBCon);
            DataSet ds = new DataSet();
            sda.Fill(ds, Tname);

            dg.DataSource = ds.Tables[Tname];
            dg.DataKeyNames = new string[] { id };
            dg.DataBind();
            DBCon.Close();

        }

        /// <summary>
        /// 获取Access DataSet
        /// </summary>
        /// <param name="sql">操作SQL</param>
        /// <param name="Tname">表名</param>
        /// <returns></returns>
        public static System.Data.DataSet getDataset(string sql, string Tname)
        {
            OleDbConnection DBACon1 = DBACon();
            // Opened here, so Fill leaves it open and the explicit Close below ends it.
            DBACon1.Open();
            OleDbDataAdapter sda = new OleDbDataAdapter(sql, DBACon1);
            DataSet ds = new DataSet();
            sda.Fill(ds, Tname);
            DBACon1.Close();
            return ds;
        }

        #region 新
        //执行Access SQL语句
        public Boolean ExecSQL(string sQueryString)
        {
            OleDbConnection connection = DBACon();
            connection.Open();
            OleDbCommand command = new OleDbCommand(sQueryString, connection);
            // Any exception from the command is swallowed and reported as false; the connection is
            // closed on both paths.
            try
            {
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (Exception)
            {
                connection.Close();
                return false;
            }
            return true;
        }

        //执行Access SQL语句
        public static void OperateData(string strsql)
        {
            // Unlike ExecSQL, errors from the command are not caught and reach the caller.
            OleDbConnection conn = DBACon();
            conn.Open();
            OleDbCommand command = new OleDbCommand(strsql, conn);
            command.ExecuteNonQuery();
            conn.Close();
        }

        //返回查询结果的第一个值
        public string RunSqlReturn(string strSql)
        {
            string returnstr = "";
            OleDbConnection conn = DBACon();
            conn.Open();
            try
            {
                OleDbCommand command = new OleDbCommand(strSql, conn);
                // When the query returns no rows, ExecuteScalar gives null, ToString throws, and
                // the empty catch leaves returnstr as the empty string; a DBNull value also
                // becomes an empty string.
                returnstr = command.ExecuteScalar().ToString();
            }
            catch { }
            conn.Close();
            return returnstr;
        }

        /// <summary>
        /// 验证用户
        /// </summary>
        /// <param name="studentNum"></param>
        /// <param name="studentPwd"></param>
        /// <returns></returns>
        public static bool CheckStudent(string studentNum, string studentPwd)
        {
            OleDbConnection DBSQLconn = DBACon();
            DBSQLconn.Open();
            // Counts Student rows whose 姓名 and 密码 match and whose 学生 flag is 1; any count above
            // zero accepts the login.
            OleDbCommand command = new OleDbCommand("select count(*) from Student where 姓名=? and 密码=? and 学生=1", DBSQLconn);
            // Null arguments are sent as empty strings; the first ? takes studentNum and the
            // second takes studentPwd.
            command.Parameters.AddWithValue("?", studentNum ?? "");
            command.Parameters.AddWithValue("?", studentPwd ?? "");
            int i = Convert.ToInt32(command.ExecuteScalar());
            DBSQLconn.Close();
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool CheckTeacher(string teacherNum, string teacherPwd)
        {
            OleDbConnection DBSQLconn = DBACon();
            DBSQLconn.Open();
            // Same check against the same Student table, but teachers are the rows whose 学生 flag
            // is 0.
            OleDbCommand command = new OleDbCommand("select count(*) from Student where 姓名=? and 密码=? and 学生=0", DBSQLconn);
            command.Parameters.AddWithValue("?", teacherNum ?? "");
            command.Parameters.AddWithValue("?", teacherPwd ?? "");
            int i = Convert.ToInt32(command.ExecuteScalar());
            DBSQLconn.Close();
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool CheckAdmin(string adminNum,string adminPwd)
        {
            OleDbConnection DBSQLconn = DBACon();
            DBSQLconn.Open();
            // Administrators come from a separate user table with user and passwd columns, matched
            // by the position of the two ? markers.
            OleDbCommand command = new OleDbCommand("select count(*) from [user] where [user]=? and passwd=?", DBSQLconn);
            command.Parameters.AddWithValue("?", adminNum ?? "");
            command.Parameters.AddWithValue("?", adminPwd ?? "");
            int i = Convert.ToInt32(command.ExecuteScalar());
            DBSQLconn.Close();
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
   
}
