<%@ Control Language="c#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.FSULookupServiceInsp" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:SearchGridLayout id="SearchGridLayout1" runat="server">
<ucs:GroupBox id="GroupBox1" runat="server" Caption="Look up service inspections">
	<ucs:EditBox id="ebInspNum" runat="server" Caption="Inspection Number" EditType="Number" />
	<ucs:EditBox id="inspTypeEditBox" runat="server" Caption="Inspection Type" />
	<ucs:AssetControl id="acAsset" runat="server" Caption="Asset" />
	<ucs:SearchRange id="srSchedDate" runat="server" Caption="Scheduled" />
	<ucs:SearchRange id="srCompDate" runat="server" Caption="Completed" />
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
<ucs:Grid id="gLookupInsp" runat="server" Caption="Service inspections found" SelectRule="OpenInspection" DeleteRule="DeleteInspectionRule" EmptyText="No service inspections found.">
		<ucs:GridColumn id="gcInspNum" runat="server" DataField="InspectionNumber" HeaderText="Number" />
		<ucs:GridColumn id="gcInspType" runat="server" DataField="InspType.Code" HeaderText="Type" />
		<ucs:GridColumn id="gcAsset" runat="server" DataField="Asset.ID" HeaderText="Asset" />
		<ucs:GridColumn id="gcScheduled" runat="server" DataField="ScheduledDate" HeaderText="Scheduled" />
		<ucs:GridColumn id="gcCompleted" runat="server" DataField="Completed" HeaderText="Completed" />
</ucs:Grid>
</ucs:SearchGridLayout>
