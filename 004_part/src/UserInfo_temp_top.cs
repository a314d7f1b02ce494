using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UserInfo_temp_top : System.Web.UI.UserControl
{
    /// <summary>
    /// Fills the header when the page first loads; on postback the text is kept by view state,
    /// assuming LitTop has view state enabled.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Template is read only once per page visit.
        if (!IsPostBack)
        {
            conn fun = new conn();
            LitTop.Text = fun.tempSplit("top.htm");
        }
    }
}
