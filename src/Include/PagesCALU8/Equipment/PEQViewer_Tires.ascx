<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:Grid id="gdTires" runat="server" Caption="Tires" Bind="PlantEquipment.AssetTires" EmptyText="No tires.">
	<ucs:GridColumn id="gcTirePosition" runat="server" DataField="TirePosition" HeaderText="Position" />
	<ucs:GridColumn id="gcTireSize" runat="server" DataField="TireSize" HeaderText="Size" />
</ucs:Grid>
