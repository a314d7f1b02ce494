/*
 * Emits small inline script blocks into the page output for alerts and redirects, and attaches a
 * confirm prompt to a button's client click.
 */
using System.Web;
using System.Web.UI.WebControls;

namespace MiteTo
{
    /// <summary>
    /// 输出提示、跳转、确认的脚本
    /// </summary>
    public class clsJavaScript
    {
        private static void Write(string script)
        {
            // Written at the current point of the response output, so from an event handler it
            // comes ahead of the page's own markup.
            HttpContext.Current.Response.Write("<script type=\"text/javascript\">" + script + "</script>");
        }

        public static void Show(string message)
        {
            // The message sits inside a single-quoted script string and is emitted as script
            // source.
            Write("alert('" + message + "');");
        }

        public static void ShowAndRedirect(string message, string url)
        {
            Write("alert('" + message + "');window.location.href='" + url + "';");
        }

        public static void ShowAndTopRedirect(string message, string url)
        {
            // window.top leaves any enclosing frameset.
            Write("alert('" + message + "');window.top.location.href='" + url + "';");
        }

        public static void ShowConfirm(WebControl button, string message)
        {
            // When confirm returns false, the click and so the postback are cancelled.
            button.Attributes["onclick"] = "return confirm('" + message + "');";
        }
    }
}
