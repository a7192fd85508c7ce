<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<html>
<head runat="server"><title>Add Plant Facility</title><link rel="stylesheet" href="../../Styles.css" /></head>
<body>
<form id="form1" runat="server">
	<ucs:GroupBox id="GroupBox1" runat="server" Caption="Plant Facility Details">
		<ucs:EditBox id="EBFacilityArea" runat="server" BindType="PlantFacility" DataField="FacilityArea" Caption="Area" EditType="Number" />
		<ucs:DropDownBox id="ddbAreaUOM" runat="server" BindType="PlantFacility" DataField="MeasureAreaType" Caption="UOM" />
		<ucs:Grid id="gcLinkComponent" runat="server" Caption="Link Components" Bind="PlantFacility.FACLinkComponents" KeyField="ComponentType.Code" DeleteRule="DeleteGridData" EmptyText="No link components.">
			<ucs:GridColumn id="gcComponentType" runat="server" DataField="ComponentType.Code" HeaderText="Component Type" />
		</ucs:Grid>
	</ucs:GroupBox>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
		<ucs:Button id="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
</form>
</body>
</html>
