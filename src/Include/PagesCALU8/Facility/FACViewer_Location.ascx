<%@ Control Language="c#" AutoEventWireup="false" Codebehind="FACViewer_Location.ascx.cs" Inherits="Welririx.AssetManagement.Plant.FACViewer_Location" TargetSchema="http://schemas.microsoft.com/intellisense/ie5" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Property" Assembly="Welririx_Controls8" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.Security" Assembly="Welririx_Controls8" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:EditBox id="EBArea" runat="server" BindType="Asset" DataField="Area.ShortDescription" Enabled="False" Caption="Area&nbsp;&nbsp;"></ucs:EditBox>
<ucs:EditBox id="EBSubArea" runat="server" BindType="Asset" DataField="SubArea.ShortDescription" Enabled="False" Caption="SubArea"></ucs:EditBox>
<ucs:EditBox id="EBDistrict" runat="server" BindType="Asset" DataField="District.ShortDescription" Enabled="False" Caption="District"></ucs:EditBox>
<ucs:EditBox id="EBLocation" runat="server" BindType="Asset" DataField="Location" Enabled="False" Caption="Location"></ucs:EditBox>
<ucs:EditBox id="EBParcel" runat="server" BindType="Asset" DataField="Parcel.ParcelID" Enabled="False" Caption="Parcel&nbsp;&nbsp;&nbsp;"></ucs:EditBox>
<ucs:EditBox id="EBXCoordinate" runat="server" BindType="Asset" DataField="XCoordinate" Enabled="False" Caption="XCoordinate"></ucs:EditBox>
<ucs:EditBox id="EBYCoordinate" runat="server" BindType="Asset" DataField="YCoordinate" Enabled="False" Caption="YCoordinate"></ucs:EditBox>
<ucs:EditBox id="EBZCoordinate" runat="server" BindType="Asset" DataField="ZCoordinate" Enabled="False" Caption="ZCoordinate"></ucs:EditBox>
<ucs:EditBox id="EBMapNumber" runat="server" BindType="Asset" DataField="MapNumber" Enabled="False" Caption="Map&nbsp;Number"></ucs:EditBox>
<ucs:AddressControl id="uccAddress" runat="server" BindType="PlantFacility.Address" AddressKey="PlantFacility.Address.AddressKey" ShowLabel="True" Enabled="False" KeyName="AddressKey">
			<Layout>
				<ucs:NewColumnLayout></ucs:NewColumnLayout>
			</Layout>
		</ucs:AddressControl>
<ucs:GroupBox id="GroupBox2" runat="server" ForcePopulateCollapse="True">
		<Layout>
			<ucs:NewColumnLayout></ucs:NewColumnLayout>
		</Layout>
	</ucs:GroupBox>
