/*
 * Shopping-cart checks against seeded members, each with its own orders. They cover listing and
 * hiding an order's items, changing and deleting items, each kind of coupon, and buying from the
 * account balance. Totals are read from the summary line of product total, reduction and amount
 * paid. Several tests change cart data, and Site turns off parallel runs.
 */
using System.Text.RegularExpressions;
using Xunit;

public class CartTests
{
    /// <summary>
    /// Passwords are the user name followed by 123.
    /// </summary>
    static Site Cart(string user)
    {
        var site = Site.Member(user, user + "123");
        site.Get("/UserInfo/shopCart.aspx");
        return site;
    }

    /// <summary>
    /// Value is the whole matched line, or "" when it is missing, so Assert.Equal compares all
    /// three figures at once.
    /// </summary>
    static string Total(Site site) => Regex.Match(site.Html, "产品总价：([0-9.]+) 元，优惠：([0-9.]+) 元，实付：([0-9.]+) 元").Value;

    [Fact]
    public void ListsOwnOpenOrdersWithItemsAndHidesThem()
    {
        var site = Cart("wang");
        // Open orders are listed newest first, C002 before C001, each followed by its items; order
        // C003 must not appear.
        Assert.Matches("C002(?s:.)*红茶(?s:.)*C001(?s:.)*红茶(?s:.)*绿茶", site.Html);
        Assert.DoesNotContain("C003", site.Html);
        Assert.Equal("产品总价：55.00 元，优惠：0.00 元，实付：55.00 元", Total(site));

        // Finds the postback target of an order row's select link; its quotes appear HTML-encoded
        // as &#39; in the page.
        string select = Regex.Match(site.Html, @"__doPostBack\(&#39;(DataList1\$\w+\$lbtnSelect)&#39;").Groups[1].Value;
        // With no button, __EVENTTARGET alone makes WebForms raise the link's click.
        site.Post(null, ("__EVENTTARGET", select));
        // The first click hides the item rendered with UpNum(this,'5') while the one with '3'
        // stays; a second click shows it again.
        Assert.DoesNotContain("UpNum(this,'5')", site.Html);
        Assert.Contains("UpNum(this,'3')", site.Html);
        site.Post(null, ("__EVENTTARGET", select));
        Assert.Contains("UpNum(this,'5')", site.Html);
    }

    [Fact]
    public void ChangesQuantityAndRemovesItemsAndEmptyOrders()
    {
        var site = Cart("chen");
        Assert.Equal("产品总价：45.00 元，优惠：0.00 元，实付：45.00 元", Total(site));
        // Setting item 7 to 5 raises the total from 45 to 75.
        site.Post("btnUp", ("hidSid", "7"), ("hidNum", "5"));
        Assert.Contains("value=\"5\"", site.Html);
        Assert.Equal("产品总价：75.00 元，优惠：0.00 元，实付：75.00 元", Total(site));
        // A quantity of -5, and an update and a delete of item 6, leave this total at 75 and the
        // other member's cart at 10.
        site.Post("btnUp", ("hidSid", "7"), ("hidNum", "-5"));
        site.Post("btnUp", ("hidSid", "6"), ("hidNum", "9"));
        site.Post("btnDel", ("hidSid", "6"));
        Assert.Equal("产品总价：75.00 元，优惠：0.00 元，实付：75.00 元", Total(site));
        Assert.Equal("产品总价：10.00 元，优惠：0.00 元，实付：10.00 元", Total(Cart("zhang")));
        // The same page without the member's cookies: the delete is refused and the browser lands
        // on the site root.
        var visitor = new Site { Url = site.Url, Html = site.Html };
        visitor.Post("btnDel", ("hidSid", "8"));
        Assert.Equal(Site.Root + "/", visitor.Url);
        site.Post("btnDel", ("hidSid", "8"));
        // Removing item 8 keeps order C005, which still holds item 9; removing 9 as well takes the
        // order away.
        Assert.DoesNotContain("delSid('8')", site.Html);
        Assert.Contains("C005", site.Html);
        site.Post("btnDel", ("hidSid", "9"));
        Assert.DoesNotContain("C005", site.Html);
        // A fresh view of the cart shows 50.
        Assert.Equal("产品总价：50.00 元，优惠：0.00 元，实付：50.00 元", Total(Cart("chen")));
    }

    [Fact]
    public void CouponsOfEachKindSetTheReduction()
    {
        var site = Cart("wang");
        var page = site.Html;
        // Each coupon starts from the same 55.00 cart. MJ001 (spend 50, get 10) takes 10 off,
        // leaving 45. The cash coupons XJ001 and XJ002 take off their remaining 20 and 8.50. The
        // discount coupon DZ001 at 8.0 takes 55 × 0.2 = 11, leaving 44.
        foreach (var (code, text, total) in new[] {
            ("MJ001", "购物满 <b style=\"color:red\">50.00</b> 送 <b style=\"color:red\">10.00</b>", "优惠：10.00 元，实付：45.00 元"),
            ("XJ001", "剩余金额为：<b style=\"color:red\">20.00</b>", "优惠：20.00 元，实付：35.00 元"),
            ("XJ002", "剩余金额为：<b style=\"color:red\">8.50</b>", "优惠：8.50 元，实付：46.50 元"),
            ("DZ001", "折扣数为：<b style=\"color:red\">8.0</b>", "优惠：11.00 元，实付：44.00 元") })
        {
            site.Html = page;
            site.Post("BtnCheck", ("txtDCode", code));
            Assert.Contains(text, site.Html);
            Assert.Contains(total, site.Html);
        }
        // An unknown code and ZS001 both get the wrong-coupon alert.
        foreach (var code in new[] { "NONE", "ZS001" })
        {
            site.Html = page;
            site.Post("BtnCheck", ("txtDCode", code));
            Assert.Equal("优惠券号输入错误！", site.Alert());
        }
    }

    [Fact]
    public void BuysFromBalanceOnlyWhenEnough()
    {
        var poor = Cart("zhou");
        poor.Post("btnBuy");
        // With too little balance the buy alerts, and order C007 stays in the cart.
        Assert.Equal("您账户余额不足，请先冲值！", poor.Alert());
        Assert.Contains("C007", Cart("zhou").Html);

        var site = Cart("liu");
        site.Post("btnBuy");
        // Buying stays on the cart and removes C006. Paying 30 leaves 970 in the UiMoney cookie,
        // and this week's sold count reads 3.
        Assert.EndsWith("/UserInfo/shopCart.aspx", site.Url);
        Assert.DoesNotContain("C006", site.Html);
        Assert.Equal("970", site.Cookie("UiMoney"));
        Assert.Contains("本周售出<font color=\"red\">3</font>", site.Html);
        Assert.Contains("总金额：<font color=\"red\">30</font>", site.Html);
    }

    [Fact]
    public void CouponReachesOnlyWhatTheOrdersCostAndIsSpentOnce()
    {
        var site = Cart("sun");
        // Checked in turn on the same 25.00 cart: MJ002 takes nothing off, XJ004 is cut down to
        // the 25 the orders cost, and XJ003 takes 20.
        foreach (var (code, total) in new[] {
            ("MJ002", "产品总价：25.00 元，优惠：0.00 元，实付：25.00 元"),
            ("XJ004", "产品总价：25.00 元，优惠：25.00 元，实付：0.00 元"),
            ("XJ003", "产品总价：25.00 元，优惠：20.00 元，实付：5.00 元") })
        {
            site.Post("BtnCheck", ("txtDCode", code));
            Assert.Equal(total, Total(site));
        }
        // Paying the 5 left after XJ003 brings the UiMoney cookie to 95, and the spent coupon is
        // then refused.
        site.Post("btnBuy", ("txtDCode", "XJ003"));
        Assert.Equal("95", site.Cookie("UiMoney"));
        Assert.Contains("总金额：<font color=\"red\">5</font>", site.Html);
        site.Post("BtnCheck", ("txtDCode", "XJ003"));
        Assert.Equal("优惠券号输入错误！", site.Alert());
    }
}
