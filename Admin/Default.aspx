<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Admin_Default" %>
<%@ Register Src="Cookie/Cook.ascx" TagName="Cook" TagPrefix="uc1" %>
<uc1:Cook ID="AdminYz" runat="server" />
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Frameset//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-frameset.dtd">
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>后台管理</title>
</head>
<frameset rows="60,*,30" frameborder="0">
    <frame src="FrameTop.aspx" name="TopMenu" scrolling="no" noresize="noresize" />
    <frameset cols="200,*">
        <frame src="FrameLeft.aspx" name="LeftMenu" />
        <frame src="FrameMain.aspx" name="MainMenu" />
    </frameset>
    <frame src="FrameBottom.aspx" name="BottomMenu" scrolling="no" noresize="noresize" />
</frameset>
</html>
