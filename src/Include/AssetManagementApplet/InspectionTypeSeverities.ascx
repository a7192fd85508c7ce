<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:Grid id="gdSeverities" runat="server" Caption="Severities" Bind="ObsSeverity" EmptyText="None yet.">
		<ucs:GridColumn id="gcSeverityCode" runat="server" DataField="SeverityCode" HeaderText="Code" />
		<ucs:GridColumn id="gcDescription" runat="server" DataField="Description" HeaderText="Description" />
</ucs:Grid>
<ucs:GroupBox id="gbNew" runat="server" Caption="Add">
	<ucs:EditBox id="EBSeverityCode" runat="server" BindType="Severity" DataField="SeverityCode" Caption="Code" Required="True" />
	<ucs:EditBox id="EBDescription" runat="server" BindType="Severity" DataField="Description" Caption="Description" />
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnAdd" runat="server" Text="Add" Rule="AddSeverityRule" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
