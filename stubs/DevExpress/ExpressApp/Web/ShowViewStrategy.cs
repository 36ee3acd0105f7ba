// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;

namespace DevExpress.ExpressApp.Web {
    // Views open in the main window, or in popup windows: a new popup is registered with the
    // PopupWindowManager and the current window's page gets a script that opens it.
    public class ShowViewStrategy : ShowViewStrategyBase {
        public ShowViewStrategy(XafApplication application) : base(application) {
            CollectionsEditMode = ViewEditMode.View;
        }
        public new WebApplication Application {
            get { return (WebApplication)base.Application; }
        }
        // In Edit, objects opened from nested lists open in popups; in View too where they are edited in the
        // master's object space (the master stays open for its own Save or Cancel).
        public ViewEditMode CollectionsEditMode { get; set; }

        public override void ShowView(ShowViewParameters parameters, ShowViewSource showViewSource) {
            if (parameters.CreatedView == null) return;
            showViewSource = showViewSource ?? new ShowViewSource(null, null);
            Frame source = showViewSource.SourceFrame;
            Application.PopupWindowManager.SourceActionId = showViewSource.SourceAction != null ? showViewSource.SourceAction.Id : null;
            Application.PopupWindowManager.ShowingView = true;
            try {
                ShowViewCore(parameters, showViewSource, source);
            }
            finally {
                Application.PopupWindowManager.SourceActionId = null;
                Application.PopupWindowManager.ShowingView = false;
            }
        }
        private void ShowViewCore(ShowViewParameters parameters, ShowViewSource showViewSource, Frame source) {
            if (parameters.TargetWindow == TargetWindow.NewModalWindow) ShowViewInModalWindow(parameters, showViewSource);
            else if (parameters.TargetWindow == TargetWindow.NewWindow) ShowViewInNewWindow(parameters, showViewSource);
            else if (source != null && (source.Context == TemplateContext.LookupWindow || source.Context == TemplateContext.LookupControl)) ShowViewFromLookupView(parameters, showViewSource);
            else if (showViewSource.SourceView != null && !showViewSource.SourceView.IsRoot) ShowViewFromNestedView(parameters, showViewSource);
            else ShowViewFromCommonView(parameters, showViewSource);
        }
        protected virtual void ShowViewInModalWindow(ShowViewParameters parameters, ShowViewSource showViewSource) {
            ShowViewInPopupWindow(parameters, showViewSource);
        }
        protected virtual Window ShowViewInNewWindow(ShowViewParameters parameters, ShowViewSource showViewSource) {
            return ShowViewInPopupWindow(parameters, showViewSource);
        }
        protected virtual void ShowViewFromNestedView(ShowViewParameters parameters, ShowViewSource showViewSource) {
            if (GetCurrentWindow(showViewSource) is PopupWindow || CollectionsEditMode == ViewEditMode.Edit || parameters.CreatedView.InMasterObjectSpace) ShowViewInPopupWindow(parameters, showViewSource);
            else ShowViewInMainWindow(parameters, showViewSource);
        }
        protected virtual void ShowViewFromCommonView(ShowViewParameters parameters, ShowViewSource showViewSource) {
            if (showViewSource.SourceFrame is PopupWindow && !showViewSource.SourceFrame.IsDisposed) showViewSource.SourceFrame.SetView(parameters.CreatedView, showViewSource.SourceFrame);
            else ShowViewInMainWindow(parameters, showViewSource);
        }
        protected virtual void ShowViewFromLookupView(ShowViewParameters parameters, ShowViewSource showViewSource) {
            ShowViewInPopupWindow(parameters, showViewSource);
        }
        private void ShowViewInMainWindow(ShowViewParameters parameters, ShowViewSource showViewSource) {
            if (MainWindow == null || MainWindow.IsDisposed) return;
            MainWindow.SetView(parameters.CreatedView, showViewSource.SourceFrame);
        }
        // The popup gets a dialog controller (OK saves the view's own object space) unless one is given.
        private Window ShowViewInPopupWindow(ShowViewParameters parameters, ShowViewSource showViewSource) {
            if (!parameters.Controllers.OfType<DialogController>().Any()) {
                DialogController dialogController = Application.CreateController<DialogController>();
                dialogController.SaveOnAccept = !IsSameObjectSpace(parameters, showViewSource);
                parameters.Controllers.Add(dialogController);
            }
            Window window = Application.CreatePopupWindow(parameters.Context.Name != null ? parameters.Context : TemplateContext.PopupWindow,
                parameters.CreatedView.Id, parameters.CreateAllControllers, parameters.Controllers.ToArray());
            window.SetView(parameters.CreatedView, showViewSource.SourceFrame);
            Application.PopupWindowManager.RegisterWindow((WebWindow)window);
            WebWindow currentWindow = GetCurrentWindow(showViewSource);
            if (currentWindow != null) RegisterStartupWindowOpeningScript(parameters, window, currentWindow);
            return window;
        }
        // The window whose page is shown when the view is opened.
        protected WebWindow GetCurrentWindow(ShowViewSource showViewSource) {
            return (showViewSource != null ? showViewSource.SourceFrame as WebWindow : null) ?? WebWindow.CurrentRequestWindow;
        }
        protected bool IsSameObjectSpace(ShowViewParameters parameters, ShowViewSource showViewSource) {
            View source = showViewSource != null ? showViewSource.SourceView : null;
            return source != null && parameters.CreatedView != null && source.ObjectSpace == parameters.CreatedView.ObjectSpace;
        }
        // The current page goes to the popup's page once it has loaded.
        protected void RegisterStartupWindowOpeningScript(ShowViewParameters parameters, Window window, WebWindow currentWindow) {
            PopupWindow popup = window as PopupWindow;
            if (popup == null) return;
            currentWindow.RegisterStartupScript("OpenPopupWindow", string.Format("window.location.href='?{0}={1}{2}';", DefaultHttpRequestManager.PopupWindowIdParamName, popup.Id,
                popup.SourceActionId != null ? "&" + DefaultHttpRequestManager.ActionIdParamName + "=" + System.Uri.EscapeDataString(popup.SourceActionId) : ""), true);
        }
        // Popups close through their dialog; views are shown by the request's page, not here.
        protected override void ShowWindow(Window window, bool modal) {
        }
    }
}
