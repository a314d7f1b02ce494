using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class UserInfo_temp_top : System.Web.UI.UserControl
{
    protected Literal LitTop;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks restore the text from view state; disabling view state would blank the header.
        if (!IsPostBack)
        {

            conn theConn = new conn();
            LitTop.Text = theConn.tempSplit("top.htm");

        }
    }
}
