/*
 * Gives tests a fresh HttpContext whose response text is captured in Output.
 */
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

        /// <summary>
        /// Replaces both Output and HttpContext.Current.
        /// </summary>
        public static void NewContext()
        {
            Output = new StringWriter();
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(Output));
        }
    }
}
