<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.PEQCreateServiceInspection" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<html>
<head runat="server"><title>Create Service Inspection</title><link rel="stylesheet" href="../../Styles.css" /></head>
<body>
<form id="form1" runat="server">
<ucs:GroupBox id="InspTypeGroupBox" runat="server" Caption="Inspection">
	<ucs:AssetControl id="ACAsset" runat="server" BindType="ServiceInsp" DataField="Asset" Caption="Asset" Enabled="False" />
	<ucs:EditBox id="inspType" runat="server" BindType="ServiceInspType" DataField="Code" Caption="Inspection Type" Enabled="False" />
	<ucs:EditBox id="inspTypeEditBox" runat="server" BindType="ServiceInspType" DataField="Description" Caption="Type Description" Enabled="False" />
	<ucs:Grid id="gdInspTypes" runat="server" Caption="Inspection types open to you" SelectRule="ChooseInspType" SelectText="Choose">
		<ucs:GridColumn id="gcTypeCode" runat="server" DataField="Code" HeaderText="Code" />
		<ucs:GridColumn id="gcTypeDescription" runat="server" DataField="Description" HeaderText="Description" />
	</ucs:Grid>
	<ucs:EditBox id="description" runat="server" BindType="ServiceInsp" DataField="Description" Caption="Description" />
	<ucs:EditBox id="ebPlanKey" runat="server" BindType="ServiceInsp" DataField="PlanKey" Caption="Plan" EditType="Number" />
	<ucs:EditBox id="ebServiceRequest" runat="server" BindType="ServiceInsp" DataField="ServiceRequest" Caption="Service Request" />
	<ucs:EditBox id="ebUsageReading" runat="server" BindType="ServiceInsp" DataField="UsageReading" Caption="Usage Reading" EditType="Number" />
	<ucs:EditBox id="assetLengthEditBox" runat="server" BindType="ServiceInsp" DataField="Asset.Length" Caption="Length" Enabled="False" />
	<ucs:DropDownBox id="ddbLengthUOM" runat="server" BindType="ServiceInsp" DataField="Asset.MeasureLengthType" Caption="UOM" Enabled="False" />
	<ucs:EditBox id="assetWidthEditBox" runat="server" BindType="ServiceInsp" DataField="Asset.Width" Caption="Width" Enabled="False" />
	<ucs:DropDownBox id="ddbWidthUOM" runat="server" BindType="ServiceInsp" DataField="Asset.MeasureWidthType" Caption="UOM" Enabled="False" />
</ucs:GroupBox>
<ucs:GroupBox id="scheduleGroupBox" runat="server" Caption="Schedule">
	<ucs:EditBox id="scheduledDateEditBox" runat="server" BindType="ServiceInsp" DataField="ScheduledDate" Caption="Scheduled Date" EditType="DateTime" />
	<ucs:EditBox id="crewEditBox" runat="server" BindType="ServiceInsp" DataField="Crew" Caption="Crew" />
	<ucs:EditBox id="startDateEditBox" runat="server" BindType="ServiceInsp" DataField="ActualStart" Caption="Start Date" EditType="DateTime" />
	<ucs:EditBox id="completedDateEditBox" runat="server" BindType="ServiceInsp" DataField="Completed" Caption="Completed Date" EditType="DateTime" />
	<ucs:EditBox id="expireDateEditBox" runat="server" BindType="ServiceInsp" DataField="ExpireDate" Caption="Expired Date" EditType="DateTime" />
	<ucs:EditBox id="crewLeaderEditBox" runat="server" BindType="ServiceInsp" DataField="TemporaryField1" Caption="Crew Leader" />
	<ucs:EditBox id="completedByEditBox" runat="server" BindType="ServiceInsp" DataField="FinalField3" Caption="Completed By" />
</ucs:GroupBox>
<ucs:Grid id="gdSampleUnits" runat="server" Caption="Sample Units" Bind="SampleUnits" EmptyText="No sample units.">
		<ucs:GridColumn id="gridSampleKey" runat="server" Visible="False" />
		<ucs:GridColumn id="gridUnitNumber" runat="server" DataField="UnitNumber" HeaderText="Unit" />
		<ucs:GridColumn id="gridDesc" runat="server" DataField="Description" HeaderText="Description" />
		<ucs:GridColumn id="gridLength" runat="server" DataField="Length" HeaderText="Length" />
		<ucs:GridColumn id="gridWidth" runat="server" DataField="Width" HeaderText="Width" />
		<ucs:GridColumn id="gridArea" runat="server" DataField="Area" HeaderText="Area" />
</ucs:Grid>
	<ucs:EditBox id="ebUnitNumber" runat="server" BindType="SampleUnit" DataField="UnitNumber" Caption="Sample Unit" />
	<ucs:EditBox id="ebUnitDescription" runat="server" BindType="SampleUnit" DataField="Description" Caption="Description" />
	<ucs:EditBox id="ebUnitLength" runat="server" BindType="SampleUnit" DataField="Length" Caption="Length" EditType="Number" />
	<ucs:EditBox id="ebUnitWidth" runat="server" BindType="SampleUnit" DataField="Width" Caption="Width" EditType="Number" />
<ucs:GroupBox id="CommentGroupBox" runat="server" Caption="Comments and Attachments">
	<ucs:HTMLComments id="HTMLComments1" runat="server" BindType="ServiceInsp" DataField="Comments" />
	<ucs:AttachmentsCtl id="AttachmentsCtl1" runat="server" BindType="ServiceInsp" />
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="saveButton" runat="server" Text="Save" Rule="SaveRule" />
	<ucs:Button id="button2" runat="server" Text="Add sample unit" Rule="AddSampleUnitRule" />
	<ucs:Button id="infoButton" runat="server" Text="Instructions" Rule="InfoRule" />
	<ucs:Button id="previous1Button" runat="server" Text="Previous" Visible="False" />
	<ucs:Button id="closeButton" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
</form>
</body>
</html>
