<%@ Control Language="c#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.PMSViewer_Location" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Property" Assembly="Welririx_Controls8" %>
<ucs:EditBox id="EBArea" runat="server" BindType="PlantMiscellaneous" DataField="Area" Caption="Area" />
<ucs:EditBox id="EBSubArea" runat="server" BindType="PlantMiscellaneous" DataField="SubArea" Caption="Sub Area" />
<ucs:EditBox id="EBDistrict" runat="server" BindType="PlantMiscellaneous" DataField="District" Caption="District" />
<ucs:EditBox id="EBLocation" runat="server" BindType="PlantMiscellaneous" DataField="Location" Caption="Location" />
<ucs:EditBox id="EBMapNumber" runat="server" BindType="PlantMiscellaneous" DataField="MapNumber" Caption="Map Number" />
<ucs:EditBox id="EBParcel" runat="server" BindType="PlantMiscellaneous" DataField="Parcel.ParcelID" Caption="Parcel" />
<ucs:EditBox id="EBXCoordinate" runat="server" BindType="PlantMiscellaneous" DataField="XCoordinate" Caption="X Coordinate" EditType="Number" />
<ucs:EditBox id="EBYCoordinate" runat="server" BindType="PlantMiscellaneous" DataField="YCoordinate" Caption="Y Coordinate" EditType="Number" />
<ucs:EditBox id="EBZCoordinate" runat="server" BindType="PlantMiscellaneous" DataField="ZCoordinate" Caption="Z Coordinate" EditType="Number" />
<ucs:AddressControl id="uccAddress" runat="server" AddressKey="PlantMiscellaneous.Address.AddressKey" Caption="Address" Enabled="False" />
<ucs:GroupBox id="GroupBox2" runat="server" />
