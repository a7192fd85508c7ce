<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
	<ucs:Grid id="gdSafetyMessage" runat="server" Caption="Safety Message Details" Bind="ServiceInsp.Asset.SafetyMessageCollection" EmptyText="No safety messages.">
		<ucs:GridColumn id="gcShortDescType" runat="server" DataField="SafetyMessageType.ShortDescription" HeaderText="Safety Message Type" />
		<ucs:GridColumn id="gcShortDescription" runat="server" DataField="SafetyMessage.ShortDescription" HeaderText="Description" />
	</ucs:Grid>
