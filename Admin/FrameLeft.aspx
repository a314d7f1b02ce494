<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FrameLeft.aspx.cs" Inherits="Admin_FrameLeft" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>菜单</title>
    <style type="text/css">
        .MenuRoot { cursor: pointer; font-weight: bold; padding: 4px; background: #ddeeff; }
        .MenuSub a { display: block; padding: 3px 10px; }
    </style>
    <script type="text/javascript">
        var fun = {
            MenuShowHide: function (id) {
                var o = document.getElementById(id);
                o.style.display = (o.style.display == "none") ? "" : "none";
            }
        };
    </script>
</head>
<body>
<form id="form1" runat="server">
    <asp:Literal ID="lblMenu" runat="server" />
</form>
</body>
</html>
