<%@ Control Language="C#" Inherits="Fentania.Northwind.Web.App.Templates.ASPxFentaniaBooleanPropertyEditor" %>
<asp:PlaceHolder ID="DefaultControl" runat="server" />
