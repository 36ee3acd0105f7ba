/*
 * Builds the error page that shows the application error stored by ErrorHandling. The page can
 * show the failing URL, a return link to the referrer and, when allowed, detailed text, along with
 * a form for reporting the error to an administrator. On load it registers the page's controls
 * with the test scripts manager and sets the visibility of each panel. A report click sends the
 * alert, clears the stored error and swaps the panels to show only the result message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.TestScripts;

public class ErrorPage : System.Web.UI.Page {
    protected HtmlHead Head1;
    protected HtmlForm form1;
    protected Literal ApplicationTitle;
    protected Literal InfoMessagesPanel;
    protected Table Table1;
    protected TableRow TableRow2;
    protected TableCell ViewSite;
    protected Literal ErrorTitleLiteral;
    protected Panel ErrorPanel;
    protected PlaceHolder ReportResult;
    protected PlaceHolder ApologizeMessage;
    protected HyperLink RequestUrl;
    protected HyperLink HyperLink1;
    protected Literal LiteralReturn;
    protected HyperLink HyperLinkReturn;
    protected HyperLink RequestUrl2;
    protected Panel Details;
    protected Literal DetailsText;
    protected Panel ReportForm;
    protected TextBox DescriptionTextBox;
    protected Button ReportButton;

    /// <summary>
    /// Takes its culture from the session's application instance when one exists; otherwise the
    /// page keeps the default culture.
    /// </summary>
    protected override void InitializeCulture() {
        if(WebApplication.Instance != null) {
            WebApplication.Instance.InitializeCulture();
        }
    }
    /// <summary>
    /// Wired in InitializeComponent rather than by auto event wiring.
    /// </summary>
    private void Page_Load(object sender, EventArgs e) {
        TestScriptsManager manager = new TestScriptsManager(Page);
        manager.RegisterControl("Label", "FormCaption", TestControlType.Other, "FormCaption");
        manager.RegisterControl("Label", "RequestUrl", TestControlType.Other, "RequestUrl");
        manager.RegisterControl("Label", "DescriptionTextBox", TestControlType.Other, "Description");
        manager.RegisterControl("DefaultControl", "ReportButton", TestControlType.Action, "Report");
        manager.AllControlRegistered("");
        // With no application instance, the header title becomes "Application Error - No
        // application".
        if(WebApplication.Instance != null) {
            ApplicationTitle.Text = WebApplication.Instance.Title;
        }
        else {
            ApplicationTitle.Text = "No application";
        }
        Header.Title = "Application Error - " + ApplicationTitle.Text;
        if(ErrorHandling.GetApplicationError() != null) {
            RequestUrl.NavigateUrl = ErrorHandling.GetApplicationError().Url;
            RequestUrl.Text = ErrorHandling.GetApplicationError().Url;
            RequestUrl2.NavigateUrl = ErrorHandling.GetApplicationError().Url;
            RequestUrl2.Text = ErrorHandling.GetApplicationError().Url;
            // With no referrer, both the "return" literal and its link are hidden so no half
            // sentence is left.
            if(!String.IsNullOrEmpty(ErrorHandling.GetApplicationError().UrlReferrer)) {
                HyperLinkReturn.NavigateUrl = ErrorHandling.GetApplicationError().UrlReferrer;
            }
            else {
                LiteralReturn.Visible = false;
                HyperLinkReturn.Visible = false;
            }
            // Detailed text is included only when CanShowDetailedInformation allows it; otherwise
            // the details panel is hidden.
            if(ErrorHandling.CanShowDetailedInformation) {
                DetailsText.Text = ErrorHandling.GetApplicationError().GetTextualPresentation(true);
            }
            else {
                Details.Visible = false;
            }
            // The result message stays hidden until a report is sent, and the report form appears
            // only when alerts to the administrator are allowed.
            ReportResult.Visible = false;
            ReportForm.Visible = ErrorHandling.CanSendAlertToAdmin;
        }
        else {
            ErrorPanel.Visible = false;
        }
    }
    /// <summary>
    /// The Load and PreRender handlers must be attached before base.OnInit runs so that both fire
    /// for this request.
    /// </summary>
    protected override void OnInit(EventArgs e) {
        InitializeComponent();
        base.OnInit(e);
    }
    private void InitializeComponent() {
        this.Load += new EventHandler(this.Page_Load);
        this.PreRender += new EventHandler(ErrorPage_PreRender);
    }

    /// <summary>
    /// Theme resources are registered at prerender so the page renders with the application's theme
    /// styles.
    /// </summary>
    private void ErrorPage_PreRender(object sender, EventArgs e) {
        DevExpress.ExpressApp.Web.SystemModule.RegisterThemeAssemblyController.RegisterThemeResources((Page)sender);
    }
    /// <summary>
    /// The alert carries the error id, the user's description and the exception message. The stored
    /// error is cleared afterwards, so a later load of this page hides the error panel.
    /// </summary>
    protected void ReportButton_Click(object sender, EventArgs e) {
        if(ErrorHandling.GetApplicationError() != null) {
            ErrorHandling.SendAlertToAdmin(ErrorHandling.GetApplicationError().Id, DescriptionTextBox.Text, ErrorHandling.GetApplicationError().Exception.Message);
            ErrorHandling.ClearApplicationError();
            ApologizeMessage.Visible = false;
            ReportForm.Visible = false;
            Details.Visible = false;
            ReportResult.Visible = true;
        }
    }
}
