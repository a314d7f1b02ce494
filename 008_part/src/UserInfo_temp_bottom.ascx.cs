using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class UserInfo_temp_bottom : System.Web.UI.UserControl
{
    protected Literal LitBottom;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on first load; postbacks reuse the footer text kept in view state rather than
        // reading the template again.
        if (!IsPostBack)
        {
            conn conn = new conn();
            LitBottom.Text = conn.tempSplit("bottom.htm");
        }
    }
}
