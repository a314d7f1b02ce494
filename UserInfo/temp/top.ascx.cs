/*
 * Sets LitTop to what conn.tempSplit returns for "top.htm" on first load only; postbacks skip the
 * call.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public class UserInfo_temp_top : System.Web.UI.UserControl
{
    protected Literal LitTop;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            conn m = new conn();
            LitTop.Text = m.tempSplit("top.htm");
        }

    }
}
