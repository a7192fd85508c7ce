<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:GroupBox id="gbType" runat="server" Caption="Inspection type detail">
	<ucs:Label id="lblCode" runat="server" BindType="InspType" DataField="Code" />
	<ucs:Label id="lblDescription" runat="server" BindType="InspType" DataField="Description" />
	<ucs:EditBox id="EBCyclePeriod" runat="server" BindType="InspType" DataField="CyclePeriod" Caption="Cycle (days)" EditType="Number" />
	<ucs:CheckBox id="chkRecurring" runat="server" BindType="InspType" DataField="RecurringInd" Text="Recurring" />
	<ucs:HTMLComments id="instructions" runat="server" BindType="InspType" DataField="Instructions" />
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnSave" runat="server" Text="Save" Rule="SaveTypeDetailRule" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
