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
        // Filled only on first load; on postback the Literal keeps its text through view state, so
        // the template is not read again.
        if (!IsPostBack)
        {
            conn conn = new conn();
            LitTop.Text = conn.tempSplit("top.htm");
        }
    }
}
