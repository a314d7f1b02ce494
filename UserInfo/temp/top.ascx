<%@ Control Language="C#" AutoEventWireup="true" Debug="true" CodeBehind="top.ascx.cs" Inherits="UserInfo_temp_top" %>
<%@ Import Namespace="System.IO" %>
<div id="header">
 <asp:Literal ID="LitTop" runat="server"></asp:Literal>
</div>
