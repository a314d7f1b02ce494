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
	/// Set by the hosting page to mark the active section; defaults to 1.
	/// </summary>
	public int pageType = 1;

    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
