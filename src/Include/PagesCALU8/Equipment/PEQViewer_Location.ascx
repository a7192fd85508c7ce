<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:EditBox id="EBArea" runat="server" BindType="PlantEquipment" DataField="Area" Caption="Area" />
<ucs:EditBox id="EBSubArea" runat="server" BindType="PlantEquipment" DataField="SubArea" Caption="Sub Area" />
<ucs:EditBox id="EBDistrict" runat="server" BindType="PlantEquipment" DataField="District" Caption="District" />
<ucs:EditBox id="EBLocation" runat="server" BindType="PlantEquipment" DataField="Location" Caption="Location" />
<ucs:EditBox id="EBMapNumber" runat="server" BindType="PlantEquipment" DataField="MapNumber" Caption="Map Number" />
<ucs:EditBox id="EBParcel" runat="server" BindType="PlantEquipment" DataField="Parcel.ParcelID" Caption="Parcel" />
<ucs:EditBox id="EBXCoordinate" runat="server" BindType="PlantEquipment" DataField="XCoordinate" Caption="X Coordinate" EditType="Number" />
<ucs:EditBox id="EBYCoordinate" runat="server" BindType="PlantEquipment" DataField="YCoordinate" Caption="Y Coordinate" EditType="Number" />
<ucs:EditBox id="EBZCoordinate" runat="server" BindType="PlantEquipment" DataField="ZCoordinate" Caption="Z Coordinate" EditType="Number" />
<ucs:EditBox id="EBPosition" runat="server" BindType="PlantEquipment" DataField="Position" Caption="Position" EditType="Number" />
