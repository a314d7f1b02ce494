/*
 * On first load, sets the side panel's page type to 1 and fills the literal with the tempSplit
 * result for userindex.htm; postbacks leave both untouched.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class UserInfo_Default : conn
{
    private MiteTo.clsCookie cookie = new MiteTo.clsCookie();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            PageLeft.pageType = 1;
            LitUserIndex.Text = tempSplit("userindex.htm");
        }
    }

}
