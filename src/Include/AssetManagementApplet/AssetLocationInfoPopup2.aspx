<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<%@ Register tagprefix="uc" tagname="LocationOfAddress" src="LocationOfAddress.ascx" %>
<%@ Register tagprefix="uc" tagname="LocationEntered" src="LocationEntered.ascx" %>
<html>
<head runat="server"><title>Asset Location Information</title><link rel="stylesheet" href="../Styles.css" /></head>
<body>
<form id="form1" runat="server">
	<uc:LocationOfAddress id="locationOfAddress" runat="server" />
	<uc:LocationEntered id="locationEntered" runat="server" />
	<p>The location entered differs from the location of the address.</p>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnFillBlanks" runat="server" Text="Fill the blanks from the address" Rule="OnAssetLocationInfoPopup2Button1" />
		<ucs:Button id="btnUseAddress" runat="server" Text="Use the location of the address" Rule="OnAssetLocationInfoPopup2Button2" />
		<ucs:Button id="btnKeep" runat="server" Text="Keep the location entered" Rule="OnAssetLocationInfoPopup2Button3" />
		<ucs:Button id="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
</form>
</body>
</html>
