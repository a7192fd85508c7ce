<%@ Control Language="c#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.FSUUpdateServiceInsp_Info" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:TabPage id="tpInfo" runat="server" Caption="Information" Method="SwapRule_Information">
	<ucs:EditBox id="scheduledDateEditBox" runat="server" BindType="ServiceInsp" DataField="ScheduledDate" Caption="Scheduled Date" EditType="DateTime" />
	<ucs:EditBox id="crewEditBox" runat="server" BindType="ServiceInsp" DataField="Crew" Caption="Crew" />
	<ucs:EditBox id="startDateEditBox" runat="server" BindType="ServiceInsp" DataField="ActualStart" Caption="Start Date" EditType="DateTime" />
	<ucs:EditBox id="completedDateEditBox" runat="server" BindType="ServiceInsp" DataField="Completed" Caption="Completed Date" EditType="DateTime" />
	<ucs:EditBox id="expireDateEditBox" runat="server" BindType="ServiceInsp" DataField="ExpireDate" Caption="Expired Date" EditType="DateTime" />
	<ucs:EditBox id="crewLeaderEditBox" runat="server" BindType="ServiceInsp" DataField="TemporaryField1" Caption="Crew Leader" />
	<ucs:EditBox id="completedByEditBox" runat="server" BindType="ServiceInsp" DataField="FinalField3" Caption="Completed By" />
	<ucs:GroupBox id="GroupBox2" runat="server" Caption="Condition and Rating">
	<ucs:Grid id="GridIndexes" runat="server" Caption="Condition and Rating" Bind="IndexHistories" EmptyText="No indexes.">
		<ucs:GridColumn id="gcIndexType" runat="server" DataField="MiscellaneousIndexType" HeaderText="Index Type" ReadOnly="True" />
		<ucs:GridColumn id="gcnumericValue" runat="server" DataField="NumericValue" HeaderText="Rating" EditControlType="EditBox" />
		<ucs:GridColumn id="gcComments" runat="server" DataField="Comments" HeaderText="Comments" EditControlType="EditBox" />
	</ucs:Grid>
	</ucs:GroupBox>
</ucs:TabPage>
