<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PrepaidList.aspx.cs" Inherits="UserInfo_PrepaidList" %>
<%@ Register Src="temp/top.ascx" TagName="top" TagPrefix="uc1" %>
<%@ Register Src="temp/bottom.ascx" TagName="bottom" TagPrefix="uc1" %>
<%@ Register Src="temp/UserLeft.ascx" TagName="UserLeft" TagPrefix="uc1" %>
<%@ Register Src="temp/FenYe.ascx" TagName="FenYe" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>充值记录</title>
</head>
<body>
<form id="form1" runat="server">
<uc1:top runat="server" />
<table width="100%"><tr>
    <td width="220" valign="top"><uc1:UserLeft ID="PageLeft" runat="server" /></td>
    <td valign="top">
        <h3>充值记录</h3>
        <asp:DataGrid ID="DataGrid1" runat="server" AutoGenerateColumns="false" Width="100%">
            <Columns>
                <asp:BoundColumn DataField="Money" HeaderText="充值金额" />
                <asp:BoundColumn DataField="beizhu" HeaderText="备注" />
                <asp:BoundColumn DataField="Ptime" HeaderText="充值时间" DataFormatString="{0:yyyy-MM-dd HH:mm}" />
            </Columns>
        </asp:DataGrid>
        <uc1:FenYe ID="FenYe1" runat="server" />
    </td>
</tr></table>
<uc1:bottom runat="server" />
</form>
</body>
</html>
