<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:Grid id="gdTypes" runat="server" Caption="Inspection types" Bind="InspectionTypes" SelectRule="SelectType" SelectText="Choose" EmptyText="No inspection types.">
		<ucs:GridColumn id="gcCode" runat="server" DataField="Code" HeaderText="Code" />
		<ucs:GridColumn id="gcDescription" runat="server" DataField="Description" HeaderText="Description" />
</ucs:Grid>
<ucs:GroupBox id="gbType" runat="server" Caption="Inspection type chosen">
	<ucs:Label id="lblCode" runat="server" BindType="ServiceInspType" DataField="Code" />
	<ucs:Label id="lblDescription" runat="server" BindType="ServiceInspType" DataField="Description" />
	<ucs:Grid id="gdIndexes" runat="server" Caption="Indexes" Bind="TypeIndexes" EmptyText="No indexes.">
		<ucs:GridColumn id="gcIndexType" runat="server" DataField="IndexType" HeaderText="Index Type" />
		<ucs:GridColumn id="gcIndexDescription" runat="server" DataField="Description" HeaderText="Description" />
	</ucs:Grid>
	<ucs:Grid id="gdObservations" runat="server" Caption="Observations" Bind="TypeObservations" SelectRule="SelectObservation" SelectText="Choose" EmptyText="No observations.">
		<ucs:GridColumn id="gcObservationCode" runat="server" DataField="ObservationCode" HeaderText="Code" />
		<ucs:GridColumn id="gcObservationDescription" runat="server" DataField="Description" HeaderText="Description" />
	</ucs:Grid>
	<ucs:Grid id="gdSeverities" runat="server" Caption="Severities of the observation chosen" Bind="ObservationSeverities" EmptyText="No severities.">
		<ucs:GridColumn id="gcSeverityCode" runat="server" DataField="SeverityCode" HeaderText="Code" />
		<ucs:GridColumn id="gcSeverityDescription" runat="server" DataField="Description" HeaderText="Description" />
	</ucs:Grid>
	<ucs:Grid id="gdComponents" runat="server" Caption="Component types" Bind="TypeComponents" EmptyText="No component types.">
		<ucs:GridColumn id="gcComponentType" runat="server" DataField="ComponentType.Code" HeaderText="Component Type" />
	</ucs:Grid>
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnNew" runat="server" Text="New type" Rule="NewType" />
	<ucs:Button id="btnEdit" runat="server" Text="Type" Rule="EditType" />
	<ucs:Button id="btnDetail" runat="server" Text="Detail and instructions" Rule="EditTypeDetail" />
	<ucs:Button id="btnIndexes" runat="server" Text="Indexes" Rule="EditIndexes" />
	<ucs:Button id="btnDetailPages" runat="server" Text="Detail pages" Rule="EditDetailPages" />
	<ucs:Button id="btnObservations" runat="server" Text="Observations" Rule="EditObservations" />
	<ucs:Button id="btnObservation" runat="server" Text="Observation" Rule="EditObservation" />
	<ucs:Button id="btnSeverities" runat="server" Text="Severities" Rule="EditSeverities" />
	<ucs:Button id="btnComponents" runat="server" Text="Component types" Rule="EditComponentTypes" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
