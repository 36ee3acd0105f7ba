/*
 * Collects named client-side script fragments for show and hide events and publishes them as one
 * JavaScript object, window.<Id>_notifyUserVisibility, whose onShow and onHide run the joined
 * fragments. The controller stays inactive unless the frame template implements
 * INotifyUserVisibilityChanged. It follows the window's current view: on each view's
 * ControlsCreated it hooks the view control's Load, which registers the script. Fragments
 * registered after the controls exist re-register it at once. GetOnShowScript and GetOnHideScript
 * return guarded calls for other code to emit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;

using DevExpress.ExpressApp.Model;
using Fentania.Templates;
using Fentania.Model;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web;
using Fentania.Web.Controls;

namespace Fentania.Web {
    public class NotifyUserVisibilityController : WindowController {
        const string NotifySupportedKey = "Notify supported";

        public NotifyUserVisibilityController() {
            OnShowScripts = new Dictionary<string, string>();
            OnHideScripts = new Dictionary<string, string>();
        }
        public NotifyUserVisibilityControl NotifyControl { get; private set; }
        protected override void OnActivated() {
            base.OnActivated();
            Window.ViewChanging += Window_ViewChanging;
            Window.ViewChanged += Window_ViewChanged;
            // A view that is already shown at activation raises no ViewChanged, so it is
            // subscribed here directly.
            if (Window.View != null) {
                Window.View.ControlsCreated += View_ControlsCreated;
            }
        }
        protected override void OnDeactivated() {
            if (Window.View != null) {
                Window.View.ControlsCreated -= View_ControlsCreated;
            }
            Window.ViewChanging -= Window_ViewChanging;
            Window.ViewChanged -= Window_ViewChanged;
            base.OnDeactivated();
        }
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            // Starts inactive until a template is assigned and checked in Window_TemplateChanged.
            Active[NotifySupportedKey] = false;
            Frame.TemplateChanged += Window_TemplateChanged;
        }
        void Window_TemplateChanged(object sender, EventArgs e) {
            Active[NotifySupportedKey] = Frame.Template is INotifyUserVisibilityChanged;
        }
        /// <summary>
        /// A unique suffix, so each controller's script object and
        /// registration key get their own name on the page.
        /// </summary>
        string Id = string.Format("s{0}", Guid.NewGuid().ToString("N"));
        void Window_ViewChanged(object sender, ViewChangedEventArgs e) {
            if (Window.View != null) {
                Window.View.ControlsCreated += View_ControlsCreated;
            }
        }
        /// <summary>
        /// Unsubscribing from the outgoing view keeps it from hooking Load handlers after it has
        /// been replaced.
        /// </summary>
        void Window_ViewChanging(object sender, ViewChangingEventArgs e) {
            if (Window.View != null) {
                Window.View.ControlsCreated -= View_ControlsCreated;
            }
        }
        void View_ControlsCreated(object sender, EventArgs e) {
            ((Control)Window.View.Control).Load += NotifyUserVisibilityController_Load;
        }
        void NotifyUserVisibilityController_Load(object sender, EventArgs e) {

            UpdateClientScripts();
        }
        Dictionary<string, string> OnShowScripts { get; set; }
        Dictionary<string, string> OnHideScripts { get; set; }
        /// <summary>
        /// Fragments are joined with ";" in dictionary enumeration order. With show fragments "a()"
        /// and "b()", onShow becomes function() { a();b() }, and an empty dictionary gives an empty
        /// body.
        /// </summary>
        string GetScript() {
            return @"
window." + Id + @"_notifyUserVisibility =
{
	onShow: function() { " + string.Join(";", (OnShowScripts.Values.ToArray()))+ @" },
	onHide: function() { " + string.Join(";", OnHideScripts.Values.ToArray()) + @" },
}
";
        }
        /// <summary>
        /// The existence check lets the returned call run without error before the object has been
        /// registered.
        /// </summary>
        public string GetOnShowScript() {
            return @"
if (window." + Id + @"_notifyUserVisibility)
	window." + Id + @"_notifyUserVisibility.onShow();
";
        }
        
        public string GetOnHideScript() {
            return @"
if (window." + Id + @"_notifyUserVisibility)
	window." + Id + @"_notifyUserVisibility.onHide();
";
        }
        public void RegisterOnShowClientScript(string name, string script) {
            RegisterClientScript(OnShowScripts, name, script);
        }
        public void RegisterOnHideClientScript(string name, string script) {
            RegisterClientScript(OnHideScripts, name, script);
        }
        /// <summary>
        /// A null or empty script removes the name, and a repeated name replaces its earlier
        /// fragment. Window.View must be set, since IsControlCreated is read from it.
        /// </summary>
        public void RegisterClientScript(Dictionary<string, string> scripts, string name, string script) {
            if (!string.IsNullOrEmpty(script))
                scripts[name] = script;
            else if (scripts.ContainsKey(name))
                scripts.Remove(name);
            if (Window.View.IsControlCreated)
                UpdateClientScripts();
        }
        void UpdateClientScripts() {
            // Keying the registration by Id gives each controller instance its own script block.
            WebWindow.CurrentRequestWindow.RegisterClientScript("NotifyUserVisibility" + Id, GetScript(), true);
        }
    }

}
