<%@ Control Language="C#" Inherits="Fentania.Northwind.Web.App.Templates.ASPxFentaniaGridListEditor" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dx" %>
<dx:ASPxLabel ID="EditModeLabel" runat="server" />
<dx:ASPxComboBox ID="EditMode" runat="server" AutoPostBack="true" OnSelectedIndexChanged="EditMode_SelectedIndexChanged" />
<asp:PlaceHolder ID="DefaultControl" runat="server" />
