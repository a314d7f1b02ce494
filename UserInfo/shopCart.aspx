<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="shopCart.aspx.cs" Inherits="UserInfo_shopCart" %>
<%@ Register Src="temp/top.ascx" TagName="top" TagPrefix="uc1" %>
<%@ Register Src="temp/bottom.ascx" TagName="bottom" TagPrefix="uc1" %>
<%@ Register Src="temp/UserLeft.ascx" TagName="UserLeft" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>购物车</title>
    <style type="text/css">
        .NumNoBor { width: 40px; border: 0; }
        .NumBor { width: 40px; border: 1px solid #999; }
    </style>
    <script type="text/javascript">
        function NumBor(obj) { obj.className = "NumBor"; }
        function NumNoBor(obj) { obj.className = "NumNoBor"; }
        function Onlynumber(obj) { obj.value = obj.value.replace(/\D/g, ""); }
        function UpNum(obj, sid) {
            if (obj.value == "") { return; }
            document.getElementById("hidSid").value = sid;
            document.getElementById("hidNum").value = obj.value;
            document.getElementById("btnUp").click();
        }
        function delSid(sid) {
            document.getElementById("hidSid").value = sid;
            document.getElementById("btnDel").click();
        }
    </script>
</head>
<body>
<form id="form1" runat="server">
<uc1:top runat="server" />
<table width="100%"><tr>
    <td width="220" valign="top"><uc1:UserLeft ID="PageLeft" runat="server" /></td>
    <td valign="top">
        <h3>购物车</h3>
        <asp:DataList ID="DataList1" runat="server" Width="100%" OnSelectedIndexChanged="DataList1_SelectedIndexChanged">
            <ItemTemplate>
                <table width="100%" border="0" cellspacing="1" cellpadding="0">
                    <tr>
                        <td>订单号：<%# Eval("shopNo") %><asp:Literal ID="Uid" runat="server" Visible="false" Text='<%# Eval("Sid") %>' /></td>
                        <td>下单时间：<%# Eval("ShopTime", "{0:yyyy-MM-dd HH:mm}") %></td>
                        <td>状态：<%# Eval("BaseName") %></td>
                        <td><asp:LinkButton ID="lbtnSelect" runat="server" CommandName="select">显示/隐藏产品</asp:LinkButton></td>
                    </tr>
                    <tr id="trdetailCart" runat="server">
                        <td colspan="4"><asp:Literal ID="LitChild" runat="server" /></td>
                    </tr>
                </table>
            </ItemTemplate>
        </asp:DataList>
        <p>产品总价：<asp:Literal ID="LitCount" runat="server" /> 元，优惠：<asp:Literal ID="LitYh" runat="server" /> 元，实付：<asp:Literal ID="LitSj" runat="server" /> 元</p>
        <% if (BlYouHui) { %>
        <p>优惠券号：<asp:TextBox ID="txtDCode" runat="server" /> <asp:Button ID="BtnCheck" runat="server" Text="使用优惠券" OnClick="BtnCheck_Click" /></p>
        <% } %>
        <p><asp:Literal ID="LitCp" runat="server" /></p>
        <asp:Button ID="btnBuy" runat="server" Text="用余额付款" OnClick="btnBuy_Click" />
        <input type="hidden" id="hidSid" runat="server" />
        <input type="hidden" id="hidNum" runat="server" />
        <asp:Button ID="btnUp" runat="server" OnClick="btnUp_Click" style="display:none" />
        <asp:Button ID="btnDel" runat="server" OnClick="btnDel_Click" style="display:none" />
    </td>
</tr></table>
<uc1:bottom runat="server" />
</form>
</body>
</html>
