<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Property" Assembly="Welririx_Controls8" %>
<html>
<head runat="server"><title>Create Plant Equipment</title><link rel="stylesheet" href="../../Styles.css" /></head>
<body>
<form id="form1" runat="server">
	<ucs:UCCBindOverride id="uccBindOverride1" runat="server" />
	<ucs:GroupBox id="GroupBox1" runat="server" Caption="Plant Equipment">
		<ucs:EditBox id="EBUnitID" runat="server" BindType="PlantEquipment" DataField="ID" Caption="Unit ID" Required="True" />
		<ucs:EditBox id="EBAssetDescription" runat="server" BindType="PlantEquipment" DataField="UnitDesc" Caption="Description" />
		<ucs:AddressControl id="uccAddress" runat="server" AddressKey="PlantEquipment.Address.AddressKey" KeyName="AddressKey" Caption="Address" Rule="OnAddressPopupClosed" />
		<ucs:EditBox id="EBPosition" runat="server" BindType="PlantEquipment" DataField="Position" Caption="Position" EditType="Number" />
	</ucs:GroupBox>
	<ucs:GroupBox id="GroupBox2" runat="server" Caption="Location">
		<ucs:EditBox id="EBArea" runat="server" BindType="PlantEquipment" DataField="Area" Caption="Area" />
		<ucs:EditBox id="EBSubArea" runat="server" BindType="PlantEquipment" DataField="SubArea" Caption="Sub Area" />
		<ucs:EditBox id="EBDistrict" runat="server" BindType="PlantEquipment" DataField="District" Caption="District" />
		<ucs:EditBox id="EBLocation" runat="server" BindType="PlantEquipment" DataField="Location" Caption="Location" />
		<ucs:EditBox id="EBMapNumber" runat="server" BindType="PlantEquipment" DataField="MapNumber" Caption="Map Number" />
		<ucs:EditBox id="EBParcel" runat="server" BindType="PlantEquipment" DataField="Parcel.ParcelID" Caption="Parcel" />
		<ucs:EditBox id="EBXCoordinate" runat="server" BindType="PlantEquipment" DataField="XCoordinate" Caption="X Coordinate" EditType="Number" />
		<ucs:EditBox id="EBYCoordinate" runat="server" BindType="PlantEquipment" DataField="YCoordinate" Caption="Y Coordinate" EditType="Number" />
		<ucs:EditBox id="EBZCoordinate" runat="server" BindType="PlantEquipment" DataField="ZCoordinate" Caption="Z Coordinate" EditType="Number" />
	</ucs:GroupBox>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnNext" runat="server" Text="Next" Rule="OnNextFromCreateAsset" />
		<ucs:Button id="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
</form>
</body>
</html>
