<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:HTMLComments id="HTMLComments1" runat="server" BindType="ServiceInsp" DataField="Comments" />
