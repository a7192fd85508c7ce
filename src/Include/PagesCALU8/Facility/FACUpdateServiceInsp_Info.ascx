<%@ Control Language="c#" AutoEventWireup="false" Codebehind="FACUpdateServiceInsp_Info.ascx.cs" Inherits="Welririx.AssetManagement.Plant.FACUpdateServiceInsp_Info" TargetSchema="http://schemas.microsoft.com/intellisense/ie5" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Property" Assembly="Welririx_Controls8" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Security" Assembly="Welririx_Controls8" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:TabPage id="tpInfo" runat="server" Database="CCSTAGING" Language="C#" Method="SwapRule_Information" Width="100%" Caption="Info">
	<Layout>
		<ucs:GridLayout Kind="Grid"/>
	</Layout>
	<ucs:EditBox id="scheduledDateEditBox" runat="server" BindType="inspectionSchedule" Caption="Scheduled Date" DataField="ScheduledDate" EditType="DateTime" EnableViewState="False" Span="30" RenderingOptions="UseDisplayName"></ucs:EditBox>
	<ucs:EditBox id="crewEditBox" runat="server" BindType="inspection" Caption="Crew" DataField="crew.ShortDescription" EnableViewState="False" Span="20"></ucs:EditBox>
	<ucs:EditBox id="startDateEditBox" runat="server" BindType="inspection" Caption="Start Date" DataField="ActualStart" EditType="DateTime" Enabled="False" EnableViewState="False" Span="30"></ucs:EditBox>
	<ucs:EditBox id="completedDateEditBox" runat="server" BindType="inspection" Caption="Completed Date" DataField="Completed" EditType="DateTime" EnableViewState="False" Span="30"></ucs:EditBox>
	<ucs:EditBox id="expireDateEditBox" runat="server" BindType="inspection" Caption="Expired Date" DataField="ExpireDate" EditType="DateTime" Enabled="False" Span="30" RenderingOptions="UseDisplayName"></ucs:EditBox>
	<ucs:EditBox id="crewLeaderEditBox" runat="server" Caption="MISSING: Crew Leader" DataField="TemporaryField1" Font-Bold="True" Span="100"></ucs:EditBox>
	<ucs:EditBox id="completedByEditBox" runat="server" BindType="inspection" Caption="Completed By" DataField="FinalField3" Font-Bold="True" Span="100"></ucs:EditBox>
	<ucs:GroupBox id="GroupBox2" runat="server" ForcePopulateCollapse="True" Caption="Condition and Rating" Width="100%">
	<Layout>
	<ucs:GridLayout Kind="Grid"/>
	</Layout>
	<ucs:Grid id="GridIndexes" runat="server" Width="100%" Height="200px" BaseComponent="Welririx.AssetManagement.Plant.AssetMiscellaneousIndex" Bind="IndexHistories" BaseCollection="Asset.AssetMiscellaneousIndexCollection" LinkFields="Asset.Key=inspection.asset" LinkProperties="Asset.Key=asset.key">
		<ucs:GridColumn id="gcIndexType" runat="server" ReadOnly="True" AllowResize="True" AllowSort="True" ColWidth="180" DataField="MiscellaneousIndexType" EditControlType="Auto" HeaderText="Index Type"></ucs:GridColumn>
			<ucs:GridColumn id="gcnumericValue" runat="server" AllowResize="True" AllowSort="True" ColWidth="120" DataField="NumericValue" EditAllowFind="True" EditAllowNew="False" EditControlType="DropDownBox" EditKey="Number Value" EditLookupLink="Number Value" HeaderText="Rating" AllowSelect="True" AllowMove="True" UpperCase="False" Visible="True"></ucs:GridColumn>
			<ucs:GridColumn id="gcComments" runat="server" AllowResize="True" AllowSort="True" ColWidth="120" DataField="Comments" HeaderText="Comments" />
				<ucs:GridColumn id="gcAlphaValue" runat="server" AllowResize="True" AllowSort="True" DataField="AlphaValue" EditAllowFind="True" EditAllowNew="False" EditControlType="DropDownBox" EditKey="Alpha Value" EditLookupLink="Alpha Value" HeaderText="Alpha" Visible="False" UpperCase="False"></ucs:GridColumn>
			<ucs:GridColumn id="gcDateValue" runat="server" AllowResize="True" AllowSort="True" DataField="DateValue" HeaderText="Date" Visible="False"></ucs:GridColumn>
			<ucs:GridColumn id="gcSafetyMessageKey" runat="server" AllowResize="False" AllowSort="False" HeaderText="Safety Message Key" Visible="False"></ucs:GridColumn>
			<ucs:GridColumn id="gcSortOrder" runat="server" AllowResize="False" AllowSort="False" HeaderText="Sort Order" Visible="False"></ucs:GridColumn>
		</ucs:Grid>
	</ucs:GroupBox>
	</ucs:TabPage>
