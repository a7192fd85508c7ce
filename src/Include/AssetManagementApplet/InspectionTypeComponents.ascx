<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:Grid id="gdComponents" runat="server" Caption="Component types" Bind="TypeComponents" EmptyText="None yet.">
		<ucs:GridColumn id="gcComponentType" runat="server" DataField="ComponentType.Code" HeaderText="Component Type" />
</ucs:Grid>
<ucs:GroupBox id="gbNew" runat="server" Caption="Add">
	<ucs:EditBox id="EBComponentType" runat="server" BindType="TypeComponent" DataField="ComponentType" Caption="Component Type" Required="True" />
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnAdd" runat="server" Text="Add" Rule="AddComponentTypeRule" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
