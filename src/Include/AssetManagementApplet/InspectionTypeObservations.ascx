<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:Grid id="gdObservations" runat="server" Caption="Observations" Bind="ServInspTypeObservations" SelectRule="OpenObservationDetail" SelectText="Detail" EmptyText="None yet.">
		<ucs:GridColumn id="gcObservationCode" runat="server" DataField="ObservationCode" HeaderText="Code" />
		<ucs:GridColumn id="gcDescription" runat="server" DataField="Description" HeaderText="Description" />
</ucs:Grid>
<ucs:GroupBox id="gbNew" runat="server" Caption="Add">
	<ucs:EditBox id="EBObservationCode" runat="server" BindType="Observation" DataField="ObservationCode" Caption="Code" Required="True" />
	<ucs:EditBox id="EBDescription" runat="server" BindType="Observation" DataField="Description" Caption="Description" />
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnAdd" runat="server" Text="Add" Rule="AddObservationRule" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
