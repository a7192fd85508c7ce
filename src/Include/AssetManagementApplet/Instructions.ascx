<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:GroupBox id="gbInstructions" runat="server" Caption="Instructions">
	<ucs:Label id="lblCode" runat="server" BindType="InspType" DataField="Code" />
	<ucs:Label id="lblDescription" runat="server" BindType="InspType" DataField="Description" />
	<p><ucs:Label id="lblInstructions" runat="server" BindType="InspType" DataField="Instructions" /></p>
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
