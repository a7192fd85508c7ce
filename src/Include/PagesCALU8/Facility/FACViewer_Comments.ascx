<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:HTMLComments id="comments" runat="server" BindType="PlantFacility" DataField="Comments" />
