<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:GroupBox id="gbType" runat="server" Caption="Inspection type">
	<ucs:EditBox id="EBCode" runat="server" BindType="InspType" DataField="Code" Caption="Code" Required="True" />
	<ucs:EditBox id="EBDescription" runat="server" BindType="InspType" DataField="Description" Caption="Description" Required="True" />
	<ucs:EditBox id="EBAccessGroup" runat="server" BindType="InspType" DataField="AccessGroup" Caption="Access Group" Enabled="False" />
</ucs:GroupBox>
<ucs:Grid id="gdTypes" runat="server" Caption="Inspection types of the asset type" Bind="InspTypes">
		<ucs:GridColumn id="gcCode" runat="server" DataField="Code" HeaderText="Code" />
		<ucs:GridColumn id="gcDescription" runat="server" DataField="Description" HeaderText="Description" />
</ucs:Grid>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnSave" runat="server" Text="Save" Rule="SaveTypeRule" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
