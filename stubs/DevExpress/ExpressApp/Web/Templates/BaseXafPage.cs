// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp.Web.Templates {
    // The page that serves a request: it shows the window the request names (or the logon content
    // before logon) through a template content in InnerContentPlaceHolder, and is that window's template.
    public class BaseXafPage : Page, IWindowTemplate, IViewSiteTemplate, ICallbackManagerHolder {
        protected TemplateContent templateContent;
        private PlaceHolder content;
        private XafCallbackManager callbackManager;
        private ActionContainers.ActionContainerHolder pageActions;
        private WebWindow window;

        // Postbacks carry arguments made on the client (callbacks), which event validation would refuse.
        public BaseXafPage() {
            EnableEventValidation = false;
        }
        // The name of the theme the pages use (one plain theme here).
        public static string CurrentTheme {
            get { return "Default"; }
        }
        public TemplateContent TemplateContent {
            get { return templateContent; }
        }
        // Pages made from markup return their own content control.
        public virtual Control InnerContentPlaceHolder {
            get {
                if (content == null) {
                    HtmlForm form = new HtmlForm { ID = "form1" };
                    content = new PlaceHolder { ID = "Content" };
                    form.Controls.Add(content);
                    Controls.Add(form);
                }
                return content;
            }
        }
        public WebApplicationSettings Settings {
            get { return WebApplication.Instance != null ? WebApplication.Instance.Settings : new WebApplicationSettings(); }
        }
        public XafCallbackManager CallbackManager {
            get {
                if (callbackManager == null) {
                    callbackManager = new XafCallbackManager { ID = "CallbackManager" };
                    InnerContentPlaceHolder.Controls.Add(callbackManager);
                }
                return callbackManager;
            }
        }
        public WebWindow Window {
            get { return window; }
        }
        protected virtual ContextActionsMenu CreateContextActionsMenu() {
            return new ContextActionsMenu(this, RowContextMenuTemplate.Categories);
        }
        protected override void InitializeCulture() {
            if (WebApplication.Instance != null) WebApplication.Instance.InitializeCulture();
        }
        protected override void OnInit(EventArgs e) {
            base.OnInit(e);
            ShowRequestWindow();
        }
        // Binds the request's window (none before logon) to this page.
        public void ShowRequestWindow() {
            WebApplication application = WebApplication.Instance;
            window = application != null ? application.GetRequestWindow() : null;
            if (window != null) {
                window.BeginRequest(this);
                window.SetTemplate(this);
                window.RaiseControlsCreating(this);
            }
            else EnsureContent();
            _ = CallbackManager;
        }
        protected void EnsureContent() {
            if (templateContent != null) return;
            InitContent();
            AddPageActions();
        }
        // Makes the template content for the request's template type and adds it to the page.
        // After the content: the actions no container of the content takes (e.g. a dialog's OK and Cancel).
        private void AddPageActions() {
            pageActions = new ActionContainers.ActionContainerHolder { ID = "PageActions", CssClass = "Actions" };
            InnerContentPlaceHolder.Controls.Add(pageActions);
        }
        protected virtual void InitContent() {
            TemplateType type = WebWindowTemplateHttpHandler.CurrentRequestTemplateType;
            templateContent = new TemplateContentFactory().CreateTemplateContent(this, Settings, type);
            templateContent.ID = type.ToString();
            InnerContentPlaceHolder.Controls.Add(templateContent);
        }
        // The values a postback carries are all applied before code's changes are shown in the editors (the
        // changed controls raise their events after Load, the clicked action after them).
        protected override void OnPreLoad(EventArgs e) {
            if (IsPostBack) DetailView.BeginApplyingPostedValues();
            base.OnPreLoad(e);
        }
        protected override void RaisePostBackEvent(IPostBackEventHandler sourceControl, string eventArgument) {
            DetailView.EndApplyingPostedValues();
            base.RaisePostBackEvent(sourceControl, eventArgument);
        }
        protected override void OnLoadComplete(EventArgs e) {
            DetailView.EndApplyingPostedValues();
            base.OnLoadComplete(e);
        }
        // The window's scripts of this request go into the page; a closed popup's page goes back to the window that opened
        // it (ReturnWindow), unless it opens a popup that its OK handed on.
        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);
            ClientScript.GetPostBackEventReference(CallbackManager, string.Empty);
            // A popup window is shown as a page of its own, never in a popup control, so no window has an active one.
            ClientScript.RegisterClientScriptBlock(typeof(BaseXafPage), "GetActivePopupControl", "window.GetActivePopupControl = function(w) { return null; };", true);
            if (window == null) return;
            window.RaisePagePreRender();
            PopupWindow closed = window as PopupWindow;
            if (closed != null && closed.IsDisposed && !window.StartupScripts.ContainsKey("OpenPopupWindow")) {
                PopupWindow back = closed.ReturnWindow as PopupWindow;
                window.RegisterStartupScript("ClosePopupWindow", "window.location.href='?" + (back != null ? DefaultHttpRequestManager.PopupWindowIdParamName + "=" + back.Id : "") + "';", true);
            }
            foreach (KeyValuePair<string, string> script in window.ClientScripts) ClientScript.RegisterClientScriptBlock(GetType(), script.Key, script.Value, false);
            foreach (KeyValuePair<string, string> script in window.StartupScripts) ClientScript.RegisterStartupScript(GetType(), script.Key, script.Value, false);
        }
        // A page whose browser is sent elsewhere (Log Off: to the logon page) writes nothing of the windows it released.
        protected override void Render(HtmlTextWriter writer) {
            if (Response.RedirectLocation == null) base.Render(writer);
        }

        public IActionContainer DefaultContainer {
            get {
                EnsureContent();
                return templateContent.DefaultContainer;
            }
        }
        public ICollection<IActionContainer> GetContainers() {
            EnsureContent();
            List<IActionContainer> containers = TemplateContent.FindActionContainers(templateContent).ToList();
            containers.Add(pageActions);
            return containers;
        }
        public void SetView(View view) {
            EnsureContent();
        }
        public object ViewSiteControl {
            get {
                EnsureContent();
                return templateContent.ViewSiteControl;
            }
        }
        public bool IsSizeable { get; set; }
        public void SetCaption(string caption) {
            if (Header != null) Title = caption;
        }
        public void Close() {
        }
    }
}
