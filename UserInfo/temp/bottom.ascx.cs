/*
 * Fills LitBottom on the first request with whatever conn.tempSplit returns for "bottom.htm";
 * postbacks leave it untouched.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public class UserInfo_temp_bottom : System.Web.UI.UserControl
{
    protected Literal LitBottom;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            conn m = new conn();
            LitBottom.Text = m.tempSplit("bottom.htm");
        }

    }
}
