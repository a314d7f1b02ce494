using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class UserInfo_temp_bottom : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // On postback the literal keeps its text from view state, so the template is read only on
        // first load.
        if (!IsPostBack)
        {
            conn cn = new conn();
            LitBottom.Text = cn.tempSplit("bottom.htm");
        }
    }
}
