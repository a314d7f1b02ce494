/*
 * Base class for pages: it loads template files, checks the member sign-in cookies against
 * UserInfo, reads appSettings and fetches single member fields. IsLogin relies on the UiUid and
 * UiUpwd cookies written at sign-in.
 */
using System.Configuration;
using System.Data;
using System.IO;
using System.Web;
using MiteTo;
using mttShopBL;
using Npgsql;

/// <summary>
/// 页面基类
/// </summary>
public class conn : System.Web.UI.Page
{
    /// <summary>
    /// 读取 template 目录下的模板文件
    /// </summary>
    public string tempSplit(string file)
    {
        // file is resolved under ~/template/ in the site root.
        return File.ReadAllText(HttpContext.Current.Server.MapPath("~/template/" + file));
    }

    /// <summary>
    /// 会员是否已登录：Cookie 中的 UiUid、UiUpwd 与 UserInfo 相符
    /// </summary>
    public bool IsLogin()
    {
        clsCookie ck = new clsCookie();
        int uid;
        // A missing or non-numeric UiUid fails without a query.
        if (!int.TryParse(ck.CkeSession["UiUid"], out uid)) { return false; }
        DataTable dt = DbHelper.Fill("IsLoginTn", "SELECT Uid FROM UserInfo WHERE Uid=@Uid AND Upwd=@Upwd",
            new NpgsqlParameter("Uid", uid), new NpgsqlParameter("Upwd", ck.CkeSession["UiUpwd"] ?? ""));
        // A failed query counts as not signed in.
        return dt != null && dt.Rows.Count > 0;
    }

    /// <summary>
    /// 站点设置（web.config 的 appSettings）
    /// </summary>
    public string VarValue(string name)
    {
        // null when the key is absent.
        return ConfigurationManager.AppSettings[name];
    }

    /// <summary>
    /// 会员 UserInfo 中的一个字段
    /// </summary>
    public string getUserField(string uid, string field)
    {
        int id;
        // A uid that does not parse looks up Uid 0.
        int.TryParse(uid, out id);
        DataTable dt = DbHelper.Fill("UserFieldTn", "SELECT " + field + " FROM UserInfo WHERE Uid=@Uid", new NpgsqlParameter("Uid", id));
        // "" both when there is no row and when the query fails; field is inserted as the column
        // list.
        return (dt == null || dt.Rows.Count == 0) ? "" : dt.Rows[0][0].ToString();
    }
}
