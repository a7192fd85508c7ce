<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:GroupBox id="gbObservation" runat="server" Caption="Observation">
	<ucs:EditBox id="EBObservationCode" runat="server" BindType="InspObservation" DataField="Observation.ObservationCode" Caption="Observation" Enabled="False" />
	<ucs:EditBox id="EBObservationDescription" runat="server" BindType="InspObservation" DataField="Observation.Description" Caption="Description" Enabled="False" />
	<ucs:EditBox id="EBSeverity" runat="server" BindType="InspObservation" DataField="Severity.SeverityCode" Caption="Severity" Enabled="False" />
	<ucs:EditBox id="EBPageName" runat="server" BindType="InspObservation" DataField="Detail.TypeDetail.PageName" Caption="Detail page" Enabled="False" />
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnPick" runat="server" Text="Pick a detail page" Rule="PickDetailPage" />
	<ucs:Button id="btnCreate" runat="server" Text="Create a detail page" Rule="CreateDetailPage" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
