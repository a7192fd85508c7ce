<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:EditBox id="EBFacilityArea" runat="server" BindType="PlantFacility" DataField="FacilityArea" Caption="Area" EditType="Number" />
<ucs:DropDownBox id="ddbAreaUOM" runat="server" BindType="PlantFacility" DataField="MeasureAreaType" Caption="UOM" />
