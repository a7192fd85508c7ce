<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:EditBox id="EBExpectLife" runat="server" BindType="PlantEquipment" DataField="ExpectedLife" Caption="Expected Life" EditType="Number" />
<ucs:DropDownBox id="ddbExpectLifeUOM" runat="server" BindType="PlantEquipment" DataField="ExpectedLifeUOM" Caption="UOM" />
<ucs:EditBox id="EBMTBF" runat="server" BindType="PlantEquipment" DataField="MTBF" Caption="Mean Time Between Failures" EditType="Number" />
<ucs:DropDownBox id="ddbMTBFUOM" runat="server" BindType="PlantEquipment" DataField="MTBFUOM" Caption="UOM" />
