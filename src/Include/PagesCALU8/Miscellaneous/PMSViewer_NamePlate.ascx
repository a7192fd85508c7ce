<%@ Control Language="c#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.PMSViewer_NamePlate" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:EditBox id="EBManufacturer" runat="server" BindType="PlantMiscellaneous" DataField="Manufacturer" Caption="Manufacturer" />
<ucs:EditBox id="EBModelNumber" runat="server" BindType="PlantMiscellaneous" DataField="ModelNumber" Caption="Model Number" />
<ucs:EditBox id="EBSerialNumber" runat="server" BindType="PlantMiscellaneous" DataField="SerialNumber" Caption="Serial Number" />
