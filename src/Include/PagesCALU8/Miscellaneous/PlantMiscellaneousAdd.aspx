<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.UI.Web.Controls.Page" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<html>
<head runat="server"><title>Add Plant Miscellaneous</title><link rel="stylesheet" href="../../Styles.css" /></head>
<body>
<form id="form1" runat="server">
	<ucs:GroupBox id="GroupBox1" runat="server" Caption="Plant Miscellaneous Details">
		<ucs:EditBox id="EBLength" runat="server" BindType="PlantMiscellaneous" DataField="Length" Caption="Length" EditType="Number" />
		<ucs:DropDownBox id="ddbLengthUOM" runat="server" BindType="PlantMiscellaneous" DataField="MeasureLengthType" Caption="UOM" />
		<ucs:EditBox id="EBWidth" runat="server" BindType="PlantMiscellaneous" DataField="Width" Caption="Width" EditType="Number" />
		<ucs:DropDownBox id="ddbWidthUOM" runat="server" BindType="PlantMiscellaneous" DataField="MeasureWidthType" Caption="UOM" />
		<ucs:EditBox id="EBHeight" runat="server" BindType="PlantMiscellaneous" DataField="Height" Caption="Height" EditType="Number" />
		<ucs:DropDownBox id="ddbHeightUOM" runat="server" BindType="PlantMiscellaneous" DataField="MeasureHeightType" Caption="UOM" />
		<ucs:EditBox id="EBDiameter" runat="server" BindType="PlantMiscellaneous" DataField="Diameter" Caption="Diameter" EditType="Number" />
		<ucs:DropDownBox id="ddbDiamUOM" runat="server" BindType="PlantMiscellaneous" DataField="MeasureDiameterType" Caption="UOM" />
		<ucs:EditBox id="EBWeight" runat="server" BindType="PlantMiscellaneous" DataField="Weight" Caption="Weight" EditType="Number" />
		<ucs:DropDownBox id="ddbWeightUOM" runat="server" BindType="PlantMiscellaneous" DataField="MeasureWeightType" Caption="UOM" />
		<ucs:EditBox id="EBDepth" runat="server" BindType="PlantMiscellaneous" DataField="Depth" Caption="Depth" EditType="Number" />
		<ucs:DropDownBox id="ddbDepthUOM" runat="server" BindType="PlantMiscellaneous" DataField="MeasureDepthType" Caption="UOM" />
		<ucs:EditBox id="EBElevation" runat="server" BindType="PlantMiscellaneous" DataField="Elevation" Caption="Elevation" EditType="Number" />
		<ucs:DropDownBox id="ddbElevUOM" runat="server" BindType="PlantMiscellaneous" DataField="MeasureElevationType" Caption="UOM" />
	</ucs:GroupBox>
	<ucs:NavigationBar id="NavigationBar1" runat="server">
		<ucs:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
		<ucs:Button id="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
</form>
</body>
</html>
