<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="FenYe.ascx.cs" Inherits="UserInfo_temp_FenYe" %>
<div class="fenye"><asp:Literal ID="LitPage" runat="server"></asp:Literal></div>
