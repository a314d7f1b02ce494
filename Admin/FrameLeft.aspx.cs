/*
 * Builds the admin left menu as raw HTML, three levels deep, and writes it into lblMenu. Bind
 * renders the top-level menus, GetChild their children and GetChild2 the grandchildren; each
 * queries admin menu rows by parent id in Sort order. Every level filters rows against the
 * LoginMemuRight session value that the login page stores. Group rows (showType 1) are dropped
 * when a count of their children returns "0". Only the first rendered top-level menu starts
 * expanded.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using MiteTo;
using mttShopBL;

public partial class Admin_FrameLeft : conn
{
    clsCookie cookie = new clsCookie();

    //20100917添加隐藏空目录
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Bind();
        }
    }

    private void Bind()
    {
        StringBuilder sb = new StringBuilder();
        // Top-level menus are the rows whose backId is 0.
        string wheretemp = " WHERE backId=0 AND IsAdmin=1 order by sort";
        // Rights string: "*" shows every menu, while a list like ",3,7," shows only ids 3 and 7.
        string MemuRightS = cookie.CkeSession["LoginMemuRight"];
        string Fields = "UId,MenuName,MenuUrl,BackId,showType";
        DataTable dt = BLMenuInfo.getDtb("GeAdminLeftTn", wheretemp, Fields);
        if (dt == null) { return; }

        // Stays empty for the first rendered menu, so that menu opens expanded; it switches to
        // display:none afterwards.
        string style = "";
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // Uid 3 matches ",3,7," but would not match "3,7", because the search needs a comma on
            // both sides of the id.
            if (MemuRightS == "*" || MemuRightS.IndexOf("," + dt.Rows[i]["Uid"].ToString() + ",") > -1)
            {
                string showType = dt.Rows[i]["showType"].ToString();
                // Stays "" for non-group rows, so only groups can be hidden by the child count
                // below.
                string Isdata = "";
                if (showType == "1")
                { 
                    string whereTemp = " WHERE BackId=" + dt.Rows[i]["Uid"].ToString();
                    // Counts menu rows whose BackId is this row's Uid; the result comes back as a
                    // string and is compared with "0".
                    Isdata = clsCommon.CountTable("CountUPTn", "MenuInfo", whereTemp, "Uid");
                }

                if (Isdata != "0")
                {
                    sb.Append("<div id=\"Menu_" + dt.Rows[i]["Uid"].ToString() + "\" class=\"Menu\">");
                    sb.Append("<div id=\"MenuRoot_" + dt.Rows[i]["Uid"].ToString() + "\" class=\"MenuRoot menuRootBg\" onclick=\"fun.MenuShowHide('MenuSub_" + dt.Rows[i]["Uid"].ToString() + "')\">");
                    sb.Append(dt.Rows[i]["MenuName"].ToString() + "</div>");
                    sb.Append("<div id=\"MenuSub_" + dt.Rows[i]["Uid"].ToString() + "\" " + style + " class=\"MenuSub menusubBtn\">");
                    sb.Append("<div id=\"MenuLine_" + dt.Rows[i]["Uid"].ToString() + "\" class=\"MenuLine\">");
                    sb.Append("<img src=\"adminImg/images/menu_topline.gif\" width=\"182\" height=\"5\" alt=\"\" /></div>");
                    // The children go inside the MenuSub_ div, which the root's onclick toggles
                    // through fun.MenuShowHide.
                    sb.Append(GetChild(dt.Rows[i]["Uid"].ToString())); sb.Append("</div>");
                    sb.Append("</div>");
                    style = "style=\"display:none\"";
                }
            }
        }
        // The assembled markup is placed into the Literal as is.
        lblMenu.Text = sb.ToString();
    }

    #region 第二级菜单
    /// <summary>
    /// 取得第二级菜单
    /// </summary>
    /// <param name="ParentID"></param>
    /// <returns></returns>
    private string GetChild(string ParentID)
    {
        string MemuRightS = cookie.CkeSession["LoginMemuRight"];
        // Selects the admin menu rows whose parent is ParentID, in Sort order.
        string wheretemp = " WHERE backId=" + ParentID + " AND IsAdmin=1 ORDER BY Sort";
        string Fields = "UId,MenuName,MenuUrl,BackId,showType,proId";
        DataTable dt = BLMenuInfo.getDtb("GeAdminLeftTn", wheretemp, Fields);
        if (dt == null) { return ""; }

        StringBuilder sb = new StringBuilder("");
        // Never changes here, so second-level links get no prefix, unlike third-level links.
        string styema = "";
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            if (MemuRightS == "*" || MemuRightS.IndexOf("," + dt.Rows[i]["Uid"].ToString() + ",") > -1)
            {
                string showType = dt.Rows[i]["showType"].ToString();
                string Isdata = "";
                if (showType == "1")
                {
                    string whereTemp = " WHERE BackId=" + dt.Rows[i]["Uid"].ToString();
                    Isdata = clsCommon.CountTable("CountUPTn", "MenuInfo", whereTemp, "Uid");
                }
                if (Isdata != "0")
                {
                    // A group becomes a toggle link over a hidden MenuSub2_ div filled by
                    // GetChild2.
                    if (showType == "1")
                    {
                        sb.Append("<a href=\"#\" class=\"level1\" onclick=\"fun.MenuShowHide('MenuSub2_" + dt.Rows[i]["Uid"].ToString() + "')\">" + styema + dt.Rows[i]["MenuName"].ToString() + "</a>");
                        sb.Append("<div id=\"MenuSub2_" + dt.Rows[i]["Uid"].ToString() + "\" style=\"display:none\">");
                        sb.Append(GetChild2(dt.Rows[i]["Uid"].ToString()));
                        sb.Append("</div>");
                    }
                    else
                    {
                        //-----加入快速访问连接功能
                        string sUrl = dt.Rows[i]["MenuUrl"].ToString();
                        // With no stored URL, showType builds one: 2 opens the edit page for the
                        // first product under proId, 3 the product list, and 5 the list with
                        // IsJob=1. Other types, or type 2 with no product found, leave href empty.
                        if (sUrl == "")
                        {
                            if (showType == "2")
                            {
                                DataTable dtpo = BLproInfo.getDtb("GetPRoOne", " WHERE oneId=" + dt.Rows[i]["proId"].ToString(), "Uid");
                                if (dtpo != null && dtpo.Rows.Count > 0)
                                {
                                    // dtpo.Rows[0][0] is the Uid column of the first product row
                                    // returned.
                                    sUrl = "product/addproInfo.aspx?oneId=" + dt.Rows[i]["proId"].ToString() + "&IsPro=0&Uid=" + dtpo.Rows[0][0].ToString() + "&Isdy=1";
                                }
                            }
                            if (showType == "3")
                            {
                                sUrl = "product/proInfoList.aspx?oneId=" + dt.Rows[i]["proId"].ToString() + "&IsPro=0";
                            }
                            if (showType == "5")
                            {
                                sUrl = "product/proInfoList.aspx?oneId=" + dt.Rows[i]["proId"].ToString() + "&IsPro=0&IsJob=1";
                            }
                        }
                        // Links open in the MainMenu frame.
                        sb.Append("<a href=\"" + sUrl + "\" target=\"MainMenu\">" + styema + dt.Rows[i]["MenuName"].ToString() + "</a>");

                    }
                }
            }
        }
        return sb.ToString();
    }
    #endregion

    #region 第三级菜单
    /// <summary>
    /// 取得第三级菜单
    /// </summary>
    /// <param name="ParentID"></param>
    /// <returns></returns>
    private string GetChild2(string ParentID)
    {
        string MemuRightS = cookie.CkeSession["LoginMemuRight"];
        string wheretemp = " WHERE backId=" + ParentID + " AND IsAdmin=1 ORDER BY Sort";
        string Fields = "UId,MenuName,MenuUrl,BackId,showType";
        DataTable dt = BLMenuInfo.getDtb("GeAdminLeftTn", wheretemp, Fields);
        if (dt == null) { return ""; }
        StringBuilder sb = new StringBuilder("");
        string styema = "";
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // The third level applies the same rights check but skips the showType and child-count
            // checks.
            if (MemuRightS == "*" || MemuRightS.IndexOf("," + dt.Rows[i]["Uid"].ToString() + ",") > -1)
            {
                string MenuUrl = dt.Rows[i]["MenuUrl"].ToString();
                // An empty URL falls back to Admin_All.aspx with this row's Uid as treeid, e.g.
                // treeid=42.
                MenuUrl = (MenuUrl == "") ? "Admin_All.aspx?treeid=" + dt.Rows[i]["Uid"].ToString() : MenuUrl;
                // This "|--" prefix marks third-level links apart from second-level ones.
                styema = "|--&nbsp;";
                sb.Append("<a href=\"" + MenuUrl + "\" target=\"MainMenu\">" + styema + dt.Rows[i]["MenuName"].ToString() + "</a>");
            }
        }
        return sb.ToString();
    }
    #endregion
}
