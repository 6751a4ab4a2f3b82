/*
 * Runs report queries against an Oracle database and hands the results to ReportData, which turns
 * them into report XML for the page. The single-shot methods open a connection, fill a DataSet or
 * open a reader, call the matching ReportData method and close the connection. The two batch
 * methods keep either an open reader or a filled DataTable in the user's Session under a name the
 * caller chooses, so that successive requests for one report continue where the last batch ended.
 * A call with StartNo 0 starts the query over, and a batch that yields no rows drops the session
 * entry.
 */
using System.Data;
using System.Data.OracleClient;

namespace Components
{
	public class OracleReportData
	{
        // 连接Oracle数据库
        public const string OracleConnStr = "Data Source=oradb.example;Persist Security Info=True;User ID=hr;Password=<password>;Unicode=True;";

        // 由上往下的分级节点XML输出
        // *** DataPage:数据页面类型:
        // *** QuerySQL:查询SQL
        // *** ToCompress:是否压缩
        public static void GenNodeXmlData(System.Web.UI.Page DataPage, string QuerySQL, bool ToCompress)
        {
            OracleConnection con = new OracleConnection(OracleConnStr);
            OracleDataAdapter da = new OracleDataAdapter(QuerySQL, con);
            DataSet ds = new DataSet();
            con.Open();
            // The whole result set is loaded into memory before ReportData sees it, so the
            // connection is closed before any XML is produced.
            da.Fill(ds);
            con.Close();
            ReportData.GenNodeXmlData(DataPage, ds, ToCompress);
        }

        // 报表参数XML输出
        // *** DataPage:数据页面类型:
        // *** ParameterQuerySQL:参数查询SQL
        public static void GenParameterReportData(System.Web.UI.Page DataPage, string ParameterQuerySQL)
        {
            OracleConnection con = new OracleConnection(OracleConnStr);
            OracleCommand cmd = new OracleCommand(ParameterQuerySQL, con);
            con.Open();
            OracleDataReader dr = cmd.ExecuteReader();
            // The reader stays open while ReportData.GenParameterData consumes it and is closed
            // only afterwards, before the connection.
            ReportData.GenParameterData(DataPage, dr);
            dr.Close();
            con.Close();
        }

        // 报表和参数一起输出
        // *** DataPage:数据页面类型:
        // *** RecordsetQuerySQL:数据集查询SQL
        // *** ParameterQuerySQL:参数查询SQL
        public static void GenEntireReportData(System.Web.UI.Page DataPage, string RecordsetQuerySQL, string ParameterQuerySQL
             , bool ToCompress)
        {
            OracleConnection con = new OracleConnection(OracleConnStr);
            con.Open();
            OracleDataAdapter da = new OracleDataAdapter(RecordsetQuerySQL, con);
            DataSet ds = new DataSet();
            // Fill leaves an already open connection open, so the parameter query below runs on
            // the same connection.
            da.Fill(ds);
            OracleCommand cmd = new OracleCommand(ParameterQuerySQL, con);
            // CloseConnection ties the connection's lifetime to the reader, so closing the reader
            // also closes con.
            OracleDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            string ParameterXMLText = ReportData.GenParameterXMLText(dr);
            ReportData.GenEntireReportData(DataPage, ds, ref ParameterXMLText, ToCompress);
            con.Close();
        }

        // 由上往下的节点XML输出(完全版,适合大量数据的输出,不会爆内存)
        // *** DataPage:数据页面类型:
        // *** QuerySQL:查询SQL
        // *** ToCompress:是否压缩
        public static void FullGenNodeXmlData(System.Web.UI.Page DataPage, string QuerySQL, bool ToCompress)
        {
            OracleConnection con = new OracleConnection(OracleConnStr);
            OracleCommand cmd = new OracleCommand(QuerySQL, con);
            con.Open();
            OracleDataReader dr = cmd.ExecuteReader();
            // Passes the reader itself rather than a filled DataSet, so the rows aren't buffered
            // here.
            ReportData.GenNodeXmlDataFromReader(DataPage, dr, ToCompress);
            dr.Close();
            con.Close();
        }

        // 分批XML输出(需要保存DataReader, 有可能数据较大)
        // *** DataPage:数据页面类型:
        // *** SessionItemName:存放DataReader的Session变量名称
        // *** QuerySQL:查询SQL
        // *** StartNo从0开始计数
        // *** WantRows输出记录数,如果 <= 0 表示 100
        // *** ToCompress:是否压缩
        // ***
        // *** 例如: 先要输出 100 条记录
        // *** OracleReportData.BatchGenXmlDataByDataReader(this, "xyz", SqlStrg, 0, 100, True)
        // *** 再输出下100条记录
        // *** OracleReportData.BatchGenXmlDataByDataReader(this, "xyz", SqlStrg, 100, 100, True)
        public static void BatchGenXmlDataByDataReader(System.Web.UI.Page DataPage, string SessionItemName, string QuerySQL, int StartNo, int WantRows, bool ToCompress)
        {
            // For example, a WantRows of 0 or -5 both become 100.
            if (WantRows <= 0) WantRows = 100;
            OracleDataReader dr = (OracleDataReader)DataPage.Session[SessionItemName];
            // StartNo is checked only for zero, because the stored reader's own position marks
            // where the next batch begins; a call with StartNo 100 after a first batch simply
            // reads on from wherever that batch stopped.
            if (StartNo == 0 && dr != null)
            {
                // A zero StartNo forces a fresh query, even when an earlier run left a reader in
                // session; the earlier reader is closed, and with it its connection.
                DataPage.Session.Remove(SessionItemName);
                dr.Close();
                dr = null;
            }
            if (dr == null)
            {
                OracleConnection cn = new OracleConnection(OracleConnStr);
                OracleCommand cd = new OracleCommand(QuerySQL, cn);
                cn.Open();
                dr = cd.ExecuteReader(CommandBehavior.CloseConnection);
                // The reader and its open connection outlive this request and are held only by the
                // session entry; closing the reader closes the connection.
                DataPage.Session[SessionItemName] = dr;
            }
            int RowCount = ReportData.BatchGenXmlDataFromDataReader(DataPage, dr, WantRows, ToCompress);
            // A non-positive row count is taken as the end of the data: the entry is removed and
            // the reader closed, so the next call starts a new query.
            if (RowCount <= 0)
            {
                DataPage.Session.Remove(SessionItemName);
                dr.Close();
            }
        }

        // 分批XML输出(不需要保存DataTable, 通常数据不大)
        // *** DataPage:数据页面类型:
        // *** SessionItemName:存放DataTable的Session变量名称
        // *** QuerySQL:查询SQL
        // *** StartNo从0开始计数
        // *** WantRows输出记录数,如果 <= 0 表示 100
        // *** ToCompress:是否压缩
        // ***
        // *** 例如: 先要输出 100 条记录
        // *** OracleReportData.BatchGenXmlDataByDataTable(this, "xyz", SqlStrg, 0, 100, True)
        // *** 再输出下100条记录
        // *** OracleReportData.BatchGenXmlDataByDataTable(this, "xyz", SqlStrg, 100, 100, True)
        public static void BatchGenXmlDataByDataTable(System.Web.UI.Page DataPage, string SessionItemName, string QuerySQL, int StartNo, int WantRows, bool ToCompress)
        {
            if (WantRows <= 0) WantRows = 100;
            // The whole result is read into one DataTable on the first call and reused from
            // session, so later batches run no further queries.
            DataTable dt = (DataTable)DataPage.Session[SessionItemName];
            if (StartNo == 0 && dt != null)
            {
                DataPage.Session.Remove(SessionItemName);
                dt = null;
            }
            if (dt == null)
            {
                OracleConnection cn = new OracleConnection(OracleConnStr);
                OracleDataAdapter da = new OracleDataAdapter(QuerySQL, cn);
                dt = new System.Data.DataTable();
                cn.Open();
                da.Fill(dt);
                cn.Close();
                DataPage.Session[SessionItemName] = dt;
            }
            // Unlike the reader version, StartNo is passed on, so the slice to write is chosen
            // from the cached table.
            int RowCount = ReportData.BatchGenXmlDataFromDataTable(DataPage, dt, StartNo, WantRows, ToCompress);
            if (RowCount <= 0)
            {
                // Only the session entry is dropped; there is no connection to close, because the
                // table was filled while the connection was open only briefly.
                DataPage.Session.Remove(SessionItemName);
            }
        }

        // 获取分批输出的记录数量
        public static int BatchGetDataCount(string QuerySQL)
        {
            int RetVal = 0;
            OracleConnection cn = new OracleConnection(OracleConnStr);
            OracleCommand cd = new OracleCommand(QuerySQL, cn);
            cn.Open();
            OracleDataReader dr = cd.ExecuteReader();
            // Takes the first column of the first row, so QuerySQL should be a count query; an
            // empty result leaves 0.
            if (dr.Read()) RetVal = dr.GetInt32(0);
            dr.Close();
            cn.Close();
            return RetVal;
        }
	}
}
