<%@ Control Language="C#" Inherits="Fentania.Northwind.Web.App.Templates.ASPxFentaniaEnumPropertyEditor" %>
<asp:PlaceHolder ID="DefaultControl" runat="server" />
