using System.IO;
using System.Web;

namespace Tests
{
    /// <summary>
    /// 测试用的 HttpContext: 页面输出写到 Output
    /// </summary>
    static class Web
    {
        public static StringWriter Output;

        // 连接串须在第一个 HttpContext/Page 之前读: 之后 Mono 的 web 配置不再读 Tests.dll.config
        static Web()
        {
            Components.AccessHelp.getConn();
            Components.BaseClass.getConn();
            new System.Data.OracleClient.OracleConnection(Components.OracleReportData.OracleConnStr);
        }

        public static void NewContext()
        {
            Output = new StringWriter();
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(Output));
        }
    }
}
