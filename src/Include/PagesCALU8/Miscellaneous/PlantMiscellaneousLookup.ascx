<%@ Control Language="c#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.PlantMiscellaneousLookup" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Property" Assembly="Welririx_Controls8" %>
<ucs:SearchGridLayout id="SearchGridLayout1" runat="server">
	<ucs:GroupBox id="GBPlantMiscellaneousLookup" runat="server" Caption="Look up Plant Miscellaneous">
		<ucs:EditBox id="EBUnitID" runat="server" BindType="PlantMiscellaneous" DataField="ID" Caption="Unit ID" />
		<ucs:EditBox id="EBDescription" runat="server" BindType="PlantMiscellaneous" DataField="UnitDesc" Caption="Description" />
		<ucs:EditBox id="EBMiscType" runat="server" BindType="PlantMiscellaneous" DataField="UnitType" Caption="Miscellaneous Type" />
		<ucs:EditBox id="EBOwnership" runat="server" BindType="PlantMiscellaneous" DataField="OwnerProtType" Caption="Ownership" />
		<ucs:Label id="Label1" runat="server" Text="Installed" /><ucs:SearchRange id="SearchRange1" runat="server" DataField="InstalledDate" />
		<ucs:EditBox id="EBArea" runat="server" BindType="PlantMiscellaneous" DataField="Area" Caption="Area" />
		<ucs:EditBox id="EBSubArea" runat="server" BindType="PlantMiscellaneous" DataField="SubArea" Caption="Sub Area" />
		<ucs:EditBox id="EBDistrict" runat="server" BindType="PlantMiscellaneous" DataField="District" Caption="District" />
		<ucs:EditBox id="EBLocation" runat="server" BindType="PlantMiscellaneous" DataField="Location" Caption="Location" />
		<ucs:EditBox id="EBMapNo" runat="server" BindType="PlantMiscellaneous" DataField="MapNumber" Caption="Map Number" />
		<ucs:DropDownBox id="ddbStatus" runat="server" Caption="Status" />
		<ucs:Label id="lblAddress" runat="server" Text="Address" />
		<ucs:UserControlContainer id="UserControlContainer2" runat="server">
			<ucs:AddressControl id="uccAddress" runat="server" AddressKey="PlantMiscellaneous.Address.AddressKey" Caption=" " />
		</ucs:UserControlContainer>
	</ucs:GroupBox>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
		<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
	<ucs:Grid id="gdSearch" runat="server" Caption="Plant Miscellaneous found" SelectRule="OpenSearchResult" EmptyText="No Plant Miscellaneous found.">
		<ucs:GridColumn id="gridColumn1" runat="server" DataField="ID" HeaderText="Unit ID" />
	</ucs:Grid>
	<ucs:GridMapCoordinatorControl id="GridMapCoordinatorControl1" runat="server" />
</ucs:SearchGridLayout>
