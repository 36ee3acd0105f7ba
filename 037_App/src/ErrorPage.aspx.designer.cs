public partial class ErrorPage {
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Literal ApplicationTitle;
    protected global::System.Web.UI.WebControls.Literal InfoMessagesPanel;
    protected global::System.Web.UI.WebControls.Table Table1;
    protected global::System.Web.UI.WebControls.TableRow TableRow2;
    protected global::System.Web.UI.WebControls.TableCell ViewSite;
    protected global::System.Web.UI.WebControls.Literal ErrorTitleLiteral;
    protected global::System.Web.UI.WebControls.Panel ErrorPanel;
    protected global::System.Web.UI.WebControls.PlaceHolder ReportResult;
    protected global::System.Web.UI.WebControls.PlaceHolder ApologizeMessage;
    protected global::System.Web.UI.WebControls.HyperLink RequestUrl;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
    protected global::System.Web.UI.WebControls.Literal LiteralReturn;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkReturn;
    protected global::System.Web.UI.WebControls.HyperLink RequestUrl2;
    protected global::System.Web.UI.WebControls.Panel Details;
    protected global::System.Web.UI.WebControls.Literal DetailsText;
    protected global::System.Web.UI.WebControls.Panel ReportForm;
    protected global::System.Web.UI.WebControls.TextBox DescriptionTextBox;
    protected global::System.Web.UI.WebControls.Button ReportButton;
}
