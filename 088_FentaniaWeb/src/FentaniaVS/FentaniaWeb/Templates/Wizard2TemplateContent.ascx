<%@ Control Language="C#" AutoEventWireup="true" Inherits="Fentania.Web.Templates.Wizard2TemplateContent" %>
<%@ Register Assembly="DevExpress.ExpressApp.Web.v14.1" Namespace="DevExpress.ExpressApp.Web.Templates" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress.ExpressApp.Web.v14.1" Namespace="DevExpress.ExpressApp.Web.Templates.Controls" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress.ExpressApp.Web.v14.1" Namespace="DevExpress.ExpressApp.Web.Templates.ActionContainers" TagPrefix="xaf" %>
<%@ Register Assembly="DevExpress.ExpressApp.Web.v14.1" Namespace="DevExpress.ExpressApp.Web.Controls" TagPrefix="xaf" %>
<div class="Dialog">
    <xaf:XafUpdatePanel ID="UPVH" runat="server">
        <div style="display: none">
            <xaf:ViewImageControl ID="viewImageControl" runat="server" Control-UseLargeImage="false" />
            <xaf:ViewCaptionControl ID="viewCaptionControl" runat="server" DetailViewCaptionMode="ViewCaption" />
        </div>
    </xaf:XafUpdatePanel>
    <table class="DialogContent Content" border="0" cellpadding="0" cellspacing="0" 
		width="100%">
	    <tr style=" height: 50px;">
		    <td rowspan="2" style="width:120px;height: 300px;">
			    <img id="WizardLogo" runat="server" style="width:100%;height: 100%;" alt="" />
		    </td>
		    <td class="ContentCaption" style=" padding-left: 30px; padding-bottom: 10px;">
                <xaf:XafUpdatePanel ID="UPWSC" runat="server">
			    <h2 id="WSC" runat="server" class="WizardStepCaption" style="margin-bottom: 0px;">Wizard</h2>
				<span id="WSD" runat="server" class="WizardStepDescription">Description</span>
				</xaf:XafUpdatePanel>
				</td>
	    </tr>
        <tr>
            <td class="ContentCell">
                <xaf:XafUpdatePanel ID="UPEI" runat="server">
                    <xaf:ErrorInfoControl ID="ErrorInfo" Style="margin: 10px 0px 10px 0px" runat="server" />
                </xaf:XafUpdatePanel>
                <asp:Table ID="Table1" runat="server" Width="100%" BorderWidth="0px" CellPadding="0" CellSpacing="0">
                    <asp:TableRow ID="TableRow2" runat="server">
                        <asp:TableCell runat="server" ID="ViewSite">
                            <xaf:XafUpdatePanel ID="UPVSC" runat="server">
                                <xaf:ViewSiteControl ID="viewSiteControl" runat="server" />
                            </xaf:XafUpdatePanel>
                        </asp:TableCell>
                    </asp:TableRow>
                </asp:Table>
            </td>
        </tr>
        <asp:TableRow ID="TableRow3" runat="server" style="height: 10px;">
            <asp:TableCell ID="TableCell4" runat="server" HorizontalAlign="Right" Style="padding-bottom: 10px" ColumnSpan="2">
                <xaf:XafUpdatePanel ID="UPACH" runat="server">
                    <xaf:ActionContainerHolder ID="actionContainerHolder" runat="server" ContainerStyle="Buttons"
                        Orientation="Horizontal" PaintStyle="Image" Categories="WizardActions;Diagnostic">
                        <Menu Width="100%" ItemAutoWidth="False" HorizontalAlign="Right" />
                    </xaf:ActionContainerHolder>
                </xaf:XafUpdatePanel>
            </asp:TableCell>
        </asp:TableRow>
    </table>
</div>
