/*
 * Member sign-in first checks that both boxes are filled. It then hashes the password with
 * clsCommon.strMd5 and looks for a UserInfo row that matches both the login code and the hash. On
 * a match it writes the UiUid and UiUpwd cookies that conn.IsLogin checks on later pages, sets the
 * forms-authentication ticket and goes to the member home.
 */
using System;
using System.Data;
using System.Web.Security;
using MiteTo;
using mttShopBL;
using Npgsql;

/// <summary>
/// 会员登录
/// </summary>
public partial class _Default : conn
{
    clsCookie cookie = new clsCookie();

    protected void btnLogin_Click(object sender, EventArgs e)
    {
        if (txtUserName.Text == "")
        {
            clsJavaScript.Show("请输入用户名!");
            return;
        }
        if (txtPassword.Text == "")
        {
            clsJavaScript.Show("请输入密码!");
            return;
        }

        // The stored Upwd must be in this same 32-character uppercase hex form, or no row matches.
        string str_pwd = clsCommon.strMd5(txtPassword.Text);
        DataTable dt = DbHelper.Fill("UserLoginTn", "SELECT Uid,UserName FROM UserInfo WHERE Ucode=@Ucode AND Upwd=@Upwd",
            new NpgsqlParameter("Ucode", txtUserName.Text), new NpgsqlParameter("Upwd", str_pwd));
        // A failed query ends the click with no alert.
        if (dt == null) { return; }

        if (dt.Rows.Count > 0)
        {
            this.cookie.AddCkeSession("UiUid", dt.Rows[0]["Uid"].ToString());
            // The hash, not the typed password, goes into the cookie, and IsLogin compares it with
            // Upwd again.
            this.cookie.AddCkeSession("UiUpwd", str_pwd);
            // false makes the ticket a session cookie.
            FormsAuthentication.SetAuthCookie(dt.Rows[0]["UserName"].ToString(), false);
            Response.Redirect("UserInfo/Default.aspx");
        }
        else { clsJavaScript.Show("用户名或者密码错误！"); }
    }
}
