/*
 * Hosts a view inside a dock panel's frame. The constructor fills the control with the view site
 * and gives the control its own bar manager with a single "Tools" bar. It then registers one bar
 * action container per listed category on that bar, with "Unspecified" as the default container.
 * DockPanel is set from outside as a plain object, and Close acts only when that object is a
 * DevExpress DockPanel.
 */
using System.Windows.Forms;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.ExpressApp.Win.Templates.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using Fentania.DockPanels.Model;
using Fentania.Win.Templates;

namespace Fentania.DockPanels.Win.Templates {
    /// <summary>
    /// The template of a dock panel's frame: the panel view under a tool bar of its actions.
    /// Closing the window hides the panel it is docked in.
    /// </summary>
    public class DockPanelTemplateControl : XtraUserControlTemplateBase, IDockPanelTemplate {
        /// <summary>
        /// Each id gets its own container on the tool bar. The default container is looked up by
        /// the "Unspecified" id, so that id must stay in this list or the lookup finds nothing.
        /// </summary>
        static readonly string[] Categories = { "ObjectsCreation", "Edit", "RecordEdit", "View", "Filters", "Search", "Reports", "Unspecified" };
        private readonly XafBarManager barManager;

        public DockPanelTemplateControl() {
            ((Control)ViewSiteControl).Dock = DockStyle.Fill;
            barManager = new XafBarManager { Form = this };
            var toolBar = new Bar(barManager, "Tools");
            // Sending the strip to the back makes WinForms dock it before the filling view site,
            // so it keeps its edge above the view.
            toolBar.ToolStrip.SendToBack();
            foreach(var category in Categories) {
                actionContainersManager.ActionContainerComponents.Add(new BarActionContainer(category, barManager, toolBar.ItemLinks));
            }
            actionContainersManager.DefaultContainer = actionContainersManager.ActionContainerComponents.Find(c => c.ContainerId == "Unspecified");
        }
        public override XafBarManager BarManager {
            get { return barManager; }
        }
        public object DockPanel { get; set; }
        public bool IsSizeable { get; set; }
        public void SetCaption(string caption) {
            Text = caption;
        }
        public void Close() {
            // Any other value, including null, makes Close do nothing.
            var panel = DockPanel as DevExpress.XtraBars.Docking.DockPanel;
            if(panel != null) panel.Close();
        }
    }
}
