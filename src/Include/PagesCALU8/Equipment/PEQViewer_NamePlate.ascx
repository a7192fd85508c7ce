<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:EditBox id="EBManufacturer" runat="server" BindType="PlantEquipment" DataField="Manufacturer" Caption="Manufacturer" />
<ucs:EditBox id="EBModelNumber" runat="server" BindType="PlantEquipment" DataField="ModelNumber" Caption="Model Number" />
<ucs:EditBox id="EBSerialNumber" runat="server" BindType="PlantEquipment" DataField="SerialNumber" Caption="Serial Number" />
