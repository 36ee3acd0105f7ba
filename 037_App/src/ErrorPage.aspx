<%@ Page Language="C#" Inherits="ErrorPage" AutoEventWireup="false" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>Application Error</title></head>
<body>
<form id="form1" runat="server">
<h1><asp:Literal ID="ApplicationTitle" runat="server" /></h1>
<asp:Literal ID="InfoMessagesPanel" runat="server" />
<asp:Table ID="Table1" runat="server"><asp:TableRow ID="TableRow2" runat="server"><asp:TableCell ID="ViewSite" runat="server">
<h2><asp:Literal ID="ErrorTitleLiteral" runat="server" Text="Application Error" /></h2>
<asp:Panel ID="ErrorPanel" runat="server">
<asp:PlaceHolder ID="ApologizeMessage" runat="server"><p>The request <asp:HyperLink ID="RequestUrl" runat="server" /> failed.
<asp:Literal ID="LiteralReturn" runat="server" Text="Go back to " /><asp:HyperLink ID="HyperLinkReturn" runat="server" Text="the previous page" />
or to the <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="~/Default.aspx" Text="start page" />.</p></asp:PlaceHolder>
<asp:PlaceHolder ID="ReportResult" runat="server"><p>The report on <asp:HyperLink ID="RequestUrl2" runat="server" /> was sent.</p></asp:PlaceHolder>
<asp:Panel ID="Details" runat="server"><pre><asp:Literal ID="DetailsText" runat="server" Mode="Encode" /></pre></asp:Panel>
<asp:Panel ID="ReportForm" runat="server">Describe what you did: <asp:TextBox ID="DescriptionTextBox" runat="server" TextMode="MultiLine" />
<asp:Button ID="ReportButton" runat="server" Text="Report" OnClick="ReportButton_Click" /></asp:Panel>
</asp:Panel>
</asp:TableCell></asp:TableRow></asp:Table>
</form>
</body>
</html>
