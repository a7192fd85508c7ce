<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:EditBox id="EBInstalledDate" runat="server" BindType="PlantEquipment" DataField="InstalledDate" Caption="Installed" EditType="DateTime" />
<ucs:EditBox id="EBExpireDate" runat="server" BindType="PlantEquipment" DataField="ExpireDate" Caption="Expired Date" EditType="DateTime" />
<ucs:EditBox id="EBExpiredBy" runat="server" BindType="PlantEquipment" DataField="ExpiredBy" Caption="Expired By" />
<ucs:EditBox id="EBServiceStatus" runat="server" BindType="PlantEquipment" DataField="FinalField1" Caption="Service Status" />
<ucs:EditBox id="EBOwnership" runat="server" BindType="PlantEquipment" DataField="OwnerProtType" Caption="Ownership" />
<ucs:EditBox id="EBAsBuilt" runat="server" BindType="PlantEquipment" DataField="TemporaryField1" Caption="As-Built No" />
<ucs:Grid id="gdSafetyMessage" runat="server" Caption="Safety Message Details" EmptyText="No safety messages.">
	<ucs:GridColumn id="gcShortDescType" runat="server" DataField="SafetyMessageType.ShortDescription" HeaderText="Safety Message Type" />
	<ucs:GridColumn id="gcShortDescription" runat="server" DataField="SafetyMessage.ShortDescription" HeaderText="Description" />
</ucs:Grid>
