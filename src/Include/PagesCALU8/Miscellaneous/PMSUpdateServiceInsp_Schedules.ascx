<%@ Control Language="c#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.PMSUpdateServiceInsp_Schedules" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:TabPage id="tpInfo" runat="server" Caption="Schedules" Method="SwapRule_Schedules">
	<ucs:Grid id="gPMSSchedule" runat="server" Caption="This asset" Bind="ServiceInsp.AssetInspSchedCollection" BaseComponent="Welririx.AssetManagement.Plant.PMSSchedule" EmptyText="Nothing scheduled.">
		<ucs:GridColumn id="gPMSScheduleID" runat="server" DataField="Asset.ShortDescription" HeaderText="Asset" />
		<ucs:GridColumn id="gPMSScheduleDescription" runat="server" DataField="InspType.Description" HeaderText="Inspection" />
		<ucs:GridColumn id="gPMSScheduleDate" runat="server" DataField="ScheduledDate" HeaderText="Scheduled" />
		<ucs:GridColumn id="gPMSScheduleRecurring" runat="server" DataField="RecurringInd" HeaderText="Recurring" />
	</ucs:Grid>
	<ucs:Grid id="gFeqSchedule" runat="server" Caption="Facility Equipment" Bind="ServiceInsp.AssetInspSchedCollection" BaseComponent="Welririx.AssetManagement.Plant.FEQSchedule" EmptyText="Nothing scheduled.">
		<ucs:GridColumn id="gFeqScheduleID" runat="server" DataField="Asset.ShortDescription" HeaderText="Asset" />
		<ucs:GridColumn id="gFeqScheduleDescription" runat="server" DataField="InspType.Description" HeaderText="Inspection" />
		<ucs:GridColumn id="gFeqScheduleDate" runat="server" DataField="ScheduledDate" HeaderText="Scheduled" />
		<ucs:GridColumn id="gFeqScheduleRecurring" runat="server" DataField="RecurringInd" HeaderText="Recurring" />
	</ucs:Grid>
	<ucs:Grid id="gEqSchedule" runat="server" Caption="Non-Fixed Equipment" Bind="ServiceInsp.AssetInspSchedCollection" BaseComponent="Welririx.AssetManagement.Plant.EQSchedule" EmptyText="Nothing scheduled.">
		<ucs:GridColumn id="gEqScheduleID" runat="server" DataField="Asset.ShortDescription" HeaderText="Asset" />
		<ucs:GridColumn id="gEqScheduleDescription" runat="server" DataField="InspType.Description" HeaderText="Inspection" />
		<ucs:GridColumn id="gEqScheduleDate" runat="server" DataField="ScheduledDate" HeaderText="Scheduled" />
		<ucs:GridColumn id="gEqScheduleRecurring" runat="server" DataField="RecurringInd" HeaderText="Recurring" />
	</ucs:Grid>
	<ucs:Grid id="gPeqSchedule" runat="server" Caption="Plant Equipment" Bind="ServiceInsp.AssetInspSchedCollection" BaseComponent="Welririx.AssetManagement.Plant.PEQSchedule" EmptyText="Nothing scheduled.">
		<ucs:GridColumn id="gPeqScheduleID" runat="server" DataField="Asset.ShortDescription" HeaderText="Asset" />
		<ucs:GridColumn id="gPeqScheduleDescription" runat="server" DataField="InspType.Description" HeaderText="Inspection" />
		<ucs:GridColumn id="gPeqScheduleDate" runat="server" DataField="ScheduledDate" HeaderText="Scheduled" />
		<ucs:GridColumn id="gPeqScheduleRecurring" runat="server" DataField="RecurringInd" HeaderText="Recurring" />
	</ucs:Grid>
	<ucs:Grid id="gVehSchedule" runat="server" Caption="Plant Vehicles" Bind="ServiceInsp.AssetInspSchedCollection" BaseComponent="Welririx.AssetManagement.Plant.VehicleSchedule" EmptyText="Nothing scheduled.">
		<ucs:GridColumn id="gVehScheduleID" runat="server" DataField="Asset.ShortDescription" HeaderText="Asset" />
		<ucs:GridColumn id="gVehScheduleDescription" runat="server" DataField="InspType.Description" HeaderText="Inspection" />
		<ucs:GridColumn id="gVehScheduleDate" runat="server" DataField="ScheduledDate" HeaderText="Scheduled" />
		<ucs:GridColumn id="gVehScheduleRecurring" runat="server" DataField="RecurringInd" HeaderText="Recurring" />
	</ucs:Grid>
	<ucs:Grid id="gEmpSchedule" runat="server" Caption="Employee" Bind="ServiceInsp.AssetInspSchedCollection" BaseComponent="Welririx.AssetManagement.Plant.EmployeeSchedule" EmptyText="Nothing scheduled.">
		<ucs:GridColumn id="gEmpScheduleID" runat="server" DataField="Asset.ShortDescription" HeaderText="Asset" />
		<ucs:GridColumn id="gEmpScheduleDescription" runat="server" DataField="InspType.Description" HeaderText="Inspection" />
		<ucs:GridColumn id="gEmpScheduleDate" runat="server" DataField="ScheduledDate" HeaderText="Scheduled" />
		<ucs:GridColumn id="gEmpScheduleRecurring" runat="server" DataField="RecurringInd" HeaderText="Recurring" />
	</ucs:Grid>
</ucs:TabPage>
