/*
 * Keeps per-user values in browser cookies instead of server session state. Values are URL-encoded
 * on write and decoded on read.
 */
using System;
using System.Web;

namespace MiteTo
{
    /// <summary>
    /// 用 Cookie 保存登录等信息：CkeSession[key] 读，AddCkeSession 写（null 或空则清除）
    /// </summary>
    public class clsCookie
    {
        public clsCookie CkeSession
        {
            // Returns the object itself, so ck.CkeSession["key"] reads through the indexer below.
            get { return this; }
        }

        public string this[string key]
        {
            get
            {
                HttpCookie cookie = HttpContext.Current.Request.Cookies[key];
                // null when the request carries no such cookie.
                return cookie == null ? null : HttpUtility.UrlDecode(cookie.Value);
            }
        }

        public void AddCkeSession(string key, string value)
        {
            HttpCookie cookie = new HttpCookie(key, HttpUtility.UrlEncode(value));
            // Path "/" sends the cookie with every page of the site.
            cookie.Path = "/";
            // A null or empty value writes an already expired cookie, which the browser drops.
            if (string.IsNullOrEmpty(value)) { cookie.Expires = DateTime.Now.AddDays(-1); }
            // Set replaces any cookie of the same name already added to this response.
            HttpContext.Current.Response.Cookies.Set(cookie);
        }
    }
}
