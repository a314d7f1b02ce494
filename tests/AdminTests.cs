/*
 * End-to-end checks of the admin area over HTTP through Site. They cover sign-in with the captcha,
 * the frameset and its access rule, the left menu for accounts with different rights, and the top,
 * main and bottom frames. Sign-in goes through Site.Admin, which reads the captcha text back from
 * the Code cookie that CheckCode.aspx writes.
 */
using Xunit;

public class AdminTests
{
    [Fact]
    public void SignInAlertsEachFaultThenLandsOnFrameset()
    {
        var site = new Site();
        // The image is fetched first so that the Code cookie exists; the login page comes last so
        // that Html holds its form.
        site.Get("/CheckCode.aspx");
        site.Get("/Admin/AdminLogin.aspx");
        // The cookie holds the text drawn on the image, URL-decoded by Site.Cookie.
        string code = site.Cookie("Code");
        var page = site.Html;
        (string user, string password, string code, string alert)[] faults =
        {
            ("", "admin123", code, "请输入用户名!"),
            ("admin", "", code, "请输入密码!"),
            ("admin", "admin123", "wrong", "验证码输入错误，请重新输入!"),
            ("admin", "wrong", code, "用户名或者密码错误！"),
        };
        foreach (var f in faults)
        {
            // Each post starts from the untouched login page, because Post replaces Html with the
            // response.
            site.Html = page;
            site.Post("btnLogin", ("txtUserName", f.user), ("txtPassword", f.password), ("code1", f.code));
            Assert.Equal(f.alert, site.Alert());
            // No fault may leave the admin sign-in cookie behind.
            Assert.Null(site.Cookie("LoginUid"));
        }
        // A browser that never fetched the image has no Code cookie, so even an empty code is
        // refused.
        var noImage = new Site();
        noImage.Get("/Admin/AdminLogin.aspx");
        noImage.Post("btnLogin", ("txtUserName", "admin"), ("txtPassword", "admin123"), ("code1", ""));
        Assert.Equal("验证码输入错误，请重新输入!", noImage.Alert());
        site.Html = page;
        // The code is accepted in lower case.
        site.Post("btnLogin", ("txtUserName", "admin"), ("txtPassword", "admin123"), ("code1", code.ToLower()));
        Assert.EndsWith("/Admin/default.aspx", site.Url);
        // The landing page is the frameset that holds the MainMenu frame.
        Assert.Contains("name=\"MainMenu\"", site.Html);
    }

    [Fact]
    public void YzAlertsAndComesBack()
    {
        var site = new Site();
        site.Get("/Admin/AdminLogin.aspx?Yz=1");
        // ?Yz=1 makes the login page alert and then reload itself.
        Assert.Contains("alert('您没有登录或者没有权限管理后台!');window.location.href='AdminLogin.aspx'", site.Html);
    }

    [Fact]
    public void CodeButtonShowsNewImageWhoseCodeIsChecked()
    {
        var site = new Site();
        site.Get("/Admin/AdminLogin.aspx");
        // The refresh button re-renders the image tag with a Rand query, so the browser requests a
        // new image.
        site.Post("butCode");
        Assert.Matches("<img src=\"../CheckCode.aspx\\?Rand=[0-9.]+\"", site.Html);
        // GIF data begins with the GIF8 signature.
        Assert.StartsWith("GIF8", site.Get("/CheckCode.aspx"));
        // Each image request writes a fresh four-character code to the cookie.
        Assert.Matches("^[2-9A-Z]{4}$", site.Cookie("Code"));
    }

    [Fact]
    public void FramesetNeedsAdminRights()
    {
        var stranger = new Site();
        stranger.Get("/Admin/Default.aspx");
        // A browser with no sign-in and the nobody account both end on the login page with Yz=1,
        // while editor gets the frameset.
        Assert.EndsWith("/admin/adminlogin.aspx?Yz=1", stranger.Url);
        var nobody = Site.Admin("nobody", "nobody1");
        Assert.EndsWith("/admin/adminlogin.aspx?Yz=1", nobody.Url);
        var editor = Site.Admin("editor", "editor1");
        Assert.Contains("src=\"FrameLeft.aspx\"", editor.Html);
    }

    [Fact]
    public void LeftMenuFollowsRights()
    {
        var all = Site.Admin("admin", "admin123").Get("/Admin/FrameLeft.aspx");
        foreach (var text in new[] { "系统管理", "后台首页", "|--&nbsp;后台菜单", "产品管理",
            "href=\"product/addproInfo.aspx?oneId=1&IsPro=0&Uid=1&Isdy=1\"",
            "href=\"product/proInfoList.aspx?oneId=2&IsPro=0\"",
            "href=\"product/proInfoList.aspx?oneId=3&IsPro=0&IsJob=1\"" })
            Assert.Contains(text, all);
        // Folders and columns with nothing under them are not listed.
        Assert.DoesNotContain("空目录", all);
        Assert.DoesNotContain("空栏目", all);

        var some = Site.Admin("editor", "editor1").Get("/Admin/FrameLeft.aspx");
        Assert.Contains("产品管理", some);
        Assert.Contains("产品列表", some);
        // editor sees the product items but neither system management nor the job section.
        Assert.DoesNotContain("系统管理", some);
        Assert.DoesNotContain("招聘信息", some);
    }

    [Fact]
    public void TopFrameShowsNameAndSignsOut()
    {
        var site = Site.Admin("admin", "admin123");
        site.Get("/Admin/FrameTop.aspx");
        Assert.Contains("<font color=\"red\">管理员</font>", site.Html);
        Assert.Contains("return confirm(", site.Html);
        // Sign-out alerts, sends the whole window to the login page and clears LoginUid; after
        // that the frameset refuses entry.
        site.Post("btnLogout");
        Assert.Contains("window.top.location.href='adminlogin.aspx'", site.Html);
        Assert.Null(site.Cookie("LoginUid"));
        site.Get("/Admin/Default.aspx");
        Assert.EndsWith("?Yz=1", site.Url);
    }

    [Fact]
    public void MainFrameShowsServerFactsAndErrAlerts()
    {
        var site = Site.Admin("admin", "admin123");
        site.Get("/Admin/FrameMain.aspx");
        Assert.Contains("管理员", site.Html);
        // 8080 is the port in Site.Root.
        Assert.Contains("<span id=\"SERVER_PORT\">8080</span>", site.Html);
        site.Get("/Admin/FrameMain.aspx?Err=2");
        // Err=2 alerts the no-rights message and reloads the main frame.
        Assert.Contains("alert('您没有权限管理此页面\\n如有疑问请与管理员联系！');window.location.href='FrameMain.aspx'", site.Html);
    }

    [Fact]
    public void BottomFrameShows()
    {
        // Needs no sign-in.
        Assert.Contains("Copyright", new Site().Get("/Admin/FrameBottom.aspx"));
    }
}
