/*
 * Main frame page: every load shows the session user name. A query string of Err=2 shows a
 * no-permission message, redirects back here and skips the rest. On first load it fills labels
 * with the machine name, several server variables and one segment of the user agent.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MiteTo;

public partial class Admin_FrameMain : conn
{
    clsCookie cookie = new clsCookie();

    protected void Page_Load(object sender, EventArgs e)
    {
        lblUserName.Text = cookie.CkeSession["LoginUserName"];
        if (Request.QueryString["Err"] == "2")
        {
            clsJavaScript.ShowAndRedirect("您没有权限管理此页面\\n如有疑问请与管理员联系！", "FrameMain.aspx");
            return;
        }

        if (!IsPostBack)
        {
            MachineName.Text = Server.MachineName;
            LOCAL_ADDR.Text = Request.ServerVariables["LOCAL_ADDR"];
            SERVER_NAME.Text = Request.ServerVariables["SERVER_NAME"];
            SERVER_PORT.Text = Request.ServerVariables["SERVER_PORT"];
            APPL_PHYSICAL_PATH.Text = Request.ServerVariables["APPL_PHYSICAL_PATH"];
            string HTTP_USER_AGENT = Request.ServerVariables["HTTP_USER_AGENT"];
            // Keeps the second ';' segment: "Mozilla/5.0 (Windows NT 10.0; Win64; x64)" gives "
            // Win64", and an agent with no ';' gives "".
            string[] Temp = HTTP_USER_AGENT.Split(';');
            this.ServerView.Text = Temp.Length > 1 ? Temp[1] : "";
        }
    }
}
