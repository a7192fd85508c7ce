<%@ Control Language="c#" AutoEventWireup="false" Codebehind="FACUpdateServiceInsp_Schedules.ascx.cs" Inherits="Welririx.AssetManagement.Plant.FACUpdateServiceInsp_Schedules" TargetSchema="http://schemas.microsoft.com/intellisense/ie5" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Property" Assembly="Welririx_Controls8" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Security" Assembly="Welririx_Controls8" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:TabPage id="tpInfo" runat="server" Database="CCSTAGING" Language="C#" Method="SwapRule_Schedules" Caption="Schedules">
	<ucs:Grid id="gFACSchedule" runat="server" Width="565px" Height="100%" BaseComponent="Welririx.AssetManagement.Plant.PlantFacilitySchedule" Bind="Inspection.FACScheduleCollection" BaseCollection="Asset.FACScheduleCollection" LinkFields="Asset.Key=asset.key" LinkProperties="Asset.Key=asset.key" CellPadding="2" ViewPath="Facility" ToolbarStyle="DropDownMenu" EmptyText="No Plant Facility Schedules." ExportFile="pltfsch.xml" ExportFiles="False" ExportHTMLStyle="Table" LinkKeys="Asset.Key,asset.key" Rows="5" ShowFirstPage="True" ShowLastPage="True" ShowPageCounter="True" ShowPageNumbers="True" ShowPageSize="True" ShowStatusBar="True" Caption="Plant Facility" PageSize="5">
		<ucs:GridColumn id="gcAssetKey" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Asset.Key" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcID" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" DataField="Asset.ShortDescription" ReadOnly="True" />
<ucs:GridColumn id="gcDescription" runat="server" AllowMove="True" AllowResize="True" ColWidth="60" DataField="InspType.Description" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcScheduledDate" runat="server" AllowMove="True" AllowResize="True" DataField="ScheduledDate" ReadOnly="True" Format="{0:MM/dd/yyyy}" HeaderText="Scheduled Date" />
<ucs:GridColumn id="gcInspKey" runat="server" Visible="False" />
<ucs:GridColumn id="gcRecurringInd" runat="server" Visible="False" />
<ucs:GridColumn id="gcInspTypeKey" runat="server" Visible="False" />
</ucs:Grid>
	<ucs:Grid id="gFeqSchedule" runat="server" Width="565px" Height="100%" BaseComponent="Welririx.AssetManagement.Plant.FEQSchedule" Bind="Inspection.AssetInspSchedCollection" BaseCollection="Asset.AssetInspSchedCollection" LinkFields="Asset.Key=asset.key" LinkProperties="Asset.Key=asset.key" CellPadding="2" ViewPath="Facility" ToolbarStyle="DropDownMenu" EmptyText="No Facility Equipment assigned." ExportFile="feqsch.xml" ExportFiles="False" ExportHTMLStyle="Table" LinkKeys="Asset.Key,asset.key" Rows="5" ShowFirstPage="True" ShowLastPage="True" ShowPageCounter="True" ShowPageNumbers="True" ShowPageSize="True" ShowStatusBar="True" Caption="Facility Equipment" PageSize="5">
		<ucs:GridColumn id="gcFeqAssetKey" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Asset.Key" HeaderText="Asset Key" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcFeqID" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Asset.ShortDescription" HeaderText="Asset Number" ReadOnly="True" />
<ucs:GridColumn id="gcFeqDescription" runat="server" AllowMove="True" AllowResize="True" AllowSort="True" ColWidth="60" DataField="InspType.Description" ReadOnly="True" />
<ucs:GridColumn id="gcFeqScheduledDate" runat="server" AllowMove="True" AllowResize="True" AllowSort="True" DataField="ScheduledDate" ReadOnly="True" Format="{0:MM/dd/yyyy}" HeaderText="Scheduled Date" />
<ucs:GridColumn id="gcFeqInspKey" runat="server" Visible="False" />
<ucs:GridColumn id="gcFeqRecurringInd" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Inspection.RecurringInd" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcFeqInspTypeKey" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Inspection.InspTypeKey" ReadOnly="True" Visible="False" />
</ucs:Grid>
	<ucs:Grid id="gEqSchedule" runat="server" Width="565px" Height="100%" BaseComponent="Welririx.AssetManagement.Plant.EQSchedule" Bind="Inspection.AssetInspSchedCollection" BaseCollection="Asset.AssetInspSchedCollection" LinkFields="Asset.Key=asset.key" LinkProperties="Asset.Key=asset.key" CellPadding="2" ViewPath="Facility" ToolbarStyle="DropDownMenu" EmptyText="No Non-Fixed Equipment assigned." ExportFile="eqsch.xml" ExportFiles="False" ExportHTMLStyle="Table" LinkKeys="Asset.Key,asset.key" Rows="5" ShowFirstPage="True" ShowLastPage="True" ShowPageCounter="True" ShowPageNumbers="True" ShowPageSize="True" ShowStatusBar="True" Caption="Non-Fixed Equipment" PageSize="5">
		<ucs:GridColumn id="gcEqAssetKey" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Asset.Key" HeaderText="Asset Key" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcEqID" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Asset.ShortDescription" HeaderText="Asset Number" ReadOnly="True" />
<ucs:GridColumn id="gcEqDescription" runat="server" AllowMove="True" AllowResize="True" AllowSort="True" ColWidth="60" DataField="InspType.Description" ReadOnly="True" />
<ucs:GridColumn id="gcEqScheduledDate" runat="server" AllowMove="True" AllowResize="True" AllowSort="True" DataField="ScheduledDate" ReadOnly="True" Format="{0:MM/dd/yyyy}" HeaderText="Scheduled Date" />
<ucs:GridColumn id="gcEqInspKey" runat="server" Visible="False" />
<ucs:GridColumn id="gcEqCyclePeriod" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Inspection.CyclePeriod" DataType="Number" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcEqRecurringInd" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Inspection.RecurringInd" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcEqInspTypeKey" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Inspection.InspTypeKey" ReadOnly="True" Visible="False" />
</ucs:Grid>
	<ucs:Grid id="gPeqSchedule" runat="server" Width="729px" Height="100%" BaseComponent="Welririx.AssetManagement.Plant.PEQSchedule" Bind="Inspection.AssetInspSchedCollection" BaseCollection="Asset.AssetInspSchedCollection" LinkFields="Asset.Key=asset.key" LinkProperties="Asset.Key=asset.key" CellPadding="2" ViewPath="Facility" ToolbarStyle="DropDownMenu" EmptyText="No Plant Equipment assigned." ExportFile="peqsch.xml" ExportFiles="False" ExportHTMLStyle="Table" LinkKeys="Asset.Key,asset.key" Rows="5" ShowFirstPage="True" ShowLastPage="True" ShowPageCounter="True" ShowPageNumbers="True" ShowPageSize="True" ShowStatusBar="True" Caption="Plant Equipment" PageSize="5">
		<ucs:GridColumn id="gcPeqAssetKey" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Asset.Key" HeaderText="Asset Key" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcPeqID" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Asset.ShortDescription" HeaderText="Asset Number" ReadOnly="True" />
<ucs:GridColumn id="gcPeqDescription" runat="server" AllowMove="True" AllowResize="True" AllowSort="True" ColWidth="60" DataField="InspType.Description" ReadOnly="True" />
<ucs:GridColumn id="gcPeqScheduledDate" runat="server" AllowMove="True" AllowResize="True" AllowSort="True" DataField="ScheduledDate" ReadOnly="True" Format="{0:MM/dd/yyyy}" HeaderText="Scheduled Date" />
<ucs:GridColumn id="gcPeqInspKey" runat="server" Visible="False" />
<ucs:GridColumn id="gcPeqCyclePeriod" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Inspection.CyclePeriod" ReadOnly="True" Visible="False" Format="#,##0.00" HeaderText="CyclePeriod" />
<ucs:GridColumn id="gcPeqRecurringInd" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Inspection.RecurringInd" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcPeqInspTypeKey" runat="server" Visible="False" />
</ucs:Grid>
	<ucs:Grid id="gVehSchedule" runat="server" Width="557px" Height="100%" BaseComponent="Welririx.AssetManagement.Plant.VehicleSchedule" Bind="Inspection.AssetInspSchedCollection" BaseCollection="Asset.AssetInspSchedCollection" LinkFields="Asset.Key=asset.key" LinkProperties="Asset.Key=asset.key" CellPadding="2" ViewPath="Facility" ToolbarStyle="DropDownMenu" EmptyText="No Plant Vehicles assigned." ExportFile="vehsch.xml" ExportFiles="False" ExportHTMLStyle="Table" LinkKeys="Asset.Key,asset.key" Rows="5" ShowFirstPage="True" ShowLastPage="True" ShowPageCounter="True" ShowPageNumbers="True" ShowPageSize="True" ShowStatusBar="True" Caption="Plant Vehicles" PageSize="5">
		<ucs:GridColumn id="gcVehAssetKey" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Asset.Key" HeaderText="Asset Key" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcVehID" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Asset.ShortDescription" HeaderText="Asset Number" ReadOnly="True" />
<ucs:GridColumn id="gcVehDescription" runat="server" AllowMove="True" AllowResize="True" AllowSort="True" ColWidth="60" DataField="InspType.Description" ReadOnly="True" />
<ucs:GridColumn id="gcVehScheduledDate" runat="server" AllowMove="True" AllowResize="True" AllowSort="True" DataField="ScheduledDate" ReadOnly="True" Format="{0:MM/dd/yyyy}" HeaderText="Scheduled Date" />
<ucs:GridColumn id="gcVehInspKey" runat="server" Visible="False" />
<ucs:GridColumn id="gcVehCyclePeriod" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Inspection.CyclePeriod" Format="n2" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcVehRecurringInd" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Inspection.RecurringInd" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcVehInspTypeKey" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Inspection.InspTypeKey" ReadOnly="True" Visible="False" />
</ucs:Grid>
	<ucs:Grid id="gEmpSchedule" runat="server" Width="552px" Height="100%" BaseComponent="Welririx.AssetManagement.Plant.EmployeeSchedule" Bind="Inspection.AssetInspSchedCollection" BaseCollection="Asset.AssetInspSchedCollection" LinkFields="Asset.Key=asset.key" LinkProperties="Asset.Key=asset.key" CellPadding="2" ViewPath="Facility" ToolbarStyle="DropDownMenu" EmptyText="No Employees assigned." ExportFile="empsch.xml" ExportFiles="False" ExportHTMLStyle="Table" LinkKeys="Asset.Key,asset.key" Rows="5" ShowFirstPage="True" ShowLastPage="True" ShowPageCounter="True" ShowPageNumbers="True" ShowPageSize="True" ShowStatusBar="True" Caption="Employee" PageSize="5">
		<ucs:GridColumn id="gcEmpAssetKey" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Asset.Key" HeaderText="Asset Key" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcEmpID" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Asset.ShortDescription" HeaderText="Asset Number" ReadOnly="True" />
<ucs:GridColumn id="gcEmpDescription" runat="server" AllowMove="True" AllowResize="True" AllowSort="True" ColWidth="60" DataField="InspType.Description" ReadOnly="True" />
<ucs:GridColumn id="gcEmpScheduledDate" runat="server" AllowMove="True" AllowResize="True" AllowSort="True" DataField="ScheduledDate" ReadOnly="True" Format="{0:MM/dd/yyyy}" HeaderText="Scheduled Date" />
<ucs:GridColumn id="gcEmpInspKey" runat="server" Visible="False" />
<ucs:GridColumn id="gcEmpCyclePeriod" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Inspection.CyclePeriod" Format="n2" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcEmpRecurringInd" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Inspection.RecurringInd" ReadOnly="True" Visible="False" />
<ucs:GridColumn id="gcEmpInspTypeKey" runat="server" AllowMove="False" AllowResize="True" AllowSelect="True" AllowSort="True" DataField="Inspection.InspTypeKey" ReadOnly="True" Visible="False" />
</ucs:Grid>
</ucs:TabPage>
<br />
<br />
<br />
<br />
<br />
<br />
<br>
<br /> 
