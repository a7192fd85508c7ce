<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:Grid id="gdResults" runat="server" Caption="Severities of the observation" SelectRule="PickRule" SelectText="Pick" EmptyText="Nothing to pick.">
	<ucs:GridColumn id="gcCode" runat="server" DataField="SeverityCode" HeaderText="Code" />
	<ucs:GridColumn id="gcDescription" runat="server" DataField="Description" HeaderText="Description" />
</ucs:Grid>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
