<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="DefaultGroupPropertyEditorTemplate.ascx.cs" Inherits="Fentania.Editors.Web.DefaultGroupPropertyEditorTemplate" %>
<%@ Register Assembly="DevExpress.ExpressApp.Web.v14.1" Namespace="DevExpress.ExpressApp.Web.Templates.ActionContainers" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress.ExpressApp.Web.v14.1" Namespace="DevExpress.ExpressApp.Web.Templates" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress.ExpressApp.Web.v14.1" Namespace="DevExpress.ExpressApp.Web.Controls" TagPrefix="xaf" %>
<div class="NestedFrame">
    <div style="display: table; width: auto;">
<div style="display: table-cell; padding: 3px 5px; vertical-align: middle;">
<asp:Image ID="hideShowImage" runat="server" />
</div>
<div style="display: table-cell; padding: 3px 5px; vertical-align: middle; font-family: Verdana, Tahoma, Arial, Helvetica, sans-serif; font-size: 19px;color: black">
<%= _caption ?? "Caption is undefined" %>
</div>
<div style="display: table-cell; padding: 3px 5px; vertical-align: middle;">
<xaf:XafUpdatePanel ID="XUP1" runat="server">
<xaf:ActionContainerHolder runat="server" ID="ACH1" ContainerStyle="Links" PaintStyle="Caption" Orientation="Horizontal" Categories="LocalEdit" />
</xaf:XafUpdatePanel>
</div>
</div>
<asp:Panel ID="viewSitePanel" runat="server" Style="padding: 5px;">
<xaf:ViewSiteControl ID="viewSiteControl" runat="server" Control-CssClass="NestedFrameViewSite" />
<xaf:XafUpdatePanel ID="XUP2" runat="server">
<xaf:ActionContainerHolder runat="server" ID="ACH2" ContainerStyle="Buttons" PaintStyle="Caption" Orientation="Horizontal" Categories="LocalUpdate" />
</xaf:XafUpdatePanel>
</asp:Panel>
</div>
