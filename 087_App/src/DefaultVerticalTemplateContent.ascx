<%@ Control Language="C#" Inherits="Fentania.FeatureCenter.Web.App.DefaultVerticalTemplateContent" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Templates" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Controls" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Templates.Controls" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.ExpressApp.Web.Templates.ActionContainers" TagPrefix="xaf" %>
<%@ Register Assembly="Fentania.Web" Namespace="Fentania.Web.Templates.ActionContainers" TagPrefix="fa" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.Web.ASPxDocking" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.Web.ASPxGlobalEvents" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.Web.ASPxRoundPanel" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress" Namespace="DevExpress.Web.ASPxPanel" TagPrefix="dx" %>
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
<xaf:XafUpdatePanel ID="UPSHC" runat="server"><fa:FentaniaActionContainerHolder ID="SHC" runat="server" Categories="RootObjectsCreation;Appearance;Search;FullTextSearch" /></xaf:XafUpdatePanel>
</div>
<table class="Main"><tr>
<td id="LPcell" valign="top">
<xaf:XafUpdatePanel ID="UPNC" runat="server"><xaf:NavigationActionContainer ID="NC" runat="server" /></xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPQC" runat="server"><xaf:QuickAccessNavigationActionContainer ID="QC" runat="server" /></xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPTP" runat="server"><div id="TP" runat="server">
<dx:ASPxRoundPanel ID="TRP" runat="server" HeaderText="Tools"><dx:PanelContent ID="PanelContent1" runat="server" />
<fa:FentaniaActionContainerHolder ID="VTC" runat="server" Categories="Tools" />
<fa:FentaniaActionContainerHolder ID="DAC" runat="server" Categories="Diagnostic" />
</dx:ASPxRoundPanel></div></xaf:XafUpdatePanel>
<dx:ASPxDockZone ID="ASPxDockZone2" runat="server" ZoneUID="LeftZone" />
</td>
<td id="separatorCell"><span id="separatorImage">&#8942;</span></td>
<td valign="top">
<xaf:XafUpdatePanel ID="UPTB" runat="server"><fa:FentaniaActionContainerHolder ID="TB" runat="server" Categories="ObjectsCreation;Link;Edit;RecordEdit;OpenObject;View;Reports;Export;Filters;Print;Options;Unspecified" /></xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPVH" runat="server">
<xaf:ViewImageControl ID="VIC" runat="server" /><h2><xaf:ViewCaptionControl ID="VCC" runat="server" /></h2>
<xaf:NavigationHistoryActionContainer ID="VHC" runat="server" />
<fa:FentaniaActionContainerHolder ID="RNC" runat="server" Categories="RecordsNavigation" />
</xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPEMA" runat="server"><fa:FentaniaActionContainerHolder ID="EMA" runat="server" Categories="Save;UndoRedo" /></xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPEI" runat="server"><xaf:ErrorInfoControl ID="ErrorInfo" runat="server" /></xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPIMP" runat="server"><asp:Literal ID="InfoMessagesPanel" runat="server" /></xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="UPVSC" runat="server"><xaf:ViewSiteControl ID="VSC" runat="server" /></xaf:XafUpdatePanel>
<xaf:XafUpdatePanel ID="XafUpdatePanel1" runat="server"><fa:FentaniaActionContainerHolder ID="EditModeActions2" runat="server" Categories="PopupActions" /></xaf:XafUpdatePanel>
<dx:ASPxDockZone ID="ASPxDockZone1" runat="server" ZoneUID="RightZone" />
</td></tr></table>
