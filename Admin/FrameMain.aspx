<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FrameMain.aspx.cs" Inherits="Admin_FrameMain" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>后台首页</title>
</head>
<body>
<form id="form1" runat="server">
    <p>欢迎您，<asp:Literal ID="lblUserName" runat="server" />！</p>
    <table border="1" cellspacing="0" cellpadding="4">
        <tr><td>服务器名称</td><td><asp:Label ID="MachineName" runat="server" /></td></tr>
        <tr><td>服务器IP</td><td><asp:Label ID="LOCAL_ADDR" runat="server" /></td></tr>
        <tr><td>服务器域名</td><td><asp:Label ID="SERVER_NAME" runat="server" /></td></tr>
        <tr><td>服务器端口</td><td><asp:Label ID="SERVER_PORT" runat="server" /></td></tr>
        <tr><td>站点物理路径</td><td><asp:Label ID="APPL_PHYSICAL_PATH" runat="server" /></td></tr>
        <tr><td>客户端系统</td><td><asp:Label ID="ServerView" runat="server" /></td></tr>
        <tr><td>上次登录</td><td><asp:Label ID="lblLoginLastTimes" runat="server" /> <asp:Label ID="lblLoginLastIP" runat="server" /></td></tr>
        <tr><td>本次登录</td><td><asp:Label ID="lblLoginCurrTimes" runat="server" /> <asp:Label ID="lblLoginCurrIP" runat="server" /></td></tr>
    </table>
</form>
</body>
</html>
