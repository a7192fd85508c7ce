<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<html>
<head runat="server"><title>Add Plant Equipment</title><link rel="stylesheet" href="../../Styles.css" /></head>
<body>
<form id="form1" runat="server">
	<ucs:GroupBox id="GroupBox1" runat="server" Caption="Plant Equipment Details">
		<ucs:EditBox id="EBUnitType" runat="server" BindType="PlantEquipment" DataField="UnitType" Caption="Equipment Type" Rule="OnPEQTypeChangeRule" />
		<ucs:EditBox id="ebTotUsgUOM" runat="server" BindType="PlantEquipment" DataField="TotalUsageUOM" Caption="Usage UOM" Enabled="False" />
		<ucs:EditBox id="EBExpectLife" runat="server" BindType="PlantEquipment" DataField="ExpectedLife" Caption="Expected Life" EditType="Number" />
		<ucs:DropDownBox id="ddbExpectLifeUOM" runat="server" BindType="PlantEquipment" DataField="ExpectedLifeUOM" Caption="UOM" />
		<ucs:EditBox id="EBMTBF" runat="server" BindType="PlantEquipment" DataField="MTBF" Caption="Mean Time Between Failures" EditType="Number" />
		<ucs:DropDownBox id="ddbMTBFUOM" runat="server" BindType="PlantEquipment" DataField="MTBFUOM" Caption="UOM" />
	</ucs:GroupBox>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnFinish" runat="server" Text="Finish" Rule="PreSaveRule" />
		<ucs:Button id="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
</form>
</body>
</html>
