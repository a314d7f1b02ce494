/*
 * Member-area checks through Site. They cover the sign-in alerts and a successful sign-in, and the
 * redirect for visitors and for a forged uid cookie. They also cover the home page, the left
 * menu's messages and order figures, and paging of the top-up list. They rely on Default.aspx.cs,
 * the cookie check in conn.IsLogin and the page number that UserInfo_temp_FenYe keeps in a cookie.
 */
using Xunit;

public class MemberTests
{
    [Fact]
    public void SignInAlertsEachFaultThenLandsOnHome()
    {
        var site = new Site();
        // The fresh page is kept so that every attempt posts the same form state.
        var page = site.Get("/");
        foreach (var (user, password, alert) in new[] {
            ("", "zhang123", "请输入用户名!"), ("zhang", "", "请输入密码!"), ("zhang", "wrong", "用户名或者密码错误！") })
        {
            site.Html = page;
            site.Post("btnLogin", ("txtUserName", user), ("txtPassword", password));
            Assert.Equal(alert, site.Alert());
            // No fault may set UiUid.
            Assert.Null(site.Cookie("UiUid"));
        }
        site.Html = page;
        site.Post("btnLogin", ("txtUserName", "zhang"), ("txtPassword", "zhang123"));
        Assert.EndsWith("/UserInfo/Default.aspx", site.Url);
        // Success writes UiUid, here 4.
        Assert.Equal("4", site.Cookie("UiUid"));
    }

    [Fact]
    public void VisitorIsSentToSignIn()
    {
        foreach (var page in new[] { "/UserInfo/Default.aspx", "/UserInfo/PrepaidList.aspx" })
        {
            var site = new Site();
            site.Get(page);
            // Without sign-in cookies, both pages send the browser to the site root.
            Assert.Equal(Site.Root + "/", site.Url);
        }
        var forged = new Site();
        // UiUid alone, with no UiUpwd, does not pass IsLogin.
        forged.Cookies.Add(new System.Net.Cookie("UiUid", "4", "/", "127.0.0.1"));
        forged.Get("/UserInfo/Default.aspx");
        Assert.Equal(Site.Root + "/", forged.Url);
    }

    [Fact]
    public void HomeShowsHeaderFooterAndIndex()
    {
        var home = Site.Member("zhang", "zhang123").Html;
        Assert.Contains("<div class=\"nav\">", home);
        Assert.Contains("网上商城 版权所有", home);
        Assert.Contains("欢迎来到会员中心", home);
    }

    [Fact]
    public void LeftMenuShowsGreetingMessagesOrOrderFigures()
    {
        var site = Site.Member("zhang", "zhang123");
        Assert.Contains("<strong>张三!</strong>", site.Html);
        // System messages come before short messages; read messages and another member's messages
        // are left out.
        Assert.Matches("系统消息</span>(?s:.)*系统维护通知(?s:.)*短消息</span>(?s:.)*订单已发货(?s:.)*未读站内消息", site.Html);
        Assert.DoesNotContain("已读的旧通知", site.Html);
        Assert.DoesNotContain("李四的通知", site.Html);
        // Order figures appear only on the top-up list page, where the messages are left out.
        Assert.DoesNotContain("本周售出", site.Html);

        site.Get("/UserInfo/PrepaidList.aspx");
        Assert.Contains("本周售出<font color=\"red\">3</font>", site.Html);
        Assert.Contains("披露信息<font color=\"red\">2</font>", site.Html);
        Assert.Contains("总金额：<font color=\"red\">50</font>", site.Html);
        Assert.DoesNotContain("系统维护通知", site.Html);

        // A member with no short messages sees 无短消息.
        Assert.Contains("无短消息", Site.Member("li", "li123").Html);
    }

    [Fact]
    public void PrepaidListPagesOwnTopUpsAndKeepsPage()
    {
        var site = Site.Member("zhang", "zhang123");
        site.Get("/UserInfo/PrepaidList.aspx");
        // Page one holds this member's five newest top-ups; the sixth and other members' top-ups
        // do not show.
        Assert.Matches("充值7(?s:.)*充值6(?s:.)*充值5(?s:.)*充值4(?s:.)*充值3", site.Html);
        Assert.DoesNotContain("充值2", site.Html);
        Assert.DoesNotContain("别人的充值", site.Html);
        Assert.Contains("<a href=\"?Page=2\">2</a>", site.Html);
        // ?Page=2 holds the last two.
        site.Get("/UserInfo/PrepaidList.aspx?Page=2");
        Assert.Matches("充值2(?s:.)*充值1", site.Html);
        // Without ?Page, the page kept in the cookie (2) is shown again.
        site.Get("/UserInfo/PrepaidList.aspx");
        Assert.Contains("充值1", site.Html);
        Assert.DoesNotContain("充值7", site.Html);

        var empty = Site.Member("li", "li123").Get("/UserInfo/PrepaidList.aspx");
        // A member with no top-ups gets no rows.
        Assert.DoesNotMatch("<td>充值[0-9]", empty);
    }
}
