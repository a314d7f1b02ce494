<%@ Control Language="C#" AutoEventWireup="true" Debug="true" %>
<%@ Import Namespace="System.IO" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            conn m = new conn();
            LitTop.Text = m.tempSplit("top.htm");
        }
    }
    
</script>
<div id="header">
 <asp:Literal ID="LitTop" runat="server"></asp:Literal>
</div>
