<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="_Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>会员登录</title>
</head>
<body>
<form id="form1" runat="server">
<table align="center" style="margin-top:120px">
    <tr><th colspan="2">会员登录</th></tr>
    <tr><td>用户名：</td><td><asp:TextBox ID="txtUserName" runat="server" /></td></tr>
    <tr><td>密　码：</td><td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></td></tr>
    <tr><td></td><td><asp:Button ID="btnLogin" runat="server" Text="登 录" OnClick="btnLogin_Click" /></td></tr>
</table>
</form>
</body>
</html>
