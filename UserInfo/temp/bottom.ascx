<%@ Control Language="C#" AutoEventWireup="true" Debug="true" %>
<%@ Import Namespace="System.IO" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            conn m = new conn();
            LitBottom.Text = m.tempSplit("bottom.htm");
        }
    }
</script>
<div id="bottom">
 <div class="kji"><asp:Literal ID="LitBottom" runat="server"></asp:Literal></div> 
</div>
