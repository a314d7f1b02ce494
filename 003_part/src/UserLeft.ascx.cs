using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;


public partial class UserInfo_temp_UserLeft : System.Web.UI.UserControl
{
    /// <summary>
    /// Defaults to 1 when the hosting page sets no page type.
    /// </summary>
    public int pageType = 1;
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
