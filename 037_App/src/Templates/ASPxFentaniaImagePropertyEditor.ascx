<%@ Control Language="C#" Inherits="Fentania.Northwind.Web.App.Templates.ASPxFentaniaImagePropertyEditor" %>
<asp:PlaceHolder ID="DefaultControl" runat="server" />
