/*
 * Every Get and Post goes through Read, which records the final URL and body in Url and Html. Post
 * builds its form from whatever Html holds, so tests set Html back to reuse a page. Cookies live
 * in one container shared with the HttpClient handler, so sign-in cookies carry over between calls
 * on the same Site. Admin and Member return browsers that are already signed in.
 */
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A browser on the site that ./test.sh starts: keeps cookies, follows redirects, posts forms back.
public class Site
{
    public const string Root = "http://127.0.0.1:8080";
    public readonly CookieContainer Cookies = new CookieContainer();
    readonly HttpClient client;
    public string Url, Html;

    public Site()
    {
        // The handler stores received cookies in Cookies, sends them back and follows redirects by
        // default.
        client = new HttpClient(new HttpClientHandler { CookieContainer = Cookies });
        client.DefaultRequestHeaders.UserAgent.ParseAdd("Mozilla/5.0 (X11; Linux x86_64) Tests");
    }

    public string Get(string path) => Read(client.GetAsync(Root + path).Result);

    // Posts the current page's form back to it: its hidden fields, the given fields and the button.
    public string Post(string button, params (string, string)[] fields)
    {
        var form = new Dictionary<string, string>();
        // Collects the page's hidden fields, such as __VIEWSTATE; the pattern expects attributes
        // in the order type, name, id, value.
        foreach (Match m in Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
            form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
        // Given fields override hidden fields of the same name.
        foreach (var (name, value) in fields) form[name] = value;
        // The button is sent by name, which marks it as the clicked button.
        if (button != null) form[button] = "x";
        return Read(client.PostAsync(Url, new FormUrlEncodedContent(form)).Result);
    }

    string Read(HttpResponseMessage response)
    {
        // After redirects, this is the last URL requested.
        Url = response.RequestMessage.RequestUri.ToString();
        Html = response.Content.ReadAsStringAsync().Result;
        return Html;
    }

    /// <summary>
    /// Decodes what clsCookie URL-encoded; null when the cookie is absent.
    /// </summary>
    public string Cookie(string name) => WebUtility.UrlDecode(Cookies.GetCookies(new Uri(Root))[name]?.Value);

    /// <summary>
    /// The text of the first alert, or "" when there is none.
    /// </summary>
    public string Alert() => Regex.Match(Html, @"alert\('([^']*)'\)").Groups[1].Value;

    public static Site Admin(string user, string password)
    {
        var site = new Site();
        site.Get("/Admin/AdminLogin.aspx");
        // Fetched without Read, so Html still holds the login form while the handler stores the
        // new Code cookie.
        site.client.GetAsync(Root + "/CheckCode.aspx").Wait();
        site.Post("btnLogin", ("txtUserName", user), ("txtPassword", password), ("code1", site.Cookie("Code")));
        return site;
    }

    public static Site Member(string user, string password)
    {
        var site = new Site();
        // The member sign-in form is on the site root page, and no captcha is posted.
        site.Get("/");
        site.Post("btnLogin", ("txtUserName", user), ("txtPassword", password));
        return site;
    }
}
