<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FrameBottom.aspx.cs" Inherits="Admin_FrameBottom" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>版权</title>
</head>
<body>
<form id="form1" runat="server">
    <div style="text-align:center">Copyright &copy; 网上商城 后台管理系统</div>
</form>
</body>
</html>
