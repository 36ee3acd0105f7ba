<%@ Control Language="C#" Inherits="Fentania.Northwind.Web.App.Templates.ASPxFentaniaFloatPropertyEditor" %>
<asp:PlaceHolder ID="DefaultControl" runat="server" />
