/*
 * On first load, sets page type 3 and lists the signed-in user's prepaid records in a paged grid,
 * keyed by the user id read from the cookie session.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class UserInfo_PrepaidList : conn
{
    private MiteTo.clsCookie cookie = new MiteTo.clsCookie();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            PageLeft.pageType = 3;

            ShowList();
        }
    }
    //显示列表
    private void ShowList()
    {
        // Without a session user id, the method returns and nothing is bound.
        if ((cookie.CkeSession["UiUid"] == null) || (cookie.CkeSession["UiUid"] == ""))
        {
            return;
        }
        int userId;
        // A non-numeric id also stops here, so only a parsed int reaches the WHERE text.
        if (!int.TryParse(cookie.CkeSession["UiUid"], out userId))
        {
            return;
        }
        FenYe1.CkeFrist = "User_PrepaidList";
        FenYe1.GridName = "DataGrid1";
        string qiantai = "Prepaid";
        string tiaojian = " WHERE Userid=" + userId + " ";
        FenYe1.Where = tiaojian + " ORDER BY Uid DESC";
        // The count uses the list's filter without the ORDER BY.
        FenYe1.Count = Convert.ToInt32(MiteTo.clsCommon.CountTable("showlinkTn", qiantai, tiaojian, "Uid"));
        FenYe1.TableName = qiantai;
        FenYe1.ArrFile = "Money,beizhu,Ptime,Uid";
        FenYe1.Type = 5;
        FenYe1.dataBind();
    }
}
