<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:Grid id="gdDetailPages" runat="server" Caption="Detail pages of the inspection" SelectRule="PickDetailPage" SelectText="Pick" EmptyText="None yet.">
		<ucs:GridColumn id="gcPageName" runat="server" DataField="TypeDetail.PageName" HeaderText="Page" />
		<ucs:GridColumn id="gcDescription" runat="server" DataField="Description" HeaderText="Description" />
</ucs:Grid>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
