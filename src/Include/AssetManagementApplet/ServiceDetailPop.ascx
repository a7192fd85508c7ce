<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:GroupBox id="gbDetail" runat="server" Caption="Detail">
	<ucs:EditBox id="EBPageName" runat="server" BindType="ServiceInspDetail" DataField="TypeDetail.PageName" Caption="Page" Enabled="False" />
	<ucs:EditBox id="EBInspection" runat="server" BindType="ServiceInspDetail" DataField="Inspection" Caption="Inspection" Enabled="False" />
	<ucs:HTMLComments id="description" runat="server" BindType="ServiceInspDetail" DataField="Description" />
</ucs:GroupBox>
<ucs:NavigationBar id="NavigationBar1" runat="server">
	<ucs:Button id="btnSave" runat="server" Text="Save" Rule="SaveDetailRule" />
	<ucs:Button id="btnPick" runat="server" Text="Pick a detail page" Rule="PickDetailPage" />
	<ucs:Button id="btnCreate" runat="server" Text="Create a detail page" Rule="CreateDetailPage" />
	<ucs:Button id="btnClose" runat="server" Text="Close" Rule="DefaultCancelRule" />
</ucs:NavigationBar>
