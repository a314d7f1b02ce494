using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UserInfo_temp_UserLeft : System.Web.UI.UserControl
{
    /// <summary>
    /// Defaults to 1; the hosting page sets this to mark the active page type.
    /// </summary>
    public int pageType = 1;
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
