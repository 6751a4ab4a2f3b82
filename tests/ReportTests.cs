/*
 * Feeds a fixed three-row set of customs codes through each OracleReportData XML generator and
 * compares the written text with hand-built XML. The constructor clears leftover TRPT rows and
 * inserts them, and Dispose deletes them. Run builds a fresh request for every call but reuses one
 * session container, so batch methods can keep a reader or table between calls. Batch calls take a
 * start row and a count, and once the data runs out they return an empty report.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using Components;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 报表测试: 每次调用一个新请求, Session 在各次请求间保留; 单独运行, 以数 MariaDB 上的连接
    /// </summary>
    [CollectionDefinition("serial", DisableParallelization = true)]
    [Collection("serial")]
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// Rows come ordered by PART, and the null name of TRPT3 appears as an empty GOODSNAME
        /// element.
        /// </summary>
        const string Sql = "select PART, GOODSNAME from WLC_CUSTOMSCODE where PART like 'TRPT%' order by PART";
        const string Row1 = "<row><PART>TRPT1</PART><GOODSNAME>A</GOODSNAME></row>";
        const string Row3 = "<row><PART>TRPT3</PART><GOODSNAME /></row>";
        const string Xml = "<report>" + Row1 + "<row><PART>TRPT2</PART><GOODSNAME>B</GOODSNAME></row>" + Row3 + "</report>";
        readonly OracleHelper db = new OracleHelper();
        /// <summary>
        /// One container per test instance; every Run attaches it, so what one call stores the next
        /// can read.
        /// </summary>
        readonly HttpSessionStateContainer session = new HttpSessionStateContainer("s", new SessionStateItemCollection(), null, 20, true, HttpCookieMode.UseCookies, SessionStateMode.Custom, false);
        HttpContext context;

        public ReportTests()
        {
            // Removes rows an earlier failed run may have left, so the insert does not collide.
            Dispose();
            db.RunSql("insert into WLC_CUSTOMSCODE values ('TRPT1','A'),('TRPT2','B'),('TRPT3',null)");
        }

        public void Dispose()
        {
            db.RunSql("delete from WLC_CUSTOMSCODE where PART like 'TRPT%'");
        }

        /// <summary>
        /// 在新请求的页面上运行 run, 返回写到响应的文本 (zip: 解压写出的字节)
        /// 不设 HttpContext.Current: Mono 在宿主外设了它时读不到配置; 页面的请求由 SetContext 设定, 如 ProcessRequest
        /// </summary>
        string Run(Action<Page> run, bool zip = false)
        {
            StringWriter text = new StringWriter();
            MemoryStream bytes = new MemoryStream();
            context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(text));
            context.Response.BufferOutput = false;
            // The filter stream collects the bytes the response emits, and the compressed case is
            // read from it instead of the text writer.
            context.Response.Filter = bytes;
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            Page page = new Page();
            // SetContext is non-public, so reflection is the way to tie the page to the new
            // context.
            typeof(Page).GetMethod("SetContext", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { context });
            run(page);
            if (!zip) return text.ToString();
            // Compressed output is raw deflate, decoded as UTF-8 text.
            return new StreamReader(new DeflateStream(new MemoryStream(bytes.ToArray()), CompressionMode.Decompress), Encoding.UTF8).ReadToEnd();
        }

        [Fact]
        public void NodeXml()
        {
            Assert.Equal(Xml, Run(p => OracleReportData.GenNodeXmlData(p, Sql, false)));
        }

        [Fact]
        public void FullNodeXmlCompressed()
        {
            Assert.Equal(Xml, Run(p => OracleReportData.FullGenNodeXmlData(p, Sql, true), true));
        }

        [Fact]
        public void ParameterXml()
        {
            // Parameter data is the first row alone, with param as its element name.
            Assert.Equal(Row1.Replace("row>", "param>"), Run(p => OracleReportData.GenParameterReportData(p, Sql)));
        }

        [Fact]
        public void EntireReport()
        {
            // The entire report places that param element first, then all rows.
            Assert.Equal(Xml.Replace("<report>", "<report>" + Row1.Replace("row>", "param>")), Run(p => OracleReportData.GenEntireReportData(p, Sql, Sql, false)));
        }

        [Fact]
        public void BatchByReader()
        {
            // Counts the server connections of the school user before batching, to check
            // afterwards that none stay open.
            string conns = "select count(*) from information_schema.processlist where user='school'", before = db.RunSqlReturn(conns);
            // Start 0 with count 2 stops before TRPT3 and leaves a reader under session key r.
            Assert.DoesNotContain("TRPT3", Run(p => OracleReportData.BatchGenXmlDataByDataReader(p, "r", Sql, 0, 2, false)));
            IDataReader first = (IDataReader)context.Session["r"];
            // Starting again at 0 returns one row and closes the reader stored earlier.
            Assert.Equal("<report>" + Row1 + "</report>", Run(p => OracleReportData.BatchGenXmlDataByDataReader(p, "r", Sql, 0, 1, false)));
            Assert.True(first.IsClosed);
            // Count 0 returns every remaining row, here TRPT2 and TRPT3.
            Assert.Equal(Xml.Replace(Row1, ""), Run(p => OracleReportData.BatchGenXmlDataByDataReader(p, "r", Sql, 1, 0, false)));
            // A start past the end gives an empty report and removes the session entry.
            Assert.Equal("<report />", Run(p => OracleReportData.BatchGenXmlDataByDataReader(p, "r", Sql, 3, 2, false)));
            Assert.Null(context.Session["r"]);
            // 服务器收尾关掉的连接要片刻
            for (int i = 0; i < 20 && db.RunSqlReturn(conns) != before; i++) System.Threading.Thread.Sleep(50);
            Assert.Equal(before, db.RunSqlReturn(conns));
        }

        [Fact]
        public void BatchByTable()
        {
            Assert.Equal(Xml.Replace(Row3, ""), Run(p => OracleReportData.BatchGenXmlDataByDataTable(p, "t", Sql, 0, 2, false)));
            // Deleting the rows after the first batch shows that the next batch comes from the
            // table kept under session key t, not from a new query.
            Dispose();
            Assert.Equal("<report>" + Row3 + "</report>", Run(p => OracleReportData.BatchGenXmlDataByDataTable(p, "t", Sql, 2, 2, false)));
            // A new call at start 0 reflects the deleted rows, and by then the session entry is
            // gone.
            Assert.Equal("<report />", Run(p => OracleReportData.BatchGenXmlDataByDataTable(p, "t", Sql, 0, 2, false)));
            Assert.Null(context.Session["t"]);
        }

        [Fact]
        public void BatchCount()
        {
            // The report query becomes a count with no ordering, and all three rows are counted.
            Assert.Equal(3, OracleReportData.BatchGetDataCount(Sql.Replace("PART, GOODSNAME", "count(*)").Replace(" order by PART", "")));
        }
    }
}
