<%@ Control Language="C#" Inherits="Fentania.FeatureCenter.Web.App.Templates.CardListEditorObject_ListView.Default" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Layout" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dx" %>
<xaf:CustomPanel ID="panel" runat="server" CssClass="Card">
<dx:ASPxBinaryImage ID="imageControl" runat="server" Width="150px" />
<div><b><asp:Label ID="lblTitle" runat="server" /></b></div>
<div><asp:Label ID="lblDirector" runat="server" /></div>
</xaf:CustomPanel>
