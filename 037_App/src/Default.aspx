<%@ Page Language="C#" Inherits="Default" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Templates" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Controls" TagPrefix="xaf" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>Northwind</title></head>
<body>
<form id="form2" runat="server">
<xaf:ASPxProgressControl ID="ProgressControl" runat="server" />
<div id="Content" runat="server"></div>
<xaf:XafUpdatePanel ID="UPPopupWindowControl" runat="server"><xaf:XafPopupWindowControl ID="PopupWindowControl" runat="server" /></xaf:XafUpdatePanel>
</form>
</body>
</html>
