<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.PlantFacilityInfoViewer" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Property" Assembly="Welririx_Controls8" %>
<html>
<head runat="server"><title>Plant Facility InfoViewer</title><link rel="stylesheet" href="../../Styles.css" /></head>
<body>
<form id="form1" runat="server">
	<ucs:UCCBindOverride id="uccBindOverride1" runat="server" BindType="Asset" OverrideBindType="PlantFacility" />
	<ucs:GroupBox id="GroupBox1" runat="server" Caption="Plant Facility">
		<ucs:EditBox id="EBUnitID" runat="server" BindType="PlantFacility" DataField="ID" Caption="Unit ID" Required="True" />
		<ucs:EditBox id="EBAssetDescription" runat="server" BindType="PlantFacility" DataField="UnitDesc" Caption="Description" />
		<ucs:AddressControl id="uccAddress" runat="server" AddressKey="PlantFacility.Address.AddressKey" KeyName="AddressKey" Caption="Address" />
	</ucs:GroupBox>
	<ucs:TabPane id="TPViewer" runat="server">
		<ucs:TabPage id="tpLocation" runat="server" Caption="Location" Method="Rule_swpLocation" />
		<ucs:TabPage id="tpStructural" runat="server" Caption="Structural" Method="Rule_swpStructural" />
		<ucs:TabPage id="tpAssociated" runat="server" Caption="Associated" Method="Rule_swpAssociated" />
		<ucs:TabPage id="tpComponents" runat="server" Caption="Components" Method="Rule_swpComponents" />
		<ucs:TabPage id="tpAttach" runat="server" Caption="Attachments" Method="Rule_swpAttach" />
		<ucs:TabPage id="tpComments" runat="server" Caption="Comments" Method="Rule_swpComments" />
	</ucs:TabPane>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnSave" runat="server" Text="Save" Rule="DefaultUpdateRule" />
		<ucs:Button id="btnPrevious" runat="server" Text="Previous" Rule="InfoPreviousButtonClicked" />
		<ucs:Button id="btnNext" runat="server" Text="Next" Rule="InfoNextButtonClicked" />
		<ucs:Button id="btnCopy" runat="server" Text="Copy" Rule="DuplicateAssetRule" />
		<ucs:Button id="btnCreateInspection" runat="server" Text="Create service inspection" Rule="CreateServiceInspectionRule" />
		<ucs:Button id="btnCancel" runat="server" Text="Close" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
</form>
</body>
</html>
