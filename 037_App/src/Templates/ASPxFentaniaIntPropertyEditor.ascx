<%@ Control Language="C#" Inherits="Fentania.Northwind.Web.App.Templates.ASPxFentaniaIntPropertyEditor" %>
<asp:PlaceHolder ID="DefaultControl" runat="server" />
