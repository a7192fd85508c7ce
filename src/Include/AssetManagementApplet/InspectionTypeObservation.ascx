<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:GroupBox id="gbObservation" runat="server" Caption="Observation">
	<ucs:EditBox id="EBObservationCode" runat="server" BindType="InspTypeObs" DataField="ObservationCode" Caption="Code" Required="True" />
	<ucs:EditBox id="EBDescription" runat="server" BindType="InspTypeObs" DataField="Description" Caption="Description" />
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnSave" runat="server" Text="Save" Rule="SaveObservationRule" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
