<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:GroupBox id="gbEntered" runat="server" Caption="Location entered for the equipment">
	<ucs:EditBox id="EBEquipArea" runat="server" Caption="Area" Enabled="False" />
	<ucs:EditBox id="EBEquipSubArea" runat="server" Caption="Sub Area" Enabled="False" />
	<ucs:EditBox id="EBEquipDistrict" runat="server" Caption="District" Enabled="False" />
	<ucs:EditBox id="EBEquipLocation" runat="server" Caption="Location" Enabled="False" />
	<ucs:EditBox id="EBEquipMapNumber" runat="server" Caption="Map Number" Enabled="False" />
	<ucs:EditBox id="EBEquipParcel" runat="server" Caption="Parcel" Enabled="False" />
	<ucs:EditBox id="EBEquipXCoord" runat="server" Caption="X Coordinate" Enabled="False" />
	<ucs:EditBox id="EBEquipYCoord" runat="server" Caption="Y Coordinate" Enabled="False" />
	<ucs:EditBox id="EBEquipZCoord" runat="server" Caption="Z Coordinate" Enabled="False" />
</ucs:GroupBox>
