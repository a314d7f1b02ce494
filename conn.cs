using System.IO;
using System.Web;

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
        return File.ReadAllText(HttpContext.Current.Server.MapPath("~/template/" + file));
    }
}
