<%@ Control Language="C#" Inherits="Fentania.Northwind.Web.App.Templates.ASPxFentaniaDateTimePropertyEditor" %>
<asp:PlaceHolder ID="DefaultControl" runat="server" />
