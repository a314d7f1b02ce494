/*
 * Top frame: on first load it shows the session user name in red and attaches a confirm prompt to
 * the logout button. Logout clears the session values set at login and sends the top window back
 * to the login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MiteTo;

public partial class Admin_FrameTop : conn
{
    clsCookie cookie = new clsCookie();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            litName.Text = "<font color=\"red\">" + cookie.CkeSession["LoginUserName"] + "</font>";
            clsJavaScript.ShowConfirm(btnLogout, "确定退出后台管理系统？\\n确定退出请点‘确定’,否则请点‘取消’");
        }
    }

    protected void btnLogout_Click(object sender, EventArgs e)
    {
        // These four keys mirror the ones btnLogin_Click stores; any key left out here would stay
        // set after logout.
        this.cookie.AddCkeSession("LoginUid", null);
        this.cookie.AddCkeSession("LoginUpwd", null);
        this.cookie.AddCkeSession("LoginMemuRight", null);
        this.cookie.AddCkeSession("LoginUserName", null);

        clsJavaScript.ShowAndTopRedirect("您已安全退出！", "adminlogin.aspx");
    }
}
