<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.UI.Web.Controls.Page" %>
<html>
<head runat="server"><title>Welririx Plant</title></head>
<body>
<form id="form1" runat="server">
	<h1>Welririx Plant</h1>
	<h2>Plant Equipment</h2>
	<ul>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.PlantEquipmentApplet">Create</a></li>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.LookupPlantEquipment">Look up</a></li>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.PEQLookupServiceInspApplet">Service inspections</a></li>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.PEQInspectionTypeApplet">Inspection types</a></li>
	</ul>
	<h2>Plant Miscellaneous</h2>
	<ul>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.PlantMiscellaneousApplet">Create</a></li>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.LookupPlantMiscellaneous">Look up</a></li>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.PMSLookupServiceInspApplet">Service inspections</a></li>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.PMSInspectionTypeApplet">Inspection types</a></li>
	</ul>
	<h2>Plant Facility</h2>
	<ul>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.PlantFacilityApplet">Create</a></li>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.LookupPlantFacility">Look up</a></li>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.FACLookupServiceInspApplet">Service inspections</a></li>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.FACInspectionTypeApplet">Inspection types</a></li>
	</ul>
	<h2>Fluid Storage Unit</h2>
	<ul>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.PlantFluidStorageApplet">Create</a></li>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.LookupPlantFluidStorage">Look up</a></li>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.FSULookupServiceInspApplet">Service inspections</a></li>
		<li><a href="Default.aspx?launch=Welririx.AssetManagement.Plant.FSUInspectionTypeApplet">Inspection types</a></li>
	</ul>
</form>
</body>
</html>
