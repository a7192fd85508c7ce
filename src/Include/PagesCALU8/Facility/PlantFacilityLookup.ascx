<%@ Control Language="c#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.PlantFacilityLookup" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Property" Assembly="Welririx_Controls8" %>
<ucs:SearchGridLayout id="SearchGridLayout1" runat="server">
	<ucs:GroupBox id="GBPlantFacilityLookup" runat="server" Caption="Look up Plant Facility">
		<ucs:EditBox id="EBUnitID" runat="server" BindType="PlantFacility" DataField="ID" Caption="Unit ID" />
		<ucs:EditBox id="EBDescription" runat="server" BindType="PlantFacility" DataField="UnitDesc" Caption="Description" />
		<ucs:EditBox id="EBMiscType" runat="server" BindType="PlantFacility" DataField="UnitType" Caption="Facility Type" />
		<ucs:EditBox id="EBServiceStatus" runat="server" BindType="PlantFacility" DataField="FinalField1" Caption="Service Status" />
		<ucs:EditBox id="EBArea" runat="server" BindType="PlantFacility" DataField="Area" Caption="Area" />
		<ucs:EditBox id="EBSubArea" runat="server" BindType="PlantFacility" DataField="SubArea" Caption="Sub Area" />
		<ucs:EditBox id="EBDistrict" runat="server" BindType="PlantFacility" DataField="District" Caption="District" />
		<ucs:EditBox id="EBLocation" runat="server" BindType="PlantFacility" DataField="Location" Caption="Location" />
		<ucs:EditBox id="EBMapNo" runat="server" BindType="PlantFacility" DataField="MapNumber" Caption="Map Number" />
		<ucs:DropDownBox id="ddbStatus" runat="server" Caption="Status" />
		<ucs:Label id="lblAddress" runat="server" Text="Address" />
		<ucs:UserControlContainer id="UserControlContainer2" runat="server">
			<ucs:AddressControl id="uccAddress" runat="server" AddressKey="PlantFacility.Address.AddressKey" Caption=" " />
		</ucs:UserControlContainer>
	</ucs:GroupBox>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
		<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
	<ucs:Grid id="gdSearch" runat="server" Caption="Plant Facility found" SelectRule="OpenSearchResult" EmptyText="No Plant Facility found.">
		<ucs:GridColumn id="gridColumn1" runat="server" DataField="ID" HeaderText="Unit ID" />
	</ucs:Grid>
	<ucs:GridMapCoordinatorControl id="GridMapCoordinatorControl1" runat="server" />
</ucs:SearchGridLayout>
