/*
 * On first load, reads the admin's user id, password and menu rights from the cookie, queries for
 * a user row that matches and has admin rights, and redirects to the admin login page when the id
 * is not numeric or no matching row comes back.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using mttShopBL;//数据层
/**
 * 功能:Cookie验证用户登陆
 * 备注:是后台管理的管理员
 * **/ 
public partial class admin_Cookie_Cook : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip the check, so it runs once per initial request.
        if (!this.IsPostBack)
        {
            MiteTo.clsCookie ck = new MiteTo.clsCookie();

            string uid = ck.CkeSession["LoginUid"];//用户id
            string upwd = ck.CkeSession["LoginUpwd"];//用户密码
            string MemuRight = ck.CkeSession["LoginMemuRight"];//链接权限

            long uidNum;
            // A missing or non-numeric uid redirects before any query is built.
            if (!long.TryParse(uid, out uidNum))
            {
                Response.Redirect("~/admin/adminlogin.aspx?Yz=1");
                return;
            }
            
            // A null password becomes empty and single quotes are doubled. The rights column must
            // contain "admin" in its first 2000 characters or start with "*".
            string uwhere = " WHERE Uid=" + uidNum + " AND Upwd='" + (upwd ?? "").Replace("'", "''") + "' AND (charindex('admin',substring(MemuRight,1,2000)) > 0 OR substring(MemuRight,1,1) = '*')"; 
            System.Data.DataTable u_dtb = BLUserInfo.getDtb("LoginYzTn", uwhere, "Uid");

            // A null table and an empty table both count as a failed login.
            if (u_dtb == null)
            {
                Response.Redirect("~/admin/adminlogin.aspx?Yz=1");
            }
            else
            {
                if (u_dtb.Rows.Count == 0)
                {
                    Response.Redirect("~/admin/adminlogin.aspx?Yz=1");
                }
            }
        }
    }
}
