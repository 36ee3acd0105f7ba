using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.ExpressApp.Web.Templates.Controls;
using Fentania.DockPanels.Model;

namespace Fentania.DockPanels.Web.Templates {
    /// <summary>
    /// The template of a dock panel's frame on the web: the last error, a tool bar of the panel's actions, and the panel
    /// view. Containers that controllers register show their actions on a tool bar of their own; the panel then offers
    /// only those (its own tool bar and those of its view's nested frames are hidden).
    /// </summary>
    public class DockPanelTemplateContent : TemplateContent, IDockPanelTemplate {
        const string Categories = "ObjectsCreation;Edit;RecordEdit;View;Filters;Search;Reports;Unspecified";
        private readonly ViewSiteControl viewSite = new ViewSiteControl { ID = "ViewSite" };
        private readonly ActionContainerHolder actions = new ActionContainerHolder { ID = "Actions", Categories = Categories, CssClass = "Actions" };
        private bool userVisible = true;
        private object dockPanel;

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            Controls.Add(new ErrorInfoControl { ID = "ErrorInfo" });
            Controls.Add(actions);
            Controls.Add(viewSite);
        }
        /// <summary>
        /// A container already shown (the panel's template is made once, its controls on every request) takes the actions again.
        /// </summary>
        public void RegisterActionContainers(IEnumerable<IActionContainer> containers) {
            EnsureInitialized();
            foreach (IActionContainer container in containers) {
                ActionContainerHolder holder = Controls.OfType<ActionContainerHolder>().FirstOrDefault(h => h.ContainerId == container.ContainerId);
                if (holder == null) {
                    holder = new ActionContainerHolder { ID = container.ContainerId, Categories = container.ContainerId, CssClass = "Actions" };
                    Controls.AddAt(Controls.IndexOf(actions), holder);
                }
                foreach (ActionBase action in container.Actions) holder.Register(action);
            }
        }
        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);
            if (Controls.OfType<ActionContainerHolder>().Any(h => h != actions))
                foreach (ActionContainerHolder holder in Holders(viewSite).Concat(new[] { actions })) holder.Visible = false;
        }
        private static IEnumerable<ActionContainerHolder> Holders(System.Web.UI.Control root) {
            return root.Controls.Cast<System.Web.UI.Control>().SelectMany(c => c is ActionContainerHolder ? new[] { (ActionContainerHolder)c } : Holders(c));
        }
        public override object ViewSiteControl {
            get { return viewSite; }
        }
        public override IActionContainer DefaultContainer {
            get { return actions; }
        }
        public ICollection<IActionContainer> GetContainers() {
            EnsureInitialized();
            return FindActionContainers(this);
        }
        public void SetView(View view) {
        }
        /// <summary>
        /// The template is named after its panel, so its controls keep their names from one request to the next.
        /// </summary>
        public object DockPanel {
            get { return dockPanel; }
            set {
                dockPanel = value;
                var panel = value as System.Web.UI.Control;
                if (panel != null) ID = panel.ID + "_Template";
            }
        }
        public bool IsSizeable { get; set; }
        public void SetCaption(string caption) {
        }
        public void Close() {
            var panel = DockPanel as DevExpress.Web.ASPxDocking.ASPxDockPanel;
            if (panel != null) FentaniaDockingWebWindowController.ClosePanelOnClient(panel);
        }
        public event EventHandler UserVisibilityChanged;
        public bool UserVisible {
            get { return userVisible; }
            set {
                if (userVisible == value) return;
                userVisible = value;
                if (UserVisibilityChanged != null) UserVisibilityChanged(this, EventArgs.Empty);
            }
        }
    }
}
