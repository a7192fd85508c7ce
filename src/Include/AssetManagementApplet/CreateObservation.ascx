<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:GroupBox id="gbObservation" runat="server" Caption="Observation">
	<ucs:EditBox id="ebObservation" runat="server" BindType="ServiceInspObservation" DataField="Observation.ObservationCode" Caption="Observation" Enabled="False" />
	<ucs:Button id="btnObservation" runat="server" Text="Find observation" Rule="SearchObservation" />
	<ucs:EditBox id="ebSeverity" runat="server" BindType="ServiceInspObservation" DataField="Severity.SeverityCode" Caption="Severity" Enabled="False" />
	<ucs:Button id="btnSeverity" runat="server" Text="Find severity" Rule="SearchSeverity" />
	<ucs:EditBox id="ebComponentType" runat="server" BindType="ServiceInspObservation" DataField="ComponentType" Caption="Component Type" Enabled="False" />
	<ucs:Button id="btnComponentType" runat="server" Text="Find component type" Rule="SearchComponentType" />
	<ucs:DropDownBox id="ddbSampleUnit" runat="server" BindType="ServiceInspObservation" DataField="SampleUnit" Caption="Sample Unit" />
	<ucs:HTMLComments id="comments" runat="server" BindType="ServiceInspObservation" DataField="Comments" />
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnSave" runat="server" Text="Save" Rule="SaveObservationRule" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
