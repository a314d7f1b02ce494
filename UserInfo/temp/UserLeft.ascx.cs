using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public class UserInfo_temp_UserLeft : System.Web.UI.UserControl
{
    public int pageType = 1;
    protected void Page_Load(object sender, EventArgs e)
    {
        conn cn = new conn();
        // The sign-in check runs on every request, postbacks included.
        if (!cn.IsLogin())
        {
            // This redirect ends the response, so nothing after it runs.
            Response.Redirect("/");
        }        

    }
}
