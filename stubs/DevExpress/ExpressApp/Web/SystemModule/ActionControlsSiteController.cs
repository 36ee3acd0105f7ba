// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web.Templates;

namespace DevExpress.ExpressApp.Web.SystemModule {
    // Once a frame (window or nested) has a template, its containers get the frame's actions: each action
    // goes to the first container listing its category, else to the first container that lists none (it
    // takes every other action); once the controllers have seen the template, it shows the frame's view.
    public class ActionControlsSiteController : Controller {
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            Frame.TemplateChanged += Frame_TemplateChanged;
            Frame.TemplateReady += Frame_TemplateReady;
            Frame.ViewChanged += Frame_ViewChanged;
        }
        private void Frame_TemplateChanged(object sender, EventArgs e) {
            if (Frame == null || Frame.Template == null) return;
            // A template control made with new has its controls made here (as a loaded one has on loading).
            System.Web.UI.UserControl userControl = Frame.Template as System.Web.UI.UserControl;
            if (userControl != null) userControl.InitializeAsUserControl(userControl.Page ?? WebWindow.CurrentRequestPage);
            RegisterActions(Frame.Template);
            RegisterViewItemActions();
        }
        private void Frame_TemplateReady(object sender, EventArgs e) {
            if (Frame != null && Frame.Template != null) TemplateContent.PlaceView(Frame.Template, Frame.View);
        }
        private void Frame_ViewChanged(object sender, ViewChangedEventArgs e) {
            if (Frame == null) return;
            RegisterViewItemActions();
            if (Frame.Template != null) TemplateContent.PlaceView(Frame.Template, Frame.View);
        }
        // The view's action container items get the frame's actions of their category.
        private void RegisterViewItemActions() {
            CompositeView view = Frame.View as CompositeView;
            if (view == null) return;
            foreach (IActionContainer container in view.Items.OfType<IActionContainer>()) {
                foreach (ActionBase action in Frame.Controllers.SelectMany(c => c.Actions).Where(a => a.Category == container.ContainerId).ToList()) container.Register(action);
            }
        }
        private void RegisterActions(IFrameTemplate template) {
            // The template's containers and those among its controls.
            List<IActionContainer> containers = (template.GetContainers() ?? new IActionContainer[0]).ToList();
            if (template is System.Web.UI.Control) containers.AddRange(TemplateContent.FindActionContainers((System.Web.UI.Control)template).Except(containers));
            List<string> taken = containers.SelectMany(Categories).ToList();
            foreach (ActionBase action in Frame.Controllers.SelectMany(c => c.Actions).ToList()) {
                IActionContainer container = containers.FirstOrDefault(c => Categories(c).Contains(action.Category));
                IEnumerable<IActionContainer> targets = container != null ? new[] { container }
                    : taken.Contains(action.Category) ? new IActionContainer[0] : containers.Where(c => !Categories(c).Any()).Take(1);
                foreach (IActionContainer target in targets) {
                    if (!target.Actions.Contains(action)) target.Register(action);
                }
            }
        }
        private static IEnumerable<string> Categories(IActionContainer container) {
            return (container.ContainerId ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim());
        }
        protected override void Dispose(bool disposing) {
            if (disposing && Frame != null) {
                Frame.TemplateChanged -= Frame_TemplateChanged;
                Frame.TemplateReady -= Frame_TemplateReady;
                Frame.ViewChanged -= Frame_ViewChanged;
            }
            base.Dispose(disposing);
        }
    }
}
