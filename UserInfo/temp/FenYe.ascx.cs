/*
 * Pages any table into a DataGrid or DataList on the host page. The page sets the public fields
 * and then calls dataBind, which chooses the page number, runs a LIMIT/OFFSET query through
 * DbHelper.Fill and writes a row of numbered links into LitPage.
 */
using System;
using System.Web.UI.WebControls;
using MiteTo;
using mttShopBL;

/// <summary>
/// 分页：把 TableName 中符合 Where 的 ArrFile 字段，每页 Type 条，绑定到页面上名为 GridName 的列表；
/// Count 为记录总数，当前页保存在名为 CkeFrist 的 Cookie 中
/// </summary>
public class UserInfo_temp_FenYe : System.Web.UI.UserControl
{
    protected Literal LitPage;
    /// <summary>
    /// The host must set these before dataBind. Where is appended after the table name, so it
    /// carries its own WHERE and ORDER BY.
    /// </summary>
    public string CkeFrist, GridName, Where, TableName, ArrFile;
    public int Count, Type;

    public void dataBind()
    {
        clsCookie cookie = new clsCookie();
        // Ceiling division: Count 7 and Type 5 give (7+4)/5 = 2 pages, and Count 0 still gives 1.
        // Type must be above zero.
        int pages = Math.Max(1, (Count + Type - 1) / Type);
        int page;
        // ?Page wins over the cookie; a missing or non-numeric value leaves page at 0.
        int.TryParse(Request.QueryString["Page"] ?? cookie.CkeSession[CkeFrist], out page);
        // Clamped to 1..pages: 0 becomes 1, and Page=9 with 2 pages becomes 2.
        page = Math.Min(Math.Max(page, 1), pages);
        // Saving the page lets a later visit without ?Page reopen it.
        cookie.AddCkeSession(CkeFrist, page.ToString());

        // Looked up on the host page, not inside this control.
        BaseDataList grid = (BaseDataList)Page.FindControl(GridName);
        // Page 2 with Type 5 reads rows 6 to 10 (OFFSET 5).
        grid.DataSource = DbHelper.Fill(TableName, "SELECT " + ArrFile + " FROM " + TableName + " " + Where + " LIMIT " + Type + " OFFSET " + (page - 1) * Type);
        grid.DataBind();

        string links = "共 " + Count + " 条 第 " + page + "/" + pages + " 页 ";
        for (int i = 1; i <= pages; i++)
        {
            // The current page is shown in bold; the others are links relative to the current URL.
            links += (i == page) ? "<b>" + i + "</b> " : "<a href=\"?Page=" + i + "\">" + i + "</a> ";
        }
        LitPage.Text = links;
    }
}
