<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:Grid id="gdDetailLinks" runat="server" Caption="Detail pages" Bind="DetailLinks" EmptyText="None yet.">
		<ucs:GridColumn id="gcPageName" runat="server" DataField="PageName" HeaderText="Page" />
		<ucs:GridColumn id="gcDescription" runat="server" DataField="Description" HeaderText="Description" />
</ucs:Grid>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnNew" runat="server" Text="New detail page" Rule="NewDetailPage" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
