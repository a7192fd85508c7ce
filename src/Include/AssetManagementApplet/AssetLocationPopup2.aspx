<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<html>
<head runat="server"><title>Asset Location Information</title><link rel="stylesheet" href="../Styles.css" /></head>
<body>
<form id="form1" runat="server">
	<ucs:GroupBox id="gbAssetLocation" runat="server" Caption="Location of the address">
		<ucs:EditBox id="EBLocArea" runat="server" BindType="AssetLocation" DataField="Area" Caption="Area" Enabled="False" />
		<ucs:EditBox id="EBLocSubArea" runat="server" BindType="AssetLocation" DataField="SubArea" Caption="Sub Area" Enabled="False" />
		<ucs:EditBox id="EBLocDistrict" runat="server" BindType="AssetLocation" DataField="District" Caption="District" Enabled="False" />
		<ucs:EditBox id="EBLocLocation" runat="server" BindType="AssetLocation" DataField="Location" Caption="Location" Enabled="False" />
		<ucs:EditBox id="EBLocMapNumber" runat="server" BindType="AssetLocation" DataField="MapNumber" Caption="Map Number" Enabled="False" />
		<ucs:EditBox id="EBLocParcel" runat="server" BindType="AssetLocation" DataField="Parcel.ParcelID" Caption="Parcel" Enabled="False" />
		<ucs:EditBox id="EBLocXCoord" runat="server" BindType="AssetLocation" DataField="XCoordinate" Caption="X Coordinate" Enabled="False" />
		<ucs:EditBox id="EBLocYCoord" runat="server" BindType="AssetLocation" DataField="YCoordinate" Caption="Y Coordinate" Enabled="False" />
		<ucs:EditBox id="EBLocZCoord" runat="server" BindType="AssetLocation" DataField="ZCoordinate" Caption="Z Coordinate" Enabled="False" />
	</ucs:GroupBox>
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
	<p>The location entered differs from the location of the address.</p>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnFillBlanks" runat="server" Text="Fill the blanks from the address" Rule="OnAssetLocationPopup2Button1" />
		<ucs:Button id="btnUseAddress" runat="server" Text="Use the location of the address" Rule="OnAssetLocationPopup2Button2" />
		<ucs:Button id="btnKeep" runat="server" Text="Keep the location entered" Rule="OnAssetLocationPopup2Button3" />
		<ucs:Button id="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
</form>
</body>
</html>
