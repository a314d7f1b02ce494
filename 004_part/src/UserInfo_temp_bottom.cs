using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UserInfo_temp_bottom : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip reloading the footer template, so view state must hold LitBottom's text.
        if (!IsPostBack)
        {
            conn fun = new conn();
            LitBottom.Text = fun.tempSplit("bottom.htm");
        }
    }
}
