<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:TabPage id="tpInfo" runat="server" Caption="Schedules" Method="SwapRule_Schedules">
	<ucs:Grid id="gPeqSchedule" runat="server" Caption="This asset" Bind="ServiceInsp.AssetInspSchedCollection" BaseComponent="Welririx.AssetManagement.Plant.PEQSchedule" EmptyText="Nothing scheduled.">
		<ucs:GridColumn id="gPeqScheduleID" runat="server" DataField="Asset.ShortDescription" HeaderText="Asset" />
		<ucs:GridColumn id="gPeqScheduleDescription" runat="server" DataField="InspType.Description" HeaderText="Inspection" />
		<ucs:GridColumn id="gPeqScheduleDate" runat="server" DataField="ScheduledDate" HeaderText="Scheduled" />
		<ucs:GridColumn id="gPeqScheduleRecurring" runat="server" DataField="RecurringInd" HeaderText="Recurring" />
	</ucs:Grid>
</ucs:TabPage>
