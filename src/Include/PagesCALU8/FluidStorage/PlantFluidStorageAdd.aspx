<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<html>
<head runat="server"><title>Add Fluid Storage Unit</title><link rel="stylesheet" href="../../Styles.css" /></head>
<body>
<form id="form1" runat="server">
	<ucs:GroupBox id="GroupBox1" runat="server" Caption="Fluid Storage Unit Details">
		<ucs:EditBox id="EBDiameter" runat="server" BindType="FluidStorageUnit" DataField="Diameter" Caption="Diameter" EditType="Number" />
		<ucs:DropDownBox id="ddbDiamUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureDiameterType" Caption="UOM" />
		<ucs:EditBox id="EBHeight" runat="server" BindType="FluidStorageUnit" DataField="Height" Caption="Height" EditType="Number" />
		<ucs:DropDownBox id="ddbHeightUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureHeightType" Caption="UOM" />
		<ucs:EditBox id="EBThickness" runat="server" BindType="FluidStorageUnit" DataField="Thickness" Caption="Shell Thickness" EditType="Number" />
		<ucs:DropDownBox id="ddbThickUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureThicknessType" Caption="UOM" />
		<ucs:EditBox id="EBDepth" runat="server" BindType="FluidStorageUnit" DataField="Depth" Caption="Depth" EditType="Number" />
		<ucs:DropDownBox id="ddbDepthUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureDepthType" Caption="UOM" />
		<ucs:EditBox id="EBCapacity" runat="server" BindType="FluidStorageUnit" DataField="Capacity" Caption="Capacity" EditType="Number" />
		<ucs:DropDownBox id="ddbCapUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureCapacityType" Caption="UOM" />
		<ucs:EditBox id="EBFluidLevel" runat="server" BindType="FluidStorageUnit" DataField="FluidLevel" Caption="Fluid Level" EditType="Number" />
		<ucs:DropDownBox id="ddbFluidLevUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureFluidLevelType" Caption="UOM" />
		<ucs:EditBox id="EBGroundElevation" runat="server" BindType="FluidStorageUnit" DataField="GroundElevation" Caption="Ground Elevation" EditType="Number" />
		<ucs:DropDownBox id="ddbGElevUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureGroundElevationType" Caption="UOM" />
		<ucs:EditBox id="EBOverflowElevation" runat="server" BindType="FluidStorageUnit" DataField="OverflowElevation" Caption="Overflow Elevation" EditType="Number" />
		<ucs:DropDownBox id="ddbOFElevUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureOverflowElevationType" Caption="UOM" />
	</ucs:GroupBox>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
		<ucs:Button id="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
</form>
</body>
</html>
