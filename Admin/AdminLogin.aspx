<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AdminLogin.aspx.cs" Inherits="Admin_AdminLogin" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title id="Title_CPLogin" runat="server">后台管理登录</title>
</head>
<body>
<form id="logonForm" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<table align="center" style="margin-top:120px">
    <tr><th colspan="2">后台管理登录</th></tr>
    <tr><td>用户名：</td><td><asp:TextBox ID="txtUserName" runat="server" /></td></tr>
    <tr><td>密　码：</td><td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></td></tr>
    <tr><td>验证码：</td><td><input id="code1" type="text" size="6" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate>
            <img id="ImgCode" src="../CheckCode.aspx" alt="看不清，单击换一个" runat="server" />
            <asp:Button ID="butCode" runat="server" Text="换一个" OnClick="butCode_Click" />
        </ContentTemplate></asp:UpdatePanel></td></tr>
    <tr><td></td><td><asp:Button ID="btnLogin" runat="server" Text="登 录" OnClick="btnLogin_Click" /></td></tr>
</table>
</form>
</body>
</html>
