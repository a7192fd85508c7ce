<%@ Page Language="C#" AutoEventWireup="false" Inherits="Welririx.AssetManagement.Plant.RemovePlantEquipment" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<html>
<head runat="server"><title>Remove Plant Equipment</title><link rel="stylesheet" href="../../Styles.css" /></head>
<body>
<form id="form1" runat="server">
	<ucs:GroupArea id="GroupArea1" runat="server" Caption="Remove Plant Equipment from its Position">
		<ucs:GroupArea id="gaAssetInformation" runat="server" Caption="Plant Equipment">
			<ucs:EditBox id="ebAssetID" runat="server" BindType="PlantEquipment" DataField="ID" Caption="Unit ID" Enabled="False" />
			<ucs:EditBox id="ebServiceStatus" runat="server" BindType="PlantEquipment" DataField="FinalField1" Caption="Service Status" Enabled="False" />
			<ucs:EditBox id="ebAddress" runat="server" BindType="PlantEquipment" DataField="Address.FullAddress" Caption="Address" Enabled="False" />
			<ucs:EditBox id="ebPosition" runat="server" BindType="PlantEquipment" DataField="Position" Caption="Position" Enabled="False" />
			<ucs:EditBox id="ebInstalledDate" runat="server" BindType="PlantEquipment" DataField="InstalledDate" Caption="Installed" Enabled="False" />
		</ucs:GroupArea>
		<ucs:GroupArea id="gaAssetInventory" runat="server" Caption="Removal">
			<ucs:EditBox id="ebRemovalDate" runat="server" BindType="LocationHistory" DataField="RemovalDate" Caption="Removal Date" EditType="DateTime" Required="True" />
		</ucs:GroupArea>
		<ucs:GroupArea id="gaUsageReading" runat="server" Caption="Usage Reading">
			<ucs:EditBox id="ebReading" runat="server" BindType="LocationHistory" DataField="Reading" Caption="Reading" EditType="Number" />
			<ucs:EditBox id="ebRemoveDate" runat="server" BindType="LocationHistory" DataField="ReadingDate" Caption="Reading Date" EditType="DateTime" />
			<ucs:CheckBox id="chkZeroReading" runat="server" /><ucs:TextTemplate id="ttRecordZeroReading" runat="server" Text="Record a zero reading" />
		</ucs:GroupArea>
	</ucs:GroupArea>
	<ucs:NavigationBar id="nbRemoveAsset" runat="server">
		<ucs:Button id="btnRemove" runat="server" Text="Remove" Rule="RemoveRule" />
		<ucs:Button id="btnCancel" runat="server" Text="Cancel" Rule="DefaultCancelRule" />
	</ucs:NavigationBar>
</form>
</body>
</html>
