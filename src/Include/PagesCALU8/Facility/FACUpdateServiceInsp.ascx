<%@ Control Language="c#" AutoEventWireup="false" Codebehind="FACUpdateServiceInsp.ascx.cs" Inherits="Welririx.AssetManagement.Plant.FACUpdateServiceInsp" TargetSchema="http://schemas.microsoft.com/intellisense/ie5" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Property" Assembly="Welririx_Controls8" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Security" Assembly="Welririx_Controls8" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:UCCBindOverride id="uccBindOverride1" runat="server" BindType="inspection inspectionSchedule InspectionType" OverrideBindType="ServiceInsp" DefaultBindType="ServiceInsp" />
<ucs:TabPane id="tpInspViewer" runat="server">
<ucs:Grid id="GridSafetyMessage" runat="server" 
    EmptyText="Add Plant Facility Safety Message." 
    Database="CCSTAGING" Bind="Asset.SafetyMessageCollection" 
    BaseComponent="Welririx.AssetManagement.Plant.PlantFacilitySafetyMessage" 
    Height="300" Width="400" PageSize="10" ViewPath="Facility" Visible="False">
    <ucs:GridColumn ID="gcSafetyMessageKey" runat="server" AllowResize="False" 
        AllowSort="False" HeaderText="Safety Message Key" Visible="False" />
    <ucs:GridColumn ID="gcSortOrder" runat="server" ColWidth="60" 
        HeaderText="Safety Message" AllowResize="True" AllowSort="True" 
        EditControlType="DropDownBox" EditAllowFind="True"/>
    <ucs:GridColumn ID="gcShortDescType" runat="server" AllowResize="True" 
        AllowSort="True" DataField="SafetyMessageType.ShortDescription" 
        ReadOnly="True" />
    <ucs:GridColumn ID="gcShortDescription" runat="server" AllowResize="True" 
        AllowSort="True" DataField="SafetyMessage.ShortDescription" 
        HeaderText="Description" ReadOnly="True" />
</ucs:Grid>

<ucs:TabPage ID="tpInfo" runat="server" Caption="Info" Database="CCSTAGING" 
    Language="C#" Method="SwapRule_Information" Width="596px">
    <Layout>
        <ucs:ContentLayout kind="Block">
            <div class="padticon">
                <ucs:EditBox ID="ebInspKey" runat="server" BindType="inspection" 
                    Caption="Inspection Key" DataField="InspKey" Height="20px" 
                    MaxLength="10" RegularExpression="\d" Span="20" Visible="False" 
                    Width="40px" />
                <ucs:EditBox ID="inspTypeEditBox" runat="server" 
                    BindType="InspectionType" Caption="Inspection Type" 
                    DataField="InspType.Description" Span="50" />
                <ucs:AssetControl ID="ACAsset" runat="server" MarkAsDirty="False" DataField="Asset" Enabled="False" 
                    StoreLink="False" />
                <ucs:EditBox ID="assetLengthEditBox" runat="server" Caption="Length" 
                    DataField="Asset.Length" EditType="Number" MaxLength="10" Span="24" />
                <ucs:DropDownBox ID="ddbLengthUOM" runat="server" Caption="UOM" 
                    DataField="Asset.MeasureLengthType" Font-Size="8.25pt" 
                    LookupLink="LOOKUPTABLE.CASE_UNREGISTERED_OFFER_TEXT" MaxLength="40" 
                    NAME="ddbLengthUOM" Span="22" Width="160px" />
                <ucs:EditBox ID="assetWidthEditBox" runat="server" Caption="Width" 
                    DataField="Asset.Width" EditType="Number" MaxLength="10" Span="24" />
                <ucs:DropDownBox ID="ddbWidthUOM" runat="server" Caption="UOM" 
                    DataField="Asset.MeasureWidthType" Font-Size="8.25pt" 
                    LookupLink="LOOKUPTABLE.CASE_UNREGISTERED_OFFER_TEXT" MaxLength="40" 
                    NAME="ddbWidthUOM" Span="22" Width="160px" />
                <ucs:Button ID="infoButton" runat="server" Icon="~/Images/assetmgt.bmp" 
                    Mode="Apply" Origin="Application" Rule="Rule_accessInfoTab" Text="" 
                    Visible="False" />
            </div>
            <div class="padticon">
                <ucs:GroupBox ID="GroupBox1" runat="server" Caption="Schedule Information" 
                    ForcePopulateCollapse="True" Width="100px">
                    <Layout>
                        <ucs:NewColumnLayout />
                    </Layout>
                    <ucs:EditBox ID="scheduledDateEditBox" runat="server" 
                        BindType="inspectionSchedule" Caption="Scheduled Date" 
                        DataField="ScheduledDate" EditType="DateTime" 
                        EnableViewState="False" Span="25" />
                    <ucs:EditBox ID="crewEditBox" runat="server" BindType="inspection" 
                        Caption="Crew" DataField="crew.ShortDescription" EnableViewState="False" />
                    <ucs:EditBox ID="startDateEditBox" runat="server" BindType="inspection" 
                        Caption="Start Date" DataField="ActualStart" EditType="DateTime" 
                        Enabled="False" EnableViewState="False" />
                    <ucs:EditBox ID="completedDateEditBox" runat="server" 
                        BindType="inspection" Caption="Completed Date" DataField="Completed" 
                        EditType="DateTime" EnableViewState="False" />
                    <ucs:EditBox ID="expireDateEditBox" runat="server" BindType="inspection" 
                        Caption="Expired Date" DataField="ExpireDate" EditType="DateTime" 
                        Enabled="False" />
                    <ucs:EditBox ID="crewLeaderEditBox" runat="server" 
                        Caption="MISSING: Crew Leader" DataField="TemporaryField1" Font-Bold="True" 
                        Span="100" />
                    <ucs:EditBox ID="completedByEditBox" runat="server" BindType="inspection" 
                        Caption="Completed By" DataField="FinalField3" Font-Bold="True" 
                        Span="100" />
                </ucs:GroupBox>
                <ucs:GroupBox ID="GroupBox2" runat="server" Caption="Condition and Rating" 
                    ForcePopulateCollapse="True" Width="100px">
                    <ucs:Grid ID="GridIndexes" runat="server" 
                    BaseCollection="Asset.AssetMiscellaneousIndexCollection" Bind="IndexHistories" 
                    BaseComponent="Welririx.AssetManagement.Plant.AssetMiscellaneousIndex" 
                    LinkFields="Asset.Key=inspection.asset" 
                    LinkProperties="Asset.Key=asset.key" Height="200" Width="400" >
                        <ucs:GridColumn ID="AssetMiscellaneousIndexCol_Assetkey" runat="server" AllowResize="False" AllowSort="False" DataField="Asset.AssetKey" Database="CCSTAGING" HeaderText="Asset Key" ReadOnly="True" Visible="False" Width="1" />
                        <ucs:GridColumn ID="gcIndexType" runat="server" 
                            HeaderText="Index Type" DataField="MiscellaneousIndexType" 
                            ColWidth="180" AllowResize="True" AllowSort="True" 
                            ReadOnly="True" EditControlType="Auto" />
                        <ucs:GridColumn ID="gcnumericValue" runat="server" HeaderText="Rating" 
                            DataField="NumericValue" ColWidth="120" AllowResize="True" 
                            AllowSort="True" EditAllowFind="True" EditAllowNew="False" 
                            EditControlType="DropDownBox" EditKey="Number Value" 
                            EditLookupLink="Number Value" UpperCase="False" />
                        <ucs:GridColumn ID="gcComments" runat="server" HeaderText="Comments" 
                            DataField="Comments" ColWidth="120" AllowResize="True" AllowSort="True" />
                        <ucs:GridColumn ID="gcAlphaValue" runat="server" AllowResize="True" 
                            AllowSort="True" DataField="AlphaValue" EditAllowFind="True" 
                            EditAllowNew="False" EditControlType="DropDownBox" EditKey="Alpha Value" 
                            EditLookupLink="Alpha Value" HeaderText="Alpha" 
                            UpperCase="False" Visible="False" />
                        <ucs:GridColumn ID="gcDateValue" runat="server" AllowResize="True" 
                            AllowSort="True" DataField="DateValue" HeaderText="Date" 
                            Visible="False" />
                    </ucs:Grid>
                </ucs:GroupBox>
                <ucs:GroupBox ID="CommentGroupBox" runat="server" Caption="Comments and Attachments" 
                    ForcePopulateCollapse="True">
                    <ucs:AttachmentsCtl ID="AttachmentsCtl1" runat="server" 
                        BindType="Inspection" BindWith="Inspection" Database="CCSTAGING" />
                    <br />
                    <ucs:Grid ID="gdSafetyMessage" runat="server" 
                        BaseCollection="asset.safetymessagecollection" Bind="Inspection.Asset.SafetyMessageCollection"
                        BaseComponent=
                        
                        "Welririx.AssetManagement.Plant.PlantFacilitySafetyMessage" CellPadding="8" 
                        Width="100%" Caption="Safety Message Details" 
                        ToolbarStyle="DropDownMenu">
                        <ucs:GridColumn ID="gcdSafetyMessageKey" runat="server" AllowResize="False" 
                            AllowSort="False" Visible="False" />
                        <ucs:GridColumn ID="gcdSortOrder" runat="server" ColWidth="60" 
                            HeaderText="Safety Message" AllowResize="True" AllowSort="True" 
                            EditAllowFind="True" EditAllowNew="False" EditControlType="DropDownBox" ReadOnly="True" />
                        <ucs:GridColumn ID="gcdShortDescType" runat="server" AllowResize="True" 
                            AllowSort="True" DataField="SafetyMessageType.ShortDescription" 
                            ReadOnly="True" />
                        <ucs:GridColumn ID="gcdShortDescription" runat="server" AllowResize="True" 
                            AllowSort="True" DataField="SafetyMessage.ShortDescription" 
                            HeaderText="Description" ReadOnly="True" />
                    </ucs:Grid>
                    <ucs:HTMLComments ID="HTMLComments1" runat="server" Height="275" DataField="Comments" 
                        NotesRTF="NotesRTF" NotesTable="INSPECTION" />
                </ucs:GroupBox>
            </div>
            
        </ucs:ContentLayout>
    </Layout>
</ucs:TabPage>
<ucs:TabPage ID="tpSchedules" runat="server" Caption="Schedules" Method="SwapRule_Schedules" />
<ucs:TabPage ID="tpSafety" runat="server" Caption="Safety" Method="SwapRule_Safety" />
<ucs:TabPage ID="tpAttachments" runat="server" Caption="Attachments" Method="SwapRule_Attachments" />
<ucs:TabPage ID="tpComments" runat="server" Caption="Comments" Method="SwapRule_Comments" />
<ucs:TabPage ID="tpUsage" runat="server" Caption="Usage" Method="SwapRule_Usage" />
</ucs:TabPane>
<ucs:Grid id="gdObservations" runat="server" Caption="Observations" Bind="Observations" SelectRule="OpenObservationDetail" SelectText="Detail" EmptyText="No observations.">
	<ucs:GridColumn id="gcObservation" runat="server" DataField="Observation.ObservationCode" HeaderText="Observation" />
	<ucs:GridColumn id="gcSeverity" runat="server" DataField="Severity.SeverityCode" HeaderText="Severity" />
	<ucs:GridColumn id="gcComponentType" runat="server" DataField="ComponentType.Code" HeaderText="Component Type" />
	<ucs:GridColumn id="gcObservationComments" runat="server" DataField="Comments" HeaderText="Comments" />
</ucs:Grid>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnSave" runat="server" Text="Save" Rule="SaveInspectionRule" />
	<ucs:Button id="btnInstructions" runat="server" Text="Instructions" Rule="Rule_accessInfoTab" />
	<ucs:Button id="btnAddObservation" runat="server" Text="Add observation" Rule="AddObservationRule" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
