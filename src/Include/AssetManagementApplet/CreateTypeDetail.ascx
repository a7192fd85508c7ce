<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:GroupBox id="gbPage" runat="server" Caption="New detail page">
	<ucs:EditBox id="EBPageName" runat="server" BindType="TypeDetail" DataField="PageName" Caption="Page" Required="True" />
	<ucs:EditBox id="EBDescription" runat="server" BindType="TypeDetail" DataField="Description" Caption="Description" />
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnCreate" runat="server" Text="Create" Rule="CreateDetailRule" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
