/*
 * Shows browser alerts, either registered as a page startup script or written straight into the
 * response.
 */
using System.Web.UI.WebControls;

namespace Components
{
    public class MessageUtils
    {
        public MessageUtils()
        {
        }

        public static void ShowMessage_Client(System.Web.UI.Page page, string strMsg)
        {
            // Uses an empty key, so a second call for the same page in one request is ignored.
            page.ClientScript.RegisterStartupScript(page.GetType(), "", "<Script Language='JavaScript'>window.alert('" + System.Web.HttpUtility.JavaScriptStringEncode(strMsg) + "');</Script>");
        }

        public static void ShowMessage(string strMsg)
        {
            System.Web.HttpContext.Current.Response.Write("<Script Language='JavaScript'>window.alert('" + System.Web.HttpUtility.JavaScriptStringEncode(strMsg) + "');</script>");
        }
    }
}
