<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<%@ Register tagprefix="uc" tagname="LocationOfAddress" src="LocationOfAddress.ascx" %>
<html>
<head runat="server"><title>Asset Location Information</title><link rel="stylesheet" href="../Styles.css" /></head>
<body>
<form id="form1" runat="server">
	<uc:LocationOfAddress id="locationOfAddress" runat="server" />
	<p>The address has an asset location. Use its location information for the equipment?</p>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnYes" runat="server" Text="Yes" Rule="OnAssetLocationPopupYes" />
		<ucs:Button id="btnNo" runat="server" Text="No" Rule="OnAssetLocationPopupNo" />
	</ucs:NavigationBar>
</form>
</body>
</html>
