<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:TabPane id="tpInspViewer" runat="server">
<ucs:TabPage id="tpInfo" runat="server" Caption="Information" Method="SwapRule_Information">
	<ucs:EditBox id="ebInspKey" runat="server" BindType="ServiceInsp" DataField="InspKey" Caption="Inspection Number" Enabled="False" />
	<ucs:EditBox id="inspTypeEditBox" runat="server" BindType="ServiceInsp" DataField="InspType.Description" Caption="Inspection Type" Enabled="False" />
	<ucs:AssetControl id="ACAsset" runat="server" BindType="ServiceInsp" DataField="Asset" Caption="Asset" Enabled="False" />
	<ucs:EditBox id="assetLengthEditBox" runat="server" BindType="ServiceInsp" DataField="Asset.Length" Caption="Length" Enabled="False" />
	<ucs:DropDownBox id="ddbLengthUOM" runat="server" BindType="ServiceInsp" DataField="Asset.MeasureLengthType" Caption="UOM" Enabled="False" />
	<ucs:EditBox id="assetWidthEditBox" runat="server" BindType="ServiceInsp" DataField="Asset.Width" Caption="Width" Enabled="False" />
	<ucs:DropDownBox id="ddbWidthUOM" runat="server" BindType="ServiceInsp" DataField="Asset.MeasureWidthType" Caption="UOM" Enabled="False" />
	<ucs:GroupBox id="GroupBox1" runat="server" Caption="Schedule Information">
	<ucs:EditBox id="scheduledDateEditBox" runat="server" BindType="ServiceInsp" DataField="ScheduledDate" Caption="Scheduled Date" EditType="DateTime" />
	<ucs:EditBox id="crewEditBox" runat="server" BindType="ServiceInsp" DataField="Crew" Caption="Crew" />
	<ucs:EditBox id="startDateEditBox" runat="server" BindType="ServiceInsp" DataField="ActualStart" Caption="Start Date" EditType="DateTime" />
	<ucs:EditBox id="completedDateEditBox" runat="server" BindType="ServiceInsp" DataField="Completed" Caption="Completed Date" EditType="DateTime" />
	<ucs:EditBox id="expireDateEditBox" runat="server" BindType="ServiceInsp" DataField="ExpireDate" Caption="Expired Date" EditType="DateTime" />
	<ucs:EditBox id="crewLeaderEditBox" runat="server" BindType="ServiceInsp" DataField="TemporaryField1" Caption="Crew Leader" />
	<ucs:EditBox id="completedByEditBox" runat="server" BindType="ServiceInsp" DataField="FinalField3" Caption="Completed By" />
	</ucs:GroupBox>
	<ucs:GroupBox id="GroupBox2" runat="server" Caption="Condition and Rating">
	<ucs:Grid id="GridIndexes" runat="server" Caption="Condition and Rating" Bind="IndexHistories" EmptyText="No indexes.">
		<ucs:GridColumn id="gcIndexType" runat="server" DataField="MiscellaneousIndexType" HeaderText="Index Type" ReadOnly="True" />
		<ucs:GridColumn id="gcnumericValue" runat="server" DataField="NumericValue" HeaderText="Rating" EditControlType="EditBox" />
		<ucs:GridColumn id="gcComments" runat="server" DataField="Comments" HeaderText="Comments" EditControlType="EditBox" />
	</ucs:Grid>
	</ucs:GroupBox>
	<ucs:GroupBox id="CommentGroupBox" runat="server" Caption="Comments and Attachments">
	<ucs:AttachmentsCtl id="AttachmentsCtl1" runat="server" BindType="ServiceInsp" />
	<ucs:Grid id="gdSafetyMessage" runat="server" Caption="Safety Message Details" Bind="ServiceInsp.Asset.SafetyMessageCollection" EmptyText="No safety messages.">
		<ucs:GridColumn id="gcShortDescType" runat="server" DataField="SafetyMessageType.ShortDescription" HeaderText="Safety Message Type" />
		<ucs:GridColumn id="gcShortDescription" runat="server" DataField="SafetyMessage.ShortDescription" HeaderText="Description" />
	</ucs:Grid>
	<ucs:HTMLComments id="HTMLComments1" runat="server" BindType="ServiceInsp" DataField="Comments" />
	</ucs:GroupBox>
</ucs:TabPage>
<ucs:TabPage id="tpSchedules" runat="server" Caption="Schedules" Method="SwapRule_Schedules" />
<ucs:TabPage id="tpSafety" runat="server" Caption="Safety" Method="SwapRule_Safety" />
<ucs:TabPage id="tpAttachments" runat="server" Caption="Attachments" Method="SwapRule_Attachments" />
<ucs:TabPage id="tpComments" runat="server" Caption="Comments" Method="SwapRule_Comments" />
<ucs:TabPage id="tpUsage" runat="server" Caption="Usage" Method="SwapRule_Usage" />
</ucs:TabPane>
<ucs:Grid id="gdObservations" runat="server" Caption="Observations" Bind="Observations" SelectRule="OpenObservationDetail" SelectText="Detail" EmptyText="No observations.">
	<ucs:GridColumn id="gcObservation" runat="server" DataField="Observation.ObservationCode" HeaderText="Observation" />
	<ucs:GridColumn id="gcSeverity" runat="server" DataField="Severity.SeverityCode" HeaderText="Severity" />
	<ucs:GridColumn id="gcComponentType" runat="server" DataField="ComponentType.Code" HeaderText="Component Type" />
	<ucs:GridColumn id="gcObservationComments" runat="server" DataField="Comments" HeaderText="Comments" />
</ucs:Grid>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnSave" runat="server" Text="Save" Rule="SaveInspectionRule" />
	<ucs:Button id="infoButton" runat="server" Text="Instructions" Rule="Rule_accessInfoTab" />
	<ucs:Button id="btnAddObservation" runat="server" Text="Add observation" Rule="AddObservationRule" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
