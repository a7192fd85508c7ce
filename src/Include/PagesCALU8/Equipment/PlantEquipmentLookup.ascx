<%@ Control Language="c#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.PlantEquipmentLookup" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Property" Assembly="Welririx_Controls8" %>
<ucs:SearchGridLayout id="SearchGridLayout1" runat="server">
	<ucs:GroupBox id="GBPlantEquipmentLookup" runat="server" Caption="Look up Plant Equipment">
		<ucs:EditBox id="EBUnitID" runat="server" BindType="PlantEquipment" DataField="ID" Caption="Unit ID" />
		<ucs:EditBox id="EBDescription" runat="server" BindType="PlantEquipment" DataField="UnitDesc" Caption="Description" />
		<ucs:EditBox id="EBMiscType" runat="server" BindType="PlantEquipment" DataField="UnitType" Caption="Equipment Type" />
		<ucs:AssetControl id="ACSubunitOf" runat="server" BindType="PlantEquipment" DataField="SubunitOf" Caption="Subunit of" />
		<ucs:EditBox id="EBArea" runat="server" BindType="PlantEquipment" DataField="Area" Caption="Area" />
		<ucs:EditBox id="EBSubArea" runat="server" BindType="PlantEquipment" DataField="SubArea" Caption="Sub Area" />
		<ucs:EditBox id="EBDistrict" runat="server" BindType="PlantEquipment" DataField="District" Caption="District" />
		<ucs:EditBox id="EBLocation" runat="server" BindType="PlantEquipment" DataField="Location" Caption="Location" />
		<ucs:EditBox id="EBServiceStatus" runat="server" BindType="PlantEquipment" DataField="FinalField1" Caption="Service Status" />
		<ucs:DropDownBox id="ddbStatus" runat="server" Caption="Status" />
		<ucs:Label id="lblAddress" runat="server" Text="Address" />
		<ucs:UserControlContainer id="UserControlContainer2" runat="server">
			<ucs:AddressControl id="uccAddress" runat="server" AddressKey="PlantEquipment.Address.AddressKey" Caption=" " />
		</ucs:UserControlContainer>
	</ucs:GroupBox>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
		<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
	<ucs:Grid id="gdSearch" runat="server" Caption="Plant Equipment found" SelectRule="OpenSearchResult" EmptyText="No plant equipment found.">
		<ucs:GridColumn id="gridColumn11" runat="server" DataField="ID" HeaderText="Unit ID" />
		<ucs:GridColumn id="gridColumn12" runat="server" DataField="UnitDesc" HeaderText="Description" />
	</ucs:Grid>
	<ucs:GridMapCoordinatorControl id="GridMapCoordinatorControl1" runat="server" />
</ucs:SearchGridLayout>
