<%@ Control Language="c#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.FSUViewer_Structural" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:EditBox id="EBUnitType" runat="server" BindType="FluidStorageUnit" DataField="UnitType" Caption="Type" />
<ucs:EditBox id="EBModelNumber" runat="server" BindType="FluidStorageUnit" DataField="ModelNumber" Caption="Model Number" />
<ucs:EditBox id="EBSerialNumber" runat="server" BindType="FluidStorageUnit" DataField="SerialNumber" Caption="Serial Number" />
<ucs:EditBox id="ebManufacturer" runat="server" BindType="FluidStorageUnit" DataField="Manufacturer" Caption="Manufacturer" />
<ucs:EditBox id="EBDiameter" runat="server" BindType="FluidStorageUnit" DataField="Diameter" Caption="Diameter" EditType="Number" />
<ucs:DropDownBox id="ddbDiamUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureDiameterType" Caption="UOM" />
<ucs:EditBox id="EBHeight" runat="server" BindType="FluidStorageUnit" DataField="Height" Caption="Height" EditType="Number" />
<ucs:DropDownBox id="ddbHeightUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureHeightType" Caption="UOM" />
<ucs:EditBox id="EBThickness" runat="server" BindType="FluidStorageUnit" DataField="Thickness" Caption="Thickness" EditType="Number" />
<ucs:DropDownBox id="ddbThickUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureThicknessType" Caption="UOM" />
<ucs:EditBox id="EBDepth" runat="server" BindType="FluidStorageUnit" DataField="Depth" Caption="Depth" EditType="Number" />
<ucs:DropDownBox id="ddbDepthUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureDepthType" Caption="UOM" />
<ucs:EditBox id="EBCapacity" runat="server" BindType="FluidStorageUnit" DataField="Capacity" Caption="Capacity" EditType="Number" />
<ucs:DropDownBox id="ddbCapUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureCapacityType" Caption="UOM" />
<ucs:EditBox id="EBFluidLevel" runat="server" BindType="FluidStorageUnit" DataField="FluidLevel" Caption="Fluid Level" EditType="Number" />
<ucs:DropDownBox id="ddbFluidLevUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureFluidLevelType" Caption="UOM" />
<ucs:EditBox id="EBGroundElev" runat="server" BindType="FluidStorageUnit" DataField="GroundElevation" Caption="Ground Elevation" EditType="Number" />
<ucs:DropDownBox id="ddbGElevUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureGroundElevationType" Caption="UOM" />
<ucs:EditBox id="EBOverflowElev" runat="server" BindType="FluidStorageUnit" DataField="OverflowElevation" Caption="Overflow Elevation" EditType="Number" />
<ucs:DropDownBox id="ddbOFElevUOM" runat="server" BindType="FluidStorageUnit" DataField="MeasureOverflowElevationType" Caption="UOM" />
