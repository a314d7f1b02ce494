using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class UserInfo_temp_top : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Loads only on first request; after a postback the literal's text comes back from view
        // state instead.
        if (!IsPostBack)
        {
            conn cn = new conn();
            LitTop.Text = cn.tempSplit("top.htm");
        }
    }

}
