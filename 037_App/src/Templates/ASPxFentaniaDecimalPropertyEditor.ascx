<%@ Control Language="C#" Inherits="Fentania.Northwind.Web.App.Templates.ASPxFentaniaDecimalPropertyEditor" %>
<asp:PlaceHolder ID="DefaultControl" runat="server" />
