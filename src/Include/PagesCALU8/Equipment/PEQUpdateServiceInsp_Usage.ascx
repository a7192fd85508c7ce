<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:Grid id="gdResourceUsage" runat="server" Caption="Resource Usage" EmptyText="No resources used.">
		<ucs:GridColumn id="gcResource" runat="server" DataField="Resource" HeaderText="Resource" />
		<ucs:GridColumn id="gcQuantity" runat="server" DataField="Quantity" HeaderText="Quantity" />
		<ucs:GridColumn id="gcUnit" runat="server" DataField="Unit" HeaderText="Unit" />
</ucs:Grid>
	<ucs:EditBox id="ebResource" runat="server" BindType="ResourceUsage" DataField="Resource" Caption="Resource" />
	<ucs:EditBox id="ebQuantity" runat="server" BindType="ResourceUsage" DataField="Quantity" Caption="Quantity" EditType="Number" />
	<ucs:EditBox id="ebUnit" runat="server" BindType="ResourceUsage" DataField="Unit" Caption="Unit" />
<ucs:Button id="btnAddUsage" runat="server" Text="Add resource" Rule="AddResourceUsageRule" />
