<%@ Control Language="c#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.FSUViewer_Associated" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:EditBox id="EBInstalledDate" runat="server" BindType="FluidStorageUnit" DataField="InstalledDate" Caption="Installed" EditType="DateTime" />
<ucs:EditBox id="EBExpireDate" runat="server" BindType="FluidStorageUnit" DataField="ExpireDate" Caption="Expired Date" EditType="DateTime" />
<ucs:EditBox id="EBExpiredBy" runat="server" BindType="FluidStorageUnit" DataField="ExpiredBy" Caption="Expired By" />
<ucs:EditBox id="EBServiceStatus" runat="server" BindType="FluidStorageUnit" DataField="FinalField1" Caption="Service Status" />
<ucs:EditBox id="EBOwnership" runat="server" BindType="FluidStorageUnit" DataField="OwnerProtType" Caption="Ownership" />
<ucs:EditBox id="EBAsBuilt" runat="server" BindType="FluidStorageUnit" DataField="TemporaryField1" Caption="As-Built No" />
<ucs:AssetControl id="ACSite" runat="server" BindType="FluidStorageUnit" DataField="Site" Caption="Site" />
<ucs:AssetControl id="ACComplex" runat="server" BindType="FluidStorageUnit" DataField="Complex" Caption="Complex" />
<ucs:AssetControl id="ACUsageArea" runat="server" BindType="FluidStorageUnit" DataField="UsageArea" Caption="Usage Area" />
<ucs:Grid id="gdSafetyMessage" runat="server" Caption="Safety Message Details" EmptyText="No safety messages.">
	<ucs:GridColumn id="gcShortDescType" runat="server" DataField="SafetyMessageType.ShortDescription" HeaderText="Safety Message Type" />
	<ucs:GridColumn id="gcShortDescription" runat="server" DataField="SafetyMessage.ShortDescription" HeaderText="Description" />
</ucs:Grid>
<ucs:AssetControl id="ACSegment" runat="server" BindType="FluidStorageUnit" DataField="Segment" Caption="Segment" />
