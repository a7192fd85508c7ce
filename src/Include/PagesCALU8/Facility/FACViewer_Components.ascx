<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:Grid id="gcLinkComponent" runat="server" Caption="Link Components" Bind="PlantFacility.FACLinkComponents" KeyField="ComponentType.Code" DeleteRule="DeleteGridData" EmptyText="No link components.">
	<ucs:GridColumn id="gcComponentType" runat="server" DataField="ComponentType.Code" HeaderText="Component Type" />
</ucs:Grid>
