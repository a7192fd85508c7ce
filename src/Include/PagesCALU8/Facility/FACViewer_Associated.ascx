<%@ Control Language="c#" AutoEventWireup="false" Codebehind="FACViewer_Associated.ascx.cs" Inherits="Welririx.AssetManagement.Plant.FACViewer_Associated" TargetSchema="http://schemas.microsoft.com/intellisense/ie5" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:EditBox id="EBConstructed" runat="server" BindType="Asset" DataField="AsBuildUnit.ConstructionDate" Enabled="False" Format="{0:d}" Caption="Constructed"></ucs:EditBox>
<ucs:EditBox id="EBExpireDate" runat="server" BindType="Asset" DataField="ExpireDate" Enabled="False" Format="{0:d}" Caption="Expired&nbsp;Date"></ucs:EditBox>
<ucs:EditBox id="EBExpiredBy" runat="server" BindType="Asset" DataField="ExpiredBy" Enabled="False" Caption="Expired By"></ucs:EditBox>
<ucs:EditBox id="EBServiceStatus" runat="server" BindType="Asset" DataField="FinalField1" Enabled="False" Lookuplink="MAINTSTATUS" Caption="Service&nbsp;Status"></ucs:EditBox>
<ucs:EditBox id="EBOwnership" runat="server" BindType="Asset" DataField="OwnerProtType" Enabled="False" LookupLink="OWNERPROTCODE" Caption="Ownership"></ucs:EditBox>
<ucs:EditBox id="EBAsBuilt" runat="server" BindType="Asset" Caption="As-Built No&nbsp;&nbsp;" DataField="TemporaryField1" Enabled="False"></ucs:EditBox>
<ucs:AssetControl ID="ACSite" runat="server" 
	AssetType="PlantSite" 
	BindType="PlantFacility" 
	DisplayFormat="" 
	Enabled="False" 
	CustomButtonsLocation="Default" 
	CustomButtonsPanelCssClass="AssetControl.CustomButtonsPanel" 
	CustomButtonsVisibility="Default" 
	DataField="Site" 
	Height="26px" 
	LinkFields="" 
	LookupBackLink="" 
	LookupDetails="" 
	LookupLink="" 
	LookupParameters="" 
	NULLText="Site" 
	Origin="" 
	PrefixKey="Key-" 
	RelatedLoadType="Default" 
	Rule="" 
	StoreLink="False" 
	Font-Bold="False" />
<ucs:AssetControl ID="ACComplex" runat="server" 
	AssetType="PlantComplex" 
	BindType="PlantFacility" 
	DisplayFormat="" 
	Enabled="False" 
	CustomButtonsLocation="Default" 
	CustomButtonsPanelCssClass="AssetControl.CustomButtonsPanel" 
	CustomButtonsVisibility="Default" 
	DataField="Complex" 
	Height="26px" 
	LinkFields="" 
	LookupBackLink="" 
	LookupDetails="" 
	LookupLink="" 
	LookupParameters="" 
	NULLText="Complex" 
	Origin="" 
	PrefixKey="Key-" 
	RelatedLoadType="Default" 
	Rule="" 
	StoreLink="False" 
	Font-Bold="False" />
<ucs:AssetControl ID="ACUsageArea" runat="server" 
	AssetType="PlantUsageArea" 
	BindType="PlantFacility" 
	DisplayFormat="" 
	Enabled="False" 
	CustomButtonsLocation="Default" 
	CustomButtonsPanelCssClass="AssetControl.CustomButtonsPanel" 
	CustomButtonsVisibility="Default" 
	DataField="UsageArea" 
	Height="26px" 
	LinkFields="" 
	LookupBackLink="" 
	LookupDetails="" 
	LookupLink="" 
	LookupParameters="" 
	NULLText="Usage Area" 
	Origin="" 
	PrefixKey="Key-" 
	RelatedLoadType="Default" 
	Rule="" 
	StoreLink="False" 
	Font-Bold="False" />
<ucs:Grid id="gdSafetyMessage" runat="server" CellPadding="8" Width="100%" Caption="Safety Message Details" ToolbarStyle="DropDownMenu">

	<ucs:GridColumn runat="server" AllowResize="False" AllowSort="False" Visible="False" id="gcSafetyMessageKey" />

	<ucs:GridColumn runat="server" AllowResize="True" AllowSort="True" DataField="SafetyMessageType.ShortDescription" HeaderText="Safety Message Type" id="gcShortDescType" ColWidth="180" ReadOnly="True" />

	<ucs:GridColumn runat="server" AllowResize="True" AllowSort="True" DataField="SafetyMessage.ShortDescription" HeaderText="Description" ReadOnly="True" id="gcShortDescription" />

	<ucs:GridColumn runat="server" AllowResize="False" AllowSort="False" Visible="False" id="gcSortOrder" />
</ucs:Grid>
<ucs:AssetControl ID="ACSegment" runat="server" 
	AssetType="PlantSegment" 
	BindType="PlantFacility" 
	DisplayFormat="" 
	Enabled="False" 
	CustomButtonsLocation="Default" 
	CustomButtonsPanelCssClass="AssetControl.CustomButtonsPanel" 
	CustomButtonsVisibility="Default" 
	DataField="Segment" 
	Height="26px" 
	LinkFields="" 
	LookupBackLink="" 
	LookupDetails="" 
	LookupLink="" 
	LookupParameters="" 
	NULLText="Segment" 
	Origin="" 
	PrefixKey="Key-" 
	RelatedLoadType="Default" 
	Rule="" 
	StoreLink="False" 
	Font-Bold="False" />
