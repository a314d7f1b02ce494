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
        // Only filled on first load; view state brings the footer text back on postbacks.
        if (!IsPostBack)
        {

            conn theConn = new conn();
            LitBottom.Text = theConn.tempSplit("bottom.htm");        
        }
    }
}
