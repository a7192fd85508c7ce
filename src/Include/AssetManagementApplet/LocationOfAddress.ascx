<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:GroupBox id="gbAssetLocation" runat="server" Caption="Location of the address">
	<ucs:EditBox id="EBLocArea" runat="server" BindType="AssetLocation" DataField="Area" Caption="Area" Enabled="False" />
	<ucs:EditBox id="EBLocSubArea" runat="server" BindType="AssetLocation" DataField="SubArea" Caption="Sub Area" Enabled="False" />
	<ucs:EditBox id="EBLocDistrict" runat="server" BindType="AssetLocation" DataField="District" Caption="District" Enabled="False" />
	<ucs:EditBox id="EBLocLocation" runat="server" BindType="AssetLocation" DataField="Location" Caption="Location" Enabled="False" />
	<ucs:EditBox id="EBLocMapNumber" runat="server" BindType="AssetLocation" DataField="MapNumber" Caption="Map Number" Enabled="False" />
	<ucs:EditBox id="EBLocParcel" runat="server" BindType="AssetLocation" DataField="Parcel.ParcelID" Caption="Parcel" Enabled="False" />
	<ucs:EditBox id="EBLocXCoord" runat="server" BindType="AssetLocation" DataField="XCoordinate" Caption="X Coordinate" Enabled="False" />
	<ucs:EditBox id="EBLocYCoord" runat="server" BindType="AssetLocation" DataField="YCoordinate" Caption="Y Coordinate" Enabled="False" />
	<ucs:EditBox id="EBLocZCoord" runat="server" BindType="AssetLocation" DataField="ZCoordinate" Caption="Z Coordinate" Enabled="False" />
</ucs:GroupBox>
