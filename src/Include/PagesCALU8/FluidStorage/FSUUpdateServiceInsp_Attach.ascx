<%@ Control Language="c#" AutoEventWireup="false" %>
<%@ Register tagprefix="ucs" Namespace="Welririx.UI.Web.Controls" Assembly="ServerControls" %>
<ucs:AttachmentsCtl id="AttachmentsCtl1" runat="server" BindType="ServiceInsp" />
