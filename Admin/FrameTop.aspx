<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FrameTop.aspx.cs" Inherits="Admin_FrameTop" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>后台管理</title>
</head>
<body>
<form id="form1" runat="server">
    <div style="float:left"><b>后台管理系统</b> <asp:Literal ID="Lit_Lang" runat="server" Text="中文" /></div>
    <div style="float:right">管理员：<asp:Literal ID="litName" runat="server" />
        <asp:Button ID="btnLogout" runat="server" Text="退出" OnClick="btnLogout_Click" /></div>
</form>
</body>
</html>
