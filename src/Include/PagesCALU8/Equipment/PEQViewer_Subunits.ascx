<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:Grid id="gdSubunits" runat="server" Caption="Subunits" EmptyText="No subunits.">
	<ucs:GridColumn id="gcEqID" runat="server" HeaderText="Unit ID" />
	<ucs:GridColumn id="gcDescription" runat="server" HeaderText="Description" />
	<ucs:GridColumn id="gcEqType" runat="server" HeaderText="Type" />
	<ucs:GridColumn id="gcEqTypeDesc" runat="server" HeaderText="Type Description" />
	<ucs:GridColumn id="gcAssetsKey" runat="server" Visible="False" />
</ucs:Grid>
