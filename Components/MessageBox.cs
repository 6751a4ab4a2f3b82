/*
 * Turns messages into browser JavaScript dialogs. The Show overloads write an alert or confirm
 * script straight into the current response, while the Page-based methods register a startup
 * script that runs as the page loads. Each message and URL goes through JavaScriptStringEncode, so
 * quotes and line breaks in the text cannot end the string literal. ShowConfirm instead attaches a
 * confirm to a control's click.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;

namespace Components
{
    /// <summary>
    /// 弹出对话框信息类
    /// </summary>
    public class MessageBox
    {
        /// <summary>
        /// OK两种常用按钮
        /// </summary>
        public enum MsgButton { OK = 1, OKCancel }
        /// <summary>
        /// 用于存储返回页面参数
        /// </summary>
        public enum GoBack { Yes = 1, No = 0 }
         

        /// <summary>
        /// 简单的弹出对话框信息
        /// </summary>
        /// <param name="msg">信息内容</param>
        public static void Show(string msg)
        {

            // Response.Write puts the script in the output where it is called, which is ahead of
            // the page markup when called during event handling.
            HttpContext.Current.Response.Write(@"<script language='javascript'>alert('" + HttpUtility.JavaScriptStringEncode(msg) + "');</script>");

        }
        /// <summary>
        /// 弹出对话框信息
        /// </summary>
        /// <param name="msg">信息内容</param>
        /// <param name="urlto">对话框关闭后转到的页面</param>
        public static void Show(string msg, string urlto)
        {
            // After OK the browser loads urlto in the current window.
            HttpContext.Current.Response.Write(@"<script language='javascript'>alert('" + HttpUtility.JavaScriptStringEncode(msg) + "');window.location.href='"+HttpUtility.JavaScriptStringEncode(urlto)+"';</script>");
        }
        /// <summary>
        /// 弹出对话框信息
        /// </summary>
        /// <param name="msg">信息内容</param>
        /// <param name="ConFirmButton">按钮类型</param>
        public static void Show(string msg,MsgButton ConFirmButton)
        { 
            switch(ConFirmButton)
            {
                case MsgButton.OK:
                    HttpContext.Current.Response.Write(@"<script language='javascript'>alert('" + HttpUtility.JavaScriptStringEncode(msg) + "');</script>");
                    break;
                case MsgButton.OKCancel:
                    // The confirm result is discarded, so OK and Cancel have the same effect.
                    HttpContext.Current.Response.Write(@"<script language='javascript'>confirm('" + HttpUtility.JavaScriptStringEncode(msg) + "')</script>");
                    break;

            }
        }


        /// <summary>
        /// 弹出对话框信息
        /// </summary>
        /// <param name="msg">信息内容</param>
        /// <param name="ConFirmButton">按钮类型</param>
        /// <param name="Gbk">是否返回上一页</param>
        public static void Show(string msg, MsgButton ConFirmButton,GoBack Gbk)
        {
            // With GoBack.No the script only shows the dialog. With OKCancel, going back happens
            // only when the user presses OK.
            string GoString=(Gbk==GoBack.Yes) ? "history.go(-1)":"";
            switch (ConFirmButton)
            {
                case MsgButton.OK:
                    HttpContext.Current.Response.Write(@"<script language='javascript'>alert('" + HttpUtility.JavaScriptStringEncode(msg) + "');"+GoString +"</script>");
                    break;
                case MsgButton.OKCancel:
                    HttpContext.Current.Response.Write(@"<script language='javascript'>if(confirm('" + HttpUtility.JavaScriptStringEncode(msg) + "'))"+GoString +";</script>");
                    break;

            }
        }
        /// <summary>
        /// 简单的弹出对话框信息
        /// </summary>
        /// <param name="msg">信息内容</param>
        public static void Show(System.Web.UI.Page page, string msg)
        {
            // A null msg throws at ToString. The three page methods all register under the key
            // "message", and a repeat registration with that key on the same page is ignored, so
            // only the first one in a request appears.
            page.RegisterStartupScript("message", "<script language='javascript' defer>alert('" + HttpUtility.JavaScriptStringEncode(msg.ToString()) + "');</script>");
        } 
        /// <summary>
        /// 在Linkbutton ,button控件中，添加确认信息
        /// </summary>
        /// <param name="Control"></param>
        /// <param name="msg"></param>
        public static void ShowConfirm(System.Web.UI.WebControls.WebControl Control, string msg)
        {
            // Cancel makes the handler return false, which stops the click and its postback.
            Control.Attributes.Add("onclick", "return confirm('" + HttpUtility.JavaScriptStringEncode(msg) + "');");
        }
        /// <summary>
        /// 返回信息，并且转向新的页面
        /// </summary>
        /// <param name="page"></param>
        /// <param name="msg"></param>
        /// <param name="url"></param>
        public static void ShowAndRedirect(System.Web.UI.Page page, string msg, string url)
        {
            StringBuilder Builder = new StringBuilder();
            Builder.Append("<script language='javascript' defer>");
            Builder.AppendFormat("alert('{0}');", HttpUtility.JavaScriptStringEncode(msg));
            // top.location navigates the outermost window and leaves any frames, unlike
            // window.location in the Show overload that takes urlto.
            Builder.AppendFormat("top.location.href='{0}'", HttpUtility.JavaScriptStringEncode(url));
            Builder.Append("</script>");
            page.RegisterStartupScript("message", Builder.ToString());

            

        }
        /// <summary>
        /// 弹出客户端脚本
        /// </summary>
        /// <param name="page"></param>
        /// <param name="script"></param>
        public static void ResponseScript(System.Web.UI.Page page, string script)
        {
           
            // The script is inserted unencoded, so it must already be valid JavaScript.
            page.RegisterStartupScript("message", "<script language='javascript' defer>" + script + "</script>");
        }
    }
}
