using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class UserInfo_temp_UserLeft : System.Web.UI.UserControl
{
    /// <summary>
    /// Active page type for the menu; defaults to 1 unless the hosting page sets another value.
    /// </summary>
    public int pageType = 1;
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
