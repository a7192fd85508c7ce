<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:Grid id="gdIndexes" runat="server" Caption="Indexes" Bind="InspIndexes" EmptyText="None yet.">
		<ucs:GridColumn id="gcIndexType" runat="server" DataField="IndexType" HeaderText="Index Type" />
		<ucs:GridColumn id="gcDescription" runat="server" DataField="Description" HeaderText="Description" />
</ucs:Grid>
<ucs:GroupBox id="gbNew" runat="server" Caption="Add">
	<ucs:EditBox id="EBIndexType" runat="server" BindType="InspIndex" DataField="IndexType" Caption="Index Type" Required="True" />
	<ucs:EditBox id="EBDescription" runat="server" BindType="InspIndex" DataField="Description" Caption="Description" />
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnAdd" runat="server" Text="Add" Rule="AddIndexRule" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
