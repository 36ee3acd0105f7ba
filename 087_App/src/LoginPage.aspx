<%@ Page Language="C#" Inherits="LoginPage" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Controls" TagPrefix="xaf" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>Logon</title></head>
<body>
<form id="form1" runat="server">
<xaf:ASPxProgressControl ID="ProgressControl" runat="server" />
<div id="Content" runat="server"></div>
</form>
</body>
</html>
