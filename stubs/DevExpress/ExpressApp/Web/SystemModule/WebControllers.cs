// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI;
using DevExpress.ExpressApp.SystemModule;

namespace DevExpress.ExpressApp.Web.SystemModule {
    // In a dialog, the page's Enter key presses the dialog's OK button.
    public class FocusAcceptButtonController : WindowController {
        protected override void OnActivated() {
            base.OnActivated();
            Window.TemplateChanged += Window_TemplateChanged;
        }
        protected override void OnDeactivated() {
            Window.TemplateChanged -= Window_TemplateChanged;
            base.OnDeactivated();
        }
        private void Window_TemplateChanged(object sender, System.EventArgs e) {
            DialogController dialog = Frame.GetController<DialogController>();
            WebWindow window = Window as WebWindow;
            if (dialog == null || window == null) return;
            window.RegisterStartupScript("FocusAcceptButton", "document.addEventListener('keydown', function(e) { if (e.keyCode == 13) { var b = document.querySelector('input[value=\"" + dialog.AcceptAction.Caption + "\"]'); if (b) { e.preventDefault(); b.click(); } } });", true);
        }
    }

    // Puts the style sheet of the plain templates into the window's page.
    public class RegisterThemeAssemblyController : WindowController {
        /// <summary>
        /// This stub uses a fixed inline style sheet for its plain templates, whereas the real
        /// controller registers the theme resources of the DevExpress controls.
        /// </summary>
        public const string StyleSheet = "<style type=\"text/css\">.XafWindow ul{list-style:none;padding:0;margin:0}.XafWindow li{display:inline-block;margin:2px}"
            + ".Navigation li li{display:block}.Grid,.Layout{border-collapse:collapse}.Grid td,.Grid th{border:1px solid #ccc;padding:2px 6px}.ErrorInfo{color:#c00}</style>";

        protected override void OnActivated() {
            base.OnActivated();
            WebWindow window = Window as WebWindow;
            if (window != null) window.PagePreRender += Window_PagePreRender;
        }
        protected override void OnDeactivated() {
            WebWindow window = Window as WebWindow;
            if (window != null) window.PagePreRender -= Window_PagePreRender;
            base.OnDeactivated();
        }
        private void Window_PagePreRender(object sender, System.EventArgs e) {
            ((WebWindow)sender).RegisterClientScript("Theme", StyleSheet, false);
        }
        public static void RegisterThemeResources(Page page) {
            if (page != null) page.ClientScript.RegisterClientScriptBlock(typeof(RegisterThemeAssemblyController), "Theme", StyleSheet, false);
        }
    }
}
