/*
 * Sums up a member's paid orders (shopStatus '2'). One query returns the orders themselves, newest
 * first, and a second joins detailCart to them to count items. Each item's quantity goes into the
 * running total and, by the order's time, into this week's or last week's counter, while the
 * orders' SfPrice values give the money figure.
 */
using System;
using System.Data;
using mttShopBL;
using Npgsql;

namespace EvreTix.BLLCommon
{
    public class LetterBLL
    {
        /// <summary>
        /// 会员已付款的订单（shopCart 状态 2）：返回这些订单，并统计产品总件数、本周件数、上周件数、付款总金额
        /// </summary>
        public static DataTable LetterAndSmallSub(string userName, ref int inTotalNum, ref int inPreWeekNum, ref int inLastWeekNum, ref int inTotalMoney)
        {
            DataTable dt = DbHelper.Fill("PaidCartTn", "SELECT Sid,shopNo,SfPrice,ShopTime FROM shopCart WHERE UserName=@UserName AND shopStatus='2' ORDER BY Sid DESC",
                new NpgsqlParameter("UserName", userName));
            DataTable items = DbHelper.Fill("PaidDetailTn", "SELECT d.buyNum,s.ShopTime FROM detailCart AS d JOIN shopCart AS s ON d.shopId=s.Sid WHERE s.UserName=@UserName AND s.shopStatus='2'",
                new NpgsqlParameter("UserName", userName));
            // Monday of the current week: on a Wednesday DayOfWeek is 3 and (3+6)%7 = 2, so two
            // days back; on a Sunday it is 0, giving 6 days back to the previous Monday.
            DateTime week = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
            foreach (DataRow row in items.Rows)
            {
                int num = Convert.ToInt32(row["buyNum"]);
                DateTime time = Convert.ToDateTime(row["ShopTime"]);
                // The ref counters are added to and never reset, so callers pass them in as zero.
                inTotalNum += num;
                // Items from before the previous Monday count only toward the total.
                if (time >= week) { inPreWeekNum += num; }
                else if (time >= week.AddDays(-7)) { inLastWeekNum += num; }
            }
            decimal money = 0;
            foreach (DataRow row in dt.Rows) { money += Convert.ToDecimal(row["SfPrice"]); }
            // The cast drops the fraction: 49.90 becomes 49.
            inTotalMoney = (int)money;
            return dt;
        }
    }
}
