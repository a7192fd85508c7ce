<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.CreateMiscellaneousAsset" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Property" Assembly="Welririx_Controls8" %>
<html>
<head runat="server"><title>Create Plant Miscellaneous</title><link rel="stylesheet" href="../../Styles.css" /></head>
<body>
<form id="form1" runat="server">
	<ucs:UCCBindOverride id="uccBindOverride1" runat="server" />
	<ucs:GroupBox id="GroupBox1" runat="server" Caption="Plant Miscellaneous">
		<ucs:EditBox id="EBUnitID" runat="server" BindType="PlantMiscellaneous" DataField="ID" Caption="Unit ID" Required="True" />
		<ucs:EditBox id="EBAssetDescription" runat="server" BindType="PlantMiscellaneous" DataField="UnitDesc" Caption="Description" />
		<ucs:AddressControl id="uccAddress" runat="server" AddressKey="PlantMiscellaneous.Address.AddressKey" KeyName="AddressKey" Caption="Address" />
	</ucs:GroupBox>
	<ucs:GroupBox id="GroupBox2" runat="server" Caption="Location">
		<ucs:EditBox id="EBArea" runat="server" BindType="PlantMiscellaneous" DataField="Area" Caption="Area" />
		<ucs:EditBox id="EBSubArea" runat="server" BindType="PlantMiscellaneous" DataField="SubArea" Caption="Sub Area" />
		<ucs:EditBox id="EBDistrict" runat="server" BindType="PlantMiscellaneous" DataField="District" Caption="District" />
		<ucs:EditBox id="EBLocation" runat="server" BindType="PlantMiscellaneous" DataField="Location" Caption="Location" />
		<ucs:EditBox id="EBMapNumber" runat="server" BindType="PlantMiscellaneous" DataField="MapNumber" Caption="Map Number" />
		<ucs:EditBox id="EBParcel" runat="server" BindType="PlantMiscellaneous" DataField="Parcel.ParcelID" Caption="Parcel" />
		<ucs:EditBox id="EBXCoordinate" runat="server" BindType="PlantMiscellaneous" DataField="XCoordinate" Caption="X Coordinate" EditType="Number" />
		<ucs:EditBox id="EBYCoordinate" runat="server" BindType="PlantMiscellaneous" DataField="YCoordinate" Caption="Y Coordinate" EditType="Number" />
		<ucs:EditBox id="EBZCoordinate" runat="server" BindType="PlantMiscellaneous" DataField="ZCoordinate" Caption="Z Coordinate" EditType="Number" />
	</ucs:GroupBox>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnNext" runat="server" Text="Next" Rule="OnNextFromCreateAsset" />
		<ucs:Button id="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
</form>
</body>
</html>
