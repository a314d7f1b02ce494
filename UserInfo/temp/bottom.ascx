<%@ Control Language="C#" AutoEventWireup="true" Debug="true" CodeBehind="bottom.ascx.cs" Inherits="UserInfo_temp_bottom" %>
<%@ Import Namespace="System.IO" %>
<div id="bottom">
 <div class="kji"><asp:Literal ID="LitBottom" runat="server"></asp:Literal></div> 
</div>
