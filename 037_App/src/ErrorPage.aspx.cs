/*
 * Error page that shows the application error stored by ErrorHandling. On load it registers its
 * labels and report button with the test scripts manager. It then fills in the title and the
 * failing URL, plus a return link when a referrer exists and details when detailed output is
 * allowed. It shows the report form when admin alerts are enabled. The report button sends the
 * user's description to the admin, clears the stored error and swaps the page to its result view.
 * Theme resources are registered at PreRender.
 */
using System;
using System.Web.UI;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.TestScripts;
using DevExpress.Web.ASPxEditors;
using System.Web.UI.WebControls;

public partial class ErrorPage : Page {

    /// <summary>
    /// The culture only follows the application when a web application instance exists, otherwise
    /// the default culture stays.
    /// </summary>
    protected override void InitializeCulture() {
        if (WebApplication.Instance != null) {
            WebApplication.Instance.InitializeCulture();
        }
    }
    private void Page_Load(object sender, EventArgs e) {
        // Maps each control id to the test name scripts use, for example DescriptionTextBox is
        // addressed as Description.
        TestScriptsManager tsManager = new TestScriptsManager(this.Page);
        tsManager.RegisterControl("Label", "FormCaption", TestControlType.Field, "FormCaption");
        tsManager.RegisterControl("Label", "RequestUrl", TestControlType.Field, "RequestUrl");
        tsManager.RegisterControl("Label", "DescriptionTextBox", TestControlType.Field, "Description");
        tsManager.RegisterControl("DefaultControl", "ReportButton", TestControlType.Action, "Report");
        tsManager.AllControlRegistered("");
        if (WebApplication.Instance != null) {
            ApplicationTitle.Text = WebApplication.Instance.Title;
        }
        else {
            ApplicationTitle.Text = "No application";
        }
        // With no instance the title reads "Application Error - No application".
        Header.Title = "Application Error - " + ApplicationTitle.Text;

        ErrorInfo errorInfo = DevExpress.ExpressApp.Web.ErrorHandling.GetApplicationError();
        if (errorInfo != null) {
            RequestUrl.NavigateUrl = errorInfo.Url;
            RequestUrl.Text = errorInfo.Url;
            RequestUrl2.NavigateUrl = errorInfo.Url;
            RequestUrl2.Text = errorInfo.Url;
            // An empty referrer hides both the "return" text and its link instead of showing a
            // dead link.
            if (!String.IsNullOrEmpty(errorInfo.UrlReferrer)) {
                HyperLinkReturn.NavigateUrl = errorInfo.UrlReferrer;
            }
            else {
                LiteralReturn.Visible = false;
                HyperLinkReturn.Visible = false;
            }
            if (DevExpress.ExpressApp.Web.ErrorHandling.CanShowDetailedInformation) {
                DetailsText.Text = errorInfo.GetTextualPresentation(true);
            }
            else {
                Details.Visible = false;
            }
            // The result placeholder stays hidden until a report is actually sent.
            ReportResult.Visible = false;
            ReportForm.Visible = DevExpress.ExpressApp.Web.ErrorHandling.CanSendAlertToAdmin;
        }
        else {
            // No stored error means the whole error panel is hidden.
            ErrorPanel.Visible = false;
        }
    }

    #region Web Form Designer generated code
    protected override void OnInit(EventArgs e) {
        //
        // CODEGEN: This call is required by the ASP.NET Web Form Designer.
        //
        InitializeComponent();
        // InitializeComponent runs before base.OnInit, so the Load and PreRender handlers are
        // attached before those events fire.
        base.OnInit(e);
    }

    /// <summary>
    ///		Required method for Designer support - do not modify
    ///		the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.Load += new System.EventHandler(this.Page_Load);
        this.PreRender += new EventHandler(ErrorPage_PreRender);
    }
    void ErrorPage_PreRender(object sender, EventArgs e) {
        DevExpress.ExpressApp.Web.SystemModule.RegisterThemeAssemblyController.RegisterThemeResources((Page)sender);
    }
    #endregion

    protected void ReportButton_Click(object sender, EventArgs e) {
        // The error is read again on postback; if it was already cleared or never stored, the
        // click does nothing.
        ErrorInfo errorInfo = DevExpress.ExpressApp.Web.ErrorHandling.GetApplicationError();
        if (errorInfo != null) {
            DevExpress.ExpressApp.Web.ErrorHandling.SendAlertToAdmin(errorInfo.Id, DescriptionTextBox.Text, errorInfo.Exception.Message);
            // Clearing after sending means a second click finds no error and sends nothing more.
            DevExpress.ExpressApp.Web.ErrorHandling.ClearApplicationError();

            ApologizeMessage.Visible = false;
            ReportForm.Visible = false;
            Details.Visible = false;
            ReportResult.Visible = true;
        }
    }
}
