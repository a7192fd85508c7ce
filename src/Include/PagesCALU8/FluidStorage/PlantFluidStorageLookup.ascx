<%@ Control Language="c#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.PlantFluidStorageLookup" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Property" Assembly="Welririx_Controls8" %>
<ucs:SearchGridLayout id="SearchGridLayout1" runat="server">
	<ucs:GroupBox id="GBPlantFluidStorageLookup" runat="server" Caption="Look up Fluid Storage Unit">
		<ucs:EditBox id="EBUnitID" runat="server" BindType="FluidStorageUnit" DataField="ID" Caption="Unit ID" />
		<ucs:EditBox id="EBDescription" runat="server" BindType="FluidStorageUnit" DataField="UnitDesc" Caption="Description" />
		<ucs:EditBox id="EBStorageType" runat="server" BindType="FluidStorageUnit" DataField="UnitType" Caption="Storage Type" />
		<ucs:EditBox id="EBServiceStatus" runat="server" BindType="FluidStorageUnit" DataField="FinalField1" Caption="Service Status" />
		<ucs:Label id="Label1" runat="server" Text="Installed" /><ucs:SearchRange id="SearchRange1" runat="server" DataField="InstalledDate" />
		<ucs:EditBox id="EBArea" runat="server" BindType="FluidStorageUnit" DataField="Area" Caption="Area" />
		<ucs:EditBox id="EBSubArea" runat="server" BindType="FluidStorageUnit" DataField="SubArea" Caption="Sub Area" />
		<ucs:EditBox id="EBDistrict" runat="server" BindType="FluidStorageUnit" DataField="District" Caption="District" />
		<ucs:EditBox id="EBLocation" runat="server" BindType="FluidStorageUnit" DataField="Location" Caption="Location" />
		<ucs:EditBox id="EBMapNo" runat="server" BindType="FluidStorageUnit" DataField="MapNumber" Caption="Map Number" />
		<ucs:DropDownBox id="ddbStatus" runat="server" Caption="Status" />
		<ucs:Label id="lblAddress" runat="server" Text="Address" />
		<ucs:UserControlContainer id="UserControlContainer2" runat="server">
			<ucs:AddressControl id="uccAddress" runat="server" AddressKey="FluidStorageUnit.Address.AddressKey" Caption=" " />
		</ucs:UserControlContainer>
	</ucs:GroupBox>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
		<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
	<ucs:Grid id="gdSearch" runat="server" Caption="Fluid Storage Unit found" SelectRule="OpenSearchResult" EmptyText="No Fluid Storage Unit found.">
		<ucs:GridColumn id="gridColumn1" runat="server" DataField="ID" HeaderText="Unit ID" />
		<ucs:GridColumn id="gridColumn2" runat="server" DataField="UnitDesc" HeaderText="Description" />
	</ucs:Grid>
	<ucs:GridMapCoordinatorControl id="GridMapCoordinatorControl1" runat="server" />
</ucs:SearchGridLayout>
