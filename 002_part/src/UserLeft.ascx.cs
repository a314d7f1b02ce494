using System;
using System.Web.UI;

public class UserInfo_temp_UserLeft : System.Web.UI.UserControl
{
    /// <summary>
    /// Which member page is showing; it stays 1 unless the host page sets it.
    /// </summary>
    public int pageType = 1;

    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
