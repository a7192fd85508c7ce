<%@ Control Language="c#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.PMSViewer_Structural" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:EditBox id="EBUnitType" runat="server" BindType="PlantMiscellaneous" DataField="UnitType" Caption="Type" />
<ucs:EditBox id="EBModelNumber" runat="server" BindType="PlantMiscellaneous" DataField="ModelNumber" Caption="Model Number" />
<ucs:EditBox id="EBSerialNumber" runat="server" BindType="PlantMiscellaneous" DataField="SerialNumber" Caption="Serial Number" />
<ucs:EditBox id="ebManufacturer" runat="server" BindType="PlantMiscellaneous" DataField="Manufacturer" Caption="Manufacturer" />
<ucs:EditBox id="EBColor" runat="server" BindType="PlantMiscellaneous" DataField="Color" Caption="Color" />
<ucs:EditBox id="EBSurface" runat="server" BindType="PlantMiscellaneous" DataField="Surface" Caption="Surface" />
<ucs:EditBox id="EBCondition" runat="server" BindType="PlantMiscellaneous" DataField="Condition" Caption="Condition" />
<ucs:EditBox id="EBMaterial" runat="server" BindType="PlantMiscellaneous" DataField="Material" Caption="Material" />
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
<ucs:EditBox id="EBAveMonthlyUsage" runat="server" BindType="PlantMiscellaneous" DataField="AveMonthlyUsage" Caption="Average Monthly Usage" EditType="Number" />
<ucs:EditBox id="ebAmuUOM" runat="server" BindType="PlantMiscellaneous" DataField="AveMonthlyUsageUOM" Caption="UOM" />
<ucs:EditBox id="EBTotalUsage" runat="server" BindType="PlantMiscellaneous" DataField="TotalUsage" Caption="Total Usage" EditType="Number" />
<ucs:EditBox id="ebTotUsgUOM" runat="server" BindType="PlantMiscellaneous" DataField="TotalUsageUOM" Caption="UOM" />
