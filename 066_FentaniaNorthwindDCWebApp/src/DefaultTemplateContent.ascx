<%@ Control Language="C#" Inherits="DevExpress.ExpressApp.Web.Templates.TemplateContent" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Controls" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Templates.Controls" TagPrefix="xaf" %>
<%@ Register Assembly="Fentania.Web" Namespace="Fentania.Web.Templates.ActionContainers" TagPrefix="fa" %>
<script runat="server">
// The window's content: navigation, the view's caption, the last error, the actions (088's holder: a CheckAction a check item) and the view.
public override object ViewSiteControl {
    get { return ViewSite; }
}
public override DevExpress.ExpressApp.Templates.IActionContainer DefaultContainer {
    get { return Actions; }
}
</script>
<div class="XafWindow">
<fa:FentaniaActionContainerHolder ID="Navigation" runat="server" Categories="ViewsNavigation;ViewsHistoryNavigation" ContainerStyle="Links" CssClass="Navigation" />
<h2><xaf:ViewCaptionControl ID="Caption" runat="server" /></h2>
<xaf:ErrorInfoControl ID="ErrorInfo" runat="server" />
<fa:FentaniaActionContainerHolder ID="Actions" runat="server" CssClass="Actions" />
<xaf:ViewSiteControl ID="ViewSite" runat="server" />
</div>
