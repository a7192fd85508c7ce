<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<html>
<head runat="server"><title>Asset Status</title><link rel="stylesheet" href="../Styles.css" /></head>
<body>
<form id="form1" runat="server">
	<p><ucs:Label id="lblMessage" runat="server" /></p>
	<p>Unit ID: <ucs:Label id="lblAssetID" runat="server" /></p>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnInfoViewer" runat="server" Text="Open in its InfoViewer" Rule="OpenInfoViewer" />
	</ucs:NavigationBar>
	<p><a href="../Default.aspx">Home</a></p>
</form>
</body>
</html>
