/*
 * Admin sign-in page: the login button checks that the user name, password and verification code
 * are filled in, then looks up a matching admin row by user code and the password's MD5 hash. On
 * success it stores the user id, hash, menu rights and display name through clsCookie's session
 * and redirects to default.aspx. Other admin frames later read these values. On first load, a
 * query string of Yz=1 shows a not-logged-in message and reloads this page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MiteTo;
using mttShopBL;

public partial class Admin_AdminLogin : conn
{
    clsCookie cookie = new clsCookie();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            string str = Request.QueryString["Yz"];
            if (str == "1")
            {
                clsJavaScript.ShowAndRedirect("您没有登录或者没有权限管理后台!", "AdminLogin.aspx");
            }
        }
    }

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

        // The code check runs before any lookup. A missing stored code counts as a mismatch, and
        // both sides are lowercased, so case is ignored.
        if (this.cookie.CkeSession["Code"] == null || code1.Value.ToLower() != this.cookie.CkeSession["Code"].ToLower())
        {
            clsJavaScript.Show("验证码输入错误，请重新输入!");
            return;
        }

        string str_pwd = clsCommon.strMd5(txtPassword.Text);
        // Single quotes in the user name are doubled so it stays inside the SQL string literal.
        // The password enters only as its hash.
        string wheretemp = " WHERE Ucode='" + txtUserName.Text.Replace("'", "''") + "' AND Upwd='" + str_pwd + "'";
        DataTable dt = BLUserInfo.getDtb("AdminLoginTn", wheretemp, "Uid,MemuRight,UserName");

        // A null table ends the click silently, with no message.
        if (dt == null) { return; }

        if (dt.Rows.Count > 0)
        {
            this.cookie.AddCkeSession("LoginUid", dt.Rows[0]["Uid"].ToString());
            this.cookie.AddCkeSession("LoginUpwd", str_pwd);
            this.cookie.AddCkeSession("LoginMemuRight", dt.Rows[0]["MemuRight"].ToString());//权限
            this.cookie.AddCkeSession("LoginUserName", dt.Rows[0]["UserName"].ToString());
            Response.Redirect("default.aspx");
        }
        else { clsJavaScript.Show("用户名或者密码错误！"); }
    }

    protected void butCode_Click(object sender, EventArgs e)
    {
        Random r = new Random();
        // Gives the image URL a new query value on each click, e.g. NextDouble 0.5 gives
        // 5000000.005.
        string s = (10000000.01 * r.NextDouble()).ToString();
        ImgCode.Src = "../CheckCode.aspx?Rand=" + s;
        ImgCode.Alt = "看不清，单击换一个";
    }
}
