/*
 * Shows the signed-in user's open shopping carts with their line items and lets the user change
 * quantities, delete lines, apply a coupon and pay from the account balance. showList lists the
 * carts, renders each cart's lines as HTML and writes the grand total to LitCount. BtnCheck_Click
 * writes the coupon discount to LitYh and keeps the code in ViewState["DCode"]. Page_PreRender
 * then caps that discount and derives the amount payable, LitSj. btnBuy_Click reads these three
 * literals as the previous render left them, charges the balance and splits the discount across
 * the carts.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MiteTo;
using mttShopBL;
using Npgsql;

public partial class UserInfo_shopCart : conn
{
    /// <summary>
    /// Static, so one value is shared by every request and user in the application; this class only
    /// ever sets it to true.
    /// </summary>
    public static bool BlYouHui = false;
    clsCookie cookie = new clsCookie();
    protected void Page_Load(object sender, EventArgs e)
    {
        PageLeft.pageType = 4;
        if (!IsPostBack)
        {
            if (VarValue("shopCoupon") == "true") { BlYouHui = true; }
            showList("");
        }
    }
    /// <summary>
    /// Runs after the click handlers, so it sees the totals they set in this request. The discount
    /// is capped at the total: with a total of 80 and a coupon worth 100, LitYh becomes 80.00 and
    /// LitSj 0.00.
    /// </summary>
    private void Page_PreRender(object sender, EventArgs e) {
        if (LitCount.Text == "") { LitCount.Text = "0.00"; }
        if (LitYh.Text == "") { LitYh.Text = "0.00"; }
        if (Convert.ToDouble(LitYh.Text) > Convert.ToDouble(LitCount.Text)) { LitYh.Text = LitCount.Text; }
        LitSj.Text = (Convert.ToDouble(LitCount.Text) - Convert.ToDouble(LitYh.Text)).ToString("0.00");
    }
    /// <summary>
    /// Yields 0 when the session value is missing or not an integer, because TryParse sets the out
    /// value to 0 on failure.
    /// </summary>
    private int CurrentUserId() {
        int uid;
        int.TryParse(cookie.CkeSession["UiUid"], out uid);
        return uid;
    }
    /// <summary>
    /// strWhere is appended verbatim after the fixed user and status conditions; every caller here
    /// passes an empty string.
    /// </summary>
    protected void showList(string strWhere) {
        // Only carts whose shopStatus matches BaseNo '1' in base type '05' are listed, so carts
        // set to status 2 on payment drop out.
        string ServerSql = " as a left join (select * from BaseTable where BaseType='05') as b on a.shopStatus=b.BaseNo WHERE UserId=" + CurrentUserId() + " AND b.BaseNo='1' " + strWhere+ " ORDER BY a.Sid DESC";
        string ServerCol = "a.shopNo,a.UserId,a.UserName,a.ShouldPrice,a.YfPrice,a.SfPrice,a.shopStatus,a.EndTime,a.ShopTime,a.Sid,b.BaseName";
        DataTable dtb = BLshopCart.getDtb("getUserCartTn", ServerSql, ServerCol);
        DataList1.DataSource = dtb;
        DataList1.DataBind();
        // Nothing in this class enables the button again once it is disabled.
        if (DataList1.Items.Count == 0) {btnBuy.Enabled = false;  }

        double AllPrice = 0;
        for (int i = 0; i < DataList1.Items.Count; i++) {
            Literal LitId = (Literal)DataList1.Items[i].FindControl("Uid");
            Literal LitChild = (Literal)DataList1.Items[i].FindControl("LitChild");
            string ServerSqlChild = " as a left join proInfo as b on a.proId=b.Uid WHERE a.shopId=" + LitId.Text;
            string ServerColChild = "a.proId,b.proTitle,a.BuyNum,b.oldPrice,a.Sid,a.shopId,a.buyPrice";
            DataTable dtbChild = BLdetailCart.getDtb("GetShopChild", ServerSqlChild, ServerColChild);
            if (dtbChild != null) {
                if (dtbChild.Rows.Count > 0) {
                    LitChild.Text = "<table width=\"95%\" border=\"0\" cellspacing=\"1\" cellpadding=\"0\" class=\"tableChild\">\n";
                    for (int k = 0; k < dtbChild.Rows.Count; k++)
                    {
                        LitChild.Text += "<tr>\n";
                        LitChild.Text += "<td width=\"10%\">产品名称</td>";
                        LitChild.Text += "<td width=\"30%\">" + dtbChild.Rows[k]["proTitle"].ToString() + "</td>";
                        LitChild.Text += "<td width=\"10%\">订单数量</td>";
                        // The row's Sid identifies the detailCart line that the quantity and
                        // delete actions act on.
                        LitChild.Text += "<td width=\"8%\"><input type=\"text\" value=\"" + dtbChild.Rows[k]["buyNum"].ToString() + "\" class=\"NumNoBor\" title=\"修改产品数量\" onmouseover=\"NumBor(this)\" onmouseout=\"NumNoBor(this)\" onkeyup=\"Onlynumber(this)\"onchange=\"UpNum(this,'" + dtbChild.Rows[k]["Sid"].ToString() + "')\" /></td>";
                        LitChild.Text += "<td width=\"10%\">产品原价</td>";
                        LitChild.Text += "<td width=\"8%\">" + dtbChild.Rows[k]["oldPrice"].ToString() + "</td>";
                        LitChild.Text += "<td width=\"10%\">您的单价</td>";
                        LitChild.Text += "<td width=\"8%\">" + dtbChild.Rows[k]["buyPrice"].ToString() + "</td>";
                        LitChild.Text += "<td width=\"6%\"><a onclick=\"delSid('" + dtbChild.Rows[k]["Sid"].ToString() + "')\"><img src=\"green/img/del.gif\" /></a></td>";
                        LitChild.Text += "</tr>\n";
                        AllPrice += (Convert.ToDouble(dtbChild.Rows[k]["buyPrice"].ToString()) * Convert.ToInt32(dtbChild.Rows[k]["buyNum"].ToString()));
                    }
                    LitChild.Text += "</table>\n";
                }
                else {LitChild.Text = "此订单号暂无产品\n";}
            }
        }
        LitCount.Text = AllPrice.ToString("0.00");
    }
    protected void DataList1_SelectedIndexChanged(object sender, EventArgs e) {
        HtmlTableRow tr = (HtmlTableRow)DataList1.SelectedItem.FindControl("trdetailCart");
        if (tr.Visible) { tr.Visible = false; } else { tr.Visible = true; }
    }
    protected void btnBuy_Click(object sender, EventArgs e) {
        // The balance is compared with LitSj, the amount after the discount, not with the gross
        // total.
        if (Convert.ToDouble(getUserField(CurrentUserId().ToString(),"Money")) < Convert.ToDouble(LitSj.Text))
        {
            clsJavaScript.Show("您账户余额不足，请先冲值！");return;
        }
        Md_UserInfo mdUserInfo = new Md_UserInfo();
        // New balance is stored balance minus LitSj, e.g. 200 − 37.50 = 162.50. The session copy
        // is written before the database row.
        mdUserInfo.Money = Convert.ToDouble(getUserField(CurrentUserId().ToString(), "Money")) - Convert.ToDouble(LitSj.Text);
        string strWhere = "where Uid=" + CurrentUserId();
        cookie.AddCkeSession("UiMoney", mdUserInfo.Money.ToString());
        BLUserInfo.Update(mdUserInfo, strWhere);
        for (int i = 0; i < DataList1.Items.Count; i++) {
            Literal LitId = (Literal)DataList1.Items[i].FindControl("Uid");
            Md_shopCart mdshopCart = new Md_shopCart();
            mdshopCart.shopStatus = "2";
            // Each cart's own total is recomputed from the database rather than taken from the
            // page.
            DataTable dtbOwn = BLdetailCart.getDtb("GetShopSum", "WHERE shopId=@shopId", "COALESCE(SUM(buyPrice*buyNum),0)", new NpgsqlParameter("shopId", Convert.ToInt32(LitId.Text)));
            double own = Convert.ToDouble(dtbOwn.Rows[0][0]);
            mdshopCart.ShouldPrice = own;
            // Spreads the page discount in proportion to each cart's share of LitCount; with carts
            // of 30 and 10, a total of 40 and a discount of 8, they get 6 and 2 and pay 24 and 8.
            mdshopCart.YfPrice = own == 0 ? 0 : Math.Round(own * Convert.ToDouble(LitYh.Text) / Convert.ToDouble(LitCount.Text), 2);
            mdshopCart.SfPrice = own - mdshopCart.YfPrice;
            string strWhere2 = " where sid=" + LitId.Text;
            BLshopCart.Update(mdshopCart, strWhere2);
        }
        // The coupon is marked used (Cstatus 1) only when BtnCheck_Click accepted a code earlier.
        if (ViewState["DCode"] != null)
        {
            Md_detailCoupon mdDetailCoupon = new Md_detailCoupon();
            mdDetailCoupon.Cstatus = 1;
            BLdetailCoupon.Update(mdDetailCoupon, "WHERE DCode=@DCode AND UserId=@UserId", new NpgsqlParameter("DCode", ViewState["DCode"]), new NpgsqlParameter("UserId", CurrentUserId()));
        }
        cookie.AddCkeSession("BuyCar", "");
        cookie.AddCkeSession("BuyProId", "");
        // The redirect reloads the page, so the list is rebuilt without the carts that were just
        // paid.
        Response.Redirect("shopCart.aspx");
    }
    protected void btnUp_Click(object sender, EventArgs e) {
        int sid;
        int.TryParse(hidSid.Value, out sid);
        // The subquery restricts the change to lines in carts owned by the current user.
        string strWhere = "WHERE Sid=" + sid + " AND shopId IN (SELECT Sid FROM shopCart WHERE UserId=@UserId)";
        Md_detailCart mdDetailCart = new Md_detailCart();
        int num;
        // Non-numeric or negative quantities are ignored, but the list is still rebuilt.
        if (int.TryParse(hidNum.Value, out num) && num >= 0)
        {
            mdDetailCart.buyNum = num;
            BLdetailCart.Update(mdDetailCart, strWhere, new NpgsqlParameter("UserId", CurrentUserId()));
        }
        showList("");
    }
    protected void btnDel_Click(object sender, EventArgs e) {
        int sid;
        int.TryParse(hidSid.Value, out sid);
        string strWhere = "WHERE Sid=" + sid + " AND shopId IN (SELECT Sid FROM shopCart WHERE UserId=@UserId)";
        // Finds the owning cart before the line is removed, because that link is gone after the
        // delete.
        DataTable dtb = BLdetailCart.getDtb("GetShopIdtn", strWhere, "ShopId", new NpgsqlParameter("UserId", CurrentUserId()));
        if (dtb == null) { return; }
        string Detailzs="0";
        if (dtb.Rows.Count > 0) {
            string ServerSqlWhere = " WHERE ShopId=" + dtb.Rows[0][0].ToString();
            // Counts the cart's lines before the delete, so a count of 1 means the cart will be
            // left empty.
            Detailzs = clsCommon.CountTable("GetDeCouTn", "detailCart", ServerSqlWhere, "Sid");
        }
        try
        {
            // Removes ",sid," from the BuyProId session list. Any exception, such as a missing
            // session value, is swallowed so the delete still runs.
            string ss = cookie.CkeSession["BuyProId"];
            ss = ss.Replace("," + hidSid.Value + ",", ",");
            cookie.AddCkeSession("BuyProId", ss);
        }
        catch { }
        BLdetailCart.Delete(strWhere, new NpgsqlParameter("UserId", CurrentUserId()));
        // Deletes the now-empty cart as well, after its last line has gone.
        if (Convert.ToInt32(Detailzs) == 1)
        {
            cookie.AddCkeSession("BuyCar", "");
            strWhere = " WHERE Sid=" + dtb.Rows[0][0].ToString();
            BLshopCart.Delete(strWhere);
        }
        showList("");
    }
    protected void BtnCheck_Click(object sender, EventArgs e) {
        // Single quotes in the typed code are doubled before it is placed into the SQL literal.
        string ServerSql = "as a left join shopCoupon as b on a.CpId=b.Cid WHERE a.DCode='" + txtDCode.Text.Replace("'", "''") + "' and a.UserId=" + CurrentUserId();
        string Col = "a.surplus,a.UserId,a.Cstatus,b.CouponType,b.FaceValue,b.Cid";
        DataTable dtb = BLdetailCoupon.getDtb("GetCpNo", ServerSql, Col);
        if (dtb == null) { return; }
        // Accepts only a code that belongs to this user and is still unused (Cstatus "0").
        if (dtb.Rows.Count > 0 && dtb.Rows[0]["Cstatus"].ToString() == "0")
        {
            ViewState["DCode"] = txtDCode.Text;
            string CouponType = dtb.Rows[0]["CouponType"].ToString();
            // Type 0 is a tiered "spend X, save Y" coupon. The highest reachInt not above the
            // current total wins; with tiers 100→10 and 200→30 and a total of 150, the discount is
            // 10.00. Every tier is still listed in LitCp.
            if (CouponType == "0")
            {
                string ServerSqlCoupon = "WHERE CpId=" + dtb.Rows[0]["Cid"].ToString();
                DataTable dtbCoupon = BLCouponType.getDtb("Ctn", ServerSqlCoupon, "reachInt,reduceInt");
                if (dtbCoupon == null) { return; }
                if (dtbCoupon.Rows.Count > 0)
                {
                    LitCp.Text = "";
                    double reachInt = 0;
                    double reduceInt = 0;
                    for (int i = 0; i < dtbCoupon.Rows.Count; i++)
                    {
                        if (reachInt < Convert.ToDouble(dtbCoupon.Rows[i]["reachInt"].ToString()) && Convert.ToDouble(dtbCoupon.Rows[i]["reachInt"].ToString()) <= Convert.ToDouble(LitCount.Text))
                        {
                            reachInt = Convert.ToDouble(dtbCoupon.Rows[i]["reachInt"].ToString());
                            reduceInt = Convert.ToDouble(dtbCoupon.Rows[i]["reduceInt"].ToString());
                        }
                        LitCp.Text += "购物满 <b style=\"color:red\">" + dtbCoupon.Rows[i]["reachInt"].ToString() + "</b> 送 <b style=\"color:red\">" + dtbCoupon.Rows[i]["reduceInt"].ToString() + "</b><br />\n";
                    }
                    LitYh.Text = reduceInt.ToString("0.00");
                    return;
                }
            }
            else if (CouponType == "1")
            {
                LitCp.Text = "优惠券为 <b style=\"color:red\">现金抵用券</b> 总金额为：<b style=\"color:red\">" + dtb.Rows[0]["FaceValue"].ToString() + "</b> 剩余金额为：<b style=\"color:red\">";
                string surplus = dtb.Rows[0]["surplus"].ToString();
                // A surplus of "-1.00" is treated as an untouched coupon, and the full face value
                // applies.
                if (surplus == "-1.00") { LitCp.Text += dtb.Rows[0]["FaceValue"].ToString(); LitYh.Text = dtb.Rows[0]["FaceValue"].ToString(); }
                else { LitCp.Text += surplus; LitYh.Text = surplus; }
                
                LitCp.Text += "</b>";
            }
            else
            {
                // Any other type is a rate coupon in which FaceValue is a fraction. For 0.8, "8.0"
                // is shown, and the discount is (1 − 0.8) × total, so a total of 50 gives 10.00.
                LitCp.Text = "优惠券为 <b style=\"color:red\">打折券</b> 折扣数为：<b style=\"color:red\">" + (Convert.ToDouble(dtb.Rows[0]["FaceValue"])*10).ToString("0.0")+ "</b>";
                LitYh.Text = ((1 - Convert.ToDouble(dtb.Rows[0]["FaceValue"])) * Convert.ToDouble(LitCount.Text)).ToString("0.00");
            }
        }
        else {
            clsJavaScript.Show("优惠券号输入错误！");
        }
    }
}
