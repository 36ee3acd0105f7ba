// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win.Controls;
using DevExpress.XtraBars;


namespace DevExpress.ExpressApp.Win.SystemModule {
    // Puts the frame's actions into its template's containers once the frame has a template (before
    // controllers see TemplateChanged): an action goes to every container whose id is its category,
    // else to the default container.
    public class ActionControlsSiteController : Controller {
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            Frame.TemplateAssigned += Frame_TemplateChanged;
            if (Frame.Template != null) RegisterActions(Frame.Template);
        }
        private void Frame_TemplateChanged(object sender, EventArgs e) {
            if (Frame != null && Frame.Template != null) RegisterActions(Frame.Template);
        }
        private void RegisterActions(IFrameTemplate template) {
            ICollection<IActionContainer> containers = template.GetContainers();
            BarManager barManager = template is IBarManagerHolder ? ((IBarManagerHolder)template).BarManager : null;
            if (barManager != null) barManager.BeginUpdate();
            try {
                foreach (ActionBase action in Frame.Controllers.SelectMany(c => c.Actions).ToList()) {
                    List<IActionContainer> targets = containers.Where(c => c.ContainerId == action.Category).ToList();
                    if (targets.Count == 0 && template.DefaultContainer != null) targets.Add(template.DefaultContainer);
                    foreach (IActionContainer container in targets) container.Register(action);
                }
            }
            finally {
                if (barManager != null) barManager.EndUpdate();
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && Frame != null) Frame.TemplateAssigned -= Frame_TemplateChanged;
            base.Dispose(disposing);
        }
    }
}
