<%@ Control Language="C#" Inherits="Fentania.Northwind.Web.App.DefaultTemplateContent" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Templates" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Controls" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Templates.Controls" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Templates.ActionContainers" TagPrefix="xaf" %>
<%@ Register Assembly="Fentania.Web" Namespace="Fentania.Web.Templates.ActionContainers" TagPrefix="fa" %>
<%@ Register Assembly="Fentania.Arms.Web" Namespace="Fentania.Arms.Web" TagPrefix="arms" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.Web.ASPxDocking" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.Web.ASPxGlobalEvents" TagPrefix="dx" %>
<script type="text/javascript">
// The page's start-up script calls these with the theme and the ids of the left column and its separator.
function Init(theme, scheme) { }
function OnLoadCore(leftPanelId, separatorId, separatorImageId, leftPanelVisible, separatorVisible) {
    document.getElementById(separatorId).onclick = function () {
        var left = document.getElementById(leftPanelId);
        left.style.display = left.style.display == "none" ? "" : "none";
    };
}
</script>
<dx:ASPxGlobalEvents ID="GE" runat="server" />
<xaf:XafUpdatePanel ID="UPDM" runat="server"><dx:ASPxDockManager ID="ASPxDockManager1" runat="server" /></xaf:XafUpdatePanel>
<div class="Header">
<asp:HyperLink ID="LogoLink" runat="server" NavigateUrl="~/Default.aspx"><xaf:ThemedImageControl ID="TIC" runat="server" /><xaf:AboutInfoControl ID="AIC" runat="server" /></asp:HyperLink>
<xaf:XafUpdatePanel ID="UPSAC" runat="server"><fa:FentaniaActionContainerHolder ID="SAC" runat="server" Categories="Security" /></xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPNTAC" runat="server"><arms:TabArmsActionContainer ID="NTAC" runat="server" /></xaf:XafUpdatePanel>
</div>
<table class="Main"><tr>
<td id="LPcell" valign="top">
<xaf:XafUpdatePanel ID="UPLP" runat="server">
<fa:FentaniaActionContainerHolder ID="VN" runat="server" Categories="ViewsNavigation" />
<fa:FentaniaActionContainerHolder ID="VTC" runat="server" Categories="Tools" />
<fa:FentaniaActionContainerHolder ID="DAC" runat="server" Categories="Diagnostic" />
</xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPQC" runat="server"><xaf:QuickAccessNavigationActionContainer ID="QC" runat="server" /></xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPDZ" runat="server"><dx:ASPxDockZone ID="ASPxDockZone2" runat="server" ZoneUID="LeftZone" /></xaf:XafUpdatePanel>
</td>
<td id="separatorCell"><span id="separatorImage">&#8942;</span></td>
<td valign="top">
<xaf:XafUpdatePanel ID="UPTB" runat="server"><fa:FentaniaActionContainerHolder ID="TB" runat="server" Categories="RootObjectsCreation;ObjectsCreation;Link;Edit;RecordEdit;OpenObject;View;Reports;Export;Filters;Search;FullTextSearch;Print;Options;Appearance;Actions;Unspecified" /></xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPVH" runat="server">
<xaf:ViewImageControl ID="VIC" runat="server" /><h2><xaf:ViewCaptionControl ID="VCC" runat="server" /></h2>
<xaf:NavigationHistoryActionContainer ID="VHC" runat="server" />
<fa:FentaniaActionContainerHolder ID="RNC" runat="server" Categories="RecordsNavigation" />
</xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPEMA" runat="server"><fa:FentaniaActionContainerHolder ID="EMA" runat="server" Categories="Save;UndoRedo" /></xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPEI" runat="server"><xaf:ErrorInfoControl ID="ErrorInfo" runat="server" /></xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPIMP" runat="server"><asp:Literal ID="InfoMessagesPanel" runat="server" /></xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPVSC" runat="server"><xaf:ViewSiteControl ID="VSC" runat="server" /></xaf:XafUpdatePanel>
<fa:FentaniaActionContainerHolder ID="EditModeActions2" runat="server" Categories="PopupActions" />
<dx:ASPxDockZone ID="ASPxDockZone1" runat="server" ZoneUID="RightZone" />
</td></tr></table>
