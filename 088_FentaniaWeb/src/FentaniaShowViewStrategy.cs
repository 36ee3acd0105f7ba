/*
 * Decides how the XAF web application opens views. Modal, new-window and lookup requests go to a
 * popup built by ShowDialog. Views opened from common or nested views may instead replace the
 * popup's view, open another popup, or take over the main window. Main-window navigation calls
 * WebApplication's non-public ShowViewInMainWindow through reflection. ShowDialog ensures a
 * DialogController is present, creates and registers the popup window, and then adds the script
 * that opens it from the current window.
 */
using System.Linq;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using System.Reflection;

namespace Fentania.Web {
    public class FentaniaShowViewStrategy : ShowViewStrategy {
        public FentaniaShowViewStrategy(XafApplication application)
            : base(application) {
        }

        /// <summary>
        /// The window that ShowDialog returns is dropped here, because this override returns
        /// nothing.
        /// </summary>
        protected override void ShowViewInModalWindow(ShowViewParameters parameters, ShowViewSource showViewSource) {
            ShowDialog(parameters, showViewSource);
        }

        protected override Window ShowViewInNewWindow(ShowViewParameters parameters, ShowViewSource showViewSource) {
            return ShowDialog(parameters, showViewSource);
        }

        protected override void ShowViewFromNestedView(ShowViewParameters parameters, ShowViewSource showViewSource) 
        {
            // From a nested view, a popup source window or a collection edit mode of Edit keeps
            // the user in a dialog; any other case sends the created view to the main window.
            if (GetCurrentWindow(showViewSource) is PopupWindow || (CollectionsEditMode == ViewEditMode.Edit))
            {
                ShowDialog(parameters, showViewSource);
            }
            else{

                // call the refactored method using reflection
                Application_ShowViewInMainWindow(this.Application, parameters.CreatedView, showViewSource.SourceFrame);
            }
        }

        protected override void ShowViewFromCommonView(ShowViewParameters parameters, ShowViewSource showViewSource) {
            ShowViewByDefault(parameters, showViewSource);
        }

        protected override void ShowViewFromLookupView(ShowViewParameters parameters, ShowViewSource showViewSource) {
            ShowDialog(parameters, showViewSource);
        }

        void ShowViewByDefault(ShowViewParameters parameters, ShowViewSource showViewSource) 
        {
            if (showViewSource.SourceFrame is PopupWindow) 
            {
                // A detail view whose object type is the source detail view's type, or derives
                // from it, replaces the content of the same popup frame. For example, a
                // derived-type detail view opened from its base-type detail view reuses the popup,
                // while a list view or an unrelated type opens a further dialog.
                if (showViewSource.SourceView is DetailView &&
                    parameters.CreatedView is DetailView &&
                    ((DetailView)showViewSource.SourceView).ObjectTypeInfo.IsAssignableFrom(((DetailView)parameters.CreatedView).ObjectTypeInfo)) 
                {
                    showViewSource.SourceFrame.SetView(parameters.CreatedView);
                }
                else{
                    ShowDialog(parameters, showViewSource);
                }            
            }
            else{
                Application_ShowViewInMainWindow(this.Application, parameters.CreatedView, showViewSource.SourceFrame);
            }
        }

        void Application_ShowViewInMainWindow(WebApplication application,  View view, Frame sourceFrame) {
            // calls the private method using reflection
            MethodInfo method = typeof(WebApplication).GetMethod("ShowViewInMainWindow", BindingFlags.NonPublic | BindingFlags.Instance);
            // The argument array passes the view and then the source frame, in the order the
            // invoked method takes them.
            method.Invoke(application, new object[] { view, sourceFrame });            
        }
		
        Window ShowDialog(ShowViewParameters parameters, ShowViewSource showViewSource)
        {
            // A DialogController already in the parameters is kept as it is; one is created only
            // when none is present.
            if (!parameters.Controllers.Exists(a => a is DialogController))
            {
                DialogController dialogController = Application.CreateController<DialogController>();
                // Accepting saves only when the popup view uses a different object space from the
                // source; when both share one object space, accepting does not save here.
                dialogController.SaveOnAccept = !this.IsSameObjectSpace(parameters, showViewSource);
                parameters.Controllers.Add(dialogController);
            }
            // A null or empty context falls back to the standard popup template context.
            Window window = Application.CreatePopupWindow(string.IsNullOrEmpty(parameters.Context) ? TemplateContext.PopupWindow : parameters.Context, parameters.CreatedView.Id, parameters.CreateAllControllers, parameters.Controllers.ToArray());
            window.SetView(parameters.CreatedView, showViewSource.SourceFrame);
            Application.PopupWindowManager.RegisterWindow((WebWindow)window);
            // Without a current window no opening script is registered, so the popup is still
            // created and returned and only a trace warning is logged.
            WebWindow currentWindow = GetCurrentWindow(showViewSource);
            if (currentWindow != null)
                RegisterStartupWindowOpeningScript(parameters, window, currentWindow);
            else
                Tracing.Tracer.LogWarning("DevExpress.ExpressApp.Web.ShowViewStrategy.ShowDialog: Cannot register client scripts");
            return window;

        }
	}
}
