<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="UserInfo_Default" %>
<%@ Register Src="temp/top.ascx" TagName="top" TagPrefix="uc1" %>
<%@ Register Src="temp/bottom.ascx" TagName="bottom" TagPrefix="uc1" %>
<%@ Register Src="temp/UserLeft.ascx" TagName="UserLeft" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>会员中心</title>
</head>
<body>
<form id="form1" runat="server">
<uc1:top runat="server" />
<table width="100%"><tr>
    <td width="220" valign="top"><uc1:UserLeft ID="PageLeft" runat="server" /></td>
    <td valign="top"><asp:Literal ID="LitUserIndex" runat="server" /></td>
</tr></table>
<uc1:bottom runat="server" />
</form>
</body>
</html>
