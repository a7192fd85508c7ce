<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:EditBox id="EBUnitType" runat="server" BindType="PlantEquipment" DataField="UnitType" Caption="Equipment Type" />
<ucs:EditBox id="ebTotUsgUOM" runat="server" BindType="PlantEquipment" DataField="TotalUsageUOM" Caption="Usage UOM" Enabled="False" />
