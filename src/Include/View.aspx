<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.UI.Web.Controls.Page" %>
<html>
<head runat="server"><title>Welririx</title></head>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
